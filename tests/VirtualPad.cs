using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace RedRobotRevenge.Tests
{
    /// <summary>
    /// A game pad made with SDL's virtual joystick, which MonoGame's GamePad reads as a pad plugged
    /// in. Its buttons follow SDL's game controller order.
    /// </summary>
    class VirtualPad
    {
        public const int A = 0, B = 1, X = 2, Back = 4, Start = 6, Up = 11, Down = 12, Left = 13, Right = 14;
        /// <summary>The same buttons as MonoGame names them, by SDL's number.</summary>
        public static readonly Buttons[] Names = { Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Back, Buttons.BigButton, Buttons.Start,
            Buttons.LeftStick, Buttons.RightStick, Buttons.LeftShoulder, Buttons.RightShoulder, Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight };
        const string Sdl = "libSDL2-2.0.so.0";

        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern int SDL_JoystickNumJoysticks();
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int index);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        readonly IntPtr joystick;
        public readonly PlayerIndex Index;

        /// <summary>Plugs a pad in; MonoGame takes it a few frames later, as the given player's.</summary>
        public VirtualPad(PlayerIndex player)
        {
            Index = player;
            int device = SDL_JoystickAttachVirtual(1, 6, 15, 0);
            if (device < 0)
                throw new InvalidOperationException("no virtual pad");
            joystick = SDL_JoystickOpen(device);
        }

        public void Set(int button, bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, button, (byte)(down ? 1 : 0));
        }
    }
}
