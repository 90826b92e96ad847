// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    public static class PC_KeyState
    {
        public static bool BackSpace_Held;
        public static bool BackSpace_Pressed;
        public static bool BackSpace_Released;
        public static bool Enter_Pressed;
        public static bool Escape_Pressed;
        public static bool Key_1IsTapped;
        public static bool Key_2IsTapped;
        public static bool Key_3IsTapped;
        public static bool Key_4IsTapped;
        public static bool Key_5IsTapped;
        public static bool Left_Pressed;
        public static bool Right_Pressed;
        public static bool Space_Pressed;
    }
}
