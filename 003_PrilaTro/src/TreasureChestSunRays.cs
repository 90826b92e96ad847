using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A burst of spinning light rays behind something just won, fading in and, when told, out.
    /// </summary>
    public class TreasureChestSunRays
    {
        SpinningRays[] rays;
        GameObject fader;

        /// <summary>
        /// Golden rays are tinted gold; with FadeIn the rays brighten over half a second.
        /// </summary>
        public void BeginRays(Vector2 Location, bool Golden, int NumberOfRays, bool FadeIn)
        {
            rays = new SpinningRays[NumberOfRays];
            for (int i = 0; i < rays.Length; i++)
            {
                rays[i] = new SpinningRays();
                rays[i].vLocation = Location;
                if (Golden)
                    rays[i].SetAllColours(1f, 0.85f, 0.3f);
            }
            fader = new GameObject();
            fader.SetAlpha(false, FadeIn ? 0.5f : 0, FadeIn ? 0 : 0.6f, 0.6f);
        }

        public void SetFadeOut()
        {
            fader.SetAlpha(true, 0.5f, 0, 0);
        }

        public void UpdateRays(float DeltaTime)
        {
            fader.UpdateColours(DeltaTime);
            for (int i = 0; i < rays.Length; i++)
                rays[i].UpdateSpinningRay(DeltaTime);
        }

        /// <summary>
        /// Rotation turns the whole burst on top of each ray's own spin.
        /// </summary>
        public void DrawRays(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, float Rotation)
        {
            for (int i = 0; i < rays.Length; i++)
                rays[i].Draw(pointspritebatch, SpriteSheet, rays[i].vLocation + Offset, rays[i].scale, rays[i].Rotation + Rotation, true, rays[i].DrawRect, fader.fAlpha, rays[i].GetColour());
        }
    }
}
