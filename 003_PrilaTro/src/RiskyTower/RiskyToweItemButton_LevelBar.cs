/*
 * Draws one of five horizontal level strips from the HUD sheet as a GameObject with a fixed scale
 * and origin, picking the strip from an integer level on each draw call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;



namespace PrilaTro.RiskyTower
{
    class RiskyToweItemButton_LevelBar :GameObject 
    {





        public RiskyToweItemButton_LevelBar()
        {

            scale = 4f;
            // 7.5 is half of the strips' 15-pixel width, so the strip is centred horizontally on
            // the draw location.
            DrawOrigin =new Vector2(7.5f, -8f ) ;
        }

        public void SetLevel()
        { 
        
        }


        public void UpdateRiskyTower_LevelBar()
        {

            
        }
        /// <summary>
        /// All five source strips are 15 by 3 pixels at x 585, stacked at y steps of 4, which
        /// leaves a one-pixel gap between rows.
        /// </summary>
        internal static Rectangle RectZero = new Rectangle(585, 1004, 15, 3);
        internal static Rectangle RectOne = new Rectangle(585, 1008, 15, 3);
        internal static Rectangle RectTwo = new Rectangle(585, 1012, 15, 3);
        internal static Rectangle RectThree = new Rectangle(585, 1016, 15, 3);
        internal static Rectangle RectFour = new Rectangle(585, 1020, 15, 3);


        public void DrawLevelBar(SpriteBatch pointspritebatch, Texture2D HUDSheet, int Level, Vector2 Location)
        {
            // Levels 1 to 4 select their own strip; 0, negative values and anything above 4 keep
            // RectZero.
            Rectangle SourceRectToUse = RectZero;

            switch (Level)
            {
                case 1:
                    {
                        SourceRectToUse = RectOne;
                        break;
                    }
                case 2:
                    {
                        SourceRectToUse = RectTwo;
                        break;
                    }
                case 3:
                    {
                        SourceRectToUse = RectThree;
                        break;
                    }
                case 4:
                    {
                        SourceRectToUse = RectFour;
                        break;
                    }

            }


            Draw(pointspritebatch, HUDSheet, Location, scale, 0, true, SourceRectToUse);
          

        }

    }
}
