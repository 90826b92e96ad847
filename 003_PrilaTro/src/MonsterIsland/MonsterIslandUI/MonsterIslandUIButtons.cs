/*
 * Builds and runs four Monster Island buttons: a wide Manage Army button, small plus and minus
 * buttons, and a wide Map button. Each frame the manager calls the update method, which reports
 * through out parameters whether Map or Manage Army was pressed this frame. It then draws all
 * four, and the plus and minus buttons use their own offset so they can move separately from the
 * other two.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.MonsterIsland.MonsterIslandUI
{
    class MonsterIslandUIButtons
    {
        FramedButton manageClanButton;
        FramedButton addMemberButton;
        FramedButton filterClanButton;
        FramedButton backToMapButton;

        public MonsterIslandUIButtons(Player localplayer)
        {
            // Manage Army sits at x 144 with the plus and minus buttons at x 308 and 374 on the
            // same row, and Map sits at the bottom, at y 710.
            manageClanButton = new FramedButton(ButtonResult.None, new Vector2(144, 60), false, 1, 1f, false, 1, false, true, false, false, localplayer);
            addMemberButton = new FramedButton(ButtonResult.ManageArmy, new Vector2(308, 60), false, 1, 1f, false, 1, false, true, false, false, localplayer);
            filterClanButton = new FramedButton(ButtonResult.FilterArmy, new Vector2(374, 60), false, 1, 1f, false, 1, false, true, false, false, localplayer);
            backToMapButton = new FramedButton(ButtonResult.GoBack, new Vector2(144, 710), false, 1, 1f, false, 0, false, true, false, false, localplayer);

            manageClanButton.SetButtonText(false, "Manage Army", "");
            manageClanButton.SetToAlternateButtonSize(buttonSize: 1);
            manageClanButton.SetButtonType(true);
            // Width is assigned after SetToAlternateButtonSize, so this value is the one kept,
            // whatever that call set; at scale 3.6 a width of 70 spans 252 pixels and a width of
            // 16 spans 57.6.
            manageClanButton.DrawRect.Width = 70;
            manageClanButton.scale = 3.6f;

            addMemberButton.SetButtonText(false, "+", "");
            addMemberButton.SetToAlternateButtonSize(buttonSize: 2);
            addMemberButton.SetButtonType(true);
            addMemberButton.DrawRect.Width = 16;
            addMemberButton.scale = 3.6f;

            filterClanButton.SetButtonText(false, "-", "");
            filterClanButton.SetToAlternateButtonSize(buttonSize: 2);
            filterClanButton.SetButtonType(true);
            filterClanButton.DrawRect.Width = 16;
            filterClanButton.scale = 3.6f;

            backToMapButton.SetButtonText(false, "Map", "");
            backToMapButton.SetToAlternateButtonSize(buttonSize: 1);
            backToMapButton.DrawRect.Width = 70;
            backToMapButton.scale = 3.6f;
        }

        public void UpdateMonsterIslandUIButtons(float DeltaTime, Vector2[] MultiTouchTapArray, out bool backToMap, out bool manageClan)
        {
            // Only Map and Manage Army are updated here, so the plus and minus buttons report no
            // presses through this method.
            backToMap = backToMapButton.UpdateButton(MultiTouchTapArray, DeltaTime);
            manageClan = manageClanButton.UpdateButton(MultiTouchTapArray, DeltaTime);
         

            // Colours are advanced after the press checks, once per frame for each updated button.
            backToMapButton.UpdateColours(DeltaTime);
            manageClanButton.UpdateColours(DeltaTime);
        }

        public void DrawMonsterIslandUIButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet,
            SpriteFont gameFont,Vector2 mainButtonOffset, Vector2 extraButtonsOffset)
        {
            backToMapButton.DrawButton(pointspritebatch, SpriteSheet, gameFont, SpriteSheet, pointspritebatch, mainButtonOffset);
            manageClanButton.DrawButton(pointspritebatch, SpriteSheet, gameFont, SpriteSheet, pointspritebatch, mainButtonOffset);

            addMemberButton.DrawButton(pointspritebatch, SpriteSheet, gameFont, SpriteSheet, pointspritebatch, extraButtonsOffset);
            filterClanButton.DrawButton(pointspritebatch, SpriteSheet, gameFont, SpriteSheet, pointspritebatch, extraButtonsOffset);
        }
    }
}
