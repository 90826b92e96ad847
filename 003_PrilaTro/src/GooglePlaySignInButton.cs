/*
 * Runs a tappable sign-in icon. The constructor picks a controller or touch sprite, a default
 * position and full opacity, and CheckButtonSelected tests each active tap against the scaled
 * sprite bounds at its location plus an offset. A hit plays a confirm sound and returns true,
 * unless the overworld town view is open or canPress is false. SetNewVLocation and SetNewScale
 * move or resize the hit area together with the drawing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.MonsterIsland.ClanManager;

namespace PrilaTro
{
    class GooglePlaySignInButton : GameObject
    {
        #region InternalFlags
        public bool canPress;
        #endregion

        #region Main_Methods
        public GooglePlaySignInButton(bool useControllerIcon)
        {
            if(useControllerIcon)
            {
                DrawRect = new Rectangle(855, 992, 32, 32);
            }
            else
            {
                DrawRect = new Rectangle(822, 992, 32, 32);
            }
          
            vLocation = new Vector2(1330, 526);
            SetDrawOriginToCentre();
            scale = 3f;
            SetAlpha(false, 1f, 0, 1f);
            fAlpha = 1f;
            fTargetAlpha = 1f;
            canPress = true;
        }

        public void SetNewVLocation(Vector2 position)
        {
            vLocation = position;
        }

        public void SetNewScale(float newScale)
        {
            scale = newScale;
        }

        public bool CheckButtonSelected(Vector2[] MultiTouchTapArray, Vector2 _offset)
        {
            bool Selected = false;

            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                // Tap slots with a negative X hold no tap and are skipped.
                if (MultiTouchTapArray[i].X >= 0)
                {
                    Selected = MathStuff.CheckPointCollision(true, vLocation + _offset, scale,
                        DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]);

                    // While the overworld town is shown, the button ignores taps even when they
                    // land on it.
                    if(WorldMap.ViewingOverWorldTown)
                    {
                        Selected = false;
                    }

                    if (Selected && canPress)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        // Returns on the first qualifying tap, so the sound plays at most once per
                        // call.
                        return true;
                    }
                }
            }

            return false;
        }

        public bool UpdateGooglePlaySignInButton(float DeltaTime)
        {
            // Always returns false; the button does no per-frame work.
            return false;
        }

        public void DrawGooglePlaySignInButton(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
        {
            Draw(pointspritebatch, HUDSheet, vLocation + Offset, scale, 0, true);
        }
        #endregion
    }
}
