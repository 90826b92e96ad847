/*
 * Two classes drive the Tyrant costume quest shown from the convention hall.
 * CostumeQuestController owns the button that opens the quest, and it builds a fresh QuestScreen
 * each time that button is pressed while the hall has not slid (Offset.X of 0). Once the offset
 * moves, it updates and draws that screen. QuestScreen sits one screen width (1024) to the right
 * of the parent offset and walks through a fixed sequence of text boxes that branches on sign-in
 * state. The sequence ends either by sending the player to the map view or by showing a button
 * that opens the store page.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;


namespace PrilaTro.ShopInterirors.CosPlayConventionHall
{
    class CostumeQuestController
    {
        BackOKButton GoToQuestButton;
        QuestScreen questscreen;

        public CostumeQuestController(Player localplayer , SpriteFont GamwFont)
        {
            GoToQuestButton = new BackOKButton(localplayer);
            GoToQuestButton.BackOKButtonForTyrantQuest(localplayer);
        }

        public bool UpdateCostumeQuest(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer, SpriteFont GameFont  , Vector2 Offset)
        {
            bool output = false;
            // A zero X offset means the view has not slid, so the quest screen is skipped then.
            if (Offset.X != 0)//HAck fix!
            {
                if (questscreen != null)
                { 
                    output = questscreen.UpdateQuestSCreen(DeltaTime, MultiTouchTapArray, localplayer, Offset, GameFont);
                    if (output)
                    {
                        // A press of the quest screen's back button forces the menu to the town
                        // view.
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToTownView;
                    }
                }
            }
            // The value returned is the quest button's state for this frame, which
            // CosplayUIManager uses to start the slide.
            output = GoToQuestButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

            if (output && Offset.X == 0)
            {
                // Each press replaces any existing QuestScreen, so the text sequence restarts from
                // the first box.
                questscreen = new QuestScreen(localplayer, GameFont);
            }
            return output;
        }

        public void DrawCostumeQuest(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            GoToQuestButton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, Offset);

            if (Offset.X != 0)
            {
                if (questscreen != null)
                {
                    questscreen.DrawQuestScreen(pointspritebatch, SpriteSheet, GameFont, Offset, HUDSheet);
                }
            }
        }
    }


    class QuestScreen
    {
        BackOKButton backbutton;
        BackOKButton GoToAppStoreButton;
        ShopTextBox shopinfobox;

        /// <summary>
        /// Index of the next box to build. It goes up on each SetNextTutorialBox that passes the
        /// guard and stops at 6 at most, because box 5 blocks further advances.
        /// </summary>
        int TutorialBoxCounter;

        /// <summary>
        /// Cleared by the no-sign-in branch of box 2 and by box 5; once false, SetNextTutorialBox
        /// does nothing.
        /// </summary>
        bool CanSkipToNextQuestLine;
        bool GoBackAndSignInToKongregate;

        bool WaitingToPressQuest;
        /// <summary>
        /// Set by box 5; enables both updating and drawing the store button.
        /// </summary>
        bool UpdateQuestButton;

        public QuestScreen(Player localplayer, SpriteFont GameFont)
        {

            GoBackAndSignInToKongregate = false;

            CanSkipToNextQuestLine = true;

            TutorialBoxCounter = 0;

            

            backbutton = new BackOKButton(localplayer);
            backbutton.Back_OKButton.SetButtonType(true);

            // Builds box 0 at once, so shopinfobox is set before the first Update or Draw.
            SetNextTutorialBox(GameFont, localplayer);

            GoToAppStoreButton = new BackOKButton(localplayer);
            GoToAppStoreButton.BackOKButtonForTyrantQuest(localplayer);

            WaitingToPressQuest = false;
        }

        public bool UpdateQuestSCreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, Vector2 Offset, SpriteFont GameFont)
        {
            Offset += new Vector2(1024f, 0);

            bool output = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            // A tap in the first slot advances only when the back button was not pressed this
            // frame and the current paragraph has finished; otherwise the tap does nothing here.
            if (MultiTouchTapArray[0].X > 0 && output == false)
            {
                if (shopinfobox.tutbox.paragraph.ParagraphIsComplete == true)
                {
                    // After the no-sign-in text of box 2 has finished, the next tap sends the
                    // player to the map view; SetNextTutorialBox is still called but returns at
                    // once because skipping is off.
                    if (GoBackAndSignInToKongregate == true)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToMapView;
                    }

                    SetNextTutorialBox(GameFont,localplayer);
                }
            }

            if (UpdateQuestButton == true)
            {
                bool result = GoToAppStoreButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

                if (result)
                {
                    Game1.forcemenustatetoThis = CustomizationMode.ForceToMapView;
                    KongregateInventoryChecker.ConnetToGooglePlayForTyrant();
                }
            }
            
            

            return output;
        }

      

      

        private void SetNextTutorialBox(SpriteFont GameFont, Player localplayer)
        {
            if(CanSkipToNextQuestLine == true)
            {
            string ParagraphForBox = "NULL";
            switch (TutorialBoxCounter)
            {
                case 0:
                    ParagraphForBox = TransitionalText.QuestSCreen01;
                    break;
                case 1:

                    ParagraphForBox = TransitionalText.QuestSCreen02;
                    break;
                case 2:

                    // Without a sign-in the sequence halts on this box, and the map-view exit in
                    // the update takes over.
                    if (SignInController.mInstance.mIsSignInToKongregate)
                    {
                        ParagraphForBox = TransitionalText.QuestSCreen03;
                    }
                    else
                    {
                        ParagraphForBox = TransitionalText.QuestSCreen03NOKONG;
                        CanSkipToNextQuestLine = false;
                        GoBackAndSignInToKongregate = true;
                    }
                   

                    break;
                case 3:

                    ParagraphForBox = TransitionalText.QuestSCreen04;

                    break;
                case 4:

                    ParagraphForBox = TransitionalText.QuestSCreen05;

                    break;
                case 5:

                    // The last box: advancing stops, and the store button appears; pressing it
                    // switches to the map view and opens the store link.
                    ParagraphForBox = TransitionalText.QuestSCreen06;
                    CanSkipToNextQuestLine = false;
                    WaitingToPressQuest = true;
                    UpdateQuestButton = true;
                    break;

            }

            TutorialBoxCounter++;

            shopinfobox = new ShopTextBox(GameFont, ParagraphForBox, true);
            }
        }

        public void DrawQuestScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            // Every part is drawn 1024 to the right of the parent offset, matching the slide that
            // brings it into view.
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Offset + new Vector2(1024f, 0), HUDSheet);

            backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset + new Vector2(1024f,0));

            if (UpdateQuestButton == true)
            {
                GoToAppStoreButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset + new Vector2(1024f, 0f));
            }
        }
    }
 
}
