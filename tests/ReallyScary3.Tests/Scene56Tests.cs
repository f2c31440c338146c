using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace ReallyScary3.Tests
{
    public class Scene56Tests
    {
        [Fact]
        public void scene_5_is_won_through_the_door_fight_the_hall_ambushes_the_broken_door_and_the_bedroom_loop()
        {
            Play.run(game =>
            {
                game.start();
                win_the_door(game);
                game.stick_until(0, 1, () => game.my_camera == "tohall", 100, "tohall");
                game.camera("hall", 200);

                // First ambush on view 0, second on view 7: each swing drives the wolf back.
                game.stick_until(-1, 0, () => game.camera_index == 0, 200, "hall view 0");
                game.press(Buttons.X, 15);
                game.until(() => game.read<int>("wolf_hide") == 1, 400, "the first ambush repelled");
                Assert.Equal("hall", game.my_camera);
                game.stick_until(1, 0, () => game.camera_index == 7, 300, "hall view 7");
                game.press(Buttons.X, 15);
                game.until(() => game.read<int>("wolf_hide") == 2, 400, "the second ambush repelled");
                Assert.Equal("hall", game.my_camera);

                // Facing view 1, the door breaks in; the floor asks for a decision.
                game.stick_until(-1, 0, () => game.camera_index == 1, 300, "hall view 1");
                game.camera("breakdoor", 600);
                game.camera("floorwait", 1500);
                Assert.True(game.read<int>("make_decision_timer") > 0);
                game.press(Buttons.A, 15);
                game.wait_decision();
                game.stick_until(0, 1, () => game.my_camera == "floortodoor", 100, "floortodoor");
                game.camera("bedroomloop", 300);
                Assert.Equal(3, game.read<int>("wolf_hide"));

                // Two rounds through the door; the third entry into the bedroom fades the scene out.
                for (int round = 4; round <= 5; round++)
                {
                    game.stick_until(1, 0, () => game.camera_index == 3, 100, "bedroomloop view 3");
                    game.stick_until(0, 1, () => game.my_camera == "looptodoor", 100, "looptodoor");
                    game.camera("waitdoorloop", 200);
                    game.press(Buttons.A, 15);
                    game.camera("bedroomloop", 300);
                    Assert.Equal(round, game.read<int>("wolf_hide"));
                }
                Assert.True(game.fading_out);
                game.scene(6, 1200);
                Assert.Equal(0, game.read<int>("wolf_hide"));
            }, 5);
        }

        [Fact]
        public void scene_6_is_won_by_answering_against_the_bear_three_times()
        {
            Play.run(game =>
            {
                game.start();
                // Side 1 (shot 19): B guesses right. Side 2 (shot 20): X hides under the bed.
                to_the_bear(game, 1);
                Assert.Equal(19, game.looking_at);
                game.press(Buttons.B, 15);
                game.camera("guessright", 30);
                game.camera("tobroom", 300);
                Assert.Equal(1, game.read<int>("wolf_hide"));

                to_the_bear(game, 2);
                Assert.Equal(20, game.looking_at);
                game.press(Buttons.X, 15);
                game.camera("hidewait", 300);
                game.stick_until(0, 1, () => game.my_camera == "floortoexit", 100, "floortoexit");
                game.camera("tobroom", 300);
                Assert.Equal(2, game.read<int>("wolf_hide"));

                to_the_bear(game, 1);
                game.press(Buttons.B, 15);
                game.camera("tobroom", 300);
                Assert.Equal(3, game.read<int>("wolf_hide"));
                Assert.True(game.fading_out);
                game.scene(7, 1000);
            }, 6);
        }

        [Fact]
        public void scene_5_deaths_at_the_door_and_at_the_first_ambush_return_to_the_4_second_retry_card()
        {
            Play.run(game =>
            {
                game.start();
                game.camera("waitwolf");
                // A swing that never comes: the wolf kills at door_trigger 120.
                game.press(Buttons.A, 15);
                game.until(() => game.my_camera == "wolfkill1", 300, "wolfkill1");
                Assert.Equal(120, game.read<int>("door_trigger"));
                game.camera("wolfkill1");
                retry_card(game);

                // The retry plays the door again; in the hall no swing meets the first ambush,
                // whose attack shows every frame of wolfattackB1-16 (textures 75..90) before the kill.
                win_the_door(game);
                game.stick_until(0, 1, () => game.my_camera == "tohall", 100, "tohall");
                game.camera("hall", 200);
                game.stick_until(-1, 0, () => game.camera_index == 0, 200, "hall view 0");
                List<int> shown = game.shots_while("hall", 200);
                game.camera("wolfkill3", 5);
                Assert.Equal(Enumerable.Range(75, 16), shown);
                Assert.Equal(90, game.looking_at);
                Assert.True(game.read<bool>("wolf_dead"));
                retry_card(game);
            }, 5);
        }

        [Fact]
        public void scene_6_deaths_by_the_wrong_answer_and_by_no_answer_return_to_the_retry_card()
        {
            Play.run(game =>
            {
                game.start();
                // Side 1: X follows the bear's lie into horseleft.
                to_the_bear(game, 1);
                game.press(Buttons.X, 15);
                game.camera("horseleft", 30);
                game.camera("horseleftdead", 200);
                horse_retry_card(game);

                // Side 2, no answer: after 60 frames the choice is forced into horseright.
                to_the_bear(game, 2);
                int pointed = game.frame;
                game.camera("horseright", 200);
                Assert.InRange(game.frame - pointed, 60, 64);
                game.camera("horserightdead", 200);
                horse_retry_card(game);
            }, 6);
        }

        /// <summary>From waitwolf: A starts the attack, an X swing kills the wolf, and the way to the hall opens.</summary>
        static void win_the_door(Play game)
        {
            game.camera("waitwolf");
            game.press(Buttons.A, 15);
            game.until(() => game.read<int>("door_trigger") >= 40, 100, "the wolf's attack");
            game.press(Buttons.X, 15);
            game.until(() => game.read<bool>("wolf_dead"), 200, "the wolf killed");
            game.until(() => game.read<int>("door_trigger") == 55, 200, "the way to the hall");
        }

        /// <summary>From tobroom: broom, toteddy, teddywait, A, teddyhead (side pinned), teddypointed.</summary>
        static void to_the_bear(Play game, int side)
        {
            game.camera("broom", 300);
            game.stick_until(1, 0, () => game.camera_index == 2, 100, "broom view 2");
            game.stick_until(0, 1, () => game.my_camera == "toteddy", 100, "toteddy");
            game.stick_until(0, 1, () => game.my_camera == "teddywait", 150, "teddywait");
            game.camera("teddywait");
            game.press(Buttons.A, 15);
            game.camera("teddyhead", 30);
            game.write("door_trigger", side);
            game.camera("teddypointed", 200);
        }

        /// <summary>The kill's fade ends on the 4 s "wolfkill" card, then waitwolfblack with the fight reset.</summary>
        static void retry_card(Play game)
        {
            Assert.True(game.fading_out);
            game.until(() => game.black_screen, 400, "the retry card");
            Assert.Equal(4, game.black_time);
            Assert.Equal("waitwolfblack", game.black_target);
            Assert.Contains("wolfkill", game.my_camera);
            Assert.Equal(0, game.read<int>("door_trigger"));
            Assert.Equal(0, game.read<int>("wolf_hide"));
            Assert.False(game.read<bool>("wolf_dead"));
            int card_start = game.frame;
            game.until(() => !game.black_screen, 400, "the end of the retry card");
            Assert.InRange(game.frame - card_start, 220, 260);
            Assert.Equal("waitwolfblack", game.my_camera);
        }

        /// <summary>The horse death's fade ends on the 7 s "horse" card, then tobroom.</summary>
        static void horse_retry_card(Play game)
        {
            Assert.True(game.fading_out);
            game.until(() => game.black_screen, 400, "the retry card");
            Assert.Equal(7, game.black_time);
            Assert.Equal("tobroom", game.black_target);
            Assert.Contains("horse", game.my_camera);
            Assert.Equal(0, game.read<int>("wolf_hide"));
            game.until(() => !game.black_screen, 600, "the end of the retry card");
            Assert.Equal("tobroom", game.my_camera);
            game.camera("broom", 300);
        }
    }
}
