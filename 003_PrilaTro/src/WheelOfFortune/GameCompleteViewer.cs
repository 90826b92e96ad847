/*
 * Shows the won prize after the wheel stops. On a tap it slides the text away, applies the prize,
 * picks the next game state and starts a screen fade. The constructor fixes both message lines
 * from the outcome, and UpdateCompleteViewer must be called each frame; its Exiting and Fading
 * flags make the tap response and the state change happen once each. A zero-valued outcome returns
 * to wheel setup and raises BattleVictoryDisplay.ReRollActive. Any other outcome clears that
 * count, grants and saves the reward, and heads to hunting grounds or a reveal screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WheelOfFortune
{
    class GameCompleteViewer : GameObject
    {
        float ScreenTimer;
        WheelOutcome resulttype;
        string Message1;
        string Message2;
        LerpHandler_Float lerper;
        bool Exiting;
        bool Fading;
        int Gold;

        public GameCompleteViewer(WheelOutcome winningwheelresult, int _Gold, int _UncutDiceWon)
        {
            Gold = _Gold;

            Fading = false;
            resulttype = winningwheelresult;
            lerper = new LerpHandler_Float();
            // The text's horizontal position adds lerper.Value, so this lerp between 0 and 1024
            // moves it sideways on entry.
            lerper.SetLerp(true, 0, 1024, 4);

            vLocation = new Vector2(512, 600);
            Exiting = false;

            switch (resulttype)
            {
                case WheelOutcome.Gold:

                    Message1 = AllGameText.SpinGameWonGold1;
                    // The gold amount is joined directly to the text with no separator added here.
                    Message2 = Gold + AllGameText.SpinGameWonGold2;


                    break;

                case WheelOutcome.Nothing:

                    Message1 = AllGameText.SpinGameWonNothing;
                    Message2 = AllGameText.SpinGameWonNothing1;

                    break;

                case WheelOutcome.ReSpin:

                    Message1 = AllGameText.SpinGameWonRespin;
                    Message2 = "";

                    break;


                case WheelOutcome.Stamina:

                    Message1 = AllGameText.SpinGameWonStamina;
                    Message2 = AllGameText.SpinGameWonStamina2;

                    break;

                case WheelOutcome.UncutDice:

                    // Uncut dice reuse the gold heading; the count shown comes from the
                    // constructor argument.
                    Message1 = AllGameText.SpinGameWonGold1;
                    Message2 = _UncutDiceWon + " Uncut Dice!";

                    break;
            }
            

        }

        public void UpdateCompleteViewer(float DeltaTime, Vector2[] MultitouchTapArray, ScreenFade screenfade, Player localplayer, Game1 Game1Instance)
        {
            lerper.UpdateLerpHandler(DeltaTime);

            // A first-tap X of 0 or more starts the exit once; later taps are ignored because
            // Exiting stays true.
            if (MultitouchTapArray[0].X >= 0 && !Exiting)
            {
                lerper.SetLerp(false, -1024, 0, 4);

                Exiting = true;

            }
           
            if (Exiting && !Fading)
            {
                // The state change runs when the slide passes -500, and Fading then blocks it on
                // later frames, so the reward is granted and saved only once.
                if (lerper.Value < -500)
                {
                    Fading = true;

                    //SpinWheel
			if ((int) resulttype == 0 ) {
				Game1.nextgamestate=GameState.WheelOfFortuneSetUp;
				BattleVictoryDisplay.ReRollActive ++;
			}else{
	                    Game1.nextgamestate = GameState.HuntingGroundsSetUp;

                            // Reveal screens take priority over hunting grounds: the intended
                            // destination is stored in RevalScreenController.nextgamestatetogto
                            // and the reveal setup is entered instead; monster reveal is checked
                            // before hero reveal.
                            if (Game1Instance.CheckForPokemansScreen())
                            {
                                PrilaTro.Pokemans_revealScreen.RevalScreenController.nextgamestatetogto = Game1.nextgamestate;
                                Game1.nextgamestate = GameState.MonsterRevealedSetUp;
                            }

                            else if (PrilaTro.Pokemans_revealScreen.NewHeroRevealed.CheckForNewHeroUnlocked(localplayer))
                            {
                                PrilaTro.Pokemans_revealScreen.RevalScreenController.nextgamestatetogto = Game1.nextgamestate;
                                Game1.nextgamestate = GameState.HeroRevaledSetUp;
                            }

				// Clearing the count ends the re-roll chain, so the next victory banner shows the
				// plain reward heading.
				BattleVictoryDisplay.ReRollActive = 0;

                    // update local save
		    if (resulttype ==WheelOutcome.Stamina) {
                        StaminaManager.ForceResetStamina(true, localplayer);
                    }
                    else if (resulttype == WheelOutcome.Gold)
                    {
                        localplayer.AddOrRemoveCoins(Gold);
                    }
                    else if (resulttype == WheelOutcome.UncutDice)
                    {
                        UncutDice.AddUncutDice(1, localplayer);
                    }

                    else
                    {
                        // Outcomes other than stamina, gold and uncut dice reset the battle
                        // stamina count through the PVP helper.
                        StaminaManager.PVPHasBeenCompletedANdResultsExited_ResetBattleSTaminaForNewCount(localplayer);
                    }

                    // Persists the player after the reward has been applied.
                    SaveLoad.SaveScores(localplayer, 0);
			}
                    //lets fade out
                    screenfade.BeginFade(true);
                }

            }

        }
        public void DrawGameCompleteViewer(SpriteFont GameFont, SpriteBatch pointspritebatch)
        {

            // Nothing gets no "received" header; the header's alpha comes from a shared flashing
            // value, while the messages use this object's alpha.
            if (resulttype != WheelOutcome.Nothing)
            {
                TextFunctions.DrawJustifiedText(AllGameText.CompleteViewer_Received, 10 * fAlpha, new Vector2(512, 100) + new Vector2(lerper.Value,0), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
            }
            TextFunctions.DrawJustifiedText(Message1, 5 * fAlpha, vLocation + new Vector2(lerper.Value,0), GetColour(), fAlpha, GameFont, pointspritebatch, true, true);
            // The second line sits 70 units below the first and slides with it.
            TextFunctions.DrawJustifiedText(Message2, 5 * fAlpha, vLocation + new Vector2(lerper.Value,0)+ new Vector2(0, 70), GetColour(), fAlpha, GameFont, pointspritebatch, true, true);


        }

    }



}
