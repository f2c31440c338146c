/*
 * Drives scenes 7, 8 and 1 through the Play harness, which steps frames, presses pad buttons,
 * holds the stick until a condition holds and reads the game's fields by name. Each test hands
 * Play.run a body and a scene number; to_the_first_candle is the shared path from the title to the
 * first candle choice in scene 7. The scene 8 test follows the ward to the results screen and back
 * into a fresh scene 0. The scene 1 test counts song plays with a MediaPlayer event handler that
 * it must remove when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace ReallyScary3.Tests
{
    public class Scene78Tests
    {
        /// <summary>From the title: the waitroom, forward to the table, A, and candle1 once its lock is over.</summary>
        static void to_the_first_candle(Play game)
        {
            game.start();
            Assert.Equal("waitroom", game.my_camera);
            game.stick_until(0, 1, () => game.my_camera == "table", 600, "the table");
            game.camera("table");
            // No frame count is given, yet the next line already expects tocandle1, so this press
            // lasts long enough for the camera to move.
            game.press(Buttons.A);
            Assert.Equal("tocandle1", game.my_camera);
            game.camera("candle1", 300);
            // Both callers press a button as soon as this returns, so they rely on this wait.
            game.wait_lock();
        }

        [Fact]
        public void scene_7_b_then_a_at_the_candles_and_the_right_door_lead_to_scene_8()
        {
            Play.run(game =>
            {
                to_the_first_candle(game);
                game.press(Buttons.B);
                Assert.Equal("tocandle2", game.my_camera);
                game.camera("candle2", 300);
                game.wait_lock();
                game.press(Buttons.A);
                Assert.Equal("tocandle3", game.my_camera);
                game.camera("rightdoor", 400);

                // Only 60 frames of forward stick are allowed for rightdoor to reach toexit.
                game.stick_until(0, 1, () => game.my_camera == "toexit", 60, "the exit");
                game.camera("exit", 400);
                game.scene(8);
                // Scene 8 opens on a black card that leads to ward1.
                Assert.Equal("ward1", game.black_target);
            }, 7);
        }

        [Fact]
        public void scene_7_a_wrong_candle_and_the_door_death_retry_from_the_waitroom()
        {
            Play.run(game =>
            {
                to_the_first_candle(game);
                // A at candle1 is the wrong candle.
                game.press(Buttons.A);
                Assert.Equal("todoordeath", game.my_camera);
                game.camera("doordeath", 300);
                game.stick_until(0, 1, () => game.my_camera == "hockeydeath", 60, "the hockey death");
                game.camera("hockeydead", 300);

                // The death's fade ends on a card that returns to waitroom within scene 7, not on
                // a scene reload.
                game.until(() => game.black_screen, 400, "the retry card");
                Assert.Contains("hockey", game.my_camera);
                Assert.Equal("waitroom", game.black_target);
                Assert.Equal(7, game.current_scene);
                game.camera("waitroom", 600);
                Assert.False(game.black_screen);
                // Reaching tocards shows that the player has control again after the retry.
                game.stick_until(0, 1, () => game.my_camera == "tocards", 60, "the cards");
            }, 7);
        }

        [Fact]
        public void scene_8_plays_every_ward_shot_to_the_results_and_b_restarts_scene_0()
        {
            // The ward2 sequence as seen, each run of one shot once: 1..17, the ward
            // (shot 0), 18..43, the ward, 44..53.
            List<int> expected = Enumerable.Range(1, 17).Append(0).Concat(Enumerable.Range(18, 26)).Append(0).Concat(Enumerable.Range(44, 10)).ToList();
            Play.run(game =>
            {
                game.start();
                game.camera("ward1");
                game.press(Buttons.A);
                game.camera("ward2");
                // The 55 entries expected are 17 shots, one ward shot, 26 shots, one ward shot and
                // 10 more.
                List<int> seen = game.shots_while("ward2", 3000);
                Assert.Equal(expected, seen);
                Assert.Equal("dead", game.my_camera);

                // After the dead camera, scene 11 is the results screen.
                game.until(() => game.current_scene == 11, 600, "the results screen");
                int time = game.read<int>("win_time");
                Assert.InRange(time, 20, 120);
                game.frames(90);
                // The time must not change over 90 frames, so the clock has stopped once the
                // results show.
                Assert.Equal(time, game.read<int>("win_time"));

                game.press(Buttons.B);
                Assert.True(game.loading);
                Assert.Equal(0, game.current_scene);
                // Restarting with B clears both the whole-second win_time and the float win_timer.
                Assert.Equal(0, game.read<int>("win_time"));
                Assert.Equal(0f, game.read<float>("win_timer"));

                game.scene(0);
                Assert.Equal("wait_stove", game.black_target);
                game.camera("wait_stove", 600);
                Scene012Tests.crack_the_egg(game);
                game.wait_lock();

                // Playing scene 0 again checks that no state is left over from the run:
                // door_trigger counts 1, 2 and 3 as the view turns 4, 0 and back to 4.
                game.stick_until(1, 0, () => game.camera_index == 4, 120, "view 4");
                Assert.Equal(1, game.read<int>("door_trigger"));
                game.stick_until(-1, 0, () => game.camera_index == 0, 120, "view 0");
                Assert.Equal(2, game.read<int>("door_trigger"));
                Assert.Equal(2, game.read<int>("wait_input_time"));
                game.wait_lock();
                game.stick_until(1, 0, () => game.camera_index == 4, 120, "view 4");
                Assert.Equal(3, game.read<int>("door_trigger"));
                Assert.InRange(game.read<int>("make_decision_timer"), 390, 400);
                Assert.Equal("Who's there?", game.read<string[]>("decision_options")[0]);
            }, 8);
        }

        [Fact]
        public void scene_1_giggle_music_starts_at_the_mirror_repeats_and_stops_at_the_wolf_death()
        {
            // Each play of a song, first or repeated, makes it the active song again. Between
            // two plays the state is Stopped for a few frames.
            int plays = 0;
            // Interlocked keeps each increment whole if the event is raised off the test's thread.
            EventHandler<EventArgs> count_plays = (sender, e) => Interlocked.Increment(ref plays);
            // ActiveSongChanged is a static event, so the handler outlives this game and is
            // removed in the finally block.
            MediaPlayer.ActiveSongChanged += count_plays;
            try
            {
                Play.run(game =>
                {
                    game.start();
                    game.camera("bedroom");
                    // Exactly one song is loaded in scene 1, and that song is the giggle.
                    Song giggle = Assert.Single(game.loader.songs);
                    game.stick_until(1, 0, () => game.camera_index == 3, 120, "view 3");
                    game.until(() => game.read<int>("door_trigger") == 201, 400, "the door");
                    game.until(() => game.read<int>("door_trigger") == 400 && game.read<int>("wait_input_time") == 0, 400, "the door to close");
                    // Before the mirror, the giggle has not been made the active song.
                    Assert.NotSame(giggle, MediaPlayer.Queue.ActiveSong);

                    // Plays from earlier in the run are dropped, so the count starts at the
                    // mirror.
                    plays = 0;
                    game.stick_until(-1, 0, () => game.read<int>("door_trigger") == 401, 60, "the mirror");
                    Assert.Equal(MediaState.Playing, MediaPlayer.State);
                    Assert.True(MediaPlayer.IsRepeating);
                    Assert.Same(giggle, MediaPlayer.Queue.ActiveSong);
                    Assert.Equal(1, plays);
                    // The placeholder song lasts 1 s.
                    game.until(() => plays == 2 && MediaPlayer.State == MediaState.Playing, 120, "the song to repeat");
                    Assert.Same(giggle, MediaPlayer.Queue.ActiveSong);

                    game.wait_lock();
                    game.stick_until(-1, 0, () => game.camera_index == 0, 120, "view 0");
                    game.until(() => game.read<int>("door_trigger") == 800, 600, "the wolf");
                    // Holding the stick right until frozen is set brings the wolf into view.
                    game.stick_until(1, 0, () => game.read<bool>("frozen"), 120, "the wolf in view");
                    game.until(() => MediaPlayer.State == MediaState.Playing, 20, "the song still playing");
                    game.until(() => game.my_camera.StartsWith("wolfkill"), 120, "the wolf's attack");
                    // The song is stopped by the time a wolfkill camera shows.
                    Assert.Equal(MediaState.Stopped, MediaPlayer.State);
                    int stopped_at = plays;
                    game.frames(60);
                    Assert.Equal(MediaState.Stopped, MediaPlayer.State);
                    // Over 60 more frames the song stays stopped and is never played again.
                    Assert.Equal(stopped_at, plays);
                }, 1);
            }
            finally
            {
                MediaPlayer.ActiveSongChanged -= count_plays;
            }
        }
    }
}
