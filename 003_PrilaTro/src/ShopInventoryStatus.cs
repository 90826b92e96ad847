/*
 * Keeps the list of equipped-item icon buttons and lays them out and draws them for the shop
 * screen, the results screen and the in-game banner. SetUpNewInventoryStatus or
 * SetPositionandScaleForResultsScreen must run first, because inventoryitems stays null until one
 * of them creates the list. AddItemToList and CheckAddPhoenixToInGameItems append icons, each
 * placed 60 units further right than the one before. SetPositionsAndScalesForIngame later moves
 * every icon into a single in-game row and records the count in a static field. PheonixAdded is
 * shared between the setup method and AddItemToList so that at most one phoenix icon enters the
 * list through them.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopInventoryStatus
    {
        /// <summary>
        /// Kept in insertion order; an icon's shop position comes from its index at the moment it
        /// is added, and no method here removes entries.
        /// </summary>
        List<Shop_ItemIconButton> inventoryitems;
        /// <summary>
        /// Base of the shop row: the icon added when the list already holds 2 items sits at (150 +
        /// 2*60, 700) = (270, 700).
        /// </summary>
        Vector2 ObjectOrigin = new Vector2(150, 700);
        /// <summary>
        /// True once a phoenix icon has been added through SetUpNewInventoryStatus or
        /// AddItemToList; CheckAddPhoenixToInGameItems scans the list for a phoenix instead and
        /// leaves this flag untouched.
        /// </summary>
        bool PheonixAdded;

        /// <summary>
        /// Set only by SetPositionsAndScalesForIngame to the list size at that call; icons added
        /// afterwards do not change it until the layout runs again.
        /// </summary>
        internal static int NumberOfItemsActiveForCoinPosition;
        /// <summary>
        /// The flag is cleared before the list is rebuilt; if it stayed true from an earlier
        /// session, the AddItemToList call below would return early and the stored phoenixes would
        /// get no icon.
        /// </summary>
        public void SetUpNewInventoryStatus()
        {
            PheonixAdded = false;
            inventoryitems = new List<Shop_ItemIconButton>();
            // A stored count of zero or less leaves the list empty.
            if (Player.ShopItems_PhoenixUpItemsStored > 0)
            {
                AddItemToList(ShopButtonType.PheonixUp);
                PheonixAdded = true;
            }
        }
        public void AddItemToList(ShopButtonType itemtype)
        {
            // A second phoenix and the two upgrade types return before any icon is built, so this
            // method never lists them.
            if (itemtype == ShopButtonType.PheonixUp && PheonixAdded)
            {
                return;
            }
            if (itemtype == ShopButtonType.MonsterCatcherUpgrade)
            {
                return;
            }
            if (itemtype == ShopButtonType.PheonixUp_Upgrade)
            {
                return;
            }

            // Setting the flag here makes any later PheonixUp request return at the first check.
            if (itemtype == ShopButtonType.PheonixUp)
            {
                PheonixAdded = true;
            }

            Shop_ItemIconButton somethingitem = new Shop_ItemIconButton();
            // X comes from the count before the add, so with one icon already present the new one
            // lands at (210, 700).
            somethingitem.SetUpShopIconButton(itemtype, ObjectOrigin + new Vector2(inventoryitems.Count * 60, 0));
            // Uses the same 0.7 factor that the draw methods pass to DrawShopIconButton.
            somethingitem.setTapWidthScaled(0.7f);
            somethingitem.buttonStatus = ShopButtonStatus.Equipped;

            inventoryitems.Add(somethingitem);
        }

        /// <summary>
        /// Forwards taps and frame time to every icon with a zero offset.
        /// </summary>
        public void UpdateItemList(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                item.UpdateShopIconButton(MultiTouchTapArray, Vector2.Zero, DeltaTime, false);
            }
        }

        /// <summary>
        /// Throws away the shop list and builds up to three icons in a fixed order (XP boost tier,
        /// focus, shield), each with scale 1. PheonixAdded is not reset here.
        /// </summary>
        public void SetPositionandScaleForResultsScreen()
        {
            inventoryitems = new List<Shop_ItemIconButton>();

            int CurrentPositionToAdd = 0;
            float scalevalue = 1;

            // Level 1 gives the small boost, 2 the medium and 3 or more the large; for example,
            // level 5 picks XPBoostLarge. Zero or below adds no boost icon.
            if (Player.ShopItems_CurrentXPMultiplierItemLevel > 0)
            {
                ShopButtonType result = ShopButtonType.XPBoostSmall;
                if (Player.ShopItems_CurrentXPMultiplierItemLevel == 2)
                {
                    result = ShopButtonType.XPBoostMedium;
                }
                if (Player.ShopItems_CurrentXPMultiplierItemLevel >= 3)
                {
                    result = ShopButtonType.XPBoostLarge;
                }
                Shop_ItemIconButton somethingitem = new Shop_ItemIconButton();
                somethingitem.scale = scalevalue; 
                somethingitem.SetUpShopIconButton(result, new Vector2(CurrentPositionToAdd * 25, 0));
                somethingitem.buttonStatus = ShopButtonStatus.Equipped;
                inventoryitems.Add(somethingitem);
                // The slot counter advances only when an icon is added, so the icons pack without
                // gaps: with no boost but focus and shield active, they sit at x = 0 and x = 25.
                CurrentPositionToAdd++;
            }
            if (Player.ShopItems_XPFocusActive)
            {
                Shop_ItemIconButton somethingitem = new Shop_ItemIconButton();
                somethingitem.scale = scalevalue;
                somethingitem.SetUpShopIconButton(ShopButtonType.XPFocus, new Vector2(CurrentPositionToAdd * 25, 0));
                somethingitem.buttonStatus = ShopButtonStatus.Equipped;
                inventoryitems.Add(somethingitem);
                CurrentPositionToAdd++;
            }
            if (Player.ShopItems_XPShieldActive)
            {
                Shop_ItemIconButton somethingitem = new Shop_ItemIconButton();
                somethingitem.scale = scalevalue;
                somethingitem.SetUpShopIconButton(ShopButtonType.XPShield, new Vector2(CurrentPositionToAdd * 25, 0));
                somethingitem.buttonStatus = ShopButtonStatus.Equipped;
                inventoryitems.Add(somethingitem);
                CurrentPositionToAdd++;
            }
        }

        /// <summary>
        /// Draws every icon at scale 2, which overrides the scale of 1 set for the results screen.
        /// Focus and shield icons are skipped unless their matching flag is true.
        /// </summary>
        public void DrawItemsOnXPUp(Vector2 Offset, SpriteBatch pointspritebatch,  Texture2D SpriteSheet, float AlphaOverride, bool DrawFocus, bool DrawXPShield)
        {
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                // These empty branches only exist to skip the icon.
                if (item.ButtonType == ShopButtonType.XPFocus && !DrawFocus)
                {
                }
                else if (item.ButtonType == ShopButtonType.XPShield && !DrawXPShield)
                {
                }
                else
                {
                    item.scale = 2;
                    item.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 0.7f, false, AlphaOverride, false);
                }
            }
        }

        /// <summary>
        /// Scans the whole list before deciding. It reports any locked catcher through the out
        /// parameter and appends a phoenix icon only when none is present and the first area has at
        /// least one completed level.
        /// </summary>
        public void CheckAddPhoenixToInGameItems(out bool ListHasMonsterCatcherLocked)
        {
            bool AddPhoenixUp = true;
            ListHasMonsterCatcherLocked = false;
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                if (item.ButtonType == ShopButtonType.PheonixUp)
                {
                    AddPhoenixUp = false;
                }
                if (item.ButtonType == ShopButtonType.MonsterCatcherLocked)
                {
                    ListHasMonsterCatcherLocked = true;
                }
            }

            if (AddPhoenixUp && Player.CompletedLevelsPerArea[0] > 0)
            {
                Shop_ItemIconButton somethingitem = new Shop_ItemIconButton();
                // Like AddItemToList, this places the icon by the current count, but it does not
                // set PheonixAdded or scale the tap width.
                somethingitem.SetUpShopIconButton(ShopButtonType.PheonixUp, ObjectOrigin + new Vector2(inventoryitems.Count * 60, 0));
                somethingitem.buttonStatus = ShopButtonStatus.Equipped;
                inventoryitems.Add(somethingitem);
            }
        }

        /// <summary>
        /// Puts every icon on one row at y = 140 with x = 35 + 25 * index, so the third icon sits
        /// at x = 85. The static counter is zeroed first so that repeated calls do not add to an
        /// old total.
        /// </summary>
        public void SetPositionsAndScalesForIngame()
        {
            NumberOfItemsActiveForCoinPosition = 0;
            float XLocation = 35;
            float AddToX = 25;
            int NumberOfItemInArowMinusOne = 0;
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                item.vLocation.Y = 140;
                item.vLocation.X = XLocation + NumberOfItemInArowMinusOne * AddToX;
                NumberOfItemInArowMinusOne++;
                NumberOfItemsActiveForCoinPosition++;
            }
        }

        /// <summary>
        /// Converts every locked catcher in the list in place; its position and place in the order
        /// stay the same.
        /// </summary>
        public void UpgradeLockedCatcher_to_LiveCatcher()
        {
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                if (item.ButtonType == ShopButtonType.MonsterCatcherLocked)
                {
                    item.ButtonType = ShopButtonType.MonsterCatcher;
                    // The draw rectangle is reassigned from the new type so the sprite matches the
                    // changed ButtonType.
                    item.DrawRect = Shop_ItemIconButton.GetItemRect(ShopButtonType.MonsterCatcher);
                }
            }
        }

        /// <summary>
        /// Draws each icon at scale 2. The first matching branch decides whether an icon is drawn:
        /// a story room hides every icon, while a boss or treasure room hides only the locked
        /// catcher. The catcher and phoenix labels below are drawn whatever that decision was; only
        /// the "!" checks AddShopItem.
        /// </summary>
        public void DrawItemListForBanner(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont, bool TreasureRoomActiveNow)
        {
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                item.scale = 2;
                bool AddShopItem = true;
                if (Game1.BossActiveNow && item.ButtonType == ShopButtonType.MonsterCatcherLocked)
                {
                    AddShopItem = false;
                }
                else if (Game1.StoryRoomActiveNow)
                {
                    AddShopItem = false;
                }
                else if (TreasureRoomActiveNow && item.ButtonType == ShopButtonType.MonsterCatcherLocked)
                {
                    AddShopItem = false;
                }
                else if ((item.ButtonType == ShopButtonType.MonsterCatcher))
                {
                    item.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 0.7f, true, 1, false);
                }
                else if ((item.ButtonType == ShopButtonType.PheonixUp || item.ButtonType == ShopButtonType.MonsterCatcherLocked))
                {
                    item.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 0.7f, true, 1, false);
                }
                else
                {
                    item.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 0.7f, false, 1, false);
                }

                if (item.ButtonType == ShopButtonType.MonsterCatcher)
                {
                    // Shows the upgrade level plus one, so level 0 reads "+1", 30 units below the
                    // icon.
                    TextFunctions.DrawJustifiedText("+" + (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1), 2, item.vLocation + new Vector2(0, 30) + Offset, Color.White, 1, GameFont, pointspritebatch, true);
                }
                if (item.ButtonType == ShopButtonType.PheonixUp)
                {
                    // Shows the stored phoenix count, for example "+3" when three are stored.
                    TextFunctions.DrawJustifiedText("+" + Player.ShopItems_PhoenixUpItemsStored, 2, item.vLocation + new Vector2(0, 30) + Offset, Color.White, 1, GameFont, pointspritebatch, true);
                }
                if (item.ButtonType == ShopButtonType.MonsterCatcherLocked)
                {
                    if (AddShopItem)
                    {
                        // The alpha follows CharacterSelect's flashing red value, so the mark
                        // pulses.
                        TextFunctions.DrawJustifiedText("!", 2.5F, item.vLocation + new Vector2(1, 28) + Offset, Color.Yellow, 1 * CharacterSelect.SlowerFlashingForSelect.fRed, GameFont, pointspritebatch);
                    }
                }
            }
        }

        /// <summary>
        /// The "equipped" heading is drawn only when at least one icon exists. Icons are shifted 20
        /// units right, and the phoenix count is drawn 20 units left of its icon.
        /// </summary>
        public void DrawItemList(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont)
        {
            if (inventoryitems.Count > 0)
            {
                TextFunctions.DrawTextWithDropShadow(AllGameText.InventoryStatus_Equiped, 3, new Vector2(20, 690) + Offset, Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
            }
            foreach (Shop_ItemIconButton item in inventoryitems)
            {
                item.DrawShopIconButton(pointspritebatch, SpriteSheet, Offset + new Vector2(20, 0), 0.7f);
                if (item.ButtonType == ShopButtonType.PheonixUp)
                {
                    TextFunctions.DrawTextWithDropShadow("" + Player.ShopItems_PhoenixUpItemsStored, 3, item.vLocation + new Vector2(-20, 0) + Offset, Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true);
                }
            }
        }

    }
}
