/*
 * Shows the victory banner before the reward wheel: the text grows in, waits for a tap or a
 * timeout, then slides away and reports completion. UpdateBattleVictory sets the scale and slide
 * offset each frame, and DrawBattleVictory reads them. The static ReRollActive count is raised and
 * cleared by GameCompleteViewer and chooses which heading is drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WheelOfFortune
{
    class BattleVictoryDisplay : GameObject
    {
        float ScreenTimer;
        bool Exiting;
        LerpHandler_Float lerper;

	    /// <summary>
	    /// 0 shows the normal reward heading; 1, 2, 3 and above 3 select the second, third, fourth
	    /// and extra chance headings.
	    /// </summary>
	    internal static int ReRollActive;

        public BattleVictoryDisplay(Hero hero)
        {
            Exiting = false;
            lerper=new LerpHandler_Float ();
        }
        public bool UpdateBattleVictory(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            bool ScreenFinished = false;
            
                // Scale ramps linearly from 0 to 6 over the first quarter second; at 0.125 s it is
                // 0.125*4*6 = 3.
                if (ScreenTimer < 0.25f)
                { scale = (ScreenTimer*4)*6; }
                else { scale = 6; }
                ScreenTimer+=DeltaTime;
               

                // After 0.5 s, a first-tap X of 0 or more, or 2.5 s with no tap, starts the exit;
                // Exiting stops the lerp from being armed again.
                if (ScreenTimer > 0.5f && !Exiting)
                {
                    if (MultiTouchTapArray[0].X >= 0 ||ScreenTimer>2.5)
                    {
                        Exiting = true;
                        lerper.SetLerp(true, 768, 0, 4);
                    }

                }

                if (Exiting)
                {
                    lerper.UpdateLerpHandler(DeltaTime);
                    // Completion is reported once the slide offset passes 300; both text lines add
                    // this offset to their height, so they move off together.
                    if (lerper.Value > 300)
                    {
                        ScreenFinished = true;
                    }
                }
            
            return ScreenFinished;
        }
        public void DrawBattleVictory(SpriteFont GameFont, SpriteBatch pointspritebatch)
        {
		if (ReRollActive != 0) {

			string ReRollTxt = AllGameText.BattleVictory_SecondChance;
			if (ReRollActive == 2) {
				ReRollTxt = AllGameText.BattleVictory_ThirdChance;
			} else if (ReRollActive == 3) {
				ReRollTxt = AllGameText.BattleVictory_FourthChance;
			} else if (ReRollActive > 3) {
				ReRollTxt = AllGameText.BattleVictory_ExtraChance;
			}

			TextFunctions.DrawJustifiedText (ReRollTxt, scale, new Vector2 (512, 330 + lerper.Value), Color.Goldenrod, fAlpha, GameFont, pointspritebatch, true, true);
		} else {
			TextFunctions.DrawJustifiedText(AllGameText.BattleVictory_Reward, scale, new Vector2(512, 330+lerper.Value), Color.Goldenrod, fAlpha, GameFont, pointspritebatch, true, true);
		}
            TextFunctions.DrawJustifiedText(AllGameText.BattleVictory_SpinWheel, scale, new Vector2(512, 420+lerper.Value), Color.Goldenrod, fAlpha, GameFont, pointspritebatch, true, true);
        }
       
    }


}
