// Stand-in for MonoGame Android's touch input (the game's view hands the touch screen's events to TouchPanel):
// the mouse is the touch screen. MonoGame DesktopGL hands the mouse to no touch panel, so once the activity is
// resumed, the window's mouse events (an SDL event watch, called where the window's events are pumped, on the
// game loop's thread) go to TouchPanel's own (internal) AddEvent as a touch screen's points, each press a
// touch of its own as on Android.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework.Input.Touch;

namespace Microsoft.Xna.Framework
{
    public partial class AndroidGameActivity
    {
        protected override void OnResume()
        {
            base.OnResume();
            TouchScreen.Attach();
        }
    }

    static class TouchScreen
    {
        delegate int EventFilter(IntPtr userdata, IntPtr sdlEvent);

        [DllImport("libSDL2-2.0.so.0")]
        static extern void SDL_AddEventWatch(EventFilter filter, IntPtr userdata);

        // SDL_MOUSEMOTION, SDL_MOUSEBUTTONDOWN, SDL_MOUSEBUTTONUP; the left button (SDL_BUTTON_LEFT, SDL_BUTTON_LMASK).
        const int MouseMotion = 0x400, MouseButtonDown = 0x401, MouseButtonUp = 0x402, LeftButton = 1;

        static readonly MethodInfo addEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2), typeof(bool) });
        static EventFilter watch;

        internal static void Attach()
        {
            if (watch != null)
                return;
            watch = OnEvent;
            SDL_AddEventWatch(watch, IntPtr.Zero);
        }

        /// <summary>A mouse event (SDL_MouseButtonEvent: button at 16; SDL_MouseMotionEvent: buttons held at 16; both: x, y at 20, 24).</summary>
        static int OnEvent(IntPtr userdata, IntPtr e)
        {
            int type = Marshal.ReadInt32(e);
            TouchLocationState? state =
                type == MouseButtonDown && Marshal.ReadByte(e, 16) == LeftButton ? TouchLocationState.Pressed :
                type == MouseButtonUp && Marshal.ReadByte(e, 16) == LeftButton ? TouchLocationState.Released :
                type == MouseMotion && (Marshal.ReadInt32(e, 16) & LeftButton) != 0 ? TouchLocationState.Moved : null;
            if (state != null)
                addEvent.Invoke(null, new object[] { 0, state.Value, new Vector2(Marshal.ReadInt32(e, 20), Marshal.ReadInt32(e, 24)), false });
            return 1;
        }
    }
}
