/*
 * Draws the title bar at the top of a menu screen as a GameObject. The constructor chooses a HUD
 * sheet source rectangle, heading text, alignment and text offset from the ScreenHeadingMode. It
 * then fixes the draw origin and sets scale to 4. DrawScreenHeader draws the sprite and, for
 * left-aligned headings, the text with a drop shadow. Modes not in the chain keep the defaults: no
 * text, centred, and the default rectangle.
 */
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro.Overworld;

namespace PrilaTro
{
  class ScreenHeader : GameObject
  {
    /// <summary>
    /// Stays null for modes not in the chain, but text is drawn only when left-aligned, which is
    /// false by default.
    /// </summary>
    private string HeadingText;
    private bool DrawStringFromLeftNotCentered;
    /// <summary>
    /// Distance from the draw location to where the text starts; 40 by default, 110 for the wide
    /// training and home town bars.
    /// </summary>
    private float HorizontalTextOffset;
    private ScreenHeadingMode HeadingMode;

    public ScreenHeader(ScreenHeadingMode headingmode)
    {
      HeadingMode = headingmode;

      DrawStringFromLeftNotCentered = false;
      // Defaults, used by any mode that doesn't replace them below.
      DrawRect = new Rectangle(46, 913, 87, 14);
      HorizontalTextOffset = 40;

      // MenuStatusBar applies the header's colour to this object.
      MenuStatusBar.SetMenuStatusBarColour(this);

      DrawOrigin = Vector2.Zero;

      // Training modes use the wider 133-pixel bar and push the text 110 units right.
      if (headingmode == ScreenHeadingMode.Train_EnterBattle)
      {
        HeadingText = AllGameText.Heading_Train_ToBattle;
        DrawStringFromLeftNotCentered = true;
        HorizontalTextOffset = 110;
        DrawRect = new Rectangle(0, 898, 133, 14);
      }
      else if (headingmode == ScreenHeadingMode.Train_Store)
      {
        HeadingText = AllGameText.Heading_Train_Shop;
        DrawStringFromLeftNotCentered = true;
        HorizontalTextOffset = 110;
        DrawRect = new Rectangle(0, 898, 133, 14);
      }
      else if (headingmode == ScreenHeadingMode.LevelSelect)
      {
        DrawRect = new Rectangle(0, 867, 172, 15);
        HeadingText = AllGameText.Heading_LevelSelect;

        // On the tower area the level select shows the tower heading instead.
        if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
          HeadingText = AllGameText.ScreenHeader_TowerOfChallenge;
        
        DrawStringFromLeftNotCentered = true;
        DrawOrigin.Y = 400000;
      }
      else if (headingmode == ScreenHeadingMode.MonsterPedia)
      {
        HeadingText = AllGameText.Heading_monsterpedia;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.Options)
      {
        HeadingText = AllGameText.Heading_options;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.Achievements)
      {
        HeadingText = AllGameText.Heading_achievments;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.CloudSave)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_coudsave;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.Manual)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_manual;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.credits)
      {
        HeadingText = AllGameText.Heading_Credits;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.WorldMap)
      {
        HeadingText = AllGameText.Heading_WorldMap;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.SelectAHero)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_SelectHero;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.FreeMonsters)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_ReleaseMonster;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.SelectDice)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_SelectDice;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.DiceOPedia)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_DiceoPedia;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.SelectItems)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_SelectItems;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.BuyCaptureDice)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_SelectCaptureDice;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.FuseMonsters)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_FuseMOnsters;
        DrawStringFromLeftNotCentered = true;
      }
      else if (headingmode == ScreenHeadingMode.SelectAMonster)
      {
        DrawRect = new Rectangle(0, 898, 133, 14);
        HeadingText = AllGameText.Heading_SelectMonster;
        DrawStringFromLeftNotCentered = true;
      }
      #region new Headings
      else if (headingmode == ScreenHeadingMode.Stickers)
      {
        DrawRect = new Rectangle(20, 898, 113, 14);
        HeadingText = AllGameText.StickersHeading;
        DrawStringFromLeftNotCentered = true;
      }
      #endregion
      #region Town Cinema - 02-JUNE-15
      else if (headingmode == ScreenHeadingMode.HomeTown)
      {
        DrawRect = new Rectangle(20, 898, 113, 14);
        HeadingText = AllGameText.HomeTownsHeading;
        DrawStringFromLeftNotCentered = false; 
        DrawStringFromLeftNotCentered = true;
        HorizontalTextOffset = 110;
        DrawRect = new Rectangle(50, 898, 83, 14);
      }
      #endregion

      // After the mode chain the origin is centred and Y is zeroed, replacing any Y set in the
      // chain, such as the level select value.
      SetDrawOriginToCentre();
      DrawOrigin.Y = 0;

      // Left-aligned headings get origin X set to 0, so the sprite is anchored at its top-left
      // corner.
      if (DrawStringFromLeftNotCentered)
      {
        // just overrides this value from above.
        DrawOrigin.X = 0;
      }

      if (headingmode == ScreenHeadingMode.LevelSelect)
      {
        // Level select is the only mode whose final origin Y is 1 rather than 0.
        DrawOrigin.Y = 1;
      }

      // Scale is also used for the text's vertical offset: scale * 3 is 12.
      scale = 4;
    }

    public void DrawScreenHeader( SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Vector2 Location )
    {
      // Nothing is drawn for the item selection screen or while a quest reward is active on the
      // overworld.
      if (HeadingMode != ScreenHeadingMode.SelectItems && OverWorldQuestRewardsManager.OverWorldQuestRewardActive == false)
      {
        Draw(pointspritebatch, HUDSheet, Location, scale, 0f, true);
        // Centred headings draw only the sprite; their text is never shown.
        if (DrawStringFromLeftNotCentered == true)
          TextFunctions.DrawTextWithDropShadow(HeadingText, 4, Location + new Vector2(HorizontalTextOffset, scale * 3), Color.LightBlue, 1.0f, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, false);
      }
    }
  }
}
