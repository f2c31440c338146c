/*
 * Loads the sounds, songs and animation frames for one numbered scene through an XNA
 * ContentManager into public lists. Load first empties every list, then a switch on the scene
 * number appends assets in a fixed order, then sets LoadingDone. An asset's position in its list
 * comes only from the order of the Add calls, so inserting, removing or reordering a load shifts
 * the index of every asset after it in that list.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;

namespace ReallyScary3
{
    /// <summary>
    /// Holds the assets of one scene at a time; each call to Load replaces the previous scene's
    /// contents.
    /// </summary>
    public class ContentLoader
    {
        /// <summary>
        /// False from construction until the first Load runs to its end. Load never sets it back to
        /// false, so after one completed load it reads true during and after every later load.
        /// </summary>
        public bool LoadingDone { get; set; }
        /// <summary>
        /// Frames from every section of a scene are appended back to back in one flat list. For
        /// example, in scene 0 the 17 stove frames sit at indices 0–16 and the 4 stove_to_kitchen
        /// frames at 17–20.
        /// </summary>
        public List<Texture2D> all_level_textures = new List<Texture2D>();
        /// <summary>
        /// Load clears this list, but nothing in this class ever adds to it.
        /// </summary>
        public List<int> camera_shots = new List<int>();
        /// <summary>
        /// Load clears this list like the others, but this class adds no entries to it.
        /// </summary>
        public List<option> option = new List<option>();
        /// <summary>
        /// Effects are indexed in load order, and the same asset may appear more than once. Scene 4
        /// loads chop4 twice, so indices 0 and 1 both hold that effect.
        /// </summary>
        public List<SoundEffect> sounds = new List<SoundEffect>();
        /// <summary>
        /// Only scenes 0 and 1 add a song, each adding one at index 0. Every other scene leaves
        /// this list empty.
        /// </summary>
        public List<Song> songs = new List<Song>();

        /// <summary>
        /// A new loader reports not done until Load has been called.
        /// </summary>
        public ContentLoader()
        {
            LoadingDone = false;
        }
        /// <summary>
        /// Scene numbers 0 to 8 each have a case. Any other value matches no case, so all lists end
        /// up empty and LoadingDone is still set to true. If an asset name cannot be found,
        /// content.Load throws partway through. The lists are then left partly filled and
        /// LoadingDone keeps its earlier value. ContentManager caches assets by name, so reloading
        /// a name returns the instance it already holds.
        /// </summary>
        public void Load(ContentManager content, int scene)
        {
            // Clearing first makes every scene's assets start at index 0. Without it, the previous
            // scene's assets would stay at the front and shift every new index.
            sounds.Clear();
            camera_shots.Clear();
            option.Clear();
            all_level_textures.Clear();
            songs.Clear();

            // Each case fills the lists in a fixed order. The per-scene frame totals are 75, 59,
            // 10, 103, 61, 171, 101, 59 and 54 for scenes 0 through 8.
            switch (scene)
            {
                case 0:
                    sounds.Add(content.Load<SoundEffect>("knocking"));
                    sounds.Add(content.Load<SoundEffect>("egg_crack"));
                    sounds.Add(content.Load<SoundEffect>("knife"));
                    sounds.Add(content.Load<SoundEffect>("give_it"));
                    sounds.Add(content.Load<SoundEffect>("cannotmove"));
                    sounds.Add(content.Load<SoundEffect>("blastoff"));

                    songs.Add(content.Load<Song>("scream1"));

                    // The upper bound is exclusive, so i runs from 1 to 17 and loads stove1
                    // through stove17, which is 17 frames. Every loop below counts the same way:
                    // the frame count is the bound minus the start.
                    for (int i = 1; i < 18; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("stove/stove" + i));
                    }

                    for (int i = 1; i < 5; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("stove_to_kitchen/stove_to_kitchen" + i));
                    }

                    for (int i = 1; i < 3; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("hallway/hallway" + i));
                    }
                    for (int i = 1; i < 15; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("to_knife/knife" + i));
                    }
                    for (int i = 1; i < 4; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("knife_to_kitchen/knife_to_kitchen" + i));
                    }

                    for (int i = 1; i < 5; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("kitchen/kitchen" + i));
                    }
                    for (int i = 1; i < 4; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("spasm/spasm" + i));
                    }
                    // The 28 run frames are the last section of scene 0, filling indices 47–74.
                    for (int i = 1; i < 29; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("run/run" + i));
                     }
                    break;
                case 1:
                    sounds.Add(content.Load<SoundEffect>("door_shut"));
                    sounds.Add(content.Load<SoundEffect>("surprise"));
                    sounds.Add(content.Load<SoundEffect>("scare"));

                    songs.Add(content.Load<Song>("giggle_music"));

                    // Scene 1 starts with the 5 blankets frames at indices 0–4. The bedroom,
                    // closedoor and mirror sections follow at 5–8, 9–12 and 13–17.
                    for (int i = 1; i < 6; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("blankets/blankets" + i));
                    }
                    for (int i = 1; i < 5; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("bedroom/bedroom" + i));
                    }
                    for (int i = 1; i < 5; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("bedroom/closedoor" + i));
                    }
                    for (int i = 1; i < 6; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("bedroom/mirror" + i));
                    }
                    // The 21 wolf frames take indices 18–38. The open_computer and getup sections
                    // that follow take 39–48 and 49–58.
                    for (int i = 1; i < 22; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("bedroom/wolf" + i));
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("open_computer/open_computer" + i));
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("getup/getup" + i));
                    }
                    break;
                case 2:
                    // This single frame goes in before the fangs loop, so it sits at index 0 and
                    // the 9 fangs frames take indices 1–9.
                    all_level_textures.Add(content.Load<Texture2D>("open_computer/open_computer10"));
                    sounds.Add(content.Load<SoundEffect>("scare"));
                    for (int i = 1; i < 10; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("fangs/fangs" + i));
                    }
                    break;
                case 3:
                    sounds.Add(content.Load<SoundEffect>("surprise"));
                    sounds.Add(content.Load<SoundEffect>("give_it"));
                    sounds.Add(content.Load<SoundEffect>("roar"));
                    // The three floor folders (floorA, floorB, floorC) use identical file names,
                    // so the folder prefix alone tells their frames apart. The 25 floorA frames
                    // fill indices 0–24 and axeA fills 25–36.
                    for (int i = 1; i < 26; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("floorA/floor" + i));
                    }
                    for (int i = 1; i < 13; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("axeA/axe" + i));
                    }
                    for (int i = 1; i < 19; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("floorB/floor" + i));
                    }
                    for (int i = 1; i < 13; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("axeB/axe" + i));
                    }
                    // floorC's 21 frames land at 67–87 and todesk's 15 at 88–102, after floorB
                    // (37–54) and axeB (55–66).
                    for (int i = 1; i < 22; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("floorC/floor" + i));
                    }
                    for (int i = 1; i < 16; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("todesk/todesk" + i));
                    }
                    break;
                case 4:
                    // Both entries load the same asset name.
                    sounds.Add(content.Load<SoundEffect>("chop4"));
                    sounds.Add(content.Load<SoundEffect>("chop4"));
                    for (int i = 1; i < 6; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("office/office" + i));
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("grabaxe/grabaxe" +i));
                    }
                    // The 35 officedesk frames fill indices 15–49, after office (0–4) and grabaxe
                    // (5–14). The holdaxe frames follow at 50–60.
                    for (int i = 1; i < 36; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("officedesk/desk" + i));
                    }
                    for (int i = 1; i < 12; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("holdaxe/holdaxe" + i));
                    }
                    break;
                case 5:
                    sounds.Add(content.Load<SoundEffect>("horseyell"));
                    sounds.Add(content.Load<SoundEffect>("chop4"));
                    sounds.Add(content.Load<SoundEffect>("killwolf"));
                    sounds.Add(content.Load<SoundEffect>("doorshut"));
                    sounds.Add(content.Load<SoundEffect>("grunt"));
                    sounds.Add(content.Load<SoundEffect>("stopaxe"));
                    // The 26 wolfdoor frames take indices 0–25, to_hall takes 26–31 and hall takes
                    // 32–39.
                    for (int i = 1; i < 27; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("wolfdoor/wolfdoor" + i));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("to_hall/to_hall" + i));
                    }
                    for (int i = 1; i < 9; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("hall/hall" + i));
                    }
                    // Only frames 1–10 of wolfattackA are loaded here, at indices 40–49.
                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("wolfattackA/wolfattackA" + i));
                    }
                    // The same 11 holdaxe frames that scene 4 uses are inserted between the two
                    // halves of wolfattackA, at indices 50–60.
                    for (int i = 1; i < 12; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("holdaxe/holdaxe" + i));
                    }
                    // Starting at 11 picks up wolfattackA11 through wolfattackA24, which is 14
                    // frames at indices 61–74. The sequence is therefore split around the holdaxe
                    // block, not stored in one contiguous run.
                    for (int i = 11; i < 25; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("wolfattackA/wolfattackA" + i));
                    }
                    for (int i = 1; i < 26; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("wolfattackB/wolfattackB" + i));
                    }
                    // The 50 wolfpush frames take indices 100–149, after wolfattackB at 75–99. The
                    // 12 floortodoor frames then take 150–161.
                    for (int i = 1; i < 51; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("wolfpush/wolfpush" + i));
                    }
                    for (int i = 1; i < 13; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("floortodoor/floortodoor" + i));
                    }
                    for (int i = 1; i < 4; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("bedroomloop/bedroomloop" + i));
                    }
                    // The last 6 frames of scene 5, toloopdoor, sit at indices 165–170, after the
                    // 3 bedroomloop frames at 162–164.
                    for (int i = 1; i < 7; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("toloopdoor/toloopdoor"+i));
                    }
                    break;
                case 6:
                    // The doorshut file name here and in scene 5 has no underscore, which makes it
                    // a separate asset name from door_shut in scene 1.
                    sounds.Add(content.Load<SoundEffect>("doorshut"));
                    sounds.Add(content.Load<SoundEffect>("roar"));
                    sounds.Add(content.Load<SoundEffect>("giggle"));
                    

                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("tobroom/tobroom" + i));
                    }
                    for (int i = 1; i < 12; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("toteddy/toteddy" + i));
                    }
                    // The 27 toleft frames take indices 21–47, after tobroom (0–9) and toteddy
                    // (10–20). The 20 tohide frames follow at 48–67.
                    for (int i = 1; i < 28; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("toleft/toleft" + i));
                    }
                    for (int i = 1; i < 21; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("tohide/tohide" + i));
                    }
                    for (int i = 1; i < 6; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("floortoexit/floortoexit" + i));
                    }
                    for (int i = 1; i < 8; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("toexit/toexit" + i));
                    }
                    // The 21 toright frames close scene 6 at indices 80–100, after floortoexit
                    // (68–72) and toexit (73–79).
                    for (int i = 1; i < 22; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("toright/toright"+i));
                    }
                    break;
                case 7:
                    sounds.Add(content.Load<SoundEffect>("roar"));
                    sounds.Add(content.Load<SoundEffect>("siren"));
                    for (int i = 1; i < 7; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("tocards/tocards"+i));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        // The folder is tocardtable but the files use the totable prefix. These 6
                        // frames take indices 6–11, after tocards at 0–5.
                        all_level_textures.Add(content.Load<Texture2D>("tocardtable/totable"+i));
                    }
                    for (int i = 1; i < 12; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("candle/candle"+i));
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("tolastdoor/todoor" + i));
                    }
                    for (int i = 1; i < 9; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("hockeydoor/hockey" + i));
                    }
                    // The 18 lastexit frames end scene 7 at indices 41–58. They follow candle
                    // (12–22), tolastdoor (23–32) and hockeydoor (33–40).
                    for (int i = 1; i < 19; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("lastexit/exit" + i));
                    }
                    break;
                case 8:
                    sounds.Add(content.Load<SoundEffect>("horseyell"));
                    sounds.Add(content.Load<SoundEffect>("reflexes"));
                    sounds.Add(content.Load<SoundEffect>("writedown"));
                    sounds.Add(content.Load<SoundEffect>("monitor"));
                    // Scene 8 is a single section of 54 frames, final1 through final54, at indices
                    // 0–53.
                    for (int i = 1; i < 55; i++)
                    {
                        all_level_textures.Add(content.Load<Texture2D>("final/final" + i));
                    }
                    break;
            }

            // This line is reached only when every load in the chosen case succeeded, or when no
            // case matched.
            LoadingDone = true;
        }
    }
}
