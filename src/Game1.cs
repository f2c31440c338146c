/*
 * Runs a game built from pre-rendered picture sequences, played on whichever of four gamepads
 * first presses A on the title screen. Each numbered scene's pictures, sounds and songs are loaded
 * on a background thread behind an animated loading screen. A black narration screen then counts
 * down into the scene's first camera. Update keeps all state in fields: on a camera change it
 * rebuilds the list of picture indices and button options, moves camera_index from the stick or by
 * itself, and runs per-scene scripts driven by counters such as door_trigger. Draw reads the same
 * fields to show the picture, effects, prompts, choices, emails, narration and the final rating.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Threading;

namespace ReallyScary3
{
    /// <summary>
    /// Every piece of game state is a field of this class, shared by Update and Draw. Update writes
    /// nearly all of it. Draw mostly reads, but it also sets the loading handshake flags and clears
    /// the red tint and shake on one narration screen, so the two methods have to be changed
    /// together.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        /// <summary>
        /// font draws the title, prompts, choices, narration and end screen; font2 draws only the
        /// loading caption; font3 draws only the email body lines.
        /// </summary>
        SpriteFont font;
        SpriteFont font2;
        SpriteFont font3;
        /// <summary>
        /// Index into _contentLoader.all_level_textures of the full-screen picture Draw shows.
        /// Update copies it from camera_shots[camera_index] each play frame, but not while a camera
        /// change is pending, so an index left one past the end of the list is never read.
        /// </summary>
        public int looking_at;
        /// <summary>
        /// Sheet of pad button faces. Draw cuts 93-pixel squares from it at y 137: x 17 for X, 144
        /// for A, 272 for B and 398 for Y.
        /// </summary>
        Texture2D buttons;
        /// <summary>
        /// Sheet of arrows. Source areas at x 0 and x 92 give the side arrows drawn left and right
        /// of centre; areas at x 31 with y 0 and y 45 give the arrows drawn above and below.
        /// </summary>
        Texture2D arrows;
        /// <summary>
        /// Solid textures that Draw stretches and tints: black backs the fades, the narration and
        /// the choice timer; blue fills the timer bar; red is the pulsing tint driven by
        /// red_screen.
        /// </summary>
        Texture2D black;
        Texture2D blue;
        Texture2D red;
        /// <summary>
        /// Name of the current camera state. It picks the case that rebuilds shots and options, the
        /// per-scene scripts that run each frame and, during black screens, the narration text.
        /// Several checks look only for substrings such as wolf, axe, horse or hockey in it, so a
        /// new camera name containing one of those changes what its fade-out does.
        /// </summary>
        public string my_camera;
        public int left;
        public int right;
        /// <summary>
        /// When set, sideways input wraps camera_index around the shot list instead of stopping at
        /// the ends.
        /// </summary>
        public bool circle;
        /// <summary>
        /// True lets the stick move through the shots. False makes Update play the list by itself
        /// at speed and switch to final_target once it runs past the last shot.
        /// </summary>
        public bool can_move;
        /// <summary>
        /// Pad state read this frame. Comparing it with old finds a fresh press, so a held button
        /// fires once rather than every frame.
        /// </summary>
        public GamePadState current;
        /// <summary>
        /// Pad state of the previous frame, stored at the end of each play Update and each
        /// end-screen Update; it is not updated during the black screen or loading.
        /// </summary>
        public GamePadState old;
        /// <summary>
        /// Pad chosen on the title screen; every later GamePad.GetState call reads only this one.
        /// </summary>
        PlayerIndex thePlayer;
        public int loop_counter;
        public bool pda_music;
        public bool first_spider;
        public bool second_spider;
        public bool third_spider;
        /// <summary>
        /// Set when a scene ends or the player dies. The fade-out finishing, not the camera itself,
        /// is what moves on to the next scene or back to a black retry screen.
        /// </summary>
        public bool fading_out;
        /// <summary>
        /// Runs fade_amount from 100 down to 0 after a scene advance or when a black screen ends,
        /// so the next picture or narration appears out of black.
        /// </summary>
        public bool fading_in;
        /// <summary>
        /// Opacity of the black overlay in percent, drawn at fade_amount times 0.01. Both fades
        /// move it by 0.5 a frame, so a full fade takes 200 frames, about 3.3 seconds at XNA's
        /// default 60 updates a second.
        /// </summary>
        public float fade_amount;
        /// <summary>
        /// Seconds carried toward the next whole second of black_time; only one second is
        /// subtracted when it passes 1, so leftover time carries over.
        /// </summary>
        public float current_timer;
        /// <summary>
        /// While set, camera logic, input and scene scripts are skipped and Draw shows narration on
        /// black instead of a picture.
        /// </summary>
        public bool black_screen;
        /// <summary>
        /// Whole seconds the black screen has left; set to 7 everywhere except the scene 5 retry,
        /// which uses 4.
        /// </summary>
        public int black_time;
        /// <summary>
        /// Camera that my_camera becomes, and gets rebuilt, when the black countdown reaches zero.
        /// </summary>
        public string black_target = "";
        /// <summary>
        /// False until some pad presses A on the title screen; Update and Draw both branch on it
        /// first.
        /// </summary>
        private bool player_found;
        /// <summary>
        /// Starts true so the first scene loads as soon as a pad is chosen; a fade-out that
        /// advances the scene sets it again.
        /// </summary>
        public bool loading = true;
        /// <summary>
        /// Set by Draw on every frame it draws the loading screen. Update starts no scene loader
        /// until this is set, so the loading screen has been shown before the work begins.
        /// </summary>
        public bool draw_loaded;
        /// <summary>
        /// Scene number: 0 to 8 are played in order and 11 is the end screen with the time rating.
        /// The win timer also tests for 10.
        /// </summary>
        public int current_scene;
        /// <summary>
        /// Amount added to or taken from time_between each frame. 0.5 is normal; some cameras set
        /// 0.25, 1.0 or 1.5 to slow or speed a sequence, and their follow-up cameras set 0.5 back.
        /// It is not reset on a camera change, so a new camera that needs normal speed after a fast
        /// one must set it.
        /// </summary>
        public float speed = 0.5f;
        /// <summary>
        /// Tells the next play Update to clear and rebuild shots and options for my_camera.
        /// Anything that assigns my_camera should set this too, or the old lists stay in use under
        /// the new name.
        /// </summary>
        public bool change_camera;
        /// <summary>
        /// Position in _contentLoader.camera_shots. Each camera case sets where it starts.
        /// Automatic play can leave it one past the end for the single frame on which it switches
        /// camera.
        /// </summary>
        public int camera_index;
        /// <summary>
        /// Step accumulator shared by all movement and by Forward options. Reaching max_between
        /// steps forward, reaching 0 steps back, and either one resets it to exactly half. The
        /// scene sound checks compare against that exact half to find the frame on which a step
        /// lands.
        /// </summary>
        public float time_between = 5f;
        /// <summary>
        /// With speed 0.5 a step needs (10 - 5) / 0.5 = 10 frames of input from the midpoint; speed
        /// 1.0 needs 5 frames and 0.25 needs 20.
        /// </summary>
        public float max_between = 10f;
        /// <summary>
        /// True makes left and right step through the shots. False makes up and down walk through
        /// them, where running past the end leads to final_target and stepping back from the start
        /// leads to old_camera.
        /// </summary>
        public bool left_right = true;
        /// <summary>
        /// Camera that automatic play or a forward walk switches to once it runs past the last
        /// shot. The chosen option sets it, and some camera cases set it themselves.
        /// </summary>
        public string final_target = "";
        /// <summary>
        /// Camera that stepping back from the start of a walk returns to. Button options set it to
        /// their own target, Forward options to the camera being left, and some cases compare it to
        /// tell a first arrival from a return.
        /// </summary>
        public string old_camera = "";
        /// <summary>
        /// Frames spent on the teddypointed camera; past 60 without a choice, the horse death for
        /// the chosen side runs.
        /// </summary>
        int bear_timer;
        /// <summary>
        /// Set once the first wolf of scene 5 is hit, switching the waitwolf script from the attack
        /// to the after-hit animation.
        /// </summary>
        bool wolf_dead;
        /// <summary>
        /// Idle bob counter for the axe, 0 to 200 and round again; Draw turns it into a small
        /// offset of the axe picture.
        /// </summary>
        int sway;
        /// <summary>
        /// Swing progress: 0 is idle, an X press starts it at 1, it rises one a frame and returns
        /// to 0 at 100. Values of 55 and over count as a hit in the scene 5 wolf scripts.
        /// </summary>
        int swinging;
        /// <summary>
        /// Shows the axe overlay and allows swinging; cameras that take the axe away clear it.
        /// </summary>
        bool has_axe;
        /// <summary>
        /// True while the scene 2 email list is shown, false while one email is open.
        /// </summary>
        bool computer_menu = true;
        /// <summary>
        /// Selected email, 0 to 3; it also picks which email is drawn when one is open.
        /// </summary>
        int menu_options;
        /// <summary>
        /// One flag per email, set once that email's last page has been on screen; with all four
        /// set, the next A press starts the scripted scare.
        /// </summary>
        bool[] already_read = new bool[4];
        /// <summary>
        /// Open email's current page, from 0 to total_pages.
        /// </summary>
        int email_page;
        /// <summary>
        /// Last page index of the open email, not the page count: 0 means a single page.
        /// </summary>
        int total_pages;
        /// <summary>
        /// Stops stick movement while the scene 1 wolf is being faced; the blanket can still be
        /// pulled.
        /// </summary>
        bool frozen;
        /// <summary>
        /// Counter reused across scenes: successful hides in the bedroom, ambushes escaped and loop
        /// visits in scene 5, passes through the exit in scene 6. Scene changes and retries zero it
        /// where a scene needs a fresh count.
        /// </summary>
        int wolf_hide;
        /// <summary>
        /// Which of the four bedroom views, 0 to 3, the wolf has been placed in.
        /// </summary>
        int wolf_location;
        /// <summary>
        /// Bedroom blanket stage, 0 to 59. An A press at 0 starts it, it climbs one a frame to 30
        /// and waits there, another A press carries it on to 60, which wraps to 0. Stages of 30 and
        /// over count as hidden when the wolf strikes.
        /// </summary>
        int blankets;
        /// <summary>
        /// Frame counter 0 to 100 for the kitchen view that flickers between three pictures.
        /// </summary>
        int spasm;
        /// <summary>
        /// One-time sound flag, used at kitchen view 2 in scene 0 and on arrival at floor_wait in
        /// scene 3.
        /// </summary>
        bool give_it_trigger;
        /// <summary>
        /// Frames until the next random shake offset is chosen.
        /// </summary>
        int screen_shake_timer;
        /// <summary>
        /// Pixel offset of the main picture while shaking.
        /// </summary>
        Vector2 screen_adjustment;
        /// <summary>
        /// While set, Draw offsets the main picture by screen_adjustment.
        /// </summary>
        bool screen_shake;
        /// <summary>
        /// 0 means no red tint. Any positive value climbs by one a frame and falls back to 75 at
        /// 100, so after its first rise it cycles 75 to 99; the start value (50, 80 or 90) sets how
        /// long that first rise takes.
        /// </summary>
        int red_screen;
        /// <summary>
        /// Which of the four choices, 0 to 3 for A, X, Y and B, was picked and is flashing.
        /// </summary>
        int which_decision;
        /// <summary>
        /// Frames left of the flash shown after a choice is picked; 50 at the pick, and reaching 0
        /// ends the prompt.
        /// </summary>
        int flash_decision;
        /// <summary>
        /// Frames left to answer a prompt, starting at 400. While above zero, normal input is off
        /// and Draw shows the choices. It is pinned at 1 during the flash so the prompt view stays
        /// up.
        /// </summary>
        int make_decision_timer;
        /// <summary>
        /// Choice texts for A, X, Y and B. An empty string hides that choice and ignores its
        /// button, so the entries must never be null.
        /// </summary>
        string[] decision_options = new string[4];
        /// <summary>
        /// Counter whose meaning depends on the scene: a look counter in scene 0, a long timeline
        /// in the bedroom, a highlight pulse in scene 2, crawl timers in scene 3, the wolf attack
        /// timelines in scene 5 and the bear's random side in scene 6. Scene loads (except scene 0)
        /// and retries set it to 0.
        /// </summary>
        int door_trigger;
        /// <summary>
        /// Seconds carried toward the next whole second of wait_input_time.
        /// </summary>
        float wait_input_timer;
        /// <summary>
        /// Whole seconds during which the stick, options and blanket ignore input and Draw hides
        /// prompts; scripted moments set it to 1, 2 or 3.
        /// </summary>
        int wait_input_time;
        /// <summary>
        /// Fraction of a second carried toward win_time.
        /// </summary>
        float win_timer;
        /// <summary>
        /// Whole seconds of play, shown on the end screen and used for the rating.
        /// </summary>
        int win_time;
        int boss_timer;
        int boss_location = -1;
        bool flicker;
        bool load_teddy_once;
        int enemy_timer = -300;
        int enemy_location = -1;
        /// <summary>
        /// Counts Draw calls on the loading screen, 0 to 71, to animate the loading frames.
        /// </summary>
        public int load_timer;
        private bool ring_bell;
        /// <summary>
        /// Loads the loading-screen animation frames; its LoadingDone flag gates both scene loading
        /// and play drawing.
        /// </summary>
        private LoadTeddy _loadteddy = new LoadTeddy();
        /// <summary>
        /// Supplies each scene's content that this class reads: songs, sounds, textures, and the
        /// camera_shots and option lists that camera changes clear and refill.
        /// </summary>
        private ContentLoader _contentLoader = new ContentLoader();
        /// <summary>
        /// Set by Draw on the first frame of a loading phase and cleared by Update as soon as it
        /// starts the loader thread, so each loading phase starts exactly one loader.
        /// </summary>
        private bool load_once = false;

        /// <summary>
        /// Creates the graphics device manager, which XNA needs before Initialize runs; all other
        /// setup waits for LoadContent.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            // Asset names passed to Content here and in the two loaders that receive it are looked
            // up under this folder.
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Has no setup of its own; base.Initialize is where XNA calls LoadContent, so the call
        /// must stay.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        protected override void LoadContent()
        {
            // Fonts and interface textures load synchronously here. Scene pictures and sounds are
            // not loaded here but by the loader threads Update starts.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            font = this.Content.Load<SpriteFont>("SpriteFont1");
            font2 = this.Content.Load<SpriteFont>("SpriteFont2");
            font3 = this.Content.Load<SpriteFont>("SpriteFont3");
            buttons = this.Content.Load<Texture2D>("buttons");
            arrows = this.Content.Load<Texture2D>("arrows");
            black = this.Content.Load<Texture2D>("black");
            blue = this.Content.Load<Texture2D>("blue");
            red = this.Content.Load<Texture2D>("red");

            // Choice strings start empty rather than null, because Update and Draw compare them
            // with the empty string. The read flags start false so the email check waits for all
            // four.
            for (int i = 0; i < 4; i++)
            {
                decision_options[i] = "";
                already_read[i] = false;
            }

        }

        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Starts one of the loaded songs after stopping whatever plays. Every call here passes 0
        /// with repeat on, so the track loops until stop_music or the next start_music.
        /// </summary>
        public void start_music(int which, bool repeat)
        {
            MediaPlayer.Stop();
            MediaPlayer.Play(_contentLoader.songs[which]);
            MediaPlayer.IsRepeating = repeat;
        }

        /// <summary>
        /// Stops the song started by start_music; several camera cases and the bedroom script call
        /// it when a scare ends.
        /// </summary>
        public void stop_music()
        {
            MediaPlayer.Stop();
        }

        /// <summary>
        /// Ends a choice prompt, called when the flash after a pick runs out or when the 400-frame
        /// timer reaches 0 with nothing picked. It clears all four texts, so Draw and the input
        /// checks treat every button as empty again.
        /// </summary>
        public void reset_decisions()
        {
            for (int i = 0; i < 4; i++)
            {
                decision_options[i] = "";
            }
            make_decision_timer = 0;
            flash_decision = 0;
            which_decision = 0;

            // Only wait_enemy reacts to a prompt ending: whatever was chosen, or if nothing was,
            // it moves on to to_wall, which plays by itself into the wall camera.
            if (my_camera == "wait_enemy")
            {
                my_camera = "to_wall";
                final_target = "wall";
                change_camera = true;
            }
        }

        /// <summary>
        /// Opens a four-way prompt lasting 400 frames. Pass an empty string to leave a button out.
        /// Until the prompt ends, the rest of Update skips stick, option and blanket input, and the
        /// axe cannot swing.
        /// </summary>
        public void new_decision(string A, string B, string C, string D)
        {
            make_decision_timer = 400;
            decision_options[0] = A;
            decision_options[1] = B;
            decision_options[2] = C;
            decision_options[3] = D;
        }

        /// <summary>
        /// Runs one of three modes: the title screen until a pad is chosen, the loading handshake
        /// while loading is set, and otherwise play or the end screen. Play is either the black
        /// narration countdown or camera logic (rebuild on change, input, per-scene scripts), and
        /// the fade-out and fade-in steps run after either one.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            if (player_found == false)
            {
                if (load_teddy_once == false)
                {
					// The loading-screen frames are loaded on a worker thread so the title screen
					// keeps running. Draw only uses them once LoadingDone is set. Like the scene
					// loader's, it is a background thread: it waits on the game's thread to make
					// each texture, which stops when the window closes, and a foreground thread
					// would then keep the program from ending.
					new Thread(() =>
					{
						_loadteddy.Load(Content);
					}) { IsBackground = true }.Start();
                    load_teddy_once = true;
                }

                // Pads are tried from One to Four, so if several hold A on the same frame the
                // lowest index wins.
                if (GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed)
                {
                    thePlayer = PlayerIndex.One;
                    player_found = true;
                }
                else if (GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed)
                {
                    thePlayer = PlayerIndex.Two;
                    player_found = true;
                }
                else if (GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed)
                {
                    thePlayer = PlayerIndex.Three;
                    player_found = true;
                }
                else if (GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed)
                {
                    thePlayer = PlayerIndex.Four;
                    player_found = true;
                }
            }
            else
            {
                // Loading handshake. Nothing starts until Draw has shown a loading frame and the
                // loading-screen frames have finished, so the animation is always ready while the
                // scene loads.
                if (loading)
                {
                    if (draw_loaded)
                    {
                        if (_loadteddy.LoadingDone)
                        {
                            // Cleared right after the thread starts, so later frames of the same
                            // loading phase start no second loader.
                            if (load_once)
                            {
								new Thread(() => {
									// The lambda reads current_scene when the thread runs; it
									// stays fixed during loading, since only the non-loading
									// branches change it.
									_contentLoader.Load(Content, current_scene);
								}) { IsBackground = true }.Start();
                                load_once = false;
                            }
                            // Each case below names the scene's first camera as both my_camera and
                            // black_target and starts a 7-second black screen. my_camera is set
                            // now because Draw picks the narration from it while the screen is
                            // black; the camera itself is rebuilt only when the countdown ends and
                            // hands over black_target. Cases 1 to 8 also zero door_trigger.
                            if (_contentLoader.LoadingDone)
                            {
                                switch (current_scene)
                                {
                                    // Scene 0 starts at the stove. door_trigger is not zeroed
                                    // here; it is 0 at the start of a game and after a restart
                                    // from the end screen.
                                    case 0:
                                        my_camera = "wait_stove";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "wait_stove";
                                        break;
                                    case 1:
                                        my_camera = "bedroom";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "bedroom";
                                        door_trigger = 0;
                                        break;
                                    case 2:
                                        my_camera = "computer";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "computer";
                                        door_trigger = 0;
                                        break;
                                    case 3:
                                        // Re-arms the one-time sound played on arrival at
                                        // floor_wait in scene 3.
                                        give_it_trigger = false;
                                        my_camera = "floor_wait";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "floor_wait";
                                        door_trigger = 0;
                                        break;
                                    case 4:
                                        // The office starts without the axe, so it offers the
                                        // pickup.
                                        has_axe = false;
                                        my_camera = "office";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "office";
                                        door_trigger = 0;
                                        break;
                                    case 5:
                                        // The wolf fight starts unsolved and without the axe;
                                        // waitwolf hands it over.
                                        wolf_dead = false;
                                        has_axe = false;
                                        my_camera = "waitwolfblack";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "waitwolfblack";
                                        door_trigger = 0;
                                        break;
                                    case 6:
                                        // Scene 6 counts its exit passes from zero.
                                        wolf_hide = 0;
                                        my_camera = "tobroom";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "tobroom";
                                        door_trigger = 0;
                                        break;
                                    case 7:
                                        my_camera = "waitroom";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "waitroom";
                                        door_trigger = 0;
                                        break;
                                    case 8:
                                        my_camera = "ward1";
                                        change_camera = true;
                                        black_screen = true;
                                        black_time = 7;
                                        black_target = "ward1";
                                        door_trigger = 0;
                                        break;
                                }
                                // Clearing LoadingDone makes the next loading phase wait for a
                                // fresh finish, and clearing draw_loaded lets Draw set load_once
                                // again on its first loading frame.
                                loading = false;
                                draw_loaded = false;
                                _contentLoader.LoadingDone = false;
                            }
                        }
                    }
                }
                else
                {
                    // Scene 11 is the end screen, handled in the last else below.
                    if (current_scene != 11)
                    {
                        // Whole seconds move from win_timer to win_time and the remainder is kept:
                        // 0.99 plus a 0.033 frame gives 1.023, so win_time gains one and 0.023
                        // carries over. In scene 10 the four cameras listed do not count.
                        if (current_scene == 10)
                        {
                            if (my_camera == "win_wait" || my_camera == "win_flash" || my_camera == "win_stand" || my_camera == "win_pan")
                            {
                                //don't count out the win timer in the closing sequence
                            }
                            else
                            {
                                win_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                                if (win_timer > 1f)
                                {
                                    win_timer -= 1f;
                                    win_time += 1;
                                }
                            }
                        }
                        else
                        {
                            win_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            if (win_timer > 1f)
                            {
                                win_timer -= 1f;
                                win_time += 1;
                            }
                        }

                        // While shaking, a new random offset is picked every 5 frames and held
                        // between picks. Random.Next's upper bound is exclusive, so each axis gets
                        // -5 to 5 pixels.
                        if (screen_shake)
                        {
                            screen_shake_timer--;
                            if (screen_shake_timer <= 0)
                            {
                                Random rand = new Random();
                                screen_shake_timer = 5;
                                screen_adjustment = new Vector2(rand.Next(-5, 6), rand.Next(-5, 6));
                            }
                        }
                        else
                        {
                            // Turning shake off zeroes the offset at once, and with the timer at 0
                            // the next shake picks an offset on its first frame.
                            screen_adjustment = new Vector2(0, 0);
                            screen_shake_timer = 0;
                        }

                        // Once started, red_screen climbs every frame and wraps from 100 back to
                        // 75, giving a repeating pulse; only setting it to 0 stops it.
                        if (red_screen > 0)
                        {
                            red_screen++;
                            if (red_screen >= 100)
                            {
                                red_screen = 75;
                            }
                        }

                        // Camera logic, input and the scene scripts run only while no black screen
                        // is up.
                        if (!black_screen)
                        {
                            if (change_camera)
                            {
                                // Both lists are emptied before every rebuild, so each case
                                // appends its shots from index 0 and adds only its own options;
                                // the camera_index it sets must fall inside its new list.
                                _contentLoader.option.Clear();
                                _contentLoader.camera_shots.Clear();
                                // Camera cases follow one pattern: set the movement mode,
                                // camera_index and sometimes speed or effects, then fill
                                // camera_shots with picture indices. Loops run from the lower
                                // bound up to one less than the upper, so i = 1 to i < 8 adds the
                                // seven shots 1 to 7. Adding an index again holds that picture for
                                // another step.
                                if (current_scene == 0)
                                {
                                    switch (my_camera)
                                    {
                                        // One picture with a single A option; the option supplies
                                        // both the sequence to play and the camera it ends on.
                                        case "wait_stove":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.option.Add(new option("A", 0, 0, "to_egg_wait", "egg_wait"));
                                            break;
                                        // Plays shots 1 to 7 by itself, then switches to
                                        // final_target, which the A option set to egg_wait.
                                        case "to_egg_wait":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 1; i < 8; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Waits on picture 7 for an X press.
                                        case "egg_wait":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(7);
                                            _contentLoader.option.Add(new option("X", 0, 0, "cracking_egg", "egg_hover"));
                                            break;
                                        // Plays the nine shots 8 to 16 by itself with a sound,
                                        // ending on the camera the X option named.
                                        case "cracking_egg":
                                            _contentLoader.sounds[1].Play();
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 8; i < 17; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Free look over shots 16 to 20, with input held for two
                                        // seconds first. Entry 4 is rewritten every frame by the
                                        // scene 0 script below to show the door changing between
                                        // looks.
                                        case "egg_hover":
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 16; i < 21; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            wait_input_time = 2;
                                            break;
                                        // Plays seventeen shots in two runs, 23 to 36 and 37 to
                                        // 39, ending on the camera the X option that egg_hover's
                                        // script adds names.
                                        case "get_knife":
                                            _contentLoader.sounds[2].Play();
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 23; i < 37; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 37; i < 40; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Free look over picture 20 and shots 40 to 43, five views
                                        // in all. door_trigger restarts so the kitchen's own look
                                        // counter starts from zero, and the music started at
                                        // egg_hover stops.
                                        case "kitchen":
                                            door_trigger = 0;
                                            stop_music();
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(20);
                                            for (int i = 40; i < 44; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            wait_input_time = 2;
                                            break;
                                        // Shake and music from the kitchen end here, before the
                                        // run to the front.
                                        case "to_front":
                                            screen_shake = false;
                                            stop_music();
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 47; i < 53; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Two views, 53 and 52, starting on the second. Stepping
                                        // left to view 0 lets the script below jump to to_enemy;
                                        // input is held three seconds first.
                                        case "wait_stuck":
                                            camera_index = 1;
                                            can_move = true;
                                            circle = false;
                                            _contentLoader.camera_shots.Add(53);
                                            _contentLoader.camera_shots.Add(52);
                                            wait_input_time = 3;
                                            _contentLoader.sounds[4].Play();
                                            break;
                                        // Plays shots 53 to 58 by itself into wait_enemy.
                                        case "to_enemy":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 53; i < 59; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Holds on picture 58 and opens a prompt; reset_decisions
                                        // moves on to to_wall when the prompt ends, picked or not.
                                        case "wait_enemy":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(58);
                                            new_decision("Please let me go!", "What do you want?", "Leave me alone!", "I'll kill you!");
                                            break;
                                        // Adds picture 58 three extra times before 58 to 74, so
                                        // the opening picture lasts four steps before the sequence
                                        // moves, with red tint and a sound.
                                        case "to_wall":
                                            red_screen = 50;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.sounds[5].Play();
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _contentLoader.camera_shots.Add(58);
                                            }
                                            for (int i = 58; i < 75; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Clears the red tint and starts the fade; the fade
                                        // handler always advances scene 0 to scene 1.
                                        case "wall":
                                            fading_out = true;
                                            fade_amount = 0;
                                            red_screen = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(74);
                                            break;
                                    }
                                }
                                if (current_scene == 1)
                                {
                                    switch (my_camera)
                                    {
                                        // Four views, indices 0 to 3, that the bedroom script
                                        // rewrites to show events and the wolf; after each wolf it
                                        // restores them to 5, 6, 7 and 12.
                                        case "bedroom":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 5; i < 9; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Each of the four kill sequences plays by itself and ends
                                        // on a _wait camera that fades out. Those names contain
                                        // wolf, so the fade handler sends the player back to the
                                        // bedroom through a black screen instead of advancing.
                                        case "wolfkill1":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 19; i < 23; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Holds the last kill picture while the fade runs.
                                        case "wolfkill1_wait":
                                            fading_out = true;
                                            fade_amount = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(22);
                                            break;
                                        case "wolfkill2":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 35; i < 39; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "wolfkill2_wait":
                                            fading_out = true;
                                            fade_amount = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(38);
                                            break;
                                        case "wolfkill3":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 24; i < 29; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "wolfkill3_wait":
                                            fading_out = true;
                                            fade_amount = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(28);
                                            break;
                                        case "wolfkill4":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 30; i < 34; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "wolfkill4_wait":
                                            fading_out = true;
                                            fade_amount = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(33);
                                            break;
                                        // Reached from the B option the bedroom script adds after
                                        // three successful hides; plays ten shots by itself into
                                        // face_computer.
                                        case "leave_bed":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 49; i < 59; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Waits on picture 58 for a Y press.
                                        case "face_computer":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(58);
                                            _contentLoader.option.Add(new option("Y", 0, 0, "to_computer", "computer_wait"));
                                            break;
                                        // Plays ten shots into computer_wait, whose fade-out, with
                                        // no wolf in its name, advances to scene 2.
                                        case "to_computer":
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 39; i < 49; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "computer_wait":
                                            fading_out = true;
                                            fade_amount = 0;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(48);
                                            break;
                                    }
                                }
                                if (current_scene == 2)
                                {
                                    switch (my_camera)
                                    {
                                        // One picture; the email interface Draw puts over it is
                                        // driven by the scene 2 script below.
                                        case "computer":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            break;
                                        // Started by the script once all four emails are read; red
                                        // tint, shake and a sound begin here.
                                        case "to_fangs":
                                            red_screen = 50;
                                            screen_shake = true;
                                            _contentLoader.sounds[0].Play();
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 1; i < 10; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // The fade from here advances to scene 3, and that handler
                                        // also clears the red tint and shake.
                                        case "fang_wait":
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(9);
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                    }

                                }
                                if (current_scene == 3)
                                {
                                    switch (my_camera)
                                    {
                                        // Start of the crawl: left and right look around, and
                                        // holding forward fires the Forward option.
                                        case "floor_wait":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait2", "floor_wait2"));
                                            break;
                                        // Walk cameras set left_right false with can_move true: up
                                        // steps toward the end and switches to final_target there,
                                        // down steps back and returns to old_camera from the first
                                        // shot.
                                        case "tofloor_wait2":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 1; i < 7; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // old_camera tells two arrivals apart. Walking in from
                                        // tofloor_wait2 leaves old_camera as floor_wait, because
                                        // the Forward option set it to the camera being left; that
                                        // is a first arrival, so door_trigger restarts, a sound
                                        // plays and forward leads to the axe death until the
                                        // script swaps the option. Stepping back from
                                        // tofloor_wait3 leaves old_camera as floor_wait2, so the
                                        // safe option is offered at once.
                                        case "floor_wait2":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            if (old_camera == "floor_wait2")
                                            {
                                                _contentLoader.camera_shots.Add(6);
                                                _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait3", "floor_wait3"));
                                            }
                                            else
                                            {
                                                _contentLoader.camera_shots.Add(7);
                                                door_trigger = 0;
                                                _contentLoader.sounds[0].Play();
                                                _contentLoader.option.Add(new option("Forward", 0, 0, "toaxedeath1", "axedeath1"));
                                            }
                                            break;
                                        // Speed 1.0 shows each of the twelve shots for half the
                                        // usual time, with red tint, shake and a sound.
                                        case "toaxedeath1":
                                            _contentLoader.sounds[2].Play();
                                            speed = 1.0f;
                                            red_screen = 50;
                                            screen_shake = true;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 25; i < 37; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Speed goes back to normal and the fade starts; the name
                                        // contains axe, so the fade handler restarts scene 3 at
                                        // floor_wait rather than advancing.
                                        case "axedeath1":
                                            speed = 0.5f;
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(36);
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                        // The next walks repeat the pattern: a walk camera with up
                                        // and down, then a waiting camera with one Forward option
                                        // into the next walk.
                                        case "tofloor_wait3":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 37; i < 42; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "floor_wait3":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(41);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait4", "floor_wait4"));
                                            break;
                                        case "tofloor_wait4":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 42; i < 46; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "floor_wait4":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(45);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait5", "floor_wait5"));
                                            break;
                                        case "tofloor_wait5":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 46; i < 51; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Same two-arrival scheme as floor_wait2. A return from
                                        // tofloor_wait6 gets the safe option; a first arrival
                                        // restarts door_trigger and gets the deadly one until the
                                        // script swaps it.
                                        case "floor_wait5":
                                            left_right = true;
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(50);
                                            if (old_camera == "floor_wait5")
                                            {
                                                _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait6", "floor_wait6"));
                                            }
                                            else
                                            {
                                                door_trigger = 0;
                                                _contentLoader.option.Add(new option("Forward", 0, 0, "toaxedeath2", "axedeath2"));
                                            }
                                            break;
                                        // Second axe death, the same as the first with its own
                                        // twelve shots.
                                        case "toaxedeath2":
                                            _contentLoader.sounds[2].Play();
                                            speed = 1.0f;
                                            red_screen = 50;
                                            screen_shake = true;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 55; i < 67; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "axedeath2":
                                            speed = 0.5f;
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(66);
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                        case "tofloor_wait6":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 67; i < 73; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "floor_wait6":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(72);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait7", "floor_wait7"));
                                            break;
                                        case "tofloor_wait7":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 73; i < 79; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "floor_wait7":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(78);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tofloor_wait8", "floor_wait8"));
                                            break;
                                        case "tofloor_wait8":
                                            left_right = false;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 79; i < 85; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Four views in reverse order, starting on the last at
                                        // index 3; the Y option is offered at index 2 only.
                                        case "floor_wait8":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 3;
                                            _contentLoader.camera_shots.Add(87);
                                            _contentLoader.camera_shots.Add(86);
                                            _contentLoader.camera_shots.Add(85);
                                            _contentLoader.camera_shots.Add(84);
                                            _contentLoader.option.Add(new option("Y", 2, 2, "todesk", "deskwait"));
                                            break;
                                        // The desk and the paper alternate automatic plays with
                                        // single waiting pictures.
                                        case "todesk":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 88; i < 98; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "deskwait":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(97);
                                            _contentLoader.option.Add(new option("A", 0, 0, "topaper", "paperwait"));
                                            break;
                                        case "topaper":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 98; i < 103; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // paperwait's fade-out has no axe in the name, so it
                                        // advances to scene 4.
                                        case "paperwait":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(102);
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                    }
                                }
                                if (current_scene == 4)
                                {
                                    switch (my_camera)
                                    {
                                        // Three views plus a fourth that depends on has_axe:
                                        // without the axe, picture 4 and an X option to grab it;
                                        // with it, picture 3 and an A option onward. The X option
                                        // sets old_camera to grabaxe and grabaxe returns here, so
                                        // the check below puts the view on index 3 and opens the
                                        // prompt only on that return.
                                        case "office":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 2;
                                            if (old_camera == "grabaxe")
                                            {
                                                camera_index = 3;
                                                new_decision("My turn to kick ass.", "Come get some!", "Better than nothing.", "Wish I had a gun.");
                                            }

                                            for (int i = 0; i < 3; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }

                                            if (has_axe == false)
                                            {
                                                _contentLoader.camera_shots.Add(4);
                                                _contentLoader.option.Add(new option("X", 3, 3, "grabaxe", "office"));
                                            }
                                            else
                                            {
                                                _contentLoader.camera_shots.Add(3);
                                                _contentLoader.option.Add(new option("A", 0, 0, "to_paper", "paper_wait"));
                                            }
                                            break;
                                        // has_axe is set at the start of the sequence, so the
                                        // return to office already sees it.
                                        case "grabaxe":
                                            has_axe = true;
                                            can_move = false;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 5; i < 15; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // has_axe is cleared, so the axe overlay and swinging stop
                                        // for the rest of the scene.
                                        case "to_paper":
                                            has_axe = false;
                                            can_move = false;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 15; i < 19; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // The paper, lighter and burn steps each wait on one
                                        // picture for an A press.
                                        case "paper_wait":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(18);
                                            _contentLoader.option.Add(new option("A", 0, 0, "grabstuff", "waitlighter"));
                                            break;
                                        case "grabstuff":
                                            can_move = false;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 19; i < 28; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "waitlighter":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(27);
                                            _contentLoader.option.Add(new option("A", 0, 0, "burn", "burnt"));
                                            break;
                                        // Speed 0.25 slows playback, so each of the 22 shots needs
                                        // 20 frames of the 0.25 steps.
                                        case "burn":
                                            speed = 0.25f;
                                            can_move = false;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 28; i < 50; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Speed returns to normal; the fade from here advances to
                                        // scene 5.
                                        case "burnt":
                                            speed = 0.5f;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(49);
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                    }
                                    
                                }
                                if (current_scene == 5)
                                {
                                    switch (my_camera)
                                    {
                                        // One picture that plays by itself: after one step it runs
                                        // past the end and switches to waitwolf. It sets
                                        // final_target and old_camera itself because it is reached
                                        // from a black screen, not from an option.
                                        case "waitwolfblack":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            old_camera = "waitwolfblack";
                                            final_target = "waitwolf";
                                            break;
                                        // A first arrival (old_camera is waitwolfblack) hands over
                                        // the axe and adds an A option pointing back to this same
                                        // camera. Pressing it sets old_camera to waitwolf, so the
                                        // rebuild takes the other branch and nudges door_trigger
                                        // from 0 to 1, which starts the wolf script below.
                                        case "waitwolf":
                                            has_axe = true;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            if (old_camera == "waitwolf")
                                            {
                                                door_trigger += 1;
                                            }
                                            else
                                            {
                                                _contentLoader.option.Add(new option("A", 0, 0, "waitwolf", "waitwolf"));
                                            }
                                            break;
                                        // The scene 5 kill cameras show one picture with red tint,
                                        // shake and a fade. Their names contain wolfkill, so the
                                        // fade handler resets the fight and returns through a
                                        // four-second black screen to waitwolfblack.
                                        case "wolfkill1":
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            has_axe = false;
                                            circle = false;
                                            red_screen = 80;
                                            screen_shake = true;
                                            fading_out = true;
                                            fade_amount = 0;
                                            _contentLoader.camera_shots.Add(18);
                                            camera_index = 0;
                                            break;
                                        // Plays six shots into the hall.
                                        case "tohall":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 26; i < 32; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Eight views starting at index 3; both counters restart
                                        // so the hall script begins with the first ambush.
                                        case "hall":
                                            wolf_hide = 0;
                                            door_trigger = 0;
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 3;
                                            for (int i = 32; i < 40; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "wolfkill2":
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            has_axe = false;
                                            circle = false;
                                            red_screen = 80;
                                            screen_shake = true;
                                            fading_out = true;
                                            fade_amount = 0;
                                            _contentLoader.camera_shots.Add(66);
                                            camera_index = 0;
                                            break;
                                        case "wolfkill3":
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            has_axe = false;
                                            circle = false;
                                            red_screen = 80;
                                            screen_shake = true;
                                            fading_out = true;
                                            fade_amount = 0;
                                            _contentLoader.camera_shots.Add(90);
                                            camera_index = 0;
                                            break;
                                        // Sixty-eight shots played by themselves; the extra copies
                                        // of 108, 132 and 138 hold those pictures for 3, 10 and 5
                                        // more steps.
                                        case "breakdoor":
                                            has_axe = false;
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 100; i < 109; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 3; i++)
                                            {
                                                _contentLoader.camera_shots.Add(108);
                                            }
                                            for (int i = 109; i < 113; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 113; i < 133; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 10; i++)
                                            {
                                                _contentLoader.camera_shots.Add(132);
                                            }
                                            for (int i = 133; i < 139; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 5; i++)
                                            {
                                                _contentLoader.camera_shots.Add(138);
                                            }
                                            for (int i = 139; i < 150; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Reached after breakdoor; plays a sound, opens a prompt
                                        // and offers Forward into the room loop.
                                        case "floorwait":
                                            _contentLoader.sounds[3].Play();
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(149);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "floortodoor", "bedroomloop"));
                                            new_decision("Come back and fight!", "That all you got?", "Hey that's mine!", "Leave me alone!");
                                            break;
                                        case "floortodoor":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 150; i < 162; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Each arrival adds one to wolf_hide, which the hall left
                                        // at 2; the third arrival makes it 5 and starts the fade
                                        // that advances to scene 6.
                                        case "bedroomloop":
                                            wolf_hide += 1;
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 161; i < 165; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.option.Add(new option("Forward", 3, 3, "looptodoor", "waitdoorloop"));
                                            if (wolf_hide == 5)
                                            {
                                                fading_out = true;
                                                fade_amount = 0;
                                            }
                                            break;
                                        // Walk from the room to the door; stepping back from its
                                        // start returns to bedroomloop, which counts as another
                                        // arrival.
                                        case "looptodoor":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 165; i < 171; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // A here walks back into bedroomloop.
                                        case "waitdoorloop":
                                            left_right = true;
                                            can_move = true;
                                            circle = false;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(170);
                                            _contentLoader.option.Add(new option("A", 0, 0, "tobedroomloop", "bedroomloop"));
                                            break;
                                        case "tobedroomloop":
                                            left_right = false;
                                            can_move = false;
                                            circle = false;
                                            camera_index = 0;
                                            for (int i = 154; i < 162; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                    }
                                }
                                if (current_scene == 6)
                                {
                                    switch (my_camera)
                                    {
                                        // Plays eight shots by itself toward broom with a sound.
                                        // It sets its own final_target and old_camera because it
                                        // is reached from a black screen and from toexit. On the
                                        // pass where wolf_hide is 3 it also starts the fade that
                                        // advances to scene 7.
                                        case "tobroom":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            _contentLoader.sounds[0].Play();
                                            final_target = "broom";
                                            old_camera = "tobroom";
                                            camera_index = 0;
                                            for (int i = 0; i < 8; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            if (wolf_hide == 3)
                                            {
                                                fading_out = true;
                                                fade_amount = 0;
                                            }
                                            break;
                                        case "broom":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            // Stepping back from toteddy returns here with
                                            // old_camera still broom, set by the Forward option,
                                            // so the view starts at index 2, where that option is
                                            // offered.
                                            if (old_camera == "broom")
                                            {
                                                camera_index = 2;
                                            }
                                            for (int i = 7; i < 10; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.option.Add(new option("Forward", 2, 2, "toteddy", "teddywait"));
                                            break;
                                        // Walk toward the bear; up continues to teddywait, down
                                        // returns to broom.
                                        case "toteddy":
                                            can_move = true;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 10; i < 14; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Ten views: 21 to 25, picture 13 at index 5 where the
                                        // view starts, then 80 to 83. The bear option is offered
                                        // only until three exit passes have been made.
                                        case "teddywait":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 5;
                                            for (int i = 21; i < 26; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(13);
                                            for (int i = 80; i < 84; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            if (wolf_hide < 3)
                                            {
                                                _contentLoader.option.Add(new option("A", 5, 5, "teddyhead", "teddypointed"));
                                            }
                                            break;
                                        // Plays the head sequence, holding picture 18 for five
                                        // more steps, and picks door_trigger 1 or 2 at random;
                                        // teddypointed then shows the picture and options for that
                                        // side.
                                        case "teddyhead":
                                            bear_timer = 0;
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 13; i < 19; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 5; i++)
                                            {
                                                _contentLoader.camera_shots.Add(18);
                                            }
                                            Random random = new Random();
                                            if (random.Next(0, 2) == 0)
                                            {
                                                door_trigger = 1;
                                            }
                                            else
                                            {
                                                door_trigger = 2;
                                            }
                                            _contentLoader.sounds[2].Play();
                                            break;
                                        case "teddypointed":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            // For side 1, X leads to the horse death and B to
                                            // guessright; for side 2, X leads to hiding and B to
                                            // the horse death. Waiting more than 60 frames takes
                                            // the horse death for that side.
                                            if (door_trigger == 1)
                                            {
                                                _contentLoader.camera_shots.Add(19);
                                                _contentLoader.option.Add(new option("X", 0, 0, "horseleft", "horseleftdead"));
                                                _contentLoader.option.Add(new option("B", 0, 0, "guessright", "waitondoor"));
                                            }
                                            if (door_trigger == 2)
                                            {
                                                _contentLoader.camera_shots.Add(20);
                                                _contentLoader.option.Add(new option("X", 0, 0, "tohide", "hidewait"));
                                                _contentLoader.option.Add(new option("B", 0, 0, "horseright", "horserightdead"));
                                            }
                                            break;
                                        // Speed 1.5 makes each step take four frames instead of
                                        // ten.
                                        case "horseright":
                                            speed = 1.5f;
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 80; i < 101; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "horseleft":
                                            speed = 1.5f;
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            // Plays 25 down to 21 first, turning back through the
                                            // teddywait views, before the death run.
                                            _contentLoader.camera_shots.Add(25);
                                            _contentLoader.camera_shots.Add(24);
                                            _contentLoader.camera_shots.Add(23);
                                            _contentLoader.camera_shots.Add(22);
                                            _contentLoader.camera_shots.Add(21);
                                            for (int i = 26; i < 48; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Both horse death cameras fade with names containing
                                        // horse, so the fade handler zeroes wolf_hide and restarts
                                        // at tobroom.
                                        case "horserightdead":
                                            speed = 0.5f;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(100);
                                            red_screen = 90;
                                            screen_shake = true;
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                        case "horseleftdead":
                                            speed = 0.5f;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(47);
                                            red_screen = 90;
                                            screen_shake = true;
                                            fading_out = true;
                                            fade_amount = 0;
                                            break;
                                        // Hiding plays twenty shots into hidewait, which offers
                                        // Forward toward the exit.
                                        case "tohide":
                                            can_move = false;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 48; i < 68; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "hidewait":
                                            _contentLoader.sounds[0].Play();
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(67);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "floortoexit", "toexit"));
                                            break;
                                        // Plays four shots and continues to toexit, skipping the
                                        // hide.
                                        case "guessright":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 80; i < 84; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            final_target = "toexit";
                                            old_camera = "guessright";
                                            break;
                                        case "floortoexit":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 68; i < 73; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            final_target = "toexit";
                                            old_camera = "floortoexit";
                                            break;
                                        // Each pass through here adds one to wolf_hide and loops
                                        // back to tobroom.
                                        case "toexit":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 73; i < 80; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            final_target = "tobroom";
                                            old_camera = "toexit";
                                            wolf_hide++;
                                            break;
                                    }
                                    
                                }
                                if (current_scene == 7)
                                {
                                    switch (my_camera)
                                    {
                                        // Cards room: two forward walks lead to the table and its
                                        // candle puzzle.
                                        case "waitroom":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "tocards", "waitoncards"));
                                            break;
                                        case "tocards":
                                            can_move = true;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 1; i < 6; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "waitoncards":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(5);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "totable", "table"));
                                            break;
                                        case "totable":
                                            can_move = true;
                                            circle = false;
                                            left_right = false;
                                            camera_index = 0;
                                            for (int i = 6; i < 12; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "table":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(12);
                                            _contentLoader.option.Add(new option("A", 0, 0, "tocandle1", "candle1"));
                                            break;
                                        case "tocandle1":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 13; i < 17; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Input is held for one second, then only B continues; A,
                                        // X and Y lead to the door death.
                                        case "candle1":
                                            wait_input_timer = 0f;
                                            wait_input_time = 1;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(16);
                                            _contentLoader.option.Add(new option("A", 0, 0, "todoordeath", "doordeath"));
                                            _contentLoader.option.Add(new option("X", 0, 0, "todoordeath", "doordeath"));
                                            _contentLoader.option.Add(new option("Y", 0, 0, "todoordeath", "doordeath"));
                                            _contentLoader.option.Add(new option("B", 0, 0, "tocandle2", "candle2"));
                                            break;
                                        case "tocandle2":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 17; i < 20; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Here only A continues, to tocandle3; B, Y and X lead to
                                        // the door death.
                                        case "candle2":
                                            wait_input_timer = 0f;
                                            wait_input_time = 1;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(19);
                                            _contentLoader.option.Add(new option("A", 0, 0, "tocandle3", "rightdoor"));
                                            _contentLoader.option.Add(new option("B", 0, 0, "todoordeath", "doordeath"));
                                            _contentLoader.option.Add(new option("Y", 0, 0, "todoordeath", "doordeath"));
                                            _contentLoader.option.Add(new option("X", 0, 0, "todoordeath", "doordeath"));
                                            break;
                                        // Reuses the door shots 23 to 32 after its own, so both
                                        // outcomes end on picture 32. Which camera it lands on,
                                        // rightdoor or doordeath, decides where Forward then goes.
                                        case "tocandle3":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 20; i < 23; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(22);
                                            _contentLoader.camera_shots.Add(22);
                                            for (int i = 23; i < 33; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "todoordeath":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 23; i < 33; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        // Looks like rightdoor, but its Forward leads to the
                                        // hockey death.
                                        case "doordeath":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(32);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "hockeydeath", "hockeydead"));
                                            break;
                                        case "rightdoor":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(32);
                                            _contentLoader.option.Add(new option("Forward", 0, 0, "toexit", "exit"));
                                            break;
                                        // Death sequence at speed 1.0; hockeydead restores 0.5 and
                                        // fades, and the name contains hockey, so the scene
                                        // restarts at waitroom.
                                        case "hockeydeath":
                                            _contentLoader.sounds[0].Play();
                                            red_screen = 80;
                                            speed = 1.0f;
                                            screen_shake = true;
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 33; i < 41; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "hockeydead":
                                            speed = 0.5f;
                                            fade_amount = 0;
                                            fading_out = true;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(40);
                                            break;
                                        // The exit sequence, with sound, red tint and shake, ends
                                        // on exit, whose fade-out advances to scene 8.
                                        case "toexit":
                                            _contentLoader.sounds[1].Play();
                                            red_screen = 80;
                                            screen_shake = true;
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 41; i < 59; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            break;
                                        case "exit":
                                            fade_amount = 0;
                                            fading_out = true;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(58);
                                            break;
                                    }
                                }
                                if (current_scene == 8)
                                {
                                    switch (my_camera)
                                    {
                                        // One picture with an A option that starts the closing
                                        // sequence.
                                        case "ward1":
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.option.Add(new option("A", 0, 0, "ward2", "dead"));
                                            break;
                                        // 129 entries played by themselves. Runs of repeated
                                        // indices, such as 20 copies of 5 and 40 of 0, hold a
                                        // picture for that many extra steps; at speed 0.5 each
                                        // step lasts 10 frames.
                                        case "ward2":
                                            can_move = false;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            for (int i = 1; i < 6; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 20; i++)
                                            {
                                                _contentLoader.camera_shots.Add(5);
                                            }
                                            _contentLoader.camera_shots.Add(6);
                                            _contentLoader.camera_shots.Add(6);
                                            for (int i = 6; i < 12; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(12);
                                            _contentLoader.camera_shots.Add(12);
                                            _contentLoader.camera_shots.Add(12);
                                            _contentLoader.camera_shots.Add(12);
                                            _contentLoader.camera_shots.Add(12);
                                            for (int i = 13; i < 18; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.camera_shots.Add(0);
                                            _contentLoader.camera_shots.Add(0);
                                            for (int i = 18; i < 25; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(24);
                                            _contentLoader.camera_shots.Add(24);
                                            for (int i = 25; i < 34; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(33);
                                            _contentLoader.camera_shots.Add(33);
                                            for (int i = 34; i < 40; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            _contentLoader.camera_shots.Add(39);
                                            _contentLoader.camera_shots.Add(39);
                                            for (int i = 39; i < 44; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            for (int i = 0; i < 40; i++)
                                            {
                                                _contentLoader.camera_shots.Add(0);
                                            }
                                            for (int i = 44; i < 54; i++)
                                            {
                                                _contentLoader.camera_shots.Add(i);
                                            }
                                            final_target = "dead";
                                            break;
                                        // Fading out from dead ends the game: the handler moves to
                                        // scene 11, the end screen.
                                        case "dead":
                                            fade_amount = 0;
                                            fading_out = true;
                                            can_move = true;
                                            circle = false;
                                            left_right = true;
                                            camera_index = 0;
                                            _contentLoader.camera_shots.Add(53);
                                            break;
                                    }
                                }
                                // Cleared after the rebuild. Input below may set it again this
                                // frame, and that rebuild then happens next frame.
                                change_camera = false;
                            }
                            // Read once and used by every input check this frame; old is updated
                            // only at the end.
                            current = GamePad.GetState(thePlayer);
                            // Stick, option and blanket input run only with no input pause and no
                            // prompt; otherwise the else branch counts those down.
                            if (wait_input_time == 0 && make_decision_timer == 0)
                            {
                                // While an axe swing plays with no red tint, movement and options
                                // are ignored until the swing finishes.
                                if ((has_axe == true) && (swinging > 0) && (red_screen == 0))
                                {
                                    //if has axe, is attacking, and screen is not red
                                }
                                else
                                {
                                    if (can_move)
                                    {
                                        if (circle == false && frozen == false)
                                        {
                                            if (left_right)
                                            {
                                                // Holding left takes speed off time_between;
                                                // reaching 0 steps back one shot and restarts at
                                                // half. From 5 at speed 0.5 that is ten frames a
                                                // step. At index 0 the timer keeps cycling but
                                                // nothing moves, and holding left and right together
                                                // cancels out.
                                                if (current.ThumbSticks.Left.X <= -.24f || current.DPad.Left == ButtonState.Pressed)
                                                {
                                                    time_between -= speed;
                                                    if (time_between <= 0)
                                                    {
                                                        time_between = max_between / 2;
                                                        if (camera_index > 0)
                                                        {
                                                            camera_index = camera_index - 1;
                                                        }
                                                    }
                                                }
                                                // Right mirrors left and stops at the last shot.
                                                if (current.ThumbSticks.Left.X >= .24f || current.DPad.Right == ButtonState.Pressed)
                                                {
                                                    time_between += speed;
                                                    if (time_between >= max_between)
                                                    {
                                                        time_between = max_between / 2;
                                                        if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                        {
                                                            camera_index = camera_index + 1;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Walk mode: down steps back, and from the first
                                                // shot returns to old_camera instead.
                                                if (current.ThumbSticks.Left.Y <= -.24f || current.DPad.Down == ButtonState.Pressed)
                                                {
                                                    time_between -= speed;
                                                    if (time_between <= 0)
                                                    {
                                                        time_between = max_between / 2;
                                                        if (camera_index > 0)
                                                        {
                                                            camera_index = camera_index - 1;
                                                        }
                                                        else
                                                        {
                                                            change_camera = true;
                                                            my_camera = old_camera;
                                                        }
                                                    }
                                                }
                                                // Up steps forward, and from the last shot switches
                                                // to final_target.
                                                if (current.ThumbSticks.Left.Y >= .24f || current.DPad.Up == ButtonState.Pressed)
                                                {
                                                    time_between += speed;
                                                    if (time_between >= max_between)
                                                    {
                                                        time_between = max_between / 2;
                                                        if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                        {
                                                            camera_index = camera_index + 1;
                                                        }
                                                        else
                                                        {
                                                            change_camera = true;
                                                            my_camera = final_target;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (frozen == false)
                                        {
                                            // Circle mode wraps: left from 0 goes to the last
                                            // shot, right from the last goes back to 0.
                                            if (current.ThumbSticks.Left.X <= -.24f || current.DPad.Left == ButtonState.Pressed)
                                            {
                                                time_between -= speed;
                                                if (time_between <= 0)
                                                {
                                                    time_between = max_between / 2;
                                                    camera_index = camera_index - 1;
                                                    if (camera_index < 0)
                                                    {
                                                        camera_index = _contentLoader.camera_shots.Count() - 1;
                                                    }
                                                }
                                            }
                                            if (current.ThumbSticks.Left.X >= .24f || current.DPad.Right == ButtonState.Pressed)
                                            {
                                                time_between += speed;
                                                if (time_between >= max_between)
                                                {
                                                    time_between = max_between / 2;
                                                    camera_index = camera_index + 1;
                                                    if (camera_index > _contentLoader.camera_shots.Count() - 1)
                                                    {
                                                        camera_index = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Automatic play advances every frame without input.
                                        // Stepping past the last shot leaves camera_index one
                                        // beyond the list for this frame, which is why the
                                        // looking_at update and the scene 5 lookup are guarded.
                                        time_between += speed;
                                        if (time_between >= max_between)
                                        {
                                            time_between = max_between / 2;
                                            camera_index = camera_index + 1;
                                            if (camera_index > _contentLoader.camera_shots.Count() - 1)
                                            {
                                                change_camera = true;
                                                my_camera = final_target;
                                            }
                                        }
                                    }
                                    // Options count only while camera_index is inside their range,
                                    // so the same camera can offer different buttons on different
                                    // views.
                                    foreach (option option in _contentLoader.option)
                                    {
                                        if (camera_index >= option.left_side && camera_index <= option.right_side)
                                        {
                                            // A fresh press means held now but not last frame, so
                                            // a button still held from an earlier camera does not
                                            // fire again.
                                            if ((option.button_press == "A" && current.Buttons.A == ButtonState.Pressed && old.Buttons.A != ButtonState.Pressed) == true)
                                            {
                                                change_camera = true;
                                                my_camera = option.target_camera;
                                                final_target = option.final_target;
                                                // old_camera is assigned after my_camera, so it
                                                // equals the target; office's return from grabaxe
                                                // and waitwolf's second arrival depend on this.
                                                old_camera = my_camera;
                                            }
                                            if ((option.button_press == "X" && current.Buttons.X == ButtonState.Pressed && old.Buttons.X != ButtonState.Pressed) == true)
                                            {
                                                change_camera = true;
                                                my_camera = option.target_camera;
                                                final_target = option.final_target;
                                                old_camera = my_camera;
                                            }
                                            if ((option.button_press == "Y" && current.Buttons.Y == ButtonState.Pressed && old.Buttons.Y != ButtonState.Pressed) == true)
                                            {
                                                change_camera = true;
                                                my_camera = option.target_camera;
                                                final_target = option.final_target;
                                                old_camera = my_camera;
                                            }
                                            if ((option.button_press == "B" && current.Buttons.B == ButtonState.Pressed && old.Buttons.B != ButtonState.Pressed) == true)
                                            {
                                                change_camera = true;
                                                my_camera = option.target_camera;
                                                final_target = option.final_target;
                                                old_camera = my_camera;
                                            }
                                            // Forward is a hold, not a press: it adds to the same
                                            // time_between as walking and switches camera only
                                            // when that reaches max_between.
                                            if (option.button_press == "Forward" && (current.ThumbSticks.Left.Y > .24f || current.DPad.Up == ButtonState.Pressed))
                                            {
                                                time_between += speed;
                                                if (time_between >= max_between)
                                                {
                                                    time_between = max_between / 2;
                                                    change_camera = true;
                                                    // The camera being left becomes old_camera, which
                                                    // floor_wait2, floor_wait5 and broom compare against
                                                    // on a return.
                                                    old_camera = my_camera;
                                                    my_camera = option.target_camera;
                                                    final_target = option.final_target;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Bedroom blanket animation, run only while input is allowed.
                                // Stages 1 to 29 climb by themselves and stop at 30; 31 to 59
                                // climb by themselves and 60 wraps to 0. A fresh A press moves it
                                // off 0 or off 30. Example: a press at 0 makes it 1, and 29 frames
                                // later it rests at 30; another press and 29 frames later it wraps
                                // to 0.
                                if (current_scene == 1)
                                {
                                    if (my_camera == "bedroom")
                                    {
                                        if (blankets > 0 && blankets < 30)
                                        {
                                            blankets += 1;
                                        }
                                        if (blankets > 30)
                                        {
                                            blankets += 1;
                                        }
                                        if ((wait_input_time == 0 && blankets == 0 && current.Buttons.A == ButtonState.Pressed && old.Buttons.A != ButtonState.Pressed) == true)
                                        {
                                            blankets += 1;
                                        }
                                        if ((blankets == 30 && current.Buttons.A == ButtonState.Pressed && old.Buttons.A != ButtonState.Pressed) == true)
                                        {
                                            blankets += 1;
                                        }
                                        if (blankets == 60)
                                        {
                                            blankets = 0;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Input pause countdown: whole seconds come off wait_input_time.
                                // Resetting the timer whenever the count is at or below 0 also
                                // keeps a prompt with no pause from taking the count below 0, as
                                // long as a frame lasts under a second.
                                wait_input_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                                if (wait_input_timer > 1f)
                                {
                                    wait_input_time -= 1;
                                    wait_input_timer -= 1f;
                                }
                                if (wait_input_time <= 0)
                                {
                                    wait_input_timer = 0;
                                }

                                // After a pick, the flash runs 50 frames and then ends the prompt.
                                if (flash_decision > 0)
                                {
                                    flash_decision--;
                                    if (flash_decision == 0)
                                    {
                                        reset_decisions();
                                    }
                                }
                                else if (make_decision_timer > 0)
                                {
                                    // Prompt countdown. Each of A, X, Y and B picks its choice on
                                    // a fresh press if that choice is not empty, starting the
                                    // flash and pinning the timer at 1 so the flash stays on
                                    // screen. With no pick before it reaches 0, the prompt ends
                                    // with nothing chosen.
                                    make_decision_timer--;
                                    if ((decision_options[0] != "" && current.Buttons.A == ButtonState.Pressed && old.Buttons.A != ButtonState.Pressed) == true)
                                    {
                                        flash_decision = 50;
                                        which_decision = 0;
                                        make_decision_timer = 1;
                                    }
                                    if ((decision_options[1] != "" && current.Buttons.X == ButtonState.Pressed && old.Buttons.X != ButtonState.Pressed) == true)
                                    {
                                        flash_decision = 50;
                                        which_decision = 1;
                                        make_decision_timer = 1;
                                    }
                                    if ((decision_options[2] != "" && current.Buttons.Y == ButtonState.Pressed && old.Buttons.Y != ButtonState.Pressed) == true)
                                    {
                                        flash_decision = 50;
                                        which_decision = 2;
                                        make_decision_timer = 1;
                                    }
                                    if ((decision_options[3] != "" && current.Buttons.B == ButtonState.Pressed && old.Buttons.B != ButtonState.Pressed) == true)
                                    {
                                        flash_decision = 50;
                                        which_decision = 3;
                                        make_decision_timer = 1;
                                    }
                                    if (make_decision_timer == 0)
                                    {
                                        reset_decisions();
                                    }
                                }
                            }
                            // Skipped while a change is pending, because camera_index may still
                            // point past the old list; the new picture is read on the frame of the
                            // rebuild.
                            if (change_camera == false)
                            {
                                looking_at = _contentLoader.camera_shots[camera_index];
                            }


                            // Per-scene scripts run every play frame after input, whatever the
                            // pause state. Their writes into camera_shots rely on the current
                            // camera's list having that many entries.
                            if (current_scene == 0)
                            {
                                if (my_camera == "egg_hover")
                                {
                                    // The door script counts looks. door_trigger rises by one when
                                    // the view reaches index 4, the door, and again when it comes
                                    // back to index 0, where a sound plays and input pauses two
                                    // seconds. The door picture alternates between 20 and 21 from
                                    // round to round, and the looks that take it from 2 to 3 and
                                    // from 4 to 5 open a prompt.
                                    if (door_trigger == 0 || door_trigger == 1)
                                    {
                                        _contentLoader.camera_shots[4] = 20;
                                        if (door_trigger == 0 && camera_index == 4)
                                            door_trigger++;
                                        if (door_trigger == 1 && camera_index == 0)
                                        {
                                            door_trigger++;
                                            _contentLoader.sounds[0].Play();
                                            wait_input_time = 2;
                                        }
                                    }
                                    if (door_trigger == 2 || door_trigger == 3)
                                    {
                                        _contentLoader.camera_shots[4] = 21;
                                        if (door_trigger == 2 && camera_index == 4)
                                        {
                                            door_trigger++;
                                            new_decision("Who's there?", "Just a sec.", "Gave at the office.", "Not interested!");
                                        }
                                        if (door_trigger == 3 && camera_index == 0)
                                        {
                                            door_trigger++;
                                            _contentLoader.sounds[0].Play();
                                            wait_input_time = 2;
                                        }
                                    }
                                    if (door_trigger == 4 || door_trigger == 5)
                                    {
                                        _contentLoader.camera_shots[4] = 20;
                                        if (door_trigger == 4 && camera_index == 4)
                                        {
                                            door_trigger++;
                                            new_decision("Very funny.", "Now I'm not coming.", "I'll be right there.", "Stop it!");
                                        }
                                        if (door_trigger == 5 && camera_index == 0)
                                        {
                                            door_trigger++;
                                            _contentLoader.sounds[0].Play();
                                            wait_input_time = 2;
                                        }
                                    }
                                    // On the seventh look the door shows picture 22, music starts,
                                    // input pauses and an X option to get_knife appears for views
                                    // 1 and 2.
                                    if (door_trigger == 6)
                                    {
                                        _contentLoader.camera_shots[4] = 22;
                                        if (camera_index == 4)
                                        {
                                            door_trigger++;
                                            wait_input_time = 2;
                                            _contentLoader.option.Add(new option("X", 1, 2, "get_knife", "kitchen"));
                                            start_music(0, true);
                                        }
                                    }
                                    // From then on the shake stays on; looking at the door adds
                                    // the red tint and looking at view 3 clears it.
                                    if (door_trigger == 7 && _contentLoader.camera_shots[4] == 22)
                                    {
                                        if (screen_shake == false)
                                        {
                                            screen_shake = true;
                                        }
                                        if (camera_index == 4 && red_screen == 0)
                                        {
                                            red_screen = 50;
                                        }
                                        if (camera_index == 3 && red_screen > 0)
                                        {
                                            red_screen = 0;
                                        }
                                    }
                                }
                                // Shake left over from egg_hover stops once the knife sequence
                                // begins.
                                if (my_camera == "get_knife")
                                {
                                    if (screen_shake == true)
                                    {
                                        screen_shake = false;
                                    }
                                }
                                if (my_camera == "kitchen")
                                {
                                    // A sound plays the first time view 2 is reached;
                                    // give_it_trigger stays set, so it does not repeat.
                                    if (camera_index == 2 && give_it_trigger == false)
                                    {
                                        give_it_trigger = true;
                                        _contentLoader.sounds[3].Play();
                                    }
                                    // Door looks again: view 4, then 0, then 4, 0 and 4 bring
                                    // door_trigger to 5, which starts shake and music and adds the
                                    // Forward option at view 0.
                                    if (door_trigger == 0 && camera_index == 4)
                                    {
                                        door_trigger = 1;
                                    }
                                    if (door_trigger == 1 && camera_index == 0)
                                    {
                                        door_trigger = 2;
                                    }
                                    if (door_trigger == 2 && camera_index == 4)
                                    {
                                        door_trigger = 3;
                                    }
                                    if (door_trigger == 3 && camera_index == 0)
                                    {
                                        door_trigger = 4;
                                    }
                                    if (door_trigger == 4 && camera_index == 4)
                                    {
                                        door_trigger = 5;
                                        screen_shake = true;
                                        start_music(0, true);
                                        _contentLoader.option.Add(new option("Forward", 0, 0, "to_front", "wait_stuck"));
                                    }
                                    if (door_trigger == 5)
                                    {
                                        // spasm runs 0 to 100 and wraps, so view 4 shows picture
                                        // 46 for 10 frames, 45 for the next 10 and 44 for the
                                        // remaining 81.
                                        spasm++;
                                        if (spasm > 100)
                                        {
                                            spasm = 0;
                                        }
                                        if (spasm < 10)
                                        {
                                            _contentLoader.camera_shots[4] = 46;
                                        }
                                        else if (spasm < 20)
                                        {
                                            _contentLoader.camera_shots[4] = 45;
                                        }
                                        else
                                        {
                                            _contentLoader.camera_shots[4] = 44;
                                        }

                                        // The red tint comes on at the door view and goes off at
                                        // view 3.
                                        if (camera_index == 4 && red_screen == 0)
                                        {
                                            red_screen = 50;
                                        }
                                        if (door_trigger == 5 && camera_index == 3)
                                        {
                                            red_screen = 0;
                                        }
                                    }
                                }
                                // Stepping left to view 0 in wait_stuck starts the approach with
                                // no option press.
                                if (my_camera == "wait_stuck")
                                {
                                    if (camera_index == 0)
                                    {
                                        my_camera = "to_enemy";
                                        final_target = "wait_enemy";
                                        change_camera = true;
                                    }
                                }
                            }
                            if (current_scene == 1)
                            {
                                if (my_camera == "bedroom")
                                {
                                    // Three successful hides end the loop: door_trigger jumps to
                                    // 900, which no branch below increments, and a B option on
                                    // view 3 leads out of bed.
                                    if (wolf_hide == 3 && door_trigger < 900)
                                    {
                                        door_trigger = 900;
                                        stop_music();
                                        _contentLoader.option.Add(new option("B", 3, 3, "leave_bed", "face_computer"));
                                    }
                                    // Placing the wolf: at 799 with the blanket down, a random
                                    // view other than the one being looked at is chosen. Next
                                    // excludes its upper bound, and the remaps push the current
                                    // view elsewhere. Example: looking at view 1, Next(0, 4)
                                    // returning 1 becomes 2. That view's entry becomes the wolf
                                    // picture.
                                    if (door_trigger == 799 && blankets == 0)
                                    {
                                        Random random = new Random();
                                        if (camera_index == 0)
                                        {
                                            wolf_location = random.Next(1, 4);
                                        }
                                        if (camera_index == 1)
                                        {
                                            wolf_location = random.Next(0, 4);
                                            if (wolf_location == 1)
                                            {
                                                wolf_location = 2;
                                            }
                                        }
                                        if (camera_index == 2)
                                        {
                                            wolf_location = random.Next(0, 4);
                                            if (wolf_location == 2)
                                            {
                                                wolf_location = 1;
                                            }
                                        }
                                        if (camera_index == 3)
                                        {
                                            wolf_location = random.Next(0, 3);
                                        }
                                        if (wolf_location == 0)
                                        {
                                            _contentLoader.camera_shots[0] = 18;
                                        }
                                        if (wolf_location == 1)
                                        {
                                            _contentLoader.camera_shots[1] = 34;
                                        }
                                        if (wolf_location == 2)
                                        {
                                            _contentLoader.camera_shots[2] = 23;
                                        }
                                        if (wolf_location == 3)
                                        {
                                            _contentLoader.camera_shots[3] = 29;
                                        }
                                    }
                                    // At 800 nothing counts until the player looks at the wolf's
                                    // view; then movement freezes, a sound plays and 49 frames
                                    // remain before 850.
                                    if (door_trigger == 800 && wolf_location == camera_index)
                                    {
                                        frozen = true;
                                        door_trigger += 1;
                                        _contentLoader.sounds[1].Play();
                                    }
                                    // At 850 a blanket still at 0 kills: views are restored,
                                    // effects and a sound start, and the kill camera for that view
                                    // plays; the fade from its _wait camera returns to the
                                    // bedroom. While the blanket is partly raised, door_trigger
                                    // stays at 850, and once it reaches 30 or more the hide
                                    // succeeds.
                                    if (door_trigger == 850 && blankets == 0)
                                    {
                                        frozen = false;
                                        wolf_hide = 0;
                                        _contentLoader.camera_shots[0] = 5;
                                        _contentLoader.camera_shots[1] = 6;
                                        _contentLoader.camera_shots[2] = 7;
                                        _contentLoader.camera_shots[3] = 12;
                                        red_screen = 50;
                                        screen_shake = true;
                                        stop_music();
                                        _contentLoader.sounds[2].Play();
                                        door_trigger = 0;
                                        if (wolf_location == 0)
                                        {
                                            my_camera = "wolfkill1";
                                            final_target = "wolfkill1_wait";
                                        }
                                        if (wolf_location == 1)
                                        {
                                            my_camera = "wolfkill2";
                                            final_target = "wolfkill2_wait";
                                        }
                                        if (wolf_location == 2)
                                        {
                                            my_camera = "wolfkill3";
                                            final_target = "wolfkill3_wait";
                                        }
                                        if (wolf_location == 3)
                                        {
                                            my_camera = "wolfkill4";
                                            final_target = "wolfkill4_wait";
                                        }
                                        change_camera = true;
                                    }
                                    else if (door_trigger == 850 && blankets >= 30)
                                    {
                                        frozen = false;
                                        wolf_hide += 1;
                                        door_trigger = 551;
                                        _contentLoader.camera_shots[0] = 5;
                                        _contentLoader.camera_shots[1] = 6;
                                        _contentLoader.camera_shots[2] = 7;
                                        _contentLoader.camera_shots[3] = 12;
                                    }
                                    // Timeline: counting starts when view 3 is first seen, then
                                    // runs 1 to 199 freely, 201 to 399 freely, 401 to 799 only
                                    // while the blanket is down, and 801 to 849 freely. 200, 400,
                                    // 800 and 850 are gates that wait for a condition.
                                    if (door_trigger == 0 && camera_index == 3)
                                    {
                                        door_trigger += 1;
                                    }
                                    else if (door_trigger > 0 && door_trigger < 200)
                                    {
                                        door_trigger += 1;
                                    }
                                    else if (door_trigger > 200 && door_trigger < 400)
                                    {
                                        door_trigger += 1;
                                    }
                                    else if (door_trigger > 400 && door_trigger < 800 && blankets == 0)
                                    {
                                        door_trigger += 1;
                                    }
                                    else if (door_trigger > 800 && door_trigger < 850)
                                    {
                                        door_trigger += 1;
                                    }
                                    // Gate 200 needs view 3 and the blanket down. Input then
                                    // pauses two seconds while view 3's picture steps through 9,
                                    // 10, 11 (with a sound) and 12 at 208, 216, 224 and 230.
                                    if (door_trigger == 200 && camera_index == 3 && blankets == 0)
                                    {
                                        wait_input_time = 2;
                                        door_trigger += 1;
                                    }
                                    else if (door_trigger == 208)
                                    {
                                        _contentLoader.camera_shots[3] = 9;
                                    }
                                    else if (door_trigger == 216)
                                    {
                                        _contentLoader.camera_shots[3] = 10;
                                    }
                                    else if (door_trigger == 224)
                                    {
                                        _contentLoader.camera_shots[3] = 11;
                                        _contentLoader.sounds[0].Play();
                                    }
                                    else if (door_trigger == 230)
                                    {
                                        _contentLoader.camera_shots[3] = 12;
                                    }
                                    else if (door_trigger == 400 && camera_index == 2 && blankets == 0)
                                    {
                                        door_trigger += 1;
                                        _contentLoader.camera_shots[2] = 13;
                                        start_music(0, true);
                                        wait_input_time = 2;
                                    }
                                    else if (door_trigger == 450)
                                    {
                                        _contentLoader.camera_shots[2] = 14;
                                    }
                                    else if (door_trigger == 500)
                                    {
                                        _contentLoader.camera_shots[2] = 15;
                                    }
                                    else if (door_trigger == 510)
                                    {
                                        _contentLoader.camera_shots[2] = 16;
                                    }
                                    else if (door_trigger == 520)
                                    {
                                        _contentLoader.camera_shots[2] = 17;
                                    }
                                    else if (door_trigger == 530)
                                    {
                                        _contentLoader.camera_shots[2] = 7;
                                    }
                                }
                            }
                            if (current_scene == 2)
                            {
                                if (my_camera == "computer")
                                {
                                    // door_trigger is a pulse here: +5 a frame, kept between 20
                                    // and 95, so the selected email's blue alpha, door_trigger
                                    // times 0.01, ramps from 0.2 to 0.95 over 16 frames and starts
                                    // again.
                                    door_trigger += 5;
                                    if (door_trigger < 20)
                                    {
                                        door_trigger = 20;
                                    }
                                    if (door_trigger > 99)
                                    {
                                        door_trigger = 20;
                                    }
                                    // An email counts as read once its last page is on screen; a
                                    // one-page email is marked on the frame after it opens.
                                    if (computer_menu == false)
                                    {
                                        if (email_page == total_pages)
                                        {
                                            already_read[menu_options] = true;
                                        }
                                    }
                                    // Stick moves need the stick to cross 0.24 since last frame,
                                    // and the pad needs a fresh press, so holding moves one page
                                    // or one item only.
                                    if (((current.ThumbSticks.Left.X <= -.24f && old.ThumbSticks.Left.X > -.24f) || (current.DPad.Left == ButtonState.Pressed && old.DPad.Left == ButtonState.Released)) == true)
                                    {
                                        if (computer_menu == false)
                                        {
                                            if (email_page > 0)
                                            {
                                                email_page -= 1;
                                            }
                                        }
                                    }
                                    if (((current.ThumbSticks.Left.X >= .24f && old.ThumbSticks.Left.X < .24f) || (current.DPad.Right == ButtonState.Pressed && old.DPad.Right == ButtonState.Released)) == true)
                                    {
                                        if (computer_menu == false)
                                        {
                                            if (email_page < total_pages)
                                            {
                                                email_page += 1;
                                            }
                                        }
                                    }
                                    if (((current.ThumbSticks.Left.Y <= -.24f && old.ThumbSticks.Left.Y > -.24f) || (current.DPad.Down == ButtonState.Pressed && old.DPad.Down == ButtonState.Released)) == true)
                                    {
                                        if (computer_menu == true)
                                        {
                                            if (menu_options < 3)
                                            {
                                                menu_options += 1;
                                            }
                                        }
                                    }
                                    if (((current.ThumbSticks.Left.Y >= .24f && old.ThumbSticks.Left.Y < .24f) || (current.DPad.Up == ButtonState.Pressed && old.DPad.Up == ButtonState.Released)) == true)
                                    {
                                        if (computer_menu == true)
                                        {
                                            if (menu_options > 0)
                                            {
                                                menu_options -= 1;
                                            }
                                        }
                                    }
                                    // A opens the selected email at its first page; total_pages
                                    // holds each email's last page index, 1, 1, 0 and 3. Email 3
                                    // thus shows Page 1/4 to Page 4/4.
                                    if (current.Buttons.A == ButtonState.Pressed && old.Buttons.A == ButtonState.Released)
                                    {
                                        if (computer_menu == true)
                                        {
                                            computer_menu = false;
                                            email_page = 0;
                                            if (menu_options == 0)
                                            {
                                                total_pages = 1;
                                            }
                                            if (menu_options == 1)
                                            {
                                                total_pages = 1;
                                            }
                                            if (menu_options == 2)
                                            {
                                                total_pages = 0;
                                            }
                                            if (menu_options == 3)
                                            {
                                                total_pages = 3;
                                            }
                                        }
                                        // Any A press, in the list or in an open email, checks the
                                        // read flags; the loop stops at the first unread one, and
                                        // with all four read it starts to_fangs.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            if (already_read[i] == false)
                                            {
                                                break;
                                            }
                                            if (i == 3)
                                            {
                                                change_camera = true;
                                                my_camera = "to_fangs";
                                                final_target = "fang_wait";
                                            }
                                        }
                                    }
                                    // B goes back to the list from an open email.
                                    if (current.Buttons.B == ButtonState.Pressed && old.Buttons.B == ButtonState.Released)
                                    {
                                        if (computer_menu == false)
                                        {
                                            computer_menu = true;
                                        }
                                    }
                                }
                            }
                            if (current_scene == 3)
                            {
                                // Plays a sound once on the first play frame at floor_wait; the
                                // flag was cleared when scene 3 loaded.
                                if (my_camera == "floor_wait" && black_screen == false && give_it_trigger == false)
                                {
                                    give_it_trigger = true;
                                    _contentLoader.sounds[1].Play();
                                }
                                // While waiting at floor_wait2, door_trigger counts up to 144.
                                // Below that the picture is 7 plus door_trigger / 8 rounded down,
                                // so 17 gives 9 and 143 gives 24; at 144 it is 6. At 143 entry 0,
                                // this camera's only option, is swapped for the safe one, so
                                // pushing forward earlier leads to the axe death.
                                if (my_camera == "floor_wait2")
                                {
                                    door_trigger += 1;
                                    if (door_trigger > 144)
                                    {
                                        door_trigger = 144;
                                    }
                                    if (door_trigger < 144)
                                    {
                                        _contentLoader.camera_shots[0] = 7 + (door_trigger - (door_trigger % 8)) / 8;
                                    }
                                    else
                                    {
                                        _contentLoader.camera_shots[0] = 6;
                                    }
                                    if (door_trigger == 143)
                                    {
                                        _contentLoader.option[0] = new option("Forward", 0, 0, "tofloor_wait3", "floor_wait3");
                                    }
                                }
                                // Same for floor_wait5 over 80 frames: door_trigger / 8 rounded
                                // down picks 51, 52, 53, then 54 four times, then 53, 52, 51; 35
                                // gives 4, so picture 54. At 80 the picture is 50, and at 79 the
                                // option becomes safe.
                                if (my_camera == "floor_wait5")
                                {
                                    door_trigger += 1;
                                    if (door_trigger > 80)
                                    {
                                        door_trigger = 80;
                                    }
                                    if (door_trigger < 80)
                                    {
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 0)
                                        {
                                            _contentLoader.camera_shots[0] = 51;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 1)
                                        {
                                            _contentLoader.camera_shots[0] = 52;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 2)
                                        {
                                            _contentLoader.camera_shots[0] = 53;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 3)
                                        {
                                            _contentLoader.camera_shots[0] = 54;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 4)
                                        {
                                            _contentLoader.camera_shots[0] = 54;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 5)
                                        {
                                            _contentLoader.camera_shots[0] = 54;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 6)
                                        {
                                            _contentLoader.camera_shots[0] = 54;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 7)
                                        {
                                            _contentLoader.camera_shots[0] = 53;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 8)
                                        {
                                            _contentLoader.camera_shots[0] = 52;
                                        }
                                        if ((door_trigger - (door_trigger % 8)) / 8 == 9)
                                        {
                                            _contentLoader.camera_shots[0] = 51;
                                        }
                                    }
                                    else
                                    {
                                        _contentLoader.camera_shots[0] = 50;
                                    }
                                    if (door_trigger == 79)
                                    {
                                        _contentLoader.option[0] = new option("Forward", 0, 0, "tofloor_wait6", "floor_wait6");
                                    }
                                }
                            }
                            // The axe works only with no prompt, free movement and no red tint;
                            // otherwise any swing and bob are cancelled at once.
                            if (has_axe == true && make_decision_timer == 0 && can_move == true && red_screen == 0)
                            {
                                if (swinging == 0)
                                {
                                    // Idle: sway runs 0 to 200 and wraps; a fresh X press starts a
                                    // swing and restarts the bob.
                                    sway += 1;
                                    if (sway > 200)
                                    {
                                        sway = 0;
                                    }
                                    if (current.Buttons.X == ButtonState.Pressed && old.Buttons.X == ButtonState.Released)
                                    {
                                        swinging += 1;
                                        sway = 0;
                                    }
                                }
                                else if (swinging > 0)
                                {
                                    // A swing lasts 99 frames after the press, with its sound at
                                    // 55, the first frame that counts as a hit.
                                    swinging += 1;
                                    if (swinging == 55)
                                        _contentLoader.sounds[1].Play();
                                    if (swinging >= 100)
                                    {
                                        swinging = 0;
                                    }
                                }
                            }
                            else
                            {
                                swinging = 0; //to make sure nothing weird happens
                                sway = 0;
                            }
                            if (current_scene == 5)
                            {
                                // Sounds tied to particular pictures play on the frame a step
                                // lands on them, detected by time_between sitting at exactly half.
                                // The Count check covers the frame when automatic play has run
                                // past the end.
                                if (_contentLoader.camera_shots.Count > camera_index)
                                {
                                    if (_contentLoader.camera_shots[camera_index] == 115 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[0].Play();
                                    }
                                    if (_contentLoader.camera_shots[camera_index] == 105 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[5].Play();
                                    }
                                    if (_contentLoader.camera_shots[camera_index] == 157 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[3].Play();
                                    }
                                }
                                // Wolf attack, started when the A option nudged door_trigger to 1.
                                // A sound at 2, picture 1 until 30, then picture 1 + (door_trigger
                                // - 30) / 5 with a growl every 30 frames; 80 shows 11. A hit from
                                // 80 on kills the wolf; reaching 120 first plays wolfkill1.
                                if (my_camera == "waitwolf" && door_trigger > 0 && wolf_dead == false)
                                {
                                    door_trigger += 1;
                                    if (door_trigger >= 120)
                                    {
                                        change_camera = true;
                                        my_camera = "wolfkill1";
                                    }
                                    else
                                    {
                                        if (door_trigger == 2)
                                        {
                                            _contentLoader.sounds[3].Play();
                                        }
                                        if (door_trigger >= 30)
                                        {
                                            int val = door_trigger - 30;
                                            _contentLoader.camera_shots[0] = 1 + (val - (val % 5)) / 5;
                                            if (val % 30 == 0)
                                            {
                                                _contentLoader.sounds[4].Play();
                                            }
                                        }
                                        else
                                        {
                                            _contentLoader.camera_shots[0] = 1;
                                        }
                                        if (door_trigger >= 80 && swinging >= 55)
                                        {
                                            wolf_dead = true;
                                            door_trigger = 0;
                                            _contentLoader.sounds[2].Play();
                                        }
                                    }
                                }
                                // After the kill, picture 19 + door_trigger / 8 plays up to 55,
                                // which shows 26 and adds Forward to the hall; the check against
                                // 26 makes that happen once.
                                if (my_camera == "waitwolf" && wolf_dead == true)
                                {
                                    if (door_trigger < 55)
                                    {
                                        door_trigger += 1;
                                        _contentLoader.camera_shots[0] = 19 + (door_trigger - (door_trigger % 8)) / 8;
                                    }
                                    if (door_trigger == 55 && _contentLoader.camera_shots[0] != 26)
                                    {
                                        _contentLoader.camera_shots[0] = 26;
                                        _contentLoader.option.Add(new option("Forward", 0, 0, "tohall", "hall"));
                                    }
                                }
                                if (my_camera == "hall")
                                {
                                    // While fewer than two ambushes are escaped, door_trigger
                                    // counts to 100 and wraps. Looking at view 0 before the first
                                    // ambush jumps it to 1000; looking at view 7 before the second
                                    // jumps it to 600. The same +1 then drives both ambush
                                    // timelines.
                                    if (wolf_hide < 2)
                                    {
                                        door_trigger += 1;
                                        if (door_trigger == 100)
                                        {
                                            door_trigger = 0;
                                        }
                                        if (door_trigger < 100)
                                        {
                                            if (wolf_hide == 0 && camera_index == 0)
                                            {
                                                door_trigger = 1000;
                                            }
                                            if (wolf_hide == 1 && camera_index == 7)
                                            {
                                                door_trigger = 600;
                                            }
                                        }
                                        // First ambush. val 0..127 steps shots 75..90, eight
                                        // frames each, and val 128 kills. A hit before val 130
                                        // jumps to 1200, the retreat. val 0..70 walks shots
                                        // 91..99, and at 71 it resets and counts the hide.
                                        if (door_trigger >= 1000 && door_trigger < 1400)
                                        {
                                            if (door_trigger < 1200)
                                            {
                                                int val = door_trigger - 1000;
                                                _contentLoader.camera_shots[0] = 75 + (val - (val % 8)) / 8;
                                                if (val % 30 == 0)
                                                {
                                                    _contentLoader.sounds[4].Play();
                                                }
                                                if (val >= 128)
                                                {
                                                    change_camera = true;
                                                    my_camera = "wolfkill3";
                                                }
                                            }
                                            if (door_trigger > 1200)
                                            {
                                                int val = door_trigger - 1200;
                                                _contentLoader.camera_shots[0] = 91 + (val - (val % 8)) / 8;
                                                if (val >= 71)
                                                {
                                                    door_trigger = 0;
                                                    wolf_hide += 1;
                                                    _contentLoader.camera_shots[0] = 32;
                                                }
                                            }
                                            // The camera check keeps a hit from counting on the
                                            // frame the kill has already been chosen above.
                                            if (door_trigger < 1130 && swinging >= 55 && my_camera != "wolfkill3")
                                            {
                                                door_trigger = 1200;
                                                _contentLoader.sounds[2].Play();
                                            }
                                        }
                                        // Second ambush on view 7: 600 to 679 shows 40 to 49, 680
                                        // on shows 61 upward and 722 plays wolfkill2. A hit while
                                        // still below 730 jumps to 800: pictures from 67 upward
                                        // until 863, then the count resets, the escape is counted
                                        // and view 7 shows 39 again.
                                        if (door_trigger >= 600 && door_trigger < 1000)
                                        {
                                            if (door_trigger < 680)
                                            {
                                                int val = door_trigger - 600;
                                                _contentLoader.camera_shots[7] = 40 + (val - (val % 8)) / 8;
                                                if (val % 30 == 0)
                                                {
                                                    _contentLoader.sounds[4].Play();
                                                }
                                            }
                                            else if (door_trigger < 800)
                                            {
                                                int val = door_trigger - 680;
                                                _contentLoader.camera_shots[7] = 61 + (val - (val % 8)) / 8;
                                                if (val % 30 == 0)
                                                {
                                                    _contentLoader.sounds[4].Play();
                                                }
                                                if (val >= 42)
                                                {
                                                    change_camera = true;
                                                    my_camera = "wolfkill2";
                                                }
                                            }
                                            else if (door_trigger >= 800)
                                            {
                                                int val = door_trigger - 800;
                                                _contentLoader.camera_shots[7] = 67 + (val - (val % 8)) / 8;
                                                if (val >= 63)
                                                {
                                                    door_trigger = 0;
                                                    wolf_hide += 1;
                                                    _contentLoader.camera_shots[7] = 39;
                                                }
                                            }
                                            if (door_trigger < 730 && swinging >= 55 && my_camera != "wolfkill2")
                                            {
                                                door_trigger = 800;
                                                _contentLoader.sounds[2].Play();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // After two escapes the count runs to 500 and holds there;
                                        // looking at view 1 from then on starts breakdoor.
                                        door_trigger += 1;
                                        if (door_trigger > 500)
                                        {
                                            door_trigger = 500;
                                        }
                                        if (camera_index == 1 && door_trigger == 500)
                                        {
                                            change_camera = true;
                                            my_camera = "breakdoor";
                                            final_target = "floorwait";
                                        }
                                    }
                                }
                            }
                            if (current_scene == 6)
                            {
                                if (my_camera == "horseright" || my_camera == "horseleft")
                                {
                                    // Horse sequences play a sound as a step lands on index 10.
                                    if (camera_index == 10 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[1].Play();
                                    }
                                }
                                if (my_camera == "teddypointed")
                                {
                                    // bear_timer was zeroed by teddyhead; more than 60 frames
                                    // without pressing X or B takes the horse death for the side
                                    // door_trigger holds.
                                    bear_timer += 1;
                                    if (bear_timer > 60)
                                    {
                                        if (door_trigger == 1)
                                        {
                                            change_camera = true;
                                            my_camera = "horseleft";
                                            final_target = "horseleftdead";
                                        }
                                        if (door_trigger == 2)
                                        {
                                            change_camera = true;
                                            my_camera = "horseright";
                                            final_target = "horserightdead";
                                        }
                                    }
                                }
                            }
                            if (current_scene == 8)
                            {
                                // Picture-tied sounds as in scene 5. The my_camera check also
                                // keeps the lookup off the frame ward2 runs past its last shot,
                                // since that step renames the camera to dead.
                                if (my_camera != "dead")
                                {
                                    if (_contentLoader.camera_shots[camera_index] == 2 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[1].Play();
                                    }
                                    if (_contentLoader.camera_shots[camera_index] == 35 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[2].Play();
                                    }
                                    if (_contentLoader.camera_shots[camera_index] == 38 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[3].Play();
                                    }
                                    if (_contentLoader.camera_shots[camera_index] == 44 && time_between == max_between / 2)
                                    {
                                        _contentLoader.sounds[0].Play();
                                    }
                                }
                            }

                            // Stored last, so every press check this frame compared against the
                            // previous frame's state.
                            old = current;
                        }
                        else
                        {
                            // Black screen: black_time counts down in whole seconds. At zero the
                            // target camera is rebuilt on the next frame and the picture fades in
                            // from full black.
                            current_timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                            if (current_timer > 1f)
                            {
                                current_timer -= 1f;
                                black_time--;
                            }
                            if (black_time <= 0)
                            {
                                black_time = 0;
                                change_camera = true;
                                my_camera = black_target;
                                black_screen = false;
                                fading_in = true;
                                fade_amount = 100;
                            }
                        }

                        // The fade-out finishing decides what comes next. Scenes 1, 3, 5, 6 and 7
                        // check my_camera's name: a death name returns through a black screen to
                        // that scene's start; otherwise loading is set and current_scene advances.
                        // Scene 8 goes to the end screen. The fade-in set on advancing runs once
                        // loading ends, over the narration.
                        if (fading_out)
                        {
                            fade_amount += 0.5f;
                            if (fade_amount >= 100)
                            {
                                fade_amount = 0;
                                fading_out = false;
                                if (current_scene == 0)
                                {
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 1 && my_camera.Contains("wolf"))
                                {
                                    // Scene 1 death: the bedroom restarts with its timeline at 0.
                                    // The red tint and shake are cleared in Draw while the
                                    // narration shows.
                                    door_trigger = 0;
                                    black_screen = true;
                                    black_time = 7;
                                    black_target = "bedroom";
                                    camera_index = 0;
                                    looking_at = 0;
                                }
                                else if (current_scene == 1)
                                {
                                    // Scenes 1, 2 and 4 advance the same way; scene 2 also clears
                                    // the fang effects.
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 2)
                                {
                                    red_screen = 0;
                                    screen_shake = false;
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 3 && my_camera.Contains("axe"))
                                {
                                    // Scene 3 axe death: back to floor_wait with effects cleared.
                                    door_trigger = 0;
                                    red_screen = 0;
                                    screen_shake = false;
                                    black_screen = true;
                                    black_time = 7;
                                    black_target = "floor_wait";
                                    camera_index = 0;
                                    looking_at = 0;
                                }
                                else if (current_scene == 3 && my_camera.Contains("axe") == false)
                                {
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 4)
                                {
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 5 && my_camera.Contains("wolfkill"))
                                {
                                    // Scene 5 death resets the fight so waitwolf starts unsolved,
                                    // with a shorter four-second black screen.
                                    wolf_hide = 0;
                                    wolf_dead = false;
                                    door_trigger = 0;
                                    red_screen = 0;
                                    screen_shake = false;
                                    black_screen = true;
                                    black_time = 4;
                                    black_target = "waitwolfblack";
                                    camera_index = 0;
                                    looking_at = 0;
                                }
                                else if (current_scene == 5 && my_camera.Contains("wolfkill") == false)
                                {
                                    wolf_hide = 0;
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 6 && my_camera.Contains("horse"))
                                {
                                    // Scene 6 horse death: back to tobroom with the exit passes
                                    // reset.
                                    wolf_hide = 0;
                                    red_screen = 0;
                                    screen_shake = false;
                                    black_screen = true;
                                    black_time = 7;
                                    black_target = "tobroom";
                                    camera_index = 0;
                                    looking_at = 0;
                                }
                                else if (current_scene == 6 && my_camera.Contains("horse") == false)
                                {
                                    wolf_hide = 0;
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 7 && my_camera.Contains("hockey"))
                                {
                                    // Scene 7 hockey death: back to waitroom with effects cleared.
                                    wolf_hide = 0;
                                    red_screen = 0;
                                    screen_shake = false;
                                    black_screen = true;
                                    black_time = 7;
                                    black_target = "waitroom";
                                    camera_index = 0;
                                    looking_at = 0;
                                }
                                else if (current_scene == 7 && my_camera.Contains("hockey") == false)
                                {
                                    red_screen = 0;
                                    screen_shake = false;
                                    wolf_hide = 0;
                                    current_scene += 1;
                                    loading = true;
                                    change_camera = true;
                                    camera_index = 0;
                                    looking_at = 0;
                                    fading_in = true;
                                    fade_amount = 100;
                                }
                                else if (current_scene == 8)
                                {
                                    red_screen = 0;
                                    screen_shake = false;
                                    // No loading for scene 11; the end screen needs only fonts and
                                    // the time.
                                    current_scene = 11;
                                }
                            }
                        }

                        if (fading_in)
                        {
                            // Fade-in counts the overlay down over 200 frames. fade_amount is left
                            // at 100 afterwards; Draw shows the overlay only while a fade runs.
                            fade_amount -= 0.5f;
                            if (fade_amount <= 0)
                            {
                                fade_amount = 100;
                                fading_in = false;
                            }
                        }
                    }
                    else
                    {
                        // End screen: holding B restarts. Per-playthrough fields are cleared and
                        // scene 0 loads again; player_found stays set, so the title screen is
                        // skipped.
                        current = GamePad.GetState(thePlayer);
                        if (current.Buttons.B == ButtonState.Pressed)
                        {
                            bear_timer = 0;
                            wolf_dead = false;
                            sway = 0;
                            swinging = 0;
                            has_axe = false;
                            computer_menu = true;
                            menu_options = 0;
                            email_page = 0;
                            total_pages = 0;
                            frozen = false;
                            wolf_hide = 0;
                            wolf_location = 0;
                            blankets = 0;
                            spasm = 0;
                            give_it_trigger = false;
                            screen_shake_timer = 0;
                            screen_adjustment = new Vector2(0, 0);
                            screen_shake = false;
                            red_screen = 0;
                            which_decision = 0;
                            flash_decision = 0;
                            make_decision_timer = 0;
                            door_trigger = 0;
                            wait_input_timer = 0f;
                            wait_input_time = 0;
                            for (int i = 0; i < 4; i++)
                            {
                                already_read[i] = false;
                                decision_options[i] = "";
                            }
                            current_scene = 0;
                            loading = true;
                            camera_index = 0;
                            win_timer = 0f;
                            win_time = 0;
                            boss_timer = 0;
                            boss_location = -1;
                            flicker = false;
                            enemy_timer = -300;
                            enemy_location = -1;
                            ring_bell = false;
                            loop_counter = 0;
                            pda_music = false;
                            first_spider = false;
                            second_spider = false;
                            third_spider = false;
                        }
                        // Kept current here too, so the first play frame after a restart compares
                        // against real pad state.
                        old = current;
                    }
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Draws from the state Update left: title, loading animation, the current picture with
        /// overlays, narration on black, or the end screen. Every full-screen picture is stretched
        /// to 800 by 480, XNA's default back buffer size, which the fixed positions here assume.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            spriteBatch.Begin();
            // Title screen until a pad presses A.
            if (player_found == false)
            {
                spriteBatch.DrawString(font, "Really Scary 3", new Vector2(270, 100), Color.OrangeRed);
                spriteBatch.DrawString(font, "\"Revenge\"", new Vector2(300, 150), Color.OrangeRed);
                spriteBatch.DrawString(font, "Press A to Load...", new Vector2(240, 250), Color.YellowGreen);

            }
            else
            {
                if (loading)
                {
                    // On the first loading frame Draw sets load_once, then draw_loaded; Update
                    // waits for draw_loaded before starting the scene loader thread.
                    if (draw_loaded == false)
                    {
                        load_once = true;
                    }
                    draw_loaded = true;
                    // load_timer counts Draw calls 0 to 71, so the frame is load_timer / 8 rounded
                    // down, 0 to 8, each held for 8 draws; 35 gives frame 4. ted must hold at
                    // least nine frames.
                    load_timer++;
                    if (load_timer > 71)
                    {
                        load_timer = 0;
                    }
                    int teddy_frame = (load_timer - (load_timer % 8)) / 8;
                    if (_loadteddy.LoadingDone == true)
                    {
                        spriteBatch.Draw(_loadteddy.ted[teddy_frame], new Rectangle(300, 200, 200, 140), Color.White);
                    }
                    spriteBatch.DrawString(font2, "Loading...", new Vector2(250, 100), Color.OrangeRed);
                }
                else
                {
                    // Play drawing waits on the same flag Update needs before any scene loads.
                    if (_loadteddy.LoadingDone)
                    {
                        if (current_scene != 11) 
                        {
                            if (black_screen == false)
                            {
                                // In teddyhead, picture 13 is drawn first and the current picture
                                // over it.
                                if (current_scene == 6)
                                {
                                    if (my_camera == "teddyhead")
                                    {
                                        spriteBatch.Draw(_contentLoader.all_level_textures[13], new Rectangle(0, 0, 800, 480), Color.White);
                                    }
                                }
                                // While shaking, the picture moves by the offset Update picks
                                // every 5 frames.
                                if (screen_shake == true)
                                {
                                    spriteBatch.Draw(_contentLoader.all_level_textures[looking_at], new Rectangle((int)screen_adjustment.X, (int)screen_adjustment.Y, 800, 480), Color.White);
                                }
                                else
                                {
                                    spriteBatch.Draw(_contentLoader.all_level_textures[looking_at], new Rectangle(0, 0, 800, 480), Color.White);
                                }
                                // Once red_screen cycles 75 to 99, the tint factor (red_screen -
                                // 75) / 100 runs from 0 to 0.24; 90 gives 0.15.
                                if (red_screen > 0)
                                {
                                    spriteBatch.Draw(red, new Rectangle(0, 0, 800, 480), Color.White * ((red_screen - 75) * 0.01f));
                                }
                                // Prompts follow the same pause, prompt and swing conditions as
                                // Update's input.
                                if (wait_input_time == 0 && make_decision_timer == 0)
                                {
                                    if ((has_axe == true) && (swinging > 0) && (red_screen == 0))
                                    {
                                        //if has axe, is attacking, and screen is not red
                                    }
                                    else
                                    {
                                        if (can_move)
                                        {
                                            if (circle == false)
                                            {
                                                // Side arrows show only in directions that can still
                                                // move.
                                                if (left_right)
                                                {
                                                    if (camera_index > 0)
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(345, 300, 49, 18), new Rectangle(0, 7, 18, 49), Color.White);
                                                    }
                                                    if (camera_index < _contentLoader.camera_shots.Count() - 1)
                                                    {
                                                        spriteBatch.Draw(arrows, new Rectangle(445, 300, 49, 18), new Rectangle(92, 7, 18, 49), Color.White);
                                                    }
                                                }
                                                else
                                                {
                                                    // Walk cameras with more than two shots show both up
                                                    // and down, since either end of the walk leads to
                                                    // another camera.
                                                    if (_contentLoader.camera_shots.Count() > 2)
                                                    {
                                                        if (camera_index < _contentLoader.camera_shots.Count())
                                                        {
                                                            spriteBatch.Draw(arrows, new Rectangle(395, 250, 49, 18), new Rectangle(31, 0, 49, 18), Color.White);
                                                        }
                                                        if (camera_index > -1)
                                                        {
                                                            spriteBatch.Draw(arrows, new Rectangle(395, 325, 49, 18), new Rectangle(31, 45, 49, 18), Color.White);
                                                        }
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(345, 300, 49, 18), new Rectangle(0, 7, 18, 49), Color.White);
                                                spriteBatch.Draw(arrows, new Rectangle(445, 300, 49, 18), new Rectangle(92, 7, 18, 49), Color.White);
                                            }
                                        }

                                        // Option prompts follow the pad layout: Y above, X left, B
                                        // right, A below, and Forward as the up arrow, each only
                                        // within its index range.
                                        foreach (option option in _contentLoader.option)
                                        {
                                            if (camera_index >= option.left_side && camera_index <= option.right_side)
                                            {
                                                if (option.button_press == "A")
                                                {
                                                    spriteBatch.Draw(buttons, new Rectangle(400, 300, 43, 40), new Rectangle(144, 137, 93, 93), Color.White);
                                                }
                                                if (option.button_press == "Y")
                                                {
                                                    spriteBatch.Draw(buttons, new Rectangle(400, 200, 43, 40), new Rectangle(398, 137, 93, 93), Color.White);
                                                }
                                                if (option.button_press == "B")
                                                {
                                                    spriteBatch.Draw(buttons, new Rectangle(450, 250, 43, 40), new Rectangle(272, 137, 93, 93), Color.White);
                                                }
                                                if (option.button_press == "X")
                                                {
                                                    spriteBatch.Draw(buttons, new Rectangle(350, 250, 43, 40), new Rectangle(17, 137, 93, 93), Color.White);
                                                }
                                                if (option.button_press == "Forward")
                                                {
                                                    spriteBatch.Draw(arrows, new Rectangle(395, 250, 49, 18), new Rectangle(31, 0, 49, 18), Color.White);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (make_decision_timer > 0)
                                {
                                    // Prompt timer bar: a 200-pixel black backing with blue filled
                                    // to make_decision_timer / 2 pixels, full at 400 and 125 wide
                                    // at 250.
                                    if (flash_decision == 0)
                                    {
                                        spriteBatch.Draw(black, new Rectangle(100, 235, 200, 25), Color.White);
                                        spriteBatch.Draw(blue, new Rectangle(100, 235, make_decision_timer / 2, 5), Color.White * 0.9f);
                                        spriteBatch.Draw(blue, new Rectangle(100, 255, make_decision_timer / 2, 5), Color.White * 0.9f);
                                        spriteBatch.Draw(blue, new Rectangle(100, 235, make_decision_timer / 2, 25), Color.White * 0.8f);
                                        if (decision_options[0] != "")
                                        {
                                            spriteBatch.Draw(buttons, new Rectangle(100, 275, 20, 20), new Rectangle(144, 137, 93, 93), Color.White);
                                            // Each choice is drawn three times, 2 pixels down in
                                            // black, 2 up in white and centred in gold, and
                                            // vertically centred on its row by half the text
                                            // height.
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2)), Color.Gold);
                                        }
                                        if (decision_options[1] != "")
                                        {
                                            spriteBatch.Draw(buttons, new Rectangle(100, 300, 20, 20), new Rectangle(17, 137, 93, 93), Color.White);
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2)), Color.Gold);
                                        }
                                        if (decision_options[2] != "")
                                        {
                                            spriteBatch.Draw(buttons, new Rectangle(100, 325, 20, 20), new Rectangle(398, 137, 93, 93), Color.White);
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2)), Color.Gold);
                                        }
                                        if (decision_options[3] != "")
                                        {
                                            spriteBatch.Draw(buttons, new Rectangle(100, 350, 20, 20), new Rectangle(272, 137, 93, 93), Color.White);
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2)), Color.Gold);
                                        }
                                    }
                                    else
                                    {
                                        // Flash after a pick: the chosen text alternates green and
                                        // white every 10 frames and fades by flash_decision *
                                        // 0.02, 1.0 at 50 down to 0.
                                        Color flash_color = Color.Green;
                                        if ((flash_decision % 20) < 10)
                                        {
                                            flash_color = Color.White;
                                        }
                                        if (which_decision == 0)
                                        {
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[0], new Vector2(130, 285 - (font.MeasureString(decision_options[0]).Y / 2)), (flash_color * (flash_decision * .02f)));
                                        }
                                        if (which_decision == 1)
                                        {
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[1], new Vector2(130, 310 - (font.MeasureString(decision_options[1]).Y / 2)), (flash_color * (flash_decision * .02f)));
                                        }
                                        if (which_decision == 2)
                                        {
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[2], new Vector2(130, 335 - (font.MeasureString(decision_options[2]).Y / 2)), (flash_color * (flash_decision * .02f)));
                                        }
                                        if (which_decision == 3)
                                        {
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2) + 2), Color.Black);
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2) - 2), Color.White);
                                            spriteBatch.DrawString(font, decision_options[3], new Vector2(130, 360 - (font.MeasureString(decision_options[3]).Y / 2)), (flash_color * (flash_decision * .02f)));
                                        }
                                    }
                                }
                                if (current_scene == 1)
                                {
                                    if (my_camera == "bedroom")
                                    {
                                        // Blanket overlay by stage: textures 0 to 4 on the way up
                                        // to 30, then back down; stage 14 shows 2 and stage 40
                                        // shows 2. From 54 until the wrap at 60 no overlay is
                                        // drawn.
                                        if (blankets > 0)
                                        {
                                            if (blankets < 6)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[0], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 12)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[1], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 18)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[2], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 24)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[3], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets <= 30)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[4], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 36)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[3], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 42)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[2], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 48)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[1], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                            else if (blankets < 54)
                                            {
                                                spriteBatch.Draw(_contentLoader.all_level_textures[0], new Rectangle(0, 0, 800, 480), Color.White);
                                            }
                                        }
                                        // The A prompt appears when a blanket press would
                                        // register: at rest at 0 or 30 with no pause.
                                        if (wait_input_time == 0 && (blankets == 0 || blankets == 30))
                                        {
                                            spriteBatch.Draw(buttons, new Rectangle(400, 300, 43, 40), new Rectangle(144, 137, 93, 93), Color.White);
                                        }
                                    }
                                }

                                if (current_scene == 2)
                                {
                                    if (my_camera == "computer")
                                    {
                                        // Email list: a header, then four subjects 50 pixels
                                        // apart; the selected one pulses blue and read ones are
                                        // grey, all with the three-pass outline.
                                        if (computer_menu == true)
                                        {
                                            spriteBatch.DrawString(font, "Privex Email Server v2.0", new Vector2(400 - (font.MeasureString("Privex Email Server v2.0").X / 2), 98), Color.White);
                                            spriteBatch.DrawString(font, "Privex Email Server v2.0", new Vector2(400 - (font.MeasureString("Privex Email Server v2.0").X / 2), 102), Color.Gray);
                                            spriteBatch.DrawString(font, "Privex Email Server v2.0", new Vector2(400 - (font.MeasureString("Privex Email Server v2.0").X / 2), 100), Color.Yellow);
                                            Color my_blue = Color.White;
                                            if (menu_options == 0)
                                            {
                                                // door_trigger is the scene 2 pulse, 20 to 95,
                                                // giving alpha 0.2 to 0.95.
                                                my_blue = Color.Blue * (door_trigger * .01f);
                                            }
                                            else
                                            {
                                                my_blue = Color.White;
                                                if (already_read[0])
                                                {
                                                    my_blue = Color.Gray;
                                                }
                                            }
                                            spriteBatch.DrawString(font, "Yo check this game out!", new Vector2(150, 148), Color.White);
                                            spriteBatch.DrawString(font, "Yo check this game out!", new Vector2(150, 152), Color.Gray);
                                            spriteBatch.DrawString(font, "Yo check this game out!", new Vector2(150, 150), my_blue);
                                            if (menu_options == 1)
                                            {
                                                my_blue = Color.Blue * (door_trigger * .01f);
                                            }
                                            else
                                            {
                                                my_blue = Color.White;
                                                if (already_read[1])
                                                {
                                                    my_blue = Color.Gray;
                                                }
                                            }
                                            spriteBatch.DrawString(font, "RE: Brunch Sunday", new Vector2(150, 198), Color.White);
                                            spriteBatch.DrawString(font, "RE: Brunch Sunday", new Vector2(150, 202), Color.Gray);
                                            spriteBatch.DrawString(font, "RE: Brunch Sunday", new Vector2(150, 200), my_blue);
                                            if (menu_options == 2)
                                            {
                                                my_blue = Color.Blue * (door_trigger * .01f);
                                            }
                                            else
                                            {
                                                my_blue = Color.White;
                                                if (already_read[2])
                                                {
                                                    my_blue = Color.Gray;
                                                }
                                            }
                                            spriteBatch.DrawString(font, "Nigerian Prince Dies", new Vector2(150, 248), Color.White);
                                            spriteBatch.DrawString(font, "Nigerian Prince Dies", new Vector2(150, 252), Color.Gray);
                                            spriteBatch.DrawString(font, "Nigerian Prince Dies", new Vector2(150, 250), my_blue);
                                            if (menu_options == 3)
                                            {
                                                my_blue = Color.Blue * (door_trigger * .01f);
                                            }
                                            else
                                            {
                                                my_blue = Color.White;
                                                if (already_read[3])
                                                {
                                                    my_blue = Color.Gray;
                                                }
                                            }
                                            spriteBatch.DrawString(font, "Police Came Today", new Vector2(150, 298), Color.White);
                                            spriteBatch.DrawString(font, "Police Came Today", new Vector2(150, 302), Color.Gray);
                                            spriteBatch.DrawString(font, "Police Came Today", new Vector2(150, 300), my_blue);
                                        }
                                        else
                                        {
                                            // Page arrows show when an earlier or a later page
                                            // exists.
                                            if (email_page > 0)
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(345, 355, 49, 18), new Rectangle(0, 7, 18, 49), Color.White);
                                            }
                                            if (email_page < total_pages)
                                            {
                                                spriteBatch.Draw(arrows, new Rectangle(445, 355, 49, 18), new Rectangle(92, 7, 18, 49), Color.White);
                                            }

                                            if (menu_options == 0)
                                            {
                                                // The header counts pages from 1: email_page + 1 of
                                                // total_pages + 1.
                                                spriteBatch.DrawString(font, "Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 98), Color.White);
                                                spriteBatch.DrawString(font, "Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 102), Color.Gray);
                                                spriteBatch.DrawString(font, "Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Yo check this... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 100), Color.Yellow);
                                                if (email_page == 0)
                                                {
                                                    // Body lines sit at y 150, 190, 230, 270 and 310 in
                                                    // font3, each with the same three-pass outline.
                                                    string my_text = "I just played 'Loot or Die' and I loved it.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "We've got to play the coop together with";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "you, me and Tim. It's on the XBOX Live";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "marketplace now and I heard that you can";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "vote for it on Steam.com.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                                if (email_page == 1)
                                                {
                                                    string my_text = "Search 'Loot or Die' and you'll see it.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "I definitely feel it's better than the";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "horror games you've been playing lately.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "                           TIM";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                }
                                            }
                                            if (menu_options == 1)
                                            {
                                                spriteBatch.DrawString(font, "RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 98), Color.White);
                                                spriteBatch.DrawString(font, "RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 102), Color.Gray);
                                                spriteBatch.DrawString(font, "RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("RE: Brunch... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 100), Color.Yellow);
                                                if (email_page == 0)
                                                {
                                                    string my_text = "Dear Chris,";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "You didn't come to brunch today. Is";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "everything ok? I remember you said";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "that you would be a little late but";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "we waited an hour before heading home.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                                if (email_page == 1)
                                                {
                                                    string my_text = "Your father hasn't been feeling well,";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "so you really should see him more. Let";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "me know if you can make the next brunch";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "and I hope everything is ok.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "Love, Mom.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                            }
                                            if (menu_options == 2)
                                            {
                                                spriteBatch.DrawString(font, "Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 98), Color.White);
                                                spriteBatch.DrawString(font, "Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 102), Color.Gray);
                                                spriteBatch.DrawString(font, "Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Nigerian... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 100), Color.Yellow);
                                                if (email_page == 0)
                                                {
                                                    string my_text = "You have inherited 1/8th of his highness'";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "fortune. Please give us your bank";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "information so that we can pay you.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "Include your account and password or we";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "won't be able to send you the money.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                            }
                                            if (menu_options == 3)
                                            {
                                                spriteBatch.DrawString(font, "Police... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Police... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 98), Color.White);
                                                spriteBatch.DrawString(font, "Police... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Police... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 102), Color.Gray);
                                                spriteBatch.DrawString(font, "Police... Page " + (email_page + 1) + "/" + (total_pages + 1), new Vector2(400 - (font.MeasureString("Police... Page " + (email_page + 1) + "/" + (total_pages + 1)).X / 2), 100), Color.Yellow);
                                                if (email_page == 0)
                                                {
                                                    string my_text = "Chris, this is Doctor Phillip. Please";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "let me know when you get this email,";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "as I've been trying to call you all";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "day. If you're home, stay there until";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "the police arrive as they've been";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                                if (email_page == 1)
                                                {
                                                    string my_text = "looking for you. A rather excited";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "detective was jabbering on about how";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "your vacation schedule the past few";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "years matched perfectly with the";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "disappearances of four of the women";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                                if (email_page == 2)
                                                {
                                                    string my_text = "discovered in that hole by Sterling's";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "Farm. They want to question you and";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "the way that detective talked about";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                    my_text = "you made it sound like they think you";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 268), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 272), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 270), Color.Blue);
                                                    my_text = "were involved! I told him it was";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 308), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 312), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 310), Color.Blue);
                                                }
                                                if (email_page == 3)
                                                {
                                                    string my_text = "ridiculous but you should stay home";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 148), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 152), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 150), Color.Blue);
                                                    my_text = "and let the police question you to";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 188), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 192), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 190), Color.Blue);
                                                    my_text = "avoid any misunderstandings.";
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 228), Color.White);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 232), Color.Gray);
                                                    spriteBatch.DrawString(font3, my_text, new Vector2(100, 230), Color.Blue);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Axe overlay, picture 50, hidden during prompts, flashes and red
                                // tint, matching when Update allows swinging.
                                if (has_axe == true)
                                {
                                    if (can_move)
                                    {
                                        if (make_decision_timer == 0 && flash_decision == 0 && red_screen == 0)
                                        {
                                            if (swinging == 0)
                                            {
                                                // Bob: the axe slides toward 15, 7 over sway 0 to 29
                                                // (sway / 2, sway / 4), stays there 30 to 149,
                                                // slides back 150 to 179 (170 gives 5, 2) and rests
                                                // at 0, 0 after. The X prompt shows only while idle.
                                                if (sway < 30)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(sway / 2, sway / 4, 800, 480), Color.White);
                                                }
                                                if (sway >= 30 && sway < 150)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(15, 7, 800, 480), Color.White);
                                                }
                                                if (sway >= 150 && sway < 180)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(15 - ((sway - 150) / 2), 7 - ((sway - 150) / 4), 800, 480), Color.White);
                                                }
                                                if (sway >= 180)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                spriteBatch.Draw(buttons, new Rectangle(350, 250, 43, 40), new Rectangle(17, 137, 93, 93), Color.White);
                                            }
                                            // Swing frames 51 to 60 cover swinging 1 to 75. Then
                                            // picture 50 rises back from 240 pixels down at 76 to
                                            // 10 at 99, as y = 1000 - swinging * 10.
                                            if (swinging > 0)
                                            {
                                                if (swinging <= 5)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[51], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 10)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[52], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 15)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[53], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 20)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[54], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 25)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[55], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 45)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[56], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 50)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[57], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 55)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[58], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 60)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[59], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 75)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[60], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                                else if (swinging <= 100)
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 1000 - (swinging * 10), 800, 480), Color.White);
                                                }
                                                else
                                                {
                                                    spriteBatch.Draw(_contentLoader.all_level_textures[50], new Rectangle(0, 0, 800, 480), Color.White);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Narration on black, chosen by scene and by whether my_camera
                                // names a death; during a retry my_camera still holds the death
                                // camera's name.
                                spriteBatch.Draw(black, new Rectangle(0, 0, 800, 480), Color.White);

                                if (current_scene == 0)
                                {
                                    spriteBatch.DrawString(font, "Don't leave me... please...", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "I'll tell you everything.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "It was a normal morning,", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "and I was making breakfast...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 1 && my_camera.Contains("wolf") == false)
                                {
                                    spriteBatch.DrawString(font, "I know how crazy this sounds;", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "you don't need to remind me.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "I woke up in my bed but the", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "nightmare was far from over...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 1 && my_camera.Contains("wolf"))
                                {
                                    // The scene 1 death handler leaves these on, so they are
                                    // cleared here and the picture after the retry starts without
                                    // them.
                                    red_screen = 0;
                                    screen_shake = false;
                                    spriteBatch.DrawString(font, "No that isn't right...", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "I remember something else.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "I think I hid when I saw", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "the wolf. Yes...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 2)
                                {
                                    spriteBatch.DrawString(font, "I'm getting to that part.", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "Once I was on the computer", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "I looked for recent emails", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "from him...", new Vector2(100, 250), Color.White);
                                }

                                if (current_scene == 3 && my_camera.Contains("axe") == false)
                                {
                                    spriteBatch.DrawString(font, "By then I knew you were on", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "your way and who my", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "tormenters were. But I", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "wasn't sure what they wanted...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 3 && my_camera.Contains("axe"))
                                {
                                    spriteBatch.DrawString(font, "Well I'm still alive", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "so that didn't happen.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "Yes, I think I crawled", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "more carefully than that...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 4)
                                {
                                    spriteBatch.DrawString(font, "The file contained notes and", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "evidence you would find useful.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "I set out to destroy it before", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "the demons could retrieve it.", new Vector2(100, 250), Color.White);
                                }

                                if (current_scene == 5 && my_camera.Contains("wolfkill") == false)
                                {
                                    spriteBatch.DrawString(font, "I figured a little physical", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "discomfort would separate the", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "demons from this plane. What", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "other choice did I have?", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 5 && my_camera.Contains("wolfkill"))
                                {
                                    spriteBatch.DrawString(font, "Maybe I have that part wrong.", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "Let me try harder to remember.", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "", new Vector2(100, 250), Color.White);
                                }

                                if (current_scene == 6 && my_camera.Contains("horse") == false)
                                {
                                    spriteBatch.DrawString(font, "I was trapped in the loop for", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "hours. At one point, mary's", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "spirit toyed with me. She was", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "a terrible liar thankfully...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 6 && my_camera.Contains("horse"))
                                {
                                    spriteBatch.DrawString(font, "It's getting harder to remember", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "the details. Once I figured", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "out that the bear was lying,", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "things got much easier...", new Vector2(100, 250), Color.White);
                                }

                                if (current_scene == 7 && my_camera.Contains("hockey") == false)
                                {
                                    spriteBatch.DrawString(font, "I knew that if I was going to", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "survive these spirits that I", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "would have to solve their", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "puzzles and exit the loop...", new Vector2(100, 250), Color.White);
                                }
                                if (current_scene == 7 && my_camera.Contains("hockey"))
                                {
                                    spriteBatch.DrawString(font, "Oh that ugly bugger? I must", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "be remembering wrong. There's", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "no way he got to me.", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "Let's try this again...", new Vector2(100, 250), Color.White);
                                }

                                if (current_scene == 8)
                                {
                                    spriteBatch.DrawString(font, "I ran for your sirens and", new Vector2(100, 100), Color.White);
                                    spriteBatch.DrawString(font, "that's all I remember. Hey", new Vector2(100, 150), Color.White);
                                    spriteBatch.DrawString(font, "what was that needle you", new Vector2(100, 200), Color.White);
                                    spriteBatch.DrawString(font, "just ga.... mee...", new Vector2(100, 250), Color.White);
                                }
                            }
                            // The fade overlay covers the picture or the narration alike.
                            if (fading_out || fading_in)
                            {
                                spriteBatch.Draw(black, new Rectangle(0, 0, 800, 480), Color.White * (fade_amount * .01f));
                            }
                        }
                        else
                        {
                            // Time as mm:ss: 754 seconds gives 12 minutes and 34 seconds. Minutes
                            // stop at 99, and both parts get a leading zero under 10.
                            int seconds = win_time % 60;
                            int minutes = (win_time - (win_time % 60)) / 60;
                            if (minutes > 99)
                            {
                                minutes = 99;
                            }
                            string seconds_text = seconds.ToString();
                            if (seconds < 10)
                            {
                                seconds_text = "0" + seconds.ToString();
                            }
                            string minutes_text = minutes.ToString();
                            if (minutes < 10)
                            {
                                minutes_text = "0" + minutes.ToString();
                            }
                            spriteBatch.DrawString(font, "Time: " + minutes_text + ":" + seconds_text, new Vector2(270, 100), Color.White);
                            // Rating by total seconds: 600 or more F-, 550 F, 510 D, 460 C, 410 B,
                            // below that A; 475 seconds (07:55) rates C.
                            if (win_time > 599)
                            {
                                spriteBatch.DrawString(font, "You could do better.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: F-", new Vector2(200, 250), Color.OrangeRed);
                            }
                            else if (win_time > 549)
                            {
                                spriteBatch.DrawString(font, "You could do better.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: F", new Vector2(200, 250), Color.OrangeRed);
                            }
                            else if (win_time > 509)
                            {
                                spriteBatch.DrawString(font, "Not too bad.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: D", new Vector2(200, 250), Color.OrangeRed);
                            }
                            else if (win_time > 459)
                            {
                                spriteBatch.DrawString(font, "C for crazy.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: C", new Vector2(200, 250), Color.OrangeRed);
                            }
                            else if (win_time > 409)
                            {
                                spriteBatch.DrawString(font, "Almost fast enough.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: B", new Vector2(200, 250), Color.OrangeRed);
                            }
                            else
                            {
                                spriteBatch.DrawString(font, "Impressive.", new Vector2(200, 200), Color.OrangeRed);
                                spriteBatch.DrawString(font, "Rating: A", new Vector2(200, 250), Color.OrangeRed);
                            }

                            // B on this screen restarts, handled in Update.
                            spriteBatch.DrawString(font, "Press B to Start Over", new Vector2(210, 300), Color.YellowGreen);
                        }
                    }
                }
            }
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
