/*
 * Holds an offset lerp that starts at rest at zero and can be sent off screen; Update and
 * LerpOffscreen do nothing until SetUp has built it.
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class ShopLerper
    {
        public Lerp_OffsetManager lerpoffsetmanager;

        public void SetUp()
        {
            lerpoffsetmanager = new Lerp_OffsetManager();
            // Set to come in from one screen height above, then forced complete, so the offset
            // starts at zero without animating in.
            lerpoffsetmanager.LerpOnScreenToTargetPointZero(new Vector2(0, -Game1.ReferenceScreenRes.Y));
            lerpoffsetmanager.ForceLerpToCOmplete();
            lerpoffsetmanager.SetLerpSpeed(2.0f);
        }

        public void Update(float DeltaTime)
        {
            if (lerpoffsetmanager != null)
            {
                lerpoffsetmanager.UpdateLerp(DeltaTime);
            }
        }

        public void LerpOffscreen()
        {
            if (lerpoffsetmanager != null)
            {
                lerpoffsetmanager.LerpOffScreen(true, false);
            }
        }

        
    }
}
