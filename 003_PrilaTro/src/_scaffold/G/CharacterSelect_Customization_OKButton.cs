// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class CharacterSelect_Customization_OKButton
    {
        public static void BringOnScreenIfNotALreay(Player localplayer) { }
        public static void LerpOffForNewButton(bool p0) { }
    }
}
