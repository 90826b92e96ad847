/*
 * Shows a reward screen over the overworld after a quest is completed. Other code sets the static
 * PlayerCompletedQuest. On the next update with no overlay or tutorial, the screen is built and
 * the number is cleared. The screen holds a hero portrait, a text box and an OK button, and the
 * portrait and text box slide in from opposite sides on one shared lerper. The OK button responds
 * only after 1.5 s. Pressing it starts the exit: the lerper runs back to 0 and a fade-out starts.
 * OverWorldQuestRewardActive stays true until the alpha reaches 0. While active, the screen
 * empties all input every frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AllCharacterConstants;
using PrilaTro.ShopInterirors;
using PrilaTro.SaveSystem;
using AnimationLibrary.BrainAndNerves;
using PrilaTro.CombatEncounter;
using AnimationLibrary.MotorControl;

namespace PrilaTro.Overworld
{
     class OverWorldQuestRewardsManager:GameObject
    {
       /// <summary>
       /// Static so other code can see that the reward screen is showing, such as the cinema
       /// shortcut button.
       /// </summary>
       internal static bool OverWorldQuestRewardActive = false;
       /// <summary>
       /// 0 means no pending reward. It is cleared as soon as the reward is set up, so each
       /// completion shows once.
       /// </summary>
       internal static int PlayerCompletedQuest = 0;
       ShopTextBox shopbox;
       float Timer;
       BackOKButton backbutton;
       static bool Exiting;

       MonsterHunter_CharacterPortraitManager portraitmanager;
       LerpHandler_Float lerper;

        /// <summary>
        /// Setup waits for overlay mode None and no tutorial. A quest finished during another
        /// overlay stays pending until those clear.
        /// </summary>
        public void UpdateOverWorldQuestRewardsManager(Player localplayer, float DeltaTime,Vector2[] MultiTouchTapArray, SpriteFont GameFont, Game1 game1instance)
        {
            if (PlayerCompletedQuest !=0 && Game1.overlaymode == OverlayMode.None && Game1.tutorialmode == ActiveTutorialMode.None)
            {
                OverWorldQuestRewardActive = true;
                SetUpThisReward(GameFont,localplayer,game1instance.SelectedLocalPlayerID );
                SetAlpha(false, .1f, 0, 0.7f);
                PlayerCompletedQuest = 0;
            }
            if (OverWorldQuestRewardActive)
            {
                UpdateColours(DeltaTime);
                lerper.UpdateLerpHandler(DeltaTime);
                Timer += DeltaTime;

                // Ignores the OK button for the first 1.5 s. At 60 frames per second that is 90
                // frames.
                if (Timer > 1.5f)
                {
                   bool back= backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                   // Exiting stops a second press during the fade-out from restarting the exit.
                   if (back && !Exiting)
                   {
                       Exit();
                   }

                  
                }

              

                portraitmanager.UpdateMonsterHunterPortraits(DeltaTime);
                shopbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray,localplayer);
                // Input is emptied after the text box and button have read it, so later code in
                // the frame gets no taps.
                game1instance.EmaptyAllInput_CancelDrags();
                game1instance.EmptyInput_EachFrame();
                // Exact comparison with 0, so the screen stays active until the fade lands exactly
                // on zero.
                if (Exiting && fAlpha == 0)
                {
                    OverWorldQuestRewardActive = false;
                }
             
            }
        }

        void Exit()
        {
            Exiting = true;
            // Runs the shared lerper back from 1024 to 0, so the portrait and the text box slide
            // out the way they came in.
            lerper.SetLerp(false, 1024, 0, 3);
            backbutton.Back_OKButton.LerpOffScreen();
            SetAlpha(true, 0.3f, 0, 0);
      
        }

        void SetUpThisReward(SpriteFont GameFont,Player localplayer,int SelectedLocalPlayerID)
        {
            backbutton = new BackOKButton(localplayer);
            backbutton.BackOKButtonForOK(localplayer);
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, 1024, 3);

            string quote = " ";

            Exiting = false;

            portraitmanager = new MonsterHunter_CharacterPortraitManager();
            portraitmanager.SetUpMonsterHunterPortraits(localplayer.heroes[SelectedLocalPlayerID], true,620);

            // Only quest 1 has a reward. Any other non-zero number leaves the quote as a single
            // space and saves nothing.
            int num= PlayerCompletedQuest;
            switch(num){
                case 1:
                quote = TransitionalText.OverWorldQuestrOne_TyrantCostume;
                portraitmanager.SetForTyrtant();
                // Saves right away, once the tyrant costume reward has been applied to the
                // portraits.
                SaveLoad.SaveScores(localplayer,0);
                break;
                
            }
            portraitmanager.SetTargetsToLeft();
            shopbox = new ShopTextBox(GameFont, quote, false);
          
           
        }

        public void DrawOverWorldQuestRewardsManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSHeet)
        {
            if (OverWorldQuestRewardActive)
            {
               
                    // Drawn in order: fade, portrait, text box, button, so the button is on top.
                    ScreenFade.ForceDrawFade(pointspritebatch, SpriteSheet, fAlpha);
                    portraitmanager.DrawMonsterHunterPortrait(pointspritebatch, SpriteSheet, new Vector2(lerper.Value, 0));
                    // The text box uses the negated lerp value, so it moves opposite to the
                    // portrait.
                    shopbox.DrawShopTextBox(pointspritebatch, GameFont, new Vector2(-lerper.Value, 0), HUDSHeet);
                    backbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero);
                
            }
        }
    }
}
