/*
 * Builds the shop's main window: a frame holding four item icon buttons and a speech text box with
 * a randomly picked intro line. Each frame, UpdateShopIconWindow advances the text and returns the
 * type of the first icon hit by a tap, or None. The frame and icons are placed at WindowOrigin,
 * whose height comes from the constructor, plus the caller's Offset, while the text box uses the
 * Offset alone. The two randomizers are static, so their state is shared by every window and
 * survives when a window is rebuilt.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro.Overworld;

namespace PrilaTro.ShopInterirors
{
    class ShopIconWindow
    {
        FF_Frame frame;
        Shop_ItemIconButton[] icons;

        Vector2 WindowOrigin;

        TutorialBox tutbox;

        static UniqueRandomizer uniquerandomizer;
        static UniqueRandomizer uniquerandomizerForInventory;

        /// <summary>
        /// Computed once in the constructor from the construction level of
        /// Structure_HomeVillage_ArchitectsOffice; it is not refreshed later.
        /// </summary>
        bool BuildingMaterialsUnlocked;

        public ShopIconWindow(float HeightPos, SpriteFont GameFont)
        {
            WindowOrigin = new Vector2(0, HeightPos);
            frame = new FF_Frame(new Vector2(30, 20), new Vector2(960, 170), 0f);

            icons = new Shop_ItemIconButton[4];

            BuildingMaterialsUnlocked = false;
            if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice)] > 0)
            {
                BuildingMaterialsUnlocked = true;
            }

            float ScreenPadding = 100;
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i] = new Shop_ItemIconButton();
                // The icons split the padded width into Length + 1 equal gaps. For a reference
                // width of 1024 the gap is (1024 - 200) / 5 = 164.8, so x is 264.8, 429.6, 594.4
                // and 759.2.
                icons[i].vLocation = new Vector2(ScreenPadding + ((Game1.ReferenceScreenRes.X - ScreenPadding * 2) / (icons.Length + 1f)) * (i + 1), 100);
            }
            // The array index fixes each icon's type, and that type is what a tap returns.
            icons[0].SetUpShopIconButton(ShopButtonType.PheonixUp, icons[0].vLocation);
            icons[1].SetUpShopIconButton(ShopButtonType.PheonixUp_Upgrade, icons[1].vLocation);
            icons[2].SetUpShopIconButton(ShopButtonType.MonsterCatcherUpgrade, icons[2].vLocation);
            icons[3].SetUpShopIconButton(ShopButtonType.BuildingMaterials, icons[3].vLocation);

            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].scale = 6;
                icons[i].setTapWidthScaled(1);
            }
        

            SetupTutBox(GameFont);
        }

        /// <summary>
        /// Public so the text can be re-rolled; ShopUIHandler calls it again when returning from a
        /// purchase detail.
        /// </summary>
        public void SetupTutBox(SpriteFont GameFont)
        {
            // The randomizers are created lazily on first use and are kept in static fields from
            // then on.
            if (uniquerandomizer == null)
            {
                uniquerandomizer = new UniqueRandomizer(0, 9);
            }
            if (uniquerandomizerForInventory == null)
            {
                uniquerandomizerForInventory = new UniqueRandomizer(0, 3);
            }

            int I;
            // Any value that has no case below leaves this default in place.
            string ToDisplay = AllGameText.ShopPureIntro1;
            // Coming from the inventory picks one of four intro lines; otherwise one of nine
            // descriptions is used.
            if (ShopInteriorManager.CameFormInventory)
            {
                I = uniquerandomizerForInventory.GetValue();

                switch (I)
                {
                    case 0:
                        ToDisplay = AllGameText.ShopPureIntro0; break;
                    case 1:
                        ToDisplay = AllGameText.ShopPureIntro1; break;
                    case 2:
                        ToDisplay = AllGameText.ShopPureIntro2; break;
                    case 3:
                        ToDisplay = AllGameText.ShopPureIntro3; break;
                }
            }
            else
            {
                I = uniquerandomizer.GetValue();

                switch (I)
                {
                    case 0:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description1; break;
                    case 1:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description2; break;
                    case 2:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description3; break;
                    case 3:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description4; break;
                    case 4:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description5; break;
                    case 5:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description6; break;
                    case 6:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description7; break;
                    case 7:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description8; break;
                    case 8:
                        ToDisplay = AllGameText.Shop_RacoonHome_Description9; break;
                }
            }


            

            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(ToDisplay, GameFont, ActiveTutorialMode.None, true, new Vector2(50, 50), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
            tutbox.paragraph.ff_frame.SetForSpeech();
        }

        public ShopButtonType UpdateShopIconWindow(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, Player localplayer)
        {
            tutbox.UpdateTutorialBox(DeltaTime);

            ShopButtonType type = ShopButtonType.None;
            bool CaughtTap = false;
            for (int i = 0; i < icons.Length; i++)
            {
                // Once one icon reports a tap, the rest are not tested, so the lowest index wins
                // when hits overlap.
                if (!CaughtTap)
                {
                    CaughtTap = icons[i].UpdateShopIconButton(MultiTouchTapArray, Offset + WindowOrigin, DeltaTime, true);
                    if (CaughtTap)
                    {
                        type = icons[i].ButtonType;
                    }
                    else
                    {
                        // Each icon that misses before a hit also gives the text box a skip check,
                        // so with no hit the check runs once per icon, four times a frame.
                        const bool HasPhoenixUpBeenViewedHowChanged = false;
                        tutbox.CheckForTapToSkipText(MultiTouchTapArray, HasPhoenixUpBeenViewedHowChanged, localplayer);
                    }
                }
            }

            return type;
        }

        public void DrawShopIconWindow(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Vector2 Offset, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            TextFunctions.DrawTextWithDropShadow(AllGameText.ShopPure_TapDescription, 4, Offset + WindowOrigin + new Vector2(25, -40),
                Color.White, 1, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true, false);
            
            frame.DrawFF_Frame(pointspritebatchtoplayer, HUDSheet, 1, Offset + WindowOrigin);

            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].DrawShopIconButton(pointspritebatchtoplayer, SpriteSheet, Offset + WindowOrigin, 1, false, 1, false);
            }

            // The text box gets only Offset, so it keeps its own position whatever the window
            // height.
            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet, Offset);
        }
    }
}
