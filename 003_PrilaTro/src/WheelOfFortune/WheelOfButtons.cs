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



namespace PrilaTro.WheelOfFortune
{
    class WheelOfButtons
    {

        private FramedButton Button;

        public WheelOfButtons(Player localplayer, bool StartingGame)
        {
            Button = new FramedButton(ButtonResult.GoBack, new Vector2(512, 650), false, Menu.AlpsMap, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, false, 0, false, false, false, false, localplayer);       
            Button.SetToAlternateButtonSize(2);
            Button.scale = DiceBuilder_FramedButtons.Buttonscales;
            Button.SetButtonText(false, AllGameText.WheelButtonStart, "");
            Button.SetButtonType(false);
            Button.SetToGreen();
            Button.GoldenFlashingText = true;
            Button.DrawRect.Width = 50;

            if(!StartingGame)
            {
                Button.SetButtonText(false, AllGameText.WheelButtonStop, "");
            }
        }

        public bool UpdateWheelOfButtons(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            bool ButtonPresses = false;
            if (Button != null)
            {
                ButtonPresses = Button.UpdateButton(MultiTouchTapArray, DeltaTime);
            }
            return ButtonPresses;
        }
        public void DrawWheelOfButtons(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
                if (Button != null)
                {

                    Button.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Offset);
                }
        }
    }
}
