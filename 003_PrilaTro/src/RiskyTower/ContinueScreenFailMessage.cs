/*
 * Shows a message in a tutorial box: the constructor picks AllGameText.TowerWonInfo when
 * Game1.CurrentRoom has reached MaximumRoomsOnThisLevel and TowerFailedInfo otherwise, and the
 * update and draw methods only forward to that box.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro_SpriteFunctions;

namespace PrilaTro.RiskyTower
{
        class ContinueScreenFailMessage
        {

        TutorialBox tutbox;



        public ContinueScreenFailMessage(SpriteFont GameFont)
	        {
		tutbox=new TutorialBox();

                    string helptexttouse = AllGameText.TowerFailedInfo;

                    // The text is chosen once, at construction, so later changes to the room
                    // counters do not alter a message that already exists.
                    if (Game1.CurrentRoom >= Game1.MaximumRoomsOnThisLevel)
                    {
                        helptexttouse = AllGameText.TowerWonInfo;
                    }

		tutbox.SetUpTutorial( helptexttouse, GameFont, ActiveTutorialMode.None, true,new Vector2(100,100),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ,3,false);

		
	        }



	        public void updaeContinueScreenFailMessage(float DeltaTime )
	        {
		        tutbox.UpdateTutorialBox(DeltaTime );
	        }

            public void DrawContinueScreenFailMessage(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont)
	        {

               tutbox.DrawTutorialBox(GameFont,   pointspritebatch,  HUDSheet);
	        }

}

}
