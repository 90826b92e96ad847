// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class DiceBuilder_FramedButtons
    {
        public static float Buttonscales;
        public static float DefaultButtonScaleForConstructer;
    }
}
