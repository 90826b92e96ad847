/*
 * Shows an item's stat modifiers as six icon rows, each with a defence value in a left column and
 * an attack value in a right column. The constructor stacks the icons downward from ModOrigin.
 * SetUpCascade picks the item and rearms every icon's fade, and UpdateCacade advances those fades
 * one after another. DrawItemStatViewer reads the chosen entry of ItemArray.itemsArray and draws
 * the icons and values through DrawColumnText. Text alpha follows each icon's fAlpha, so the
 * numbers fade in with their row, and nothing updates or draws while Active is false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ItemStatViewer_ForItemSwapPage
    {
        public GameObject FireBallSprite;
        public GameObject ForestSprite;
        public GameObject WaterDropSprite;
        public GameObject AttackSprite;
        public GameObject PoisonSprite;
        public GameObject HealthSprite;

        /// <summary>
        /// Index into ItemArray.itemsArray for the item being shown; it must be a valid index
        /// whenever the viewer draws while active.
        /// </summary>
        int ItemArrayIndex = 0;

        static float SpriteScale = 4;

        public bool Active = false;

        public ItemStatViewer_ForItemSwapPage(Vector2 ModOrigin)
        {
            Active = false;

            // YIndex starts at -1 and is raised before each block, so the rows get 0 to 5 and sit
            // 45 pixels apart: Health at ModOrigin, Attack 45 below, down to WaterDrop at
            // ModOrigin + (0, 225).
            int YIndex = -1;
            float ColumnSpacing = 45;

            YIndex += 1;
            {
                HealthSprite = new GameObject();
                HealthSprite.DrawtoRectangle = true;
                HealthSprite.DrawRect = new Rectangle(495, 236, 9, 9);
                HealthSprite.scale = SpriteScale;
                HealthSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                // The icons are built with zero speed and alpha arguments and only get a nonzero
                // speed when SetUpCascade runs.
                HealthSprite.SetAlpha(false, 0, 0, 0);
                HealthSprite.SetDrawOriginToCentre();
            }

            YIndex += 1;
            {
                AttackSprite = new GameObject();
                AttackSprite.DrawtoRectangle = true;
                AttackSprite.DrawRect = new Rectangle(495, 226, 9, 9);
                AttackSprite.scale = SpriteScale;
                AttackSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                AttackSprite.SetAlpha(false, 0, 0, 0);
                AttackSprite.SetDrawOriginToCentre();
            }

            YIndex += 1;
            {
                PoisonSprite = new GameObject();
                PoisonSprite.DrawtoRectangle = true;
                PoisonSprite.DrawRect = new Rectangle(495, 245, 9, 9);
                PoisonSprite.scale = SpriteScale;
                PoisonSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                PoisonSprite.SetAlpha(false, 0, 0, 0);
                PoisonSprite.SetDrawOriginToCentre();
            }

            YIndex += 1;
            {
                FireBallSprite = new GameObject();
                FireBallSprite.DrawtoRectangle = true;
                FireBallSprite.DrawRect = new Rectangle(495, 198, 9, 9);
                FireBallSprite.scale = SpriteScale;
                FireBallSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                FireBallSprite.SetAlpha(false, 0, 0, 0);
                FireBallSprite.SetDrawOriginToCentre();
            }

            YIndex += 1;
            {
                ForestSprite = new GameObject();
                ForestSprite.DrawtoRectangle = true;
                ForestSprite.DrawRect = new Rectangle(495, 207, 9, 9);
                ForestSprite.scale = SpriteScale;
                ForestSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                ForestSprite.SetAlpha(false, 0, 0, 0);
                ForestSprite.SetDrawOriginToCentre();
            }

            YIndex += 1;
            {
                WaterDropSprite = new GameObject();
                WaterDropSprite.DrawtoRectangle = true;
                WaterDropSprite.DrawRect = new Rectangle(495, 216, 9, 9);
                WaterDropSprite.scale = SpriteScale;
                WaterDropSprite.vLocation = ModOrigin + new Vector2(0, YIndex * ColumnSpacing);

                WaterDropSprite.SetAlpha(false, 0, 0, 0);
                WaterDropSprite.SetDrawOriginToCentre();
            }
        }


        /// <summary>
        /// Each icon's colours update only once the icon before it, in Health, Attack, Poison,
        /// FireBall, Forest, WaterDrop order, has reached its target alpha, so the rows fade in one
        /// after another; Health updates on every active frame.
        /// </summary>
        public void UpdateCacade(float DeltaTime)
        {
            if (Active)
            {
                HealthSprite.UpdateColours(DeltaTime);
                if (HealthSprite.fTargetAlpha == HealthSprite.fAlpha)
                {
                    AttackSprite.UpdateColours(DeltaTime);
                }

                if (AttackSprite.fTargetAlpha == AttackSprite.fAlpha)
                {
                    PoisonSprite.UpdateColours(DeltaTime);
                }

                if (PoisonSprite.fTargetAlpha == PoisonSprite.fAlpha)
                {
                    FireBallSprite.UpdateColours(DeltaTime);
                }

                if (FireBallSprite.fTargetAlpha == FireBallSprite.fAlpha)
                {
                    ForestSprite.UpdateColours(DeltaTime);
                }

                if (ForestSprite.fTargetAlpha == ForestSprite.fAlpha)
                {
                    WaterDropSprite.UpdateColours(DeltaTime);
                }
            }
        }

        /// <summary>
        /// Rearms all six fades with the same speed of 0.1 and alpha arguments 0 and 1, and
        /// switches the viewer on for the item at ObjectArrayIndex. Calling it again shows a
        /// different item from the start of the cascade.
        /// </summary>
        public void SetUpCascade(int ObjectArrayIndex)
        {
            Active = true;
            ItemArrayIndex = ObjectArrayIndex;

            float CascadeSpeed = 0.1f;

            HealthSprite.SetAlpha(false, CascadeSpeed, 0, 1);
            AttackSprite.SetAlpha(false, CascadeSpeed, 0, 1);
            PoisonSprite.SetAlpha(false, CascadeSpeed, 0, 1);
            FireBallSprite.SetAlpha(false, CascadeSpeed, 0, 1);
            ForestSprite.SetAlpha(false, CascadeSpeed, 0, 1);
            WaterDropSprite.SetAlpha(false, CascadeSpeed, 0, 1);

        }

        /// <summary>
        /// Rearms the fades and sets the item index to 0 before turning the viewer off; no update
        /// or draw happens until SetUpCascade runs again.
        /// </summary>
        public void Deactivate()
        {
            SetUpCascade(0);
            Active = false;
        }

        public void DrawItemStatViewer(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 ItemsOffset, SpriteFont GameFont)
        {
            // Rows are drawn in a different order from their vertical layout, which has no effect
            // on placement because each position comes from the icon's own vLocation plus
            // ItemsOffset.
            if (Active)
            {
                HealthSprite.Draw(pointspritebatch, HUDSheet, HealthSprite.vLocation + ItemsOffset, HealthSprite.scale, 0, true);
                // The Health row has no defence stat, so its left column gets a literal 0, which
                // DrawColumnText shows as a grey, half-alpha Def label.
                DrawColumnText(0, true, HealthSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].HealthMod, false, HealthSprite, GameFont, pointspritebatch, ItemsOffset);

                FireBallSprite.Draw(pointspritebatch, HUDSheet, FireBallSprite.vLocation + ItemsOffset, FireBallSprite.scale, 0, true);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].FireDefenceMod, true, FireBallSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].FireAttackMod, false, FireBallSprite, GameFont, pointspritebatch, ItemsOffset);

                ForestSprite.Draw(pointspritebatch, HUDSheet, ForestSprite.vLocation + ItemsOffset, ForestSprite.scale, 0, true);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].ForestDefenceMod, true, ForestSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].ForestAttackMod, false, ForestSprite, GameFont, pointspritebatch, ItemsOffset);

                WaterDropSprite.Draw(pointspritebatch, HUDSheet, WaterDropSprite.vLocation + ItemsOffset, WaterDropSprite.scale, 0, true);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].WaterDefenceMod, true, WaterDropSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].WaterAttackMod, false, WaterDropSprite, GameFont, pointspritebatch, ItemsOffset);

                AttackSprite.Draw(pointspritebatch, HUDSheet, AttackSprite.vLocation + ItemsOffset, AttackSprite.scale, 0, true);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].AttackDefenceMod, true, AttackSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].AttackMod, false, AttackSprite, GameFont, pointspritebatch, ItemsOffset);

                PoisonSprite.Draw(pointspritebatch, HUDSheet, PoisonSprite.vLocation + ItemsOffset, PoisonSprite.scale, 0, true);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].PosionDefenceMod, true, PoisonSprite, GameFont, pointspritebatch, ItemsOffset);
                DrawColumnText(ItemArray.itemsArray[ItemArrayIndex].PosionMod, false, PoisonSprite, GameFont, pointspritebatch, ItemsOffset);
            }
        }

        public void DrawColumnText(float Value, bool LeftColumn, GameObject GameObj, SpriteFont GameFont, SpriteBatch pointspritebatch, Vector2 ItemsOffset)
        {
            DrawColumnText(Value, LeftColumn, GameObj, GameFont, pointspritebatch, ItemsOffset, false);
        }

        /// <summary>
        /// Places text 55 pixels right of the icon, or 55 pixels left for the left column, and 4
        /// pixels down, all shifted by ItemsOffset. With DrawHeading set, it writes the Atk or Def
        /// heading in white instead of a value.
        /// </summary>
        public void DrawColumnText(float Value, bool LeftColumn, GameObject GameObj, SpriteFont GameFont, SpriteBatch pointspritebatch, Vector2 ItemsOffset, bool DrawHeading)
        {
            float XOffset = 55;

            // Halved below for zero values so that empty stats fade back. For headings it stays 1
            // and leaves the icon's alpha unchanged.
            float EmptyAlphaMOD = 1;

            if (LeftColumn)
            {
                XOffset = -XOffset;
            }

            if (DrawHeading)//Override Colours
            {
                string DrawText = AllGameText.ItemSwapPage_Atk;
                if (LeftColumn)
                    DrawText = AllGameText.ItemSwapPage_Def;

                TextFunctions.DrawJustifiedText(DrawText, 3.5f, ItemsOffset + GameObj.vLocation + new Vector2(XOffset, 4), Color.White, GameObj.fAlpha * EmptyAlphaMOD, GameFont, pointspritebatch, true, true);
            }
            else
            {

                Color DrawColour = Color.Green;

                // The cast truncates toward zero: 12.7 becomes "+12%" in green and 0.4 becomes
                // "+0%" in green, since only an exact 0 takes the grey branch.
                string DrawText = "+" + (int)Value;
                string RightAdditon = "%";

                // Negatives drop the plus sign and take their minus from the cast: -3.2 draws
                // "-3%" in red, while -0.5 passes this test yet draws "0%" in red.
                if (Value < 0)
                {
                    DrawColour = Color.Red;
                    DrawText = "";
                    DrawText += "" + (int)Value;
                }
                else if (Value == 0)
                {
                    // A zero value shows no number and no percent sign, only the column's Def or
                    // Atk label in grey at half the icon's alpha.
                    DrawColour = Color.Gray;
                    DrawText = "";
                    EmptyAlphaMOD = 0.5f;

                    if (LeftColumn)
                        RightAdditon = AllGameText.ItemSwapPage_Def;
                    else
                        RightAdditon = AllGameText.ItemSwapPage_Atk;
                }

                // The suffix is "%" for values and the column label for zeros. The position and
                // size 3.5 match the heading branch, so values line up under their headings.
                TextFunctions.DrawJustifiedText(DrawText + RightAdditon, 3.5f, ItemsOffset + GameObj.vLocation + new Vector2(XOffset, 4), DrawColour, GameObj.fAlpha * EmptyAlphaMOD, GameFont, pointspritebatch, true, true);
            }
        }

    }
}
