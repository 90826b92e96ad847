using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    /// <summary>
    /// This frame's keyboard, read once by UpdatePCKeyState. Pressed and Tapped mean the key went
    /// down this frame, Held that it is down, Released that it came up this frame.
    /// </summary>
    static class PC_KeyState
    {
        internal static bool BackSpace_Pressed;
        internal static bool BackSpace_Held;
        internal static bool BackSpace_Released;
        internal static bool Space_Pressed;
        internal static bool Enter_Pressed;
        internal static bool Escape_Pressed;
        internal static bool Left_Pressed;
        internal static bool Right_Pressed;
        internal static bool Key_1IsTapped;
        internal static bool Key_2IsTapped;
        internal static bool Key_3IsTapped;
        internal static bool Key_4IsTapped;
        internal static bool Key_5IsTapped;

        static KeyboardState LastKeyboardState;

        /// <summary>
        /// Call once per frame, before anything reads the flags.
        /// </summary>
        internal static void UpdatePCKeyState(KeyboardState keyboard)
        {
            BackSpace_Pressed = WentDown(keyboard, Keys.Back);
            BackSpace_Held = keyboard.IsKeyDown(Keys.Back);
            BackSpace_Released = keyboard.IsKeyUp(Keys.Back) && LastKeyboardState.IsKeyDown(Keys.Back);
            Space_Pressed = WentDown(keyboard, Keys.Space);
            Enter_Pressed = WentDown(keyboard, Keys.Enter);
            Escape_Pressed = WentDown(keyboard, Keys.Escape);
            Left_Pressed = WentDown(keyboard, Keys.Left);
            Right_Pressed = WentDown(keyboard, Keys.Right);
            Key_1IsTapped = WentDown(keyboard, Keys.D1);
            Key_2IsTapped = WentDown(keyboard, Keys.D2);
            Key_3IsTapped = WentDown(keyboard, Keys.D3);
            Key_4IsTapped = WentDown(keyboard, Keys.D4);
            Key_5IsTapped = WentDown(keyboard, Keys.D5);
            LastKeyboardState = keyboard;
        }

        static bool WentDown(KeyboardState keyboard, Keys key)
        {
            return keyboard.IsKeyDown(key) && LastKeyboardState.IsKeyUp(key);
        }
    }
}
