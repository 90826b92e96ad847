namespace PrilaTro
{
    /// <summary>
    /// The big picture of the picked hero on the hero select page, sliding in from the side when
    /// a hero is picked or the page is come back to.
    /// </summary>
    public class PaintedCharacters_ForCharacterSelect
    {
        public HeroType herotype;
        LerpHandler_Float lerper = new LerpHandler_Float();

        /// <summary>
        /// Instantly puts it in place instead of sliding it in.
        /// </summary>
        public void SetUpPaintedCharacter(HeroType type, bool Instantly)
        {
            herotype = type;
            lerper.SetLerp(true, 0, Instantly ? 0 : 600, 2);
        }

        public void UpdatePaintedCharacter(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
        }

        /// <summary>
        /// How far to the side of its place the picture still is.
        /// </summary>
        public float SlideOffset
        {
            get { return lerper.Value; }
        }
    }
}
