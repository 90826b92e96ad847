/*
 * Owns one scrolling Dungeon and exposes its scale and centre as statics.
 * SetupScrollingDungeonController sets the scale, centres on half the reference resolution, sets
 * the world Z and builds the Dungeon step by step. The other methods forward to the Dungeon, so
 * setup must come first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace PrilaTro
{
    class ScrollingDungeonController
    {
        /// <summary>
        /// Read by ScreenHeadingController to place battle headings below the dungeon floor.
        /// </summary>
        internal static float DungeonFloorHeight = 384;
        public static Vector2 ScrollingDungeonCenter;
        public static float ScrollingDungeonScale;
           Dungeon scrollingDungeon;

        public void SetupScrollingDungeonController(Player localPlayer, float _DungeonScale, int SelectedPlayerID)
        {
            ScrollingDungeonScale = _DungeonScale;
            ScrollingDungeonCenter =  Game1.ReferenceScreenRes * 0.5f;
            // The current and target Z are both set to 0.5, so they match from the start.
            Game1.WorldOriginandScale.Z = 0.5f;
            Game1.TargetWorldOriginandScale.Z = 0.5f;

            scrollingDungeon = new Dungeon(Game1.Rnd, localPlayer, null, false, true, SelectedPlayerID);

            scrollingDungeon.SetMonsterCount_and_Height(localPlayer, null, Game1.Rnd, false, SelectedPlayerID);

            scrollingDungeon.SetDungeonTheme();

            scrollingDungeon.SetUpDungoenPeicesBottomLayer(Game1.Rnd);

            // Runs after the bottom-layer pieces are built; scroll speeds are set last.
            scrollingDungeon.MoveDungeon(ScrollingDungeonCenter);

            scrollingDungeon.SetUpScrollingDungeonSpeeds();
        }

        public void SetDungeonSpeed(float SpeedMultiplier)
        {
            scrollingDungeon.SetScrollSpeedMultiplier(SpeedMultiplier);
        }

        public void UpdateScrollingDungeonController(float DeltaTime)
        {
              scrollingDungeon.UpdateScrollingDungeon(DeltaTime);
        }

        public void DrawScrollingDungeonController(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            scrollingDungeon.DrawScrollingDungeon(pointspritebatch, SpriteSheet);
        }
}

    
}
