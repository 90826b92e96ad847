using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AllCharacterConstants;

namespace PrilaTro.CloudSaveReminder
{
    class SaveIcon:GameObject
    {
        Rectangle Tick;
        Rectangle Cross;
        bool Complete;
        bool Success;
        public SaveIcon()
        {
            Complete = false;
            // Pending sprite region. The two completion regions below have the same 13 by 12 size.
            DrawRect = new Rectangle(751, 856, 13, 12);
            scale = 10;
            SetDrawOriginToCentre();
            vLocation = new Vector2(400 * 2, 250 * 2);
          
        }


        public void SetToComplete(bool _Success)
        {
            Success = _Success;
            Complete = true;
            if (Success)
            {
                DrawRect = new Rectangle(737, 856, 13, 12);
            }
            else
            {
                DrawRect = new Rectangle(767, 845, 13, 12);
            }
            // The origin is recomputed after DrawRect changes, so the new region stays centred on
            // vLocation.
            SetDrawOriginToCentre();


        }
        public void UpdateSveIcon(float DeltaTime)
        {
            // While the upload is pending, the alpha keeps cycling. After completion it is set
            // once, and UpdateColours still runs every frame.
            if (!Complete)
            {
                AlphaCycle(.5f, .9f, .5f);
            }
            else
            {
                SetAlpha(false, 0, 1, 1);
            }
            UpdateColours(DeltaTime);
        }

        public void DraweSaveIcon(SpriteBatch pointspritebatch,Texture2D SpriteSheet,Vector2 Offset,SpriteFont GameFont)
        {
            Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale, 0, true);

            if (Complete)
            {
                if (Success)
                {
                    // The status text follows the icon's own fAlpha, so it fades together with the
                    // icon.
                    TextFunctions.DrawJustifiedText(TransitionalText.UploadComplete, 3, vLocation + Offset + new Vector2(0, 100), Color.White, fAlpha, GameFont, pointspritebatch, true, true);
                }
                else
                {
                        TextFunctions.DrawJustifiedText(TransitionalText.UploadFailed, 3, vLocation + Offset + new Vector2(0, 100), Color.Red, fAlpha, GameFont, pointspritebatch, true, true);
                }
            }


        }

    }
}
