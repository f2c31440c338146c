using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace ReallyScary3
{
    /// <summary>
    /// The nine frames of the loading-screen teddy, loaded once on a worker thread from the title.
    /// </summary>
    public class LoadTeddy
    {
        public bool LoadingDone { get; set; }
        public List<Texture2D> ted = new List<Texture2D>();

        public void Load(ContentManager content)
        {
            for (int i = 1; i < 10; i++)
            {
                ted.Add(content.Load<Texture2D>("teddy/teddy" + i));
            }
            // Set only after all nine frames are in ted, since Draw indexes them as soon as it
            // sees the flag.
            LoadingDone = true;
        }
    }
}
