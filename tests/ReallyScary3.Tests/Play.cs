using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using ReallyScary3.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReallyScary3.Tests
{
    /// <summary>
    /// The real Game1, run in real time on its own thread, with a test script that takes turns with
    /// it: the script runs between two frames, presses the virtual pad and reads the game's state.
    /// </summary>
    public class Play : Game1
    {
        // MonoGame holds on to the first thread that makes a game as its UI thread, so every game
        // runs on this one thread, one after another.
        static readonly BlockingCollection<Action> game_thread_work = start_game_thread();
        readonly SemaphoreSlim game_turn = new SemaphoreSlim(0);
        readonly SemaphoreSlim script_turn = new SemaphoreSlim(0);
        static VirtualPad shared_pad;
        static readonly List<Play> stopped_games = new List<Play>();
        public VirtualPad pad;
        Exception crash;
        bool finished;
        public int frame;

        protected override void Update(GameTime gameTime)
        {
            script_turn.Release();
            game_turn.Wait();
            if (finished)
            {
                Exit();
                return;
            }
            frame++;
            base.Update(gameTime);
        }

        /// <summary>
        /// Starts the game with current_scene set to scene (as if the title's A then loaded it),
        /// runs the script against it, and stops the game.
        /// </summary>
        public static void run(Action<Play> script, int scene = 0)
        {
            Play game = null;
            var started = new ManualResetEventSlim();
            var stopped = new ManualResetEventSlim();
            game_thread_work.Add(() =>
            {
                try
                {
                    // Neither disposed nor finalized: quitting SDL and starting it again in one
                    // process crashes Mesa's GLX, so each game stays, with SDL, for the next.
                    game = new Play();
                    stopped_games.Add(game);
                    game.current_scene = scene;
                    if (shared_pad == null)
                    {
                        shared_pad = new VirtualPad();
                    }
                    game.pad = shared_pad;
                    started.Set();
                    game.Run();
                }
                catch (Exception e)
                {
                    game.crash = e;
                }
                finally
                {
                    started.Set();
                    game.finished = true;
                    game.script_turn.Release();
                    stopped.Set();
                }
            });
            started.Wait();
            try
            {
                game.wait_turn();
                script(game);
            }
            finally
            {
                game.finished = true;
                game.game_turn.Release();
                stopped.Wait();
                foreach (Buttons button in new[] { Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight })
                {
                    game.pad.set_button(button, false);
                }
                game.pad.set_stick(0, 0);
                // A song set to repeat would otherwise play on into the next test's game.
                MediaPlayer.Stop();
            }
        }

        static BlockingCollection<Action> start_game_thread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return work;
        }

        void wait_turn()
        {
            if (!script_turn.Wait(TimeSpan.FromSeconds(60)) || (finished && crash == null))
            {
                throw new TimeoutException("the game stopped running frames");
            }
            if (crash != null)
            {
                throw new Exception("the game threw", crash);
            }
        }

        public void frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                game_turn.Release();
                wait_turn();
            }
        }

        /// <summary>Holds a button for count frames, then lets it go.</summary>
        public void press(Buttons button, int count = 2)
        {
            pad.set_button(button, true);
            frames(count);
            pad.set_button(button, false);
            frames(1);
        }

        /// <summary>Holds the left stick at x, y (y up positive) for count frames, then centres it.</summary>
        public void stick(float x, float y, int count)
        {
            pad.set_stick(x, y);
            frames(count);
            pad.set_stick(0, 0);
            frames(1);
        }

        /// <summary>Holds the left stick at x, y until the condition holds, then centres it.</summary>
        public void stick_until(float x, float y, Func<bool> condition, int max, string what)
        {
            pad.set_stick(x, y);
            until(condition, max, what);
            pad.set_stick(0, 0);
            frames(1);
        }

        /// <summary>Runs frames until the condition holds; fails after max frames.</summary>
        public void until(Func<bool> condition, int max, string what)
        {
            for (int i = 0; !condition(); i++)
            {
                if (i >= max)
                {
                    throw new Xunit.Sdk.XunitException("waited " + max + " frames for " + what + "; camera " + my_camera + ", scene " + current_scene);
                }
                frames(1);
            }
        }

        /// <summary>
        /// Runs frames while my_camera is name, and returns the shots it showed, in order, each run
        /// of one shot once.
        /// </summary>
        public List<int> shots_while(string name, int max)
        {
            var shown = new List<int>();
            until(() =>
            {
                if (my_camera != name)
                {
                    return true;
                }
                if (!change_camera && (shown.Count == 0 || shown[shown.Count - 1] != looking_at))
                {
                    shown.Add(looking_at);
                }
                return false;
            }, max, "the end of " + name);
            return shown;
        }

        /// <summary>Waits until the wait_input_time lock is over.</summary>
        public void wait_lock()
        {
            until(() => read<int>("wait_input_time") == 0, 300, "the input lock");
        }

        /// <summary>Waits until the timed decision is answered or runs out.</summary>
        public void wait_decision()
        {
            until(() => read<int>("make_decision_timer") == 0, 500, "the decision");
        }

        public void camera(string name, int max = 3000)
        {
            until(() => my_camera == name && !change_camera, max, "camera " + name);
        }

        public void scene(int number, int max = 3000)
        {
            until(() => current_scene == number && !loading, max, "scene " + number);
        }

        public void start(int max = 3000)
        {
            press(Buttons.A, 30);
            scene(current_scene, max);
            camera(my_camera, max);
        }

        public T read<T>(string name)
        {
            return (T)typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(this);
        }

        public void write(string name, object value)
        {
            typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, value);
        }

        public ContentLoader loader
        {
            get { return read<ContentLoader>("_contentLoader"); }
        }
    }
}
