/*
 * Checks the title screen and the loading of media: which pad becomes the player, what scene 0
 * loads, how long its narration card lasts, that loading runs on background threads, and how much
 * media each scene has. ThreadRecordingContent stands in for the game's ContentManager and notes
 * the thread behind each Load call. Every test runs its body through Play.run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using ReallyScary3.Stubs;
using Xunit;

namespace ReallyScary3.Tests
{
    public class TitleTests
    {
        [Fact]
        public void a_at_the_title_loads_scene_0_and_its_narration_card_leads_to_wait_stove()
        {
            Play.run(game =>
            {
                game.frames(30);
                game.press(Buttons.B, 10);
                game.press(Buttons.X, 10);
                // B and X at the title do not choose a player.
                Assert.False(game.read<bool>("player_found"));
                Assert.True(game.loading);

                // A picks the pad that pressed it; here that is the harness's pad,
                // PlayerIndex.One.
                game.press(Buttons.A, 2);
                Assert.True(game.read<bool>("player_found"));
                Assert.Equal(PlayerIndex.One, game.read<PlayerIndex>("thePlayer"));
                game.until(() => !game.loading, 600, "the loading screen");
                LoadTeddy teddy = game.read<LoadTeddy>("_loadteddy");
                Assert.True(teddy.LoadingDone);
                // Scene 0 loads 9 teddy items, 75 textures, 6 sounds and 1 song.
                Assert.Equal(9, teddy.ted.Count);
                Assert.Equal(75, game.loader.all_level_textures.Count);
                Assert.Equal(6, game.loader.sounds.Count);
                Assert.Single(game.loader.songs);

                Assert.True(game.black_screen);
                Assert.Equal("wait_stove", game.black_target);
                int card_start = game.frame;
                game.until(() => !game.black_screen, 600, "the narration card");
                // The narration card lasts 400 to 440 frames.
                Assert.InRange(game.frame - card_start, 400, 440);
                Assert.True(game.fading_in);
                game.camera("wait_stove");
                Assert.Equal(0, game.looking_at);
                // wait_stove has a single choice: A goes to to_egg_wait.
                option start = Assert.Single(game.loader.option);
                Assert.Equal("A", start.button_press);
                Assert.Equal("to_egg_wait", start.target_camera);
            });
        }

        [Fact]
        public void the_pad_that_presses_a_first_is_the_only_one_read()
        {
            Play.run(game =>
            {
                // Pressing A on this second pad before any other makes PlayerIndex.Two the player.
                VirtualPad second = new VirtualPad();
                game.frames(10);
                second.set_button(Buttons.A, true);
                game.frames(2);
                second.set_button(Buttons.A, false);
                Assert.Equal(PlayerIndex.Two, game.read<PlayerIndex>("thePlayer"));
                game.camera("wait_stove");

                // From now on A on the harness's pad is ignored, while A on the second pad moves
                // the camera.
                game.press(Buttons.A, 12);
                game.frames(30);
                Assert.Equal("wait_stove", game.my_camera);
                second.set_button(Buttons.A, true);
                game.frames(12);
                second.set_button(Buttons.A, false);
                Assert.Equal("to_egg_wait", game.my_camera);
            });
        }

        /// <summary>Notes, for each asset it loads, whether the loading thread is a background one.</summary>
        class ThreadRecordingContent : ContentManager
        {
            /// <summary>
            /// Several loading threads can add to this list at once, so Load locks it.
            /// </summary>
            public readonly List<bool> background = new List<bool>();

            public ThreadRecordingContent(IServiceProvider services) : base(services, "Content")
            {
            }

            public override T Load<T>(string assetName)
            {
                lock (background)
                {
                    background.Add(Thread.CurrentThread.IsBackground);
                }
                return base.Load<T>(assetName);
            }
        }

        [Fact]
        public void the_teddy_and_the_scene_load_on_threads_that_a_closed_window_does_not_wait_for()
        {
            Play.run(game =>
            {
                // Set before the first frame, so that it serves both worker threads. Each waits
                // on the game's thread to make its textures; once the window is closed nothing
                // makes them, and a foreground thread would keep the program running for ever.
                var content = new ThreadRecordingContent(game.Services);
                game.Content = content;
                game.start();
                // 91 loads in all: the 9 teddy items, 6 sounds, 1 song and 75 textures of scene 0.
                Assert.Equal(9 + 6 + 1 + 75, content.background.Count);
                Assert.DoesNotContain(false, content.background);
            });
        }

        [Fact]
        public void every_scene_loads_all_its_media()
        {
            // Each array is indexed by scene number, from 0 to 8.
            int[] textures = { 75, 59, 10, 103, 61, 171, 101, 59, 54 };
            int[] sounds = { 6, 3, 1, 3, 2, 6, 3, 2, 4 };
            int[] songs = { 1, 1, 0, 0, 0, 0, 0, 0, 0 };
            Play.run(game =>
            {
                ContentLoader loader = new ContentLoader();
                for (int scene = 0; scene < 9; scene++)
                {
                    // On a worker thread, as the game loads: textures are made on the game's
                    // thread, between its frames.
                    new System.Threading.Thread(() => loader.Load(game.Content, scene)).Start();
                    game.until(() => loader.LoadingDone, 600, "scene " + scene + "'s media");
                    // The flag is cleared so that the next scene waits for its own load.
                    loader.LoadingDone = false;
                    Assert.Equal(textures[scene], loader.all_level_textures.Count);
                    Assert.Equal(sounds[scene], loader.sounds.Count);
                    Assert.Equal(songs[scene], loader.songs.Count);
                }
            });
        }
    }
}
