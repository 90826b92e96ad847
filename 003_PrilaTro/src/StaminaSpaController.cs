using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The spa car of the train shop, where the hero's stamina is refilled for one uncut die.
    /// The first time the hero arrives out of stamina, the spa tutorial gives one refill free.
    /// </summary>
    public class StaminaSpaController
    {
        /// <summary>
        /// The spa car is coupled to the train while solo stamina is in use.
        /// </summary>
        public static bool StaminaSpaTrainCarActive;
        public static bool StaminaTutrialActive;
        /// <summary>
        /// How far the train has slid right to bring the spa car into view.
        /// </summary>
        public static float HorizontalTraingOffsetForSpa;

        public bool StaminaSpa_BuyView_Active;
        public SpaTrainCar spatraincar;
        public TrainButtons trainbuttons;

        SpaPurchaseInfoScreen purchasescreen;
        LerpHandler_Float spalerper;

        public StaminaSpaController(Player localplayer, int SelectedLocalPlayerID)
        {
            StaminaSpaTrainCarActive = !Game1.Feature_SP_Stamina_Disabled;
            StaminaTutrialActive = StaminaSpaTrainCarActive && !Player.StaminaTutorialComplete && Player.StaminaLifeCount_SinglePlayer == 0;
            HorizontalTraingOffsetForSpa = 0;
            StaminaSpa_BuyView_Active = false;

            spatraincar = new SpaTrainCar();
            spalerper = new LerpHandler_Float();
            if (StaminaSpaTrainCarActive)
                trainbuttons = new TrainButtons(localplayer);
        }

        /// <summary>
        /// True on the frame the spa view opens or closes, so the shop can swap its screens over.
        /// </summary>
        public bool UpdateStaminaSpaTrain(float DeltaTime, Vector2[] MultiTouchTapArray, ref ContentManager MusicMngr, Player localplayer, SpriteFont GameFont)
        {
            if (!StaminaSpaTrainCarActive)
                return false;

            spalerper.UpdateLerpHandler(DeltaTime);
            HorizontalTraingOffsetForSpa = spalerper.Value;

            if (!StaminaSpa_BuyView_Active)
            {
                // A purchase screen that was left slides its buttons away.
                if (purchasescreen != null)
                    purchasescreen.UpdateSpaPurchase(DeltaTime, MultiTouchTapArray, out _, localplayer);
                // The tutorial takes the hero straight to the spa.
                if (StaminaTutrialActive || trainbuttons.UpdateTrainButtons(MultiTouchTapArray, DeltaTime))
                {
                    StaminaSpa_BuyView_Active = true;
                    spalerper.SetLerp(false, 560, 0, 3);
                    purchasescreen = new SpaPurchaseInfoScreen(localplayer);
                    trainbuttons.LerpOffWithoutLerpingOn();
                    MusicManager.playsong(SongTitle.Spa, ref MusicMngr, false);
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    return true;
                }
                return false;
            }

            ButtonResult result;
            if (purchasescreen.UpdateSpaPurchase(DeltaTime, MultiTouchTapArray, out result, localplayer))
            {
                if (result == ButtonResult.PurchaseScreeb_Confirm)
                {
                    if (StaminaTutrialActive)
                    {
                        StaminaManager.ForceResetStamina(false, localplayer);
                        Player.StaminaTutorialComplete = true;
                        StaminaTutrialActive = false;
                        SaveLoad.SaveScores(localplayer, 0);
                        return LeaveSpa(ref MusicMngr);
                    }
                    if (Player.UncutDiceCount == 0)
                    {
                        Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                    }
                    else if (!purchasescreen.WaitingOnCancelConfirmPurchaseState)
                    {
                        purchasescreen.ActivateConfirmPurchaseState(localplayer);
                    }
                    else if (UncutDice.AttemptToUseUncutDice(1))
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Kaching);
                        StaminaManager.ForceResetStamina(false, localplayer);
                        SaveLoad.SaveScores(localplayer, 0);
                        return LeaveSpa(ref MusicMngr);
                    }
                }
                else if (result == ButtonResult.PurchaseScreen_Cancel)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    return LeaveSpa(ref MusicMngr);
                }
            }
            return false;
        }

        bool LeaveSpa(ref ContentManager MusicMngr)
        {
            StaminaSpa_BuyView_Active = false;
            purchasescreen.Deactivate();
            spalerper.SetLerp(false, 0, spalerper.Value, 3);
            trainbuttons.LerpBackOnAfterPurchaseScreen();
            MusicManager.playsong(SongTitle.Train, ref MusicMngr, false);
            return true;
        }

        public void DrawStaminaSpaController(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, Player localplayer, int SelectedLocalPlayerID, SpriteFont GameFont)
        {
            if (!StaminaSpaTrainCarActive)
                return;

            trainbuttons.DrawTrainButtons(pointspritebatch, SpriteSheet, GameFont);
            if (purchasescreen != null)
                purchasescreen.DrawSpaPurchase(pointspritebatch, GameFont, SpriteSheet, localplayer, HUDSheet, Vector2.Zero);
        }
    }
}
