/*
 * Plays scenes 0, 1 and 2 through Play.run, with each test started at its scene number, by
 * pressing the virtual pad and moving its stick frame by frame. It checks camera names, Game1's
 * private fields read by reflection, and the texture count the loader holds once the next scene
 * has loaded. The helpers chain the steps. crack_the_egg leaves the game on egg_hover. The door
 * stages then advance by looking right at the door and back while the door_trigger value steps up.
 * Every max argument is a frame cap, and until throws once that cap is passed.
 */
using System.Linq;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace ReallyScary3.Tests
{
    public class Scene012Tests
    {
        // Looks right (towards the door on view 4) until door_trigger reaches stage, then back left
        // until it reaches stage + 1.
        static void look_at_door_and_back(Play game, int stage)
        {
            // Each stick_until holds the stick until the condition is true and then centres it, so
            // the second call starts from a still view and only has to pan back left.
            game.stick_until(1, 0, () => game.read<int>("door_trigger") == stage, 200, "door_trigger " + stage);
            game.stick_until(-1, 0, () => game.read<int>("door_trigger") == stage + 1, 200, "door_trigger " + (stage + 1));
        }

        /// <summary>From wait_stove: A to the egg, X cracks it, and egg_hover with its knocks.</summary>
        internal static void crack_the_egg(Play game)
        {
            // press holds A for two frames and releases it for one, so the assert right after it
            // shows the switch to to_egg_wait happened within those three frames.
            game.press(Buttons.A);
            Assert.Equal("to_egg_wait", game.my_camera);
            // The camera helper waits until change_camera is false, meaning the move has finished,
            // because a button pressed during the move is not checked here.
            game.camera("egg_wait", 300);
            game.press(Buttons.X);
            Assert.Equal("cracking_egg", game.my_camera);
            game.camera("egg_hover", 300);
        }

        /// <summary>
        /// The full scene 0 path, from the stove through both knock decisions, the knife and the
        /// front door, to the load of scene 1.
        /// </summary>
        [Fact]
        public void scene_0_plays_from_wait_stove_to_scene_1()
        {
            Play.run(game =>
            {
                // start holds A for 30 frames on the title and then waits for the current scene
                // and camera to settle; run left the scene at 0.
                game.start();
                Assert.Equal("wait_stove", game.my_camera);
                crack_the_egg(game);
                game.wait_lock();
                look_at_door_and_back(game, 1);
                game.wait_lock();
                // door_trigger 3 is the stage at which the first knock decision opens; A held for
                // 12 frames answers it.
                game.stick_until(1, 0, () => game.read<int>("door_trigger") == 3, 200, "the first knock decision");
                game.press(Buttons.A, 12);
                game.wait_decision();
                game.stick_until(-1, 0, () => game.read<int>("door_trigger") == 4, 200, "door_trigger 4");
                game.wait_lock();
                game.stick_until(1, 0, () => game.read<int>("door_trigger") == 5, 200, "the second knock decision");
                // The second knock decision is answered with X instead of A.
                game.press(Buttons.X, 12);
                game.wait_decision();
                game.stick_until(-1, 0, () => game.read<int>("door_trigger") == 6, 200, "door_trigger 6");
                game.wait_lock();
                game.stick_until(1, 0, () => game.read<int>("door_trigger") == 7, 200, "the knife option");
                game.wait_lock();
                // The knife is taken from view 2, so the view is panned back left before X is
                // pressed.
                game.stick_until(-1, 0, () => game.camera_index == 2, 200, "view 2");
                // X must lead to get_knife within 10 frames, and then to kitchen within 400.
                game.press(Buttons.X, 12);
                game.camera("get_knife", 10);
                game.camera("kitchen", 400);
                game.wait_lock();
                // The kitchen repeats the door stages, starting again from stage 1.
                look_at_door_and_back(game, 1);
                look_at_door_and_back(game, 3);
                game.stick_until(1, 0, () => game.read<int>("door_trigger") == 5, 200, "the kitchen's exit");
                game.stick_until(-1, 0, () => game.camera_index == 0, 200, "view 0");
                // Pushing the stick forward on view 0 is the move to the front door.
                game.stick_until(0, 1, () => game.my_camera == "to_front", 100, "forward to the front door");
                game.camera("wait_stuck", 400);
                game.wait_lock();
                game.stick_until(-1, 0, () => game.my_camera == "to_enemy", 100, "to_enemy");
                game.camera("wait_enemy", 400);
                game.press(Buttons.A, 12);
                game.camera("to_wall", 100);
                game.camera("wall", 400);
                // fading_out is already set on the wall camera, before scene 1 has loaded.
                Assert.True(game.fading_out);
                game.scene(1, 900);
                // 59 textures loaded for scene 1.
                Assert.Equal(59, game.loader.all_level_textures.Count);
            });
        }

        /// <summary>
        /// Checks ignored input on wait_stove, the input lock after the egg, and the two ends of a
        /// timed decision: an answer and a timeout.
        /// </summary>
        [Fact]
        public void wrong_inputs_the_input_lock_and_timed_decisions_follow_their_rules()
        {
            Play.run(game =>
            {
                game.start();
                // wait_stove offers only A: other buttons and the stick change nothing.
                game.press(Buttons.B, 12);
                game.press(Buttons.X, 12);
                game.press(Buttons.Y, 12);
                game.stick(0, 1, 30);
                game.stick(1, 0, 30);
                Assert.Equal("wait_stove", game.my_camera);
                Assert.Equal(0, game.camera_index);

                crack_the_egg(game);
                // The two-second lock ignores the stick; once it ends the view pans.
                Assert.Equal(2, game.read<int>("wait_input_time"));
                // The stick is held right for 60 frames, which is inside the lock, and the view
                // stays on 0.
                game.stick(1, 0, 60);
                Assert.Equal(0, game.camera_index);
                game.wait_lock();
                look_at_door_and_back(game, 1);
                game.wait_lock();

                // An answered decision: an empty slot's button is ignored, A flashes its line for
                // 50 frames, then every slot clears.
                game.stick_until(1, 0, () => game.read<int>("make_decision_timer") > 0, 200, "the first knock decision");
                // The array is the game's own, so blanking lines[1] empties the X slot of the live
                // decision, and the asserts below see the game clear it.
                string[] lines = game.read<string[]>("decision_options");
                Assert.Equal("Who's there?", lines[0]);
                lines[1] = "";
                game.press(Buttons.X, 2);
                // X on the emptied slot starts no flash.
                Assert.Equal(0, game.read<int>("flash_decision"));
                // The timer is still above 1, so the decision remains open for the A press.
                Assert.True(game.read<int>("make_decision_timer") > 1);
                game.press(Buttons.A, 2);
                // Slot 0 is the A line.
                Assert.Equal(0, game.read<int>("which_decision"));
                // press(A, 2) ran three frames, so the A press began two frames before the current
                // frame; for example, if frame is 100, flash_start is 98.
                int flash_start = game.frame - 2;
                game.until(() => game.read<int>("flash_decision") == 0, 100, "the flash");
                // The flash lasts about 50 frames; the range 49 to 52 allows for the frame on
                // which until first checks.
                Assert.InRange(game.frame - flash_start, 49, 52);
                Assert.All(lines, line => Assert.Equal("", line));
                Assert.Equal(0, game.read<int>("make_decision_timer"));

                // A decision left alone runs out after 400 frames and clears.
                game.stick_until(-1, 0, () => game.read<int>("door_trigger") == 4, 200, "door_trigger 4");
                game.wait_lock();
                game.stick_until(1, 0, () => game.read<int>("make_decision_timer") > 0, 200, "the second knock decision");
                int start = game.frame;
                game.wait_decision();
                // The decision times out after 400 frames; 398 to 401 allows a frame of slack on
                // either side of the count.
                Assert.InRange(game.frame - start, 398, 401);
                Assert.Equal(0, game.read<int>("flash_decision"));
                Assert.All(lines, line => Assert.Equal("", line));
            });
        }

        // Waits in the bedroom until the wolf has been placed, looking at view 0.
        static void wait_for_wolf(Play game)
        {
            // The view is brought back to 0 first, then the test waits up to 900 frames for
            // door_trigger 800, the stage at which the wolf is placed.
            game.stick_until(-1, 0, () => game.camera_index == 0, 200, "view 0");
            game.until(() => game.read<int>("door_trigger") == 800, 900, "the wolf");
        }

        // The bedroom's first stages: the door on view 3, then the mirror on view 2.
        static void bedroom_stages(Play game)
        {
            // Stage 201 is reached by looking right to the door on view 3; stage 400 follows with
            // no input at all.
            game.stick_until(1, 0, () => game.read<int>("door_trigger") == 201, 400, "the door stage");
            game.wait_lock();
            game.until(() => game.read<int>("door_trigger") == 400, 400, "the mirror stage");
            game.stick_until(-1, 0, () => game.read<int>("door_trigger") == 401, 100, "the mirror");
            game.wait_lock();
        }

        [Fact]
        public void scene_1_plays_from_the_bedroom_to_scene_2()
        {
            Play.run(game =>
            {
                game.start();
                Assert.Equal("bedroom", game.my_camera);
                bedroom_stages(game);
                // Three rounds: the wolf is seen, which sets frozen, A hides, wolf_hide counts 1,
                // 2, 3, and a second A brings blankets to 0.
                for (int hide = 1; hide <= 3; hide++)
                {
                    wait_for_wolf(game);
                    game.stick_until(1, 0, () => game.read<bool>("frozen"), 100, "the wolf seen");
                    game.press(Buttons.A, 12);
                    game.until(() => game.read<int>("wolf_hide") == hide, 100, "hide " + hide);
                    game.press(Buttons.A, 12);
                    game.until(() => game.read<int>("blankets") == 0, 100, "the blankets down");
                }
                // After the third hide, door_trigger is 900, which opens the way out of bed.
                Assert.Equal(900, game.read<int>("door_trigger"));
                game.stick_until(1, 0, () => game.camera_index == 3, 100, "view 3");
                // B on view 3 leaves the bed; Y from face_computer moves to the computer.
                game.press(Buttons.B, 12);
                game.camera("leave_bed", 10);
                game.camera("face_computer", 300);
                game.press(Buttons.Y, 12);
                game.camera("to_computer", 10);
                game.camera("computer_wait", 300);
                game.scene(2, 900);
                // 10 textures loaded for scene 2.
                Assert.Equal(10, game.loader.all_level_textures.Count);
            }, 1);
        }

        [Fact]
        public void scene_1_wolf_death_retries_the_bedroom_from_its_first_stage()
        {
            Play.run(game =>
            {
                game.start();
                bedroom_stages(game);
                wait_for_wolf(game);
                // The wolf stands on the door's view 3 (Random's pick pinned).
                game.write("wolf_location", 3);
                // With the wolf on view 3, looking right reaches it, and the game plays wolfkill4
                // instead of offering the hide.
                game.stick_until(1, 0, () => game.read<bool>("frozen"), 100, "the wolf seen");
                game.camera("wolfkill4", 100);
                game.camera("wolfkill4_wait", 200);
                game.until(() => game.black_screen, 300, "the retry card");
                // While the retry card shows, my_camera is still a wolf camera, and black_target
                // names the camera the retry goes back to.
                Assert.Contains("wolf", game.my_camera);
                Assert.Equal("bedroom", game.black_target);
                game.camera("bedroom", 600);
                // Sixty frames after the return, the bedroom is back at view 0 with door_trigger
                // 0, and its door stage can be reached again.
                game.frames(60);
                Assert.Equal(0, game.camera_index);
                Assert.Equal(0, game.read<int>("door_trigger"));
                game.stick_until(1, 0, () => game.read<int>("door_trigger") == 201, 400, "the door stage again");
            }, 1);
        }

        [Fact]
        public void scene_2_reads_the_four_mails_and_loads_scene_3()
        {
            Play.run(game =>
            {
                game.start();
                Assert.Equal("computer", game.my_camera);
                // last_pages holds, for each mail, its total_pages, and so also the number of
                // DPadRight presses that reach its last page; mail 2 needs none.
                int[] last_pages = { 1, 1, 0, 3 };
                for (int mail = 0; mail < 4; mail++)
                {
                    if (mail > 0)
                    {
                        // After the first mail, B returns to the menu and DPadDown moves
                        // menu_options on to the next mail.
                        game.press(Buttons.B, 12);
                        game.press(Buttons.DPadDown, 12);
                    }
                    Assert.Equal(mail, game.read<int>("menu_options"));
                    game.press(Buttons.A, 12);
                    Assert.False(game.read<bool>("computer_menu"));
                    Assert.Equal(last_pages[mail], game.read<int>("total_pages"));
                    for (int page = 0; page < last_pages[mail]; page++)
                    {
                        game.press(Buttons.DPadRight, 12);
                    }
                    // Two extra frames pass before already_read is checked for the mail.
                    game.frames(2);
                    Assert.True(game.read<bool[]>("already_read")[mail]);
                    Assert.Equal("computer", game.my_camera);
                }
                // Once all four mails are read, A on the computer moves on to to_fangs.
                game.press(Buttons.A, 12);
                game.camera("to_fangs", 10);
                game.camera("fang_wait", 300);
                game.scene(3, 900);
                // 103 textures loaded for scene 3.
                Assert.Equal(103, game.loader.all_level_textures.Count);
            }, 2);
        }
    }
}
