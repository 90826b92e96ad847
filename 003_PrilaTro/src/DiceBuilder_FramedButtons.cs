namespace PrilaTro
{
    /// <summary>
    /// The standard sizes of framed buttons. A button built with DefaultButtonScaleForConstructer
    /// is drawn at Buttonscales once SetToAlternateButtonSize is called.
    /// </summary>
    public static class DiceBuilder_FramedButtons
    {
        public static float Buttonscales = 3.6f;
        public static float DefaultButtonScaleForConstructer = 1f;
    }
}
