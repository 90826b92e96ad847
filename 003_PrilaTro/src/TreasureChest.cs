using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A chest standing in the dungeon, closed until opened, with what it holds. Its place is at
    /// its feet (bottom centre).
    /// </summary>
    public class TreasureChest : GameObject
    {
        internal static Rectangle ClosedRect = new Rectangle(880, 120, 20, 16);
        internal static Rectangle OpenRect = new Rectangle(902, 116, 20, 20);

        public TreasureContents contents;
        public bool Opened;

        public TreasureChest(TreasureContents _contents, Vector2 Location)
        {
            contents = _contents;
            vLocation = Location;
            DrawRect = ClosedRect;
            scale = Game1.PixelScale;
            DrawOrigin = new Vector2(DrawRect.Width * 0.5f, DrawRect.Height);
        }

        public void OpenChest()
        {
            Opened = true;
            DrawRect = OpenRect;
            DrawOrigin = new Vector2(DrawRect.Width * 0.5f, DrawRect.Height);
            Game1.PlaySpecificSoundEffect(SoundEffectType.TreasureRoom_ChestOpen);
        }

        /// <summary>
        /// Whether a screen tap lands on the chest as it is drawn in the world now.
        /// </summary>
        public bool IsTapped(Vector2 Tap)
        {
            Vector2 ScreenCentre = Game1.TranslateLocationToWorldOffsetandScale(vLocation - new Vector2(0, DrawRect.Height * scale * 0.5f));
            return MathStuff.CheckPointCollision(true, ScreenCentre, scale * Game1.WorldOriginandScale.Z, DrawRect.Width, DrawRect.Height, Tap);
        }
    }
}
