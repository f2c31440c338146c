// Stand-in for the gamepad, which these machines lack: attaches an SDL virtual game controller in
// this process, so that MonoGame's own GamePad.GetState reports it as a connected pad.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework.Input;

namespace ReallyScary3.Stubs
{
    public class VirtualPad
    {
        [StructLayout(LayoutKind.Sequential)]
        struct virtual_joystick_desc
        {
            public ushort version;
            public ushort type;
            public ushort naxes;
            public ushort nbuttons;
            public ushort nhats;
            public ushort vendor_id;
            public ushort product_id;
            public ushort padding;
            public uint button_mask;
            public uint axis_mask;
            public IntPtr name, userdata, update, set_player_index, rumble, rumble_triggers, set_led, send_effect;
        }

        const string sdl = "libSDL2-2.0.so.0";
        [DllImport(sdl)] static extern int SDL_JoystickAttachVirtualEx(ref virtual_joystick_desc desc);
        [DllImport(sdl)] static extern IntPtr SDL_JoystickOpen(int device_index);
        [DllImport(sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(sdl)] static extern void SDL_JoystickUpdate();

        readonly IntPtr joystick;

        /// <summary>
        /// Attaches a new pad; call it after the Game is constructed, since that starts SDL. MonoGame
        /// picks the pad up on its next event poll.
        /// </summary>
        public VirtualPad()
        {
            var desc = new virtual_joystick_desc { version = 1, type = 1, naxes = 6, nbuttons = 15, button_mask = 0x7FFF, axis_mask = 0x3F };
            int index = SDL_JoystickAttachVirtualEx(ref desc);
            if (index < 0)
            {
                throw new InvalidOperationException("SDL could not attach a virtual game controller");
            }
            joystick = SDL_JoystickOpen(index);
        }

        // SDL's game controller button numbers for the controls Game1 reads.
        static int button_number(Buttons button)
        {
            switch (button)
            {
                case Buttons.A: return 0;
                case Buttons.B: return 1;
                case Buttons.X: return 2;
                case Buttons.Y: return 3;
                case Buttons.DPadUp: return 11;
                case Buttons.DPadDown: return 12;
                case Buttons.DPadLeft: return 13;
                case Buttons.DPadRight: return 14;
            }
            throw new ArgumentException("the virtual pad has no " + button);
        }

        public void set_button(Buttons button, bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, button_number(button), (byte)(down ? 1 : 0));
            SDL_JoystickUpdate();
        }

        /// <summary>
        /// Holds the left stick at x, y in -1..1, y up positive as MonoGame reports it (SDL's axis
        /// counts up as negative).
        /// </summary>
        public void set_stick(float x, float y)
        {
            SDL_JoystickSetVirtualAxis(joystick, 0, (short)(x * 32767));
            SDL_JoystickSetVirtualAxis(joystick, 1, (short)(-y * 32767));
            SDL_JoystickUpdate();
        }
    }
}
