using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A trophy die as drawn: in the trophy dice counters, the upgrade tree's stack (frozen ones
    /// tinted ice blue) and as battle loot (a bonus one in gold). It sways gently while shown.
    /// </summary>
    public class TrophyDice : GameObject
    {
        static readonly Rectangle TrophyDiceRect = new Rectangle(871, 657, 12, 12);
        float SwayTime;

        public TrophyDice()
            : this(false, Vector2.Zero, Game1.PixelScale)
        {
        }

        public TrophyDice(bool Frozen, Vector2 Location, float Scale)
        {
            DrawRect = TrophyDiceRect;
            SetDrawOriginToCentre();
            vLocation = Location;
            scale = Scale;
            if (Frozen)
            {
                SetAllColours(0.6f, 0.85f, 1f);
            }
        }

        public void SetToBonusTrophy()
        {
            SetAllColours(1f, 0.85f, 0.3f);
        }

        public void UpdateTrophyDice()
        {
            SwayTime += 1f / 60f;
            Rotation = 0.15f * (float)System.Math.Sin(SwayTime * 3f);
        }

        public void WorldDrawAsLoot(Vector2 Location, SpriteBatch pointspritebatch, Texture2D SpriteSheet, float Scale, float Alpha)
        {
            WorldOffsetDraw(pointspritebatch, SpriteSheet, Location, Scale, Rotation, true, DrawRect, Alpha, GetColour());
        }

        public void DrawTrophyDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            Draw(pointspritebatch, SpriteSheet, vLocation, scale, Rotation, true, DrawRect, fAlpha, GetColour());
        }
    }
}
