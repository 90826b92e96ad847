/*
 * Animates one sticker reveal on a fixed timeline counted from construction. It grows from scale 0
 * over 0.5 s, holds until 1.5 s, lands into the album by 2.2 s, and then sets Complete. The caller
 * passes the album's current offset each frame so the landing point follows it, and can drop the
 * object once Complete is set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// The reveal of a newly won sticker: it grows in the middle of the screen under "New Sticker
    /// Found", holds, then shrinks down into its place in the album. Complete once it has landed.
    /// </summary>
    class rev_StickerTransitionMoment : GameObject
    {
        public bool Complete;
        rev_Sticker sticker;
        float Timer;
        Vector2 Start;

        static float GrowTime = 0.5f;
        static float HoldTime = 1.5f;
        static float LandTime = 2.2f;
        static float RevealScale = 12;

        public rev_StickerTransitionMoment(rev_Sticker _sticker)
        {
            sticker = _sticker;
            // Copies the sticker's source rectangle so the reveal draws the same image.
            DrawRect = sticker.DrawRect;
            SetDrawOriginToCentre();
            Start = Game1.ReferenceScreenRes * 0.5f;
            vLocation = Start;
            scale = 0;
            Complete = false;
            // The sound plays on construction, not on the first update.
            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
        }

        public void UpdateNewStickerTransition(float DeltaTime, Vector2 Offset)
        {
            Timer += DeltaTime;
            // The target is recomputed every frame, so a moving album offset is followed while the
            // sticker lands.
            Vector2 Place = Game1.TranslateLocationToWorldOffsetandScale(sticker.vLocation + Offset);
            float PlaceScale = sticker.scale * Game1.ScreenRationReductionMultiplier.Y * Game1.WorldOriginandScale.Z;

            if (Timer < GrowTime)
            {
                // Linear growth; at Timer 0.25 the scale is 12 × 0.25 / 0.5 = 6.
                scale = RevealScale * Timer / GrowTime;
            }
            else if (Timer < HoldTime)
            {
                scale = RevealScale;
            }
            else if (Timer < LandTime)
            {
                // t goes from 0 to 1 over the 0.7 s landing; for example, Timer 1.85 gives t =
                // 0.5, halfway in both place and scale.
                float t = (Timer - HoldTime) / (LandTime - HoldTime);
                vLocation = Vector2.Lerp(Start, Place, t);
                scale = MathHelper.Lerp(RevealScale, PlaceScale, t);
            }
            else
            {
                // Once set, draw stops, so the frame at exactly Place is never shown.
                Complete = true;
            }
        }

        public void DrawNewStickerTransition(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont)
        {
            if (Complete)
            {
                return;
            }
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation, scale, 0, true);
            // The heading shows only during growth and hold.
            if (Timer < HoldTime)
            {
                TextFunctions.DrawJustifiedText(AllGameText.NewStickerFound, 5, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 150), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true);
            }
        }
    }
}
