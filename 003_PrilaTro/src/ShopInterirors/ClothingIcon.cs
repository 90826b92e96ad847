/*
 * One tappable tile in the appearance grid: it pairs a costume preview sprite with a square
 * backing panel, reads from the player's purchase table whether its skin is owned, and blacks out
 * and labels skins that are not. ClothingSelectionGrid places the tiles, polls UpdateClothingIcon
 * for hits, sets Selected and reads Purchased; drawing stacks the selection glow, the panel, the
 * preview and the locked label, in that order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors;
using PrilaTro.Costumes;

namespace PrilaTro.ShopInterirors
{
    class ClothingIcon : GameObject
    {
        CosplayCostumeStore.CostimeIcon costumeicon;

        public bool Purchased;

        public bool Selected;

        public ClothingIcon( int TemplateArrayIndex,int Skin, Vector2 Location)
        {
            Selected = false;

            // CostmeData turns the template index and skin into a flat slot of
            // Player.CostumesPurchased, so that table must cover every skin the grid creates.
            Purchased = Player.CostumesPurchased[CostmeData.GetintArrayForCostume(TemplateArrayIndex, Skin)];

            // Skin 0 counts as owned whatever the table holds.
            if (Skin == 0)
                Purchased = true;

            costumeicon = new CosplayCostumeStore.CostimeIcon(TemplateArrayIndex, Skin, false, Vector2.Zero);
            // Pushes the preview down by its old scaled origin and then anchors it at its bottom
            // edge; if the old origin was the vertical centre, the drawn position stays the same
            // while the base becomes the reference point.
            costumeicon.vLocation.Y += (costumeicon.DrawOrigin.Y * costumeicon.scale);
            costumeicon.DrawOrigin.Y = costumeicon.DrawRect.Height;

            if(Purchased == false)
                costumeicon.SetToBlack(); 

            // The tile itself is a single white pixel, stretched to the sizes given in
            // DrawClothingIcon.
            DrawRect = Game1.WhitePixelRect;
            SetDrawOriginToCentre();
            vLocation = Location;

            SetAlpha(false,0.1f ,0.1f , 0 );
        }


        public bool UpdateClothingIcon(Vector2[] MultiTouchTapArray , float DeltaTime)
        {
            bool output = false;

            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 && output == false)
                {
                    // Taps with a negative X are empty slots. The first tap inside a 190 by 220
                    // box around vLocation at scale 1 wins, and later taps are not tested; the box
                    // uses neither scaleMultiplier nor the draw Offset.
                    output = MathStuff.CheckPointCollision(true, vLocation , 1f,190,220 , MultiTouchTapArray[i]);

                }
            }

            return output;
        }

        public void DrawClothingIcon(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont , float scaleMultiplier)
        {
            if (Selected)
            {
                Draw(pointspritebatch,
                    SpriteSheet,
                    vLocation + Offset,
                    new Vector2(150, 150 * Game1.ScreenRatioUpwardsMultiplier.Y)*scaleMultiplier,
                    0,
                    true, DrawRect,
                    CharacterSelect.FastFlashingLessExtreme.fRed * .3f, Color.CornflowerBlue);
            }

            Draw(pointspritebatch,
                    SpriteSheet,
                    vLocation + Offset,
                    new Vector2(160, 160 * Game1.ScreenRatioUpwardsMultiplier.Y) * scaleMultiplier,
                    0,
                    true, DrawRect,
                    fAlpha, GetColour());

            costumeicon.DrawCostumeIcon(vLocation + Offset, pointspritebatch, SpriteSheet);

            if (Purchased == false)
            {
                TextFunctions.DrawJustifiedText(PrilaTro.AllGameText.LevelUnlockCalc_Locked, 3f, vLocation + Offset, Color.White, 0.3f, GameFont, pointspritebatch, true, true);
            }
        }
    }
}
