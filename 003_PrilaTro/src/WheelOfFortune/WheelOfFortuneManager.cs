using Android.Content;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

#if __ANDROID__
using Microsoft.Xna.Framework.Input.Touch;
#else
#endif
#if __ANDROID__
using Android.Gms.Ads;
using Android.Gms.Games;
using Android.Gms.Common.Apis;
#endif

using Java.Util;




using Android.Gms.Games;
using Android.Gms.Games.LeaderBoard;
using Android.Gms.Common.Apis;
using Android.Content;
using Android.Widget;
using Android.App;
using Android.Util;


using Android.Gms.Games;
using Android.Gms.Games.LeaderBoard;
using Android.Gms.Common.Apis;
using Android.Content;
using Android.Widget;
using Android.App;
using Android.Util;


namespace PrilaTro.WheelOfFortune
{
    class WheelOfFortuneManager
    {

        SpinGame spingame;

        WheelOfButtons Wheelofbutton;

        LerpHandler_Float verticallerpForGame;
        LerpHandler_Float VerticalLerpForButton;

        float ScreenTimer;

        bool GameStarted;

        BattleVictoryDisplay battlerewarddisplay;

        bool GameIsComplete;


        bool DrawGame;

        bool SpinGameSpeedUpActive;

        GameCompleteViewer gamecompleteviewer;

        public WheelOfFortuneManager(Player localplayer, int SelectedPlayerID, ref Microsoft.Xna.Framework.Content.ContentManager MusicMngr)
        {
            SpinGameSpeedUpActive = false;

            MusicManager.playsong(SongTitle.CaptureDice,ref MusicMngr,false);

            GameIsComplete = false;


            DrawGame = false;

            GameStarted = false;
            VerticalLerpForButton = new LerpHandler_Float();
            VerticalLerpForButton.SetLerp(true, 0, 768, 3);

            verticallerpForGame = new LerpHandler_Float();
            verticallerpForGame.SetLerp(true, 0, -768, 3);

            spingame = new SpinGame();


            Wheelofbutton = new WheelOfButtons(localplayer,false);

            battlerewarddisplay = new BattleVictoryDisplay(localplayer.heroes[SelectedPlayerID]);


        }
        
        public void UpdateWheelOfFortuneManager(float DeltaTime,Vector2[] MultitouchTapArray,ScreenFade screenfade, Player localplayer, Game1 Game1Instance)
        {



            if (battlerewarddisplay.UpdateBattleVictory(MultitouchTapArray, DeltaTime) == true)
            {
                DrawGame = true;
                ScreenTimer += DeltaTime;

                if(ScreenTimer > 1.1f && GameStarted == false)
                {
                    GameStarted = true;
                    spingame.startgame();
                }
                if (GameStarted == true) { 
                VerticalLerpForButton.UpdateLerpHandler(DeltaTime);}

                verticallerpForGame.UpdateLerpHandler(DeltaTime);


                if (Wheelofbutton.UpdateWheelOfButtons(MultitouchTapArray,DeltaTime) == true && GameStarted == true && VerticalLerpForButton.Value == VerticalLerpForButton.TargetValue && VerticalLerpForButton.TargetValue == 0){
                    spingame.StopSpinGame();
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    VerticalLerpForButton.SetLerp(true, 768, 0, 3);
                }


                if(spingame.spingamestate == SpinGameState.stopping && MultitouchTapArray[0].X >=0){SpinGameSpeedUpActive = true;}


                    
                    bool ObjectiveComplete = false;
                int RotationPosition = 0; int GoldTotal = 0;
                WheelOutcome result = spingame.UpdateSpinGame(DeltaTime, verticallerpForGame.Value, out ObjectiveComplete, out RotationPosition, out GoldTotal, SpinGameSpeedUpActive);
                if (ObjectiveComplete == true)
                {
                    gamecompleteviewer = new GameCompleteViewer(result, RotationPosition, GoldTotal);
                    GameIsComplete = true;

                    Game1.PlaySpecificSoundEffect(SoundEffectType.WheelComplete);
                }


            }
            if(GameIsComplete == true)
            {
                gamecompleteviewer.UpdateCompleteViewer(DeltaTime, MultitouchTapArray, screenfade, localplayer, Game1Instance);

            }


        }

        public void DrawWheelOfFortuneGame(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont)
        {

            battlerewarddisplay.DrawBattleVictory(GameFont, pointspritebatch);

            if (DrawGame == true)
            {
                
                
            spingame.DrawSpinGame(pointspritebatch, HUDSheet, GameFont);

                Wheelofbutton.DrawWheelOfButtons(pointspritebatch, SpriteSheet, GameFont, new Vector2(0, VerticalLerpForButton.Value));

            }
            if (GameIsComplete == true)
            {
                gamecompleteviewer.DrawGameCompleteViewer(GameFont, pointspritebatch);

            }
        }
    }
}
