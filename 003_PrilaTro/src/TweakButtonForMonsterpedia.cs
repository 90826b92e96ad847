/*
 * Wraps a left/right option button whose value selects one of four monsterpedia pages: all
 * monsters, seen, captured, or the DNA store. SetUpnewMonsterPediaTweakButtons must run before
 * update or draw, because it creates both the button and the lerp whose value is added to the
 * button's vertical offset. Each left or right press refreshes the title and sets nextpagetype
 * along with WaitingForPageTransition, which the caller reads to change page. This class never
 * clears that flag.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class TweakButtonForMonsterpedia
    {
        public  TweakButton TweakMode;

        public MonsterPediaPageType nextpagetype;
        LerpHandler_Float lerper;

        public void SetUpnewMonsterPediaTweakButtons(int mode)
        {
            TweakMode = new TweakButton(new Vector2(240, 150), new Vector2(350, 4));
            // The range 0 to 3 in steps of 1 matches the four page cases in the update and title
            // methods.
            TweakMode.mMaxLimit = 3f;
            TweakMode.mMinLimit = 0f;
            TweakMode.mStepValue = 1f;
            
            // The starting value comes from the caller, so the button opens on the page already
            // being shown.
            TweakMode.mCurrentValue = mode;
            TweakMode.SetTitle(GetModeToString());

            TweakMode.SetCyclicflag(true);
            lerper = new LerpHandler_Float();

            lerper.SetLerp(true, 0, -300, 1);

        }

        public bool WaitingForPageTransition;

        public bool UpdateItemGridButtons(Vector2[] MultitouchTouchLocations, float DeltaTime, Vector2 Offset)
        {
            bool somethinghappened = false;
            lerper.UpdateLerpHandler(DeltaTime);
            // The lerp value is added to the vertical offset every frame, so the button moves as
            // the lerp advances.
            TweakButton.BUTTON_TYPE tweakresult = TweakMode.UpdateOption(DeltaTime, MultitouchTouchLocations, Offset + new Vector2(0, lerper.Value));

            if (tweakresult == TweakButton.BUTTON_TYPE.LEFT || tweakresult == TweakButton.BUTTON_TYPE.RIGHT)
            {
                System.Console.WriteLine( TweakMode.mCurrentValue);
                somethinghappened = true;

                TweakMode.SetTitle(GetModeToString());


                // Every left or right press requests a page; the value after the press chooses it:
                // 0 all monsters, 1 seen, 2 captured, 3 DNA store.
                if (TweakMode.GetCurrentValue() == 0)
                {
                    WaitingForPageTransition = true;
                    nextpagetype = MonsterPediaPageType.AllMonsters;
                }

                if (TweakMode.GetCurrentValue() == 1)
                {
                    WaitingForPageTransition= true;
                    nextpagetype = MonsterPediaPageType.SeenMonsters;
                }

                if (TweakMode.GetCurrentValue() == 2)
                {
                    WaitingForPageTransition = true;
                    nextpagetype = MonsterPediaPageType.CapturedMonsters;
                }

                if (TweakMode.GetCurrentValue() == 3)
                {
                    WaitingForPageTransition = true;
                    nextpagetype = MonsterPediaPageType.DNAStore;
                }



            }

            // Sounds are chosen separately, so left and right presses each get their own cue.
            if (tweakresult == TweakButton.BUTTON_TYPE.LEFT)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Prev);
            }
            else if (tweakresult == TweakButton.BUTTON_TYPE.RIGHT)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
            }

            return somethinghappened;
        }

        public void DrawItemGridButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            TweakMode.DrawTweakButton(pointspritebatch, SpriteSheet, GameFont, new Vector2(0, lerper.Value) + Offset);

        }


        string GetModeToString()
        {
            string tosay = "";

            // Truncated to an int; any value outside 0 to 3 leaves the title empty.
            int val = (int)TweakMode.GetCurrentValue();

            switch (val)
            {
                case 0: tosay = AllGameText.TweakButton_AllMonsters; break;
                case 1: tosay = AllGameText.TweakButton_MonstersSeen; break;
                case 2: tosay = AllGameText.TweakButton_MonstersCaptured; break;
                case 3: tosay = AllGameText.TweakButton_DNASamples; break;
            }

            return tosay;
        }
    }



}
