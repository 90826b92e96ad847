/*
 * Plays the two-phase slide that masks a costume swap: the sprite slides until its lerp reaches
 * the target, holds for just over 0.3 seconds, then slides off to -1024. UpdateCostumeSCreen
 * returns true on the single frame the second slide starts, which ClothingSelectionUIHandler uses
 * to swap portraits. It sets ISComplete once the sprite rests at -1024, and from then on the
 * sprite is not drawn. FireNewTransition restarts the whole sequence from the first phase.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro.ShopInterirors
{
    class CostumeScreen : GameObject
    {
        LerpHandler_Float lerper;
        bool TransitingOn;

        float Timer; 

        public CostumeScreen(MonsterHunter_CharacterPortraitManager portraits)
        {
            DrawRect = new Rectangle(799, 804, 36, 29);

            lerper = new LerpHandler_Float();

            lerper.SetLerp(true, 0, -512f, 3f);
            TransitingOn = true;

            Timer = 0;

            SetDrawOriginToCentre();
            // Placed on the portrait manager's floor line and anchored one pixel above its bottom
            // edge, so the sprite stands on that floor.
            vLocation = new Vector2(412f, portraits.floorHeight);

            DrawOrigin.Y = DrawRect.Height-1;
            scale = Game1.PixelScale;
        }

        /// <summary>
        /// Slides out the characters sprites and slides in a new characters sprite
        /// </summary>
        public void FireNewTransition()
        {
            lerper.SetLerp(false, 0, -512f, 3f);
            TransitingOn = true;
            Timer = 0;
        }

        /// <summary>
        /// out bool currentlyPerformingSwitchAnimation here is to block user input whilst the costume altering screen is on screen.
        /// </summary>
        /// <param name="DeltaTime"></param>
        /// <param name="ISComplete"></param>
        /// <param name="currentlyPerformingSwitchAnimation"></param>
        /// <returns></returns>
        public bool UpdateCostumeSCreen(float DeltaTime,out bool ISComplete, out bool currentlyPerformingSwitchAnimation)
        {
            currentlyPerformingSwitchAnimation = false;

            bool output = false;

            ISComplete = false;

            lerper.UpdateLerpHandler(DeltaTime);

            if (TransitingOn == true)
            {
                currentlyPerformingSwitchAnimation = true;

                // Exact float equality depends on the lerp landing exactly on its target; the
                // pause timer starts counting only after that.
                if (lerper.TargetValue == lerper.Value)
                {
                    Timer +=  DeltaTime;

                    // With a DeltaTime of 0.016, 19 frames pass before the timer exceeds 0.3 (18
                    // frames give only 0.288).
                    if (Timer > .3f)
                    {
                        TransitingOn = false;

                        // The second lerp starts in the same frame that reports the swap, so the
                        // swap happens as the sprite begins to leave.
                        lerper.SetLerp(false, -1024f, 0f, 3f);
                        output = true;
                    }
                }
            }
            else
            {
                currentlyPerformingSwitchAnimation = true;

                // Both the value and the target must be -1024, so a first-phase target cannot end
                // the animation early.
                if (lerper.Value == -1024f && lerper.TargetValue == -1024f)
                {
                    ISComplete = true;

                    currentlyPerformingSwitchAnimation = false;
                }
            }

            return output;
        }

        public void DrawCostumeScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet,Vector2 Offset)
        {
            if(lerper.Value > -1024f)
                Draw(pointspritebatch, SpriteSheet, vLocation + Offset + new Vector2(lerper.Value, 0), scale, 0, true);
        }
    }
}
