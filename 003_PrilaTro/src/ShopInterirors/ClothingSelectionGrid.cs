/*
 * Builds one ClothingIcon per skin of a hero, lays the icons out in one row, and keeps a single
 * one marked Selected. The handler calls UpdateClothingSelectionGrid each frame and applies the
 * skin index it returns, then draws the row with the shared scale.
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
    class ClothingSelectionGrid
    {
        ClothingIcon[] clothingIcons;

        ClothingIcon SelectedIcon;

        float scaleMultiplier = 1.0f;

        public ClothingSelectionGrid(Hero hero)
        {
            clothingIcons = new ClothingIcon[CostmeData.GetNumberOfCostumesForThisHeroIncludingDefault(hero.TemplateCharacterArrayIndexID)];

            // 896 / (n + 1) is integer division done before the float conversion. With 4 skins,
            // 896 / 5 = 179, so scaleMultiplier is exactly 1 and the icons sit at x = 256, 435,
            // 614 and 793; with 3 skins the step is 224 and the scale is about 1.25.
            float SpaceForAButton = 896 / (clothingIcons.Length + 1);
            scaleMultiplier = SpaceForAButton / (179);

            for (int i = 0; i < clothingIcons.Length; i++)
            {
                clothingIcons[i] = new ClothingIcon(hero.TemplateCharacterArrayIndexID, i, new Vector2(256 * scaleMultiplier + (SpaceForAButton*i), 300));
            }

            // skin_Appearance must be a valid index into the row, or this throws.
            clothingIcons[(int)hero.skin_Appearance].Selected = true;
        }

        public int UpdateClothingSelectionGrid(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            int output = -1;
            bool TouchHandled = false;

            for (int i = 0; i < clothingIcons.Length; i++)
            {
                if (TouchHandled == false)
                {
                    TouchHandled = clothingIcons[i].UpdateClothingIcon(MultiTouchTapArray, DeltaTime);

                    // A hit on a locked or already selected icon still ends the search for this
                    // frame but leaves output at -1, so no change is reported.
                    if (TouchHandled && clothingIcons[i].Purchased == true && clothingIcons[i].Selected == false)
                    {
                        for (int j = 0; j < clothingIcons.Length; j++)
                        {
                            clothingIcons[j].Selected = false;
                        }

                        clothingIcons[i].Selected = true;

                        output = i;
                    }
                }
            }

            return output;
        }

        public void DrawClothingSelectionGrid(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset ,SpriteFont GameFont)
        {
            for (int i = 0; i < clothingIcons.Length; i++)
            {
                clothingIcons[i].DrawClothingIcon(pointspritebatch, SpriteSheet, Offset,GameFont , scaleMultiplier);
            }
        }
    }
}
