/*
 * Shows the "New Costume Unlocked!" celebration: rotating sun rays, the bought costume drawn large
 * at screen centre, and flashing text. UpdateNewCostumeView reports an exit once, on the first tap
 * after one second, and starts the rays' fade-out. The caller keeps drawing the view while its
 * window slides back.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.ShopInterirors.CosplayCostumeStore
{
    class NewCostumePurchaseView
    {
        CostimeIcon costumeicon;
        TreasureChestSunRays sunrays;
        float Rotation;
        float Timer;
        bool Active;
        public NewCostumePurchaseView(int TemplateArrayID, int SkinChoice)
        {
            Timer = 0f;
            Active = true;
            sunrays = new TreasureChestSunRays();
            sunrays.BeginRays(new Vector2(Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y * 0.5f), false, 15, true);
            // Passed as not purchased so the hero sprite is drawn instead of the sold-out mark;
            // the position given here and the fitted scale are both overwritten below.
            costumeicon = new CostimeIcon(TemplateArrayID, SkinChoice, false, new Vector2(125, 100));
            costumeicon.scale = 11f;
            costumeicon.vLocation = Game1.ReferenceScreenRes * 0.5f;

        }

        public bool UpdateNewCostumeView(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            bool Exit = false;
            sunrays.UpdateRays(DeltaTime);
            
            // Accumulates elapsed seconds, which are used as the ray rotation when drawing.
            Rotation += DeltaTime;
            if(Active)
            {
                Timer += DeltaTime;
                // Taps are ignored for the first second after the view opens.
                if(Timer > 1f)
                {
                    for(int n = 0; n < MultiTouchTapArray.Length; n++)
                    {
                        // A slot with negative X holds no tap.
                        if (MultiTouchTapArray[n].X >= 0)
                        {
                            Exit = true;
                            // Clearing Active makes Exit true for one frame only; the rays keep
                            // updating so the fade can run.
                            Active = false;
                            sunrays.SetFadeOut();
                        }
                    }
                }
            }
            return Exit;
        }
        public void DrawNewCostumeView(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, float VerticalOffset, Vector2 ChangingRoomOffset)
        {
            sunrays.DrawRays(pointspritebatch, SpriteSheet, ChangingRoomOffset + new Vector2(0f, VerticalOffset), Rotation);
            costumeicon.DrawCostumeIcon(ChangingRoomOffset + new Vector2(0f, VerticalOffset), pointspritebatch, SpriteSheet);
            TextFunctions.DrawJustifiedText("New Costume Unlocked!", 6f, ChangingRoomOffset + new Vector2(512f, VerticalOffset + 100f), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
        }
    }
}
