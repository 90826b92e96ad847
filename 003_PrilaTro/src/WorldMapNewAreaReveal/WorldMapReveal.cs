/*
 * Runs the notice shown over the world map when a new area opens. SetUpShowNewAreaReval turns the
 * static AreaUnlocked code into heading and name text, brightens the matching map icon, sets
 * reveal flags on Player and forces the menu to the map view. While ScreenIsActive,
 * UpdateNewAreaReveal dims the island and the other icons, hides the screen heading, pins the
 * status bar and empties input. It closes on a tap after 0.7 of a second. DrawNewAreaReval paints
 * the text.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.WorldMapNewAreaReveal
{
    class WorldMapReveal
    {
        /// <summary>
        /// Codes handled: -1 arena (icon 5), 1 (icon 1), 2 (icon 2), 4 (icon 3), 5 (icon 4,
        /// three-line names) and 6 challenge tower (icon 6). Other values show only the heading and
        /// a blank name.
        /// </summary>
        internal static int AreaUnlocked;
        float ScreenTimer;
        internal static bool AlreadyShowedArena;

        internal static bool ShowingNewAreaUnlocked = false;
        internal static bool ScreenIsActive = false;
        string Heading;

        string L1Name;
        string L2Name;
        string L3Name;
        bool Draw1line = false;

        public void SetUpShowNewAreaReval(SpriteFont GameFont, MapIconButton[] MapIcons)
        {
            ScreenTimer = 0;
            ScreenIsActive = true;

            AlreadyShowedArena = false;

            string Header = AllGameText.NewAreaUnlocked;
            L1Name = " ";
            L2Name = " ";
            Draw1line = true;
            // The ifs stand alone and test distinct codes, so at most one of them changes the
            // defaults, and only code 5 switches to the three-line layout.
            if (AreaUnlocked == -1)
            {
                L1Name = AllGameText.AreaName_Arena + " " + AllGameText.AreaName_Arena2;

                // The unlocked icon gets its own colour and alpha settings here, and
                // UpdateNewAreaReveal leaves it out of the dimming.
                MapIcons[5].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[5].SetAlpha(false, 1, 1, 1);

                Header = AllGameText.NewMOAreasUnlocked;

                Player.ArenaHasBeenRevealed = true;
            }

            if (AreaUnlocked == 1)
            {
                L1Name = AllGameText.AreaName02 + " " + AllGameText.AreaName02B;
                MapIcons[1].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[1].SetAlpha(false, 1, 1, 1);
            }

            if (AreaUnlocked == 2)
            {
                MapIcons[2].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[2].SetAlpha(false, 1, 1, 1);

                Draw1line = true;
                L1Name = AllGameText.AreaName03 + " " + AllGameText.AreaName03B;
                L2Name = " ";
                L3Name = " ";
            }

            if (AreaUnlocked == 4)
            {
                Draw1line = true;
                MapIcons[3].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[3].SetAlpha(false, 1, 1, 1);
                L1Name = AllGameText.AreaName04 + " " + AllGameText.AreaName04B;
                L2Name = " ";
                L3Name = " ";
            }

            if (AreaUnlocked == 5)
            {
                Draw1line = false;
                MapIcons[4].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[4].SetAlpha(false, 1, 1, 1);
                // L1Name stays blank in this layout; L2Name and L3Name carry the two parts of the
                // area name.
                L1Name = " ";
                L2Name = AllGameText.AreaName05;
                L3Name = AllGameText.AreaName05B;
            }


            if (AreaUnlocked == 6)
            {
                MapIcons[6].SetColours(false, 1, 0, 0, 0, 1, 1, 1);
                MapIcons[6].SetAlpha(false, 1, 1, 1);

                L1Name = AllGameText.AreaName_ChallengeTower;

                Player.RiskyTowerRevealed = true;
            }

            Heading = Header;
            Game1.forcemenustatetoThis = CustomizationMode.ForceToMapView;
        }

        public void UpdateNewAreaReveal(float DeltaTime, Game1 Game1Instance, MapIconButton[] MapIcons, MenuStatusBar menustatusbar, Vector2[] MultiTouchTapArray)
        {
            if (ScreenIsActive)
            {
                Game1Instance.worldmap.Island[0].SetAlpha(false, 1, 0.25f, Game1Instance.worldmap.Island[0].fTargetAlpha);

                for (int u = 0; u < MapIcons.Length; u++)
                {
                    // Skips exactly the icon brightened for the current code, so these pairs must
                    // match the code-to-icon choices in SetUpShowNewAreaReval.
                    if ((AreaUnlocked != -1 || u != 5) && (AreaUnlocked != 1 || u != 1) && (AreaUnlocked != 2 || u != 2) && (AreaUnlocked != 4 || u != 3) && (AreaUnlocked != 5 || u != 4) && (AreaUnlocked != 6 || u != 6))
                    {
                        MapIcons[u].SetAlpha(false, 1, 0.25f, MapIcons[u].fTargetAlpha);
                    }
                }

                Game1.ScreenHeading.ForceOffScreen();

                // Rechecked every frame: if the status bar has moved or framed buttons exist, the
                // bar is pinned back at offset 100 and the buttons are replaced with an empty
                // list.
                if (menustatusbar.TargetOffset == 0 || menustatusbar.Offset != 100 || menustatusbar.LerpBaseOnly || Game1Instance.framedbuttons.Count > 0)
                {
                    menustatusbar.TargetOffset = 100;
                    menustatusbar.Offset = 100;
                    menustatusbar.LerpBaseOnly = false;
                    Game1Instance.framedbuttons = new List<FramedButton>();
                }

                // Taps are ignored for the first 0.7 of a second. After that, a first tap entry
                // with a non-negative X closes the screen.
                if (ScreenTimer < 0.7f)
                {
                    ScreenTimer += DeltaTime;
                }
                else if (MultiTouchTapArray[0].X >= 0)
                {
                    ScreenIsActive = false;
                    ShowingNewAreaUnlocked = false;

                    Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.WorldMap);
                    Game1Instance.SetUpModeButtons();
                    // Setting TargetOffset to 0 lets the status bar return, after the world map
                    // heading and the mode buttons are rebuilt.
                    menustatusbar.TargetOffset = 0;
                }

                // Runs after the tap check on every active frame, including the closing one.
                Game1Instance.EmptyInput_EachFrame();
            }
        }

        public void DrawNewAreaReval(SpriteBatch pointsprutebatchtoplayer, Texture2D HUDSheet, SpriteFont GameFont, MapIconButton[] MapIcons)
        {
            if (ScreenIsActive)
            {
                TextFunctions.DrawJustifiedText(Heading, 9, new Vector2(512, 70), CharacterSelect.MidFlashingForSelect.GetColour(), CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointsprutebatchtoplayer, true, true);
                // One line uses size 11 at height 650; otherwise three lines of size 8 sit at 575,
                // 650 and 725. All the text pulses with MidFlashingForSelect's colour and uses its
                // red value as alpha.
                if (Draw1line)
                {
                    TextFunctions.DrawJustifiedText(L1Name, 11, new Vector2(512, 650), CharacterSelect.MidFlashingForSelect.GetColour(), CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointsprutebatchtoplayer, true, true);
                }
                else
                {
                    TextFunctions.DrawJustifiedText(L1Name, 8, new Vector2(512, 575), CharacterSelect.MidFlashingForSelect.GetColour(), CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointsprutebatchtoplayer, true, true);
                    TextFunctions.DrawJustifiedText(L2Name, 8, new Vector2(512, 650), CharacterSelect.MidFlashingForSelect.GetColour(), CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointsprutebatchtoplayer, true, true);
                    TextFunctions.DrawJustifiedText(L3Name, 8, new Vector2(512, 725), CharacterSelect.MidFlashingForSelect.GetColour(), CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointsprutebatchtoplayer, true, true);
                }
            }
        }
    }
}
