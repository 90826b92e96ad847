using Microsoft.Xna.Framework;

namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// Moves the album's scrolling background with the camera, at half the camera's movement, so it
    /// seems to lie behind the stickers.
    /// </summary>
    class ScrollingBGParralaxManager
    {
        Vector2 LastCameraLocation;
        static float ParralaxAmount = 0.5f;

        public ScrollingBGParralaxManager()
        {
            LastCameraLocation = new Vector2(Game1.WorldOriginandScale.X, Game1.WorldOriginandScale.Y);
        }

        public void UpdateParralaxManager(ScrollingBackground scrollingbackgroundformenu)
        {
            Vector2 CameraLocation = new Vector2(Game1.WorldOriginandScale.X, Game1.WorldOriginandScale.Y);
            scrollingbackgroundformenu.vLocation -= (CameraLocation - LastCameraLocation) * Game1.WorldOriginandScale.Z * ParralaxAmount;
            LastCameraLocation = CameraLocation;
            // No drift of its own here: this only wraps the tile back onto the screen.
            scrollingbackgroundformenu.UpdateScrollingBackGround(0);
        }
    }
}
