/*
 * Picks and draws the HUD-sheet sprite for a wheel outcome. SetObjectiveIconDrawType selects the
 * source rectangle and must run before drawing so the centred origin matches that sprite.
 * DrawObjectiveIcon draws at vLocation plus an offset and chooses a fixed scale, unless
 * CurentRewardDisplay is showing the enlarged icon, in which case the scale that class set is
 * kept.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.WheelOfFortune
{
    class ObjectiveIcon : GameObject
    {
        public void SetObjectiveIconDrawType(WheelOutcome _wheeloutcome)
        {

            switch (_wheeloutcome)
            {
                case WheelOutcome.Gold:
                    DrawRect = new Rectangle(386, 939, 27, 17);
                    break;
                case WheelOutcome.Nothing:
                    DrawRect = new Rectangle(414, 939, 23, 22);
                    break;
                case WheelOutcome.ReSpin:
                    DrawRect = new Rectangle(358, 939, 27, 27);
                    break;
                case WheelOutcome.Stamina:
                    DrawRect = new Rectangle(358, 913, 34, 25);
                    break;
                case WheelOutcome.UncutDice:
                    DrawRect = new Rectangle(344, 940, 13, 13);
                    break;
                default: break;
            }
            // The origin is recomputed after the rectangle changes because the sprites differ in
            // size; an unmatched outcome keeps the previous rectangle.
            SetDrawOriginToCentre();
        }

        public void DrawObjectiveIcon(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset, WheelOutcome wheeloutcome, bool drawingRewardIconAtTop)
        {
            if (!CurentRewardDisplay.isShowingHugeRewardIcon)
            {
                if (wheeloutcome == WheelOutcome.UncutDice)
                {
                    if (drawingRewardIconAtTop)
                    {
                        // Offset is a Vector2 value parameter, so raising it 20 units affects only
                        // this draw.
                        Offset.Y -= 20;
                        scale = 5;
                    }
                    else scale = 3;
                }
                else scale = 2;
            }

            Draw(pointspritebatch, HUDSheet, vLocation + Offset, scale,
                0, true);
        }
    }

}
