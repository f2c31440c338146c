// Stand-in start for machines without a gamepad: the real Game1, played with the keyboard through
// the virtual pad (keys A, B, X, Y for the buttons, the arrow keys for the D-pad).
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace ReallyScary3.Stubs
{
    public class KeyboardGame : Game1
    {
        static readonly Keys[] keys = { Keys.A, Keys.B, Keys.X, Keys.Y, Keys.Up, Keys.Down, Keys.Left, Keys.Right };
        static readonly Buttons[] pad_buttons = { Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight };
        VirtualPad pad;

        protected override void Update(GameTime gameTime)
        {
            if (pad == null)
            {
                pad = new VirtualPad();
            }
            KeyboardState state = Keyboard.GetState();
            for (int i = 0; i < keys.Length; i++)
            {
                pad.set_button(pad_buttons[i], state.IsKeyDown(keys[i]));
            }
            base.Update(gameTime);
        }

        [STAThread]
        static void Main()
        {
            using (var game = new KeyboardGame())
            {
                game.Run();
            }
        }
    }
}
