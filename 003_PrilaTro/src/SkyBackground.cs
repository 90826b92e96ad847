/*
 * Draws a sky: a flat base colour, a gradient strip stretched from a 1×256 texture column, and
 * eight drifting sprites (clouds, fish or floating islands) that move left and respawn off to the
 * right. The constructor builds default cloud sprites. CreateSky picks sprites for the feature
 * type, then sets scale, tint, alpha and random start positions and speeds. UpdateSky moves the
 * sprites and DrawSky renders everything. Speed keeps its zero defaults until CreateSky runs, so
 * sprites stay still before that.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    //  A sky is just a 'march' or 'shade' bar of multi-coloured pixels. They should look like horizontal ' waves' pulling away from the page.
    //  We don't need to handcraft these things then: we can use math to create them. We have a base shade for each level, and then when we need some cloud detail we just add it in
    //  over the top.
    class SkyBackground : GameObject
    {
        /// <summary>
        /// X stretches the one-pixel-wide strip across the reference width, and Y spreads its 256
        /// rows over 65% of the reference height. For a height of 768 that is 1.95 pixels per row.
        /// </summary>
        Vector2 DrawScale;
        /// <summary>
        /// Holds each sprite's horizontal velocity, indexed by the same slot as Clouds. It has ten
        /// entries, while Clouds has eight.
        /// </summary>
        float[] Speed;
        GameObject[] Clouds;
        SkyFeatureType Skypetype_;
        public SkyBackground()
        {
            DrawtoRectangle = true;
            DrawScale = new Vector2(Game1.ReferenceScreenRes.X, (Game1.ReferenceScreenRes.Y * 0.65f) / 256f);
            Speed = new float[10];
            Clouds = new GameObject[8];
            //  Clouds
            for (int i = 0; i < Clouds.Length; i++)
            {
                Clouds[i] = new GameObject();
                Clouds[i].DrawtoRectangle = true;
                // Slot 0 uses a 24-wide source. The later slots step through 16-wide frames: slot
                // 1 starts at x 152 and slot 7 at x 248.
                if (i==0)
                {
                    Clouds[i].DrawRect = new Rectangle(128, 0, 24, 8);
                }
                else
                {
                    Clouds[i].DrawRect = new Rectangle(152 + (i - 1) * 16, 0, 16, 8);
                }
            }
        }
        public void CreateSky(Random Rnd, bool SkyActive, Vector3 VSkyColour, SkyFeatureType skytype)
        {
            Skypetype_ = skytype;
            // Next(1, 5) gives 1 to 4, so the cloud scale is 19, 23, 27 or 31.
            int CloudScale = Rnd.Next(1, 5);
            CloudScale = 15 + CloudScale * 4;
            Vector3 CloudTint = new Vector3(1, 1, 1);
            float CloudAlpha = 1;
            bool KeepCLoudsTheSame;
            // Because this is always true, the sprite setup below runs even when the sky is
            // inactive, using whatever sprite array is current.
            KeepCLoudsTheSame = true;
            if (SkyActive)
            {
                bActive = true;
                DrawRect = new Rectangle(0, 768, 1, 256);
                SetAllColours(VSkyColour.X, VSkyColour.Y, VSkyColour.Z);
                // On level 7 the sprites become black at 70% opacity.
                if (Game1.ActiveLevel == 7)
                {
                    CloudTint = new Vector3(0, 0, 0);
                    CloudAlpha = 0.7f;
                }
                // This rebuilds the same cloud layout as the constructor. A feature type not
                // tested here keeps the previous sprite array.
                if (skytype == SkyFeatureType.Clouds1)
                {
                    Clouds = new GameObject[8];
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i] = new GameObject();
                        Clouds[i].DrawtoRectangle = true;
                        if (i == 0)
                        {
                            Clouds[i].DrawRect = new Rectangle(128, 0, 24, 8);
                        }
                        else
                        {
                            Clouds[i].DrawRect = new Rectangle(152 + (i - 1) * 16, 0, 16, 8);
                        }
                    }
                }
                else if (skytype == SkyFeatureType.Fish)
                {
                    Clouds = new GameObject[8];
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i] = new GameObject();
                        Clouds[i].DrawtoRectangle = true;
                        if (i == 0)
                        {
                            Clouds[i].DrawRect = new Rectangle(342, 41, 22, 14);
                        }
                        else
                        {
                            Clouds[i].DrawRect = new Rectangle(342, 41, 22, 14);
                        }
                    }
                }
                else if (skytype == SkyFeatureType.FloatingIslands)
                {
                    Clouds = new GameObject[8];
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i] = new GameObject();
                        Clouds[i].DrawtoRectangle = true;
                        if (i == 0)
                        {
                            Clouds[i].DrawRect = new Rectangle(537, 271, 31, 35);
                        }
                        else if (i==1)
                        {
                            Clouds[i].DrawRect = new Rectangle(567, 271, 18, 15);
                        }
                        else 
                        {
                            Clouds[i].DrawRect = new Rectangle(570, 287, 18, 17);
                        }
                    }
                }
            }
            else
            {
                bActive = false;
            }
            if (KeepCLoudsTheSame)
            {
                for (int i = 0; i < Clouds.Length; i++)
                {
                    Clouds[i].scale = CloudScale;
                    SetCloudSpawn(i, Rnd, false);
                    Clouds[i].SetAllColours(CloudTint.X, CloudTint.Y, CloudTint.Z);
                    Clouds[i].SetAlpha(false, 0, CloudAlpha, CloudAlpha);
                }
                // For fish and islands the setup runs a second time at 0.4× scale (19 becomes
                // 7.6). SetCloudSpawn is called again, which re-rolls every position and speed.
                if (skytype == SkyFeatureType.Fish)
                {
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i].scale = CloudScale * 0.4f;
                        SetCloudSpawn(i, Rnd, false);
                        Clouds[i].SetAllColours(CloudTint.X, CloudTint.Y, CloudTint.Z);
                        Clouds[i].SetAlpha(false, 0, CloudAlpha, CloudAlpha);
                    }
                }
                if (skytype == SkyFeatureType.FloatingIslands)
                {
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i].scale = CloudScale * 0.4f;
                        SetCloudSpawn(i, Rnd, false);
                        Clouds[i].SetAllColours(CloudTint.X, CloudTint.Y, CloudTint.Z);
                        Clouds[i].SetAlpha(false, 0, CloudAlpha, CloudAlpha);
                    }
                }
            }
        }
        /// <summary>
        /// Gives sprite X a new speed and position. Default clouds get −600 to −1049 × 0.05, so −30
        /// to −52.45 units per second. Fish and islands replace that with −200 to −649 and −30 to
        /// −79, which are not scaled.
        /// </summary>
        void SetCloudSpawn(int X, Random Rnd, bool SetUpOffScreen)
        {
            Speed[X] = -Rnd.Next(600, 1050);
            Speed[X] *= 0.05f;
            if (Skypetype_ == SkyFeatureType.Fish)
            {
                Speed[X] = -Rnd.Next(200, 650);
            }
            if (Skypetype_ == SkyFeatureType.FloatingIslands)
            {
                Speed[X] = -Rnd.Next(30, 80);
            }
            // Initial spawns span from one screen width left of zero to ten widths right. Respawns
            // start at one width right, so they appear beyond the right edge. Y is always −600 to
            // −301.
            int Left = (int)(-Game1.ReferenceScreenRes.X);
            if (SetUpOffScreen)
            {
                Left = (int)(Game1.ReferenceScreenRes.X);
            }
            Clouds[X].vLocation = new Vector2(Rnd.Next(Left, (int)(Game1.ReferenceScreenRes.X* 10)), Rnd.Next(-600, -300));
        }
        public void UpdateSky(float DeltaTime, Random Rnd, float LeftMostDungeonPoint)
        {
            if (bActive)
            {
                for (int i = 0; i < Clouds.Length; i++)
                {
                    Clouds[i].vLocation.X += Speed[i] * DeltaTime;
                    // A leftward sprite respawns once its right edge (X + scale × source width)
                    // passes the caller's left boundary.
                    if (Speed[i] < 0 && Clouds[i].vLocation.X + Clouds[i].scale * (float)Clouds[i].DrawRect.Width < LeftMostDungeonPoint)
                    {
                        SetCloudSpawn(i, Rnd, true);
                    }
                }
            }
        }
        public void DrawSky(Texture2D DungeonTiles, SpriteBatch pointspritebatch, Vector3 SkyBaseCLR, SkyFeatureType CurrentlyActive_skyfeaturetype)
        {
            if (bActive)
            {
                // The first draw fills the reference width to a height of 480 with a white pixel
                // tinted by SkyBaseCLR. The gradient strip is then drawn over it with its own
                // colour.
                Draw(pointspritebatch, DungeonTiles, Vector2.Zero, new Vector2(Game1.ReferenceScreenRes.X, 480), 0, true, Game1.DungeonTilesWhitePixelRect, fAlpha, new Color(SkyBaseCLR.X, SkyBaseCLR.Y, SkyBaseCLR.Z));
                Draw(pointspritebatch, DungeonTiles, Vector2.Zero, DrawScale, 0, true, DrawRect, fAlpha, GetColour());
                // Sprite drawing depends on the feature type the caller passes, not the one stored
                // by CreateSky, so None hides the sprites whatever they are.
                if (CurrentlyActive_skyfeaturetype != SkyFeatureType.None)
                {
                    for (int i = 0; i < Clouds.Length; i++)
                    {
                        Clouds[i].WorldOffsetDraw(pointspritebatch, DungeonTiles);
                    }
                }
            }
        }
    }
}
