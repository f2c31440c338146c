/*
 * Plays scenes 3 and 4 through Play.run, starting at those scene numbers, using the virtual pad
 * and Game1 state read by reflection. In scene 3, the crawl's safety depends on door_trigger,
 * which marks the axe passes, and on loader.option, which is the single move each floor camera
 * offers. The tests cover the safe crawl, a death on a boundary frame with its retry, and backing
 * out of a move. The scene 4 test checks the axe, the desk frames shown in order, and the burn
 * that loads scene 5.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace ReallyScary3.Tests
{
    public class Scene34Tests
    {
        [Fact]
        public void scene_3_crawl_that_waits_out_both_axe_passes_reaches_the_desk_paper_and_loads_scene_4()
        {
            Play.run(game =>
            {
                game.start();
                Assert.Equal("floor_wait", game.my_camera);

                // Forward from floor_wait leads to floor_wait2.
                game.stick_until(0, 1, () => game.my_camera == "floor_wait2", 100, "floor_wait2");
                game.until(() => game.read<int>("door_trigger") == 144, 300, "the first axe pass");
                // Once the first pass ends at door_trigger 144, the first shot is 6 and the only
                // option leads to tofloor_wait3, whereas before the pass it led to toaxedeath1.
                Assert.Equal(6, game.loader.camera_shots[0]);
                Assert.Equal("tofloor_wait3", Assert.Single(game.loader.option).target_camera);

                game.stick_until(0, 1, () => game.my_camera == "floor_wait5", 300, "floor_wait5");
                // The second pass ends at door_trigger 80 on floor_wait5, and its single option
                // then moves on to tofloor_wait6.
                game.until(() => game.read<int>("door_trigger") == 80, 200, "the second axe pass");
                Assert.Equal("tofloor_wait6", Assert.Single(game.loader.option).target_camera);

                game.stick_until(0, 1, () => game.my_camera == "floor_wait8", 300, "floor_wait8");
                // This waits for the move into floor_wait8 to finish before the view is checked.
                game.camera("floor_wait8", 5);
                Assert.Equal(3, game.camera_index);
                // floor_wait8 opens on view 3, and the desk's Y is taken from view 2.
                game.stick_until(-1, 0, () => game.camera_index == 2, 20, "view 2 of floor_wait8");
                game.press(Buttons.Y);
                Assert.Equal("todesk", game.my_camera);
                game.camera("deskwait", 200);
                game.press(Buttons.A);
                Assert.Equal("topaper", game.my_camera);
                game.camera("paperwait", 200);
                // paperwait is already fading out before scene 4 loads.
                Assert.True(game.fading_out);

                game.scene(4, 600);
                // Scene 4 begins on the black card, whose target is office.
                Assert.True(game.black_screen);
                Assert.Equal("office", game.black_target);
            }, 3);
        }

        [Fact]
        public void scene_4_axe_then_paper_from_the_first_desk_frame_and_burn_loads_scene_5()
        {
            Play.run(game =>
            {
                game.start();
                Assert.Equal("office", game.my_camera);
                Assert.Equal(2, game.camera_index);

                // The axe is taken with X from view 3, panned to from the starting view 2.
                game.stick_until(1, 0, () => game.camera_index == 3, 20, "view 3 of the office");
                game.press(Buttons.X);
                Assert.Equal("grabaxe", game.my_camera);
                game.camera("office", 200);
                Assert.True(game.read<bool>("has_axe"));
                Assert.Equal(3, game.camera_index);
                // After grabaxe, the view stays on shot 3 and a timed decision opens, which A
                // answers.
                Assert.Equal(3, game.looking_at);
                Assert.True(game.read<int>("make_decision_timer") > 0);
                game.press(Buttons.A);
                game.wait_decision();

                game.stick_until(-1, 0, () => game.camera_index == 0, 40, "view 0 of the office");
                game.press(Buttons.A);
                Assert.Equal("to_paper", game.my_camera);
                // officedesk/desk1 is texture 15, the first after grabaxe1-10 (5-14).
                List<int> shown = game.shots_while("to_paper", 100);
                Assert.Equal("paper_wait", game.my_camera);
                // The four desk frames, shown in order, begin at desk1, and taking the paper
                // clears has_axe.
                Assert.Equal(new[] { 15, 16, 17, 18 }, shown);
                Assert.False(game.read<bool>("has_axe"));

                game.camera("paper_wait", 5);
                game.press(Buttons.A);
                Assert.Equal("grabstuff", game.my_camera);
                game.camera("waitlighter", 200);
                game.press(Buttons.A);
                Assert.Equal("burn", game.my_camera);
                game.camera("burnt", 600);
                Assert.True(game.fading_out);

                game.scene(5, 600);
                Assert.Equal("waitwolfblack", game.black_target);
            }, 4);
        }

        [Fact]
        public void scene_3_death_on_the_last_deadly_frame_of_floor_wait2_retries_and_crawls_back_in()
        {
            Play.run(game =>
            {
                game.start();
                game.stick_until(0, 1, () => game.my_camera == "floor_wait2", 100, "floor_wait2");
                Assert.Equal("toaxedeath1", Assert.Single(game.loader.option).target_camera);

                // Forward fires once time_between climbs to max_between; start pushing so that
                // it fires on the frame door_trigger would have become 143, the last deadly one.
                int push = (int)Math.Ceiling((game.max_between - game.time_between) / game.speed);
                game.until(() => game.read<int>("door_trigger") == 143 - push, 200, "the push frame");
                // The cap of push + 2 frames leaves slack for the frame on which the move fires.
                game.stick_until(0, 1, () => game.my_camera != "floor_wait2", push + 2, "the forward move");
                Assert.Equal("toaxedeath1", game.my_camera);
                // door_trigger reads 142 when the move is seen, short of the 144 that ends the
                // first pass, so the move leads to the death camera.
                Assert.Equal(142, game.read<int>("door_trigger"));

                game.camera("axedeath1", 100);
                Assert.True(game.fading_out);
                game.until(() => game.black_screen, 300, "the retry card");
                Assert.Contains("axe", game.my_camera);
                Assert.Equal("floor_wait", game.black_target);
                // The retry goes back to floor_wait, which is the black card's target.
                game.camera("floor_wait", 600);

                game.stick_until(0, 1, () => game.my_camera == "floor_wait2", 100, "floor_wait2 again");
                game.camera("floor_wait2", 5);
                // On the retry, the first shot is 7, not the 6 seen after a completed pass, and
                // the option is again the deadly one.
                Assert.Equal(7, game.loader.camera_shots[0]);
                Assert.Equal("toaxedeath1", Assert.Single(game.loader.option).target_camera);
            }, 3);
        }

        [Fact]
        public void scene_3_backing_out_of_tofloor_wait3_returns_to_floor_wait2_with_the_safe_option()
        {
            Play.run(game =>
            {
                game.start();
                game.stick_until(0, 1, () => game.my_camera == "floor_wait2", 100, "floor_wait2");
                game.until(() => game.read<int>("door_trigger") == 144, 300, "the first axe pass");
                game.stick_until(0, 1, () => game.my_camera == "tofloor_wait3", 20, "tofloor_wait3");
                game.camera("tofloor_wait3", 5);
                // The move into tofloor_wait3 sits on view 0 when the test starts to pull back.
                Assert.Equal(0, game.camera_index);

                // Pulling the stick back returns to floor_wait2, which still shows shot 6 and
                // still offers the safe move to tofloor_wait3 that was earned by the pass.
                game.stick_until(0, -1, () => game.my_camera == "floor_wait2", 20, "floor_wait2 again");
                game.camera("floor_wait2", 5);
                Assert.Equal(6, game.loader.camera_shots[0]);
                Assert.Equal(6, game.looking_at);
                Assert.Equal("tofloor_wait3", Assert.Single(game.loader.option).target_camera);
            }, 3);
        }
    }
}
