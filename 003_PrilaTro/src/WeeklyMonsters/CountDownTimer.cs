/*
 * Shows the time left until the weekly monster set changes. The constructor starts a server
 * date-time request. While that request is running, the screen shows an animated waiting message.
 * The first update after it finishes runs the one-time setup and sets ServerLoaded for that frame
 * only. The setup decides whether the local clock agrees with the monster data's start date. If
 * not, it records the difference in minutes and moves the end time onto the local clock. Each
 * later update rebuilds the "hrs m s" string, and ExtraLerperForReveal shifts the drawn text
 * vertically.
 */
using System;
using PrilaTro.AllCharacterConstants;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.CombatEncounter;

namespace PrilaTro.WeeklyMonsters
{
    class CountDownTimer
    {
        string StringForDrawing;
        bool UseLocalTimeForCountDown;
        /// <summary>
        /// Local clock minus MinDate, in whole minutes. It stays 0 when the local clock is used
        /// directly.
        /// </summary>
        int OffsetForLocalClockVsServerTimeInMinutes;

        bool OfsetForServerTimeShouldBeAddedNotSubrtracted;


        /// <summary>
        /// Its value is added to the countdown text's Y position in Draw.
        /// </summary>
        public LerpHandler_Float ExtraLerperForReveal;

        bool GettingTime;
        /// <summary>
        /// Grows by 4 per second while waiting and drives the dot animation.
        /// </summary>
        float Counter;
        public CountDownTimer()
        {
                ServerDateTime.GetServerDateTime();
                GettingTime = true;
            ExtraLerperForReveal=new LerpHandler_Float();
        }

        /// <summary>
        /// Runs once, after the server request finishes and before any countdown is computed.
        /// </summary>
        void SetUpMonsterTime()
        {
            MonstersAvailableByID.SetMonsters();

            OffsetForLocalClockVsServerTimeInMinutes=0;


            StringForDrawing = " ";

            TimeClockSystem.UptadeCurretTime();

            //Is The Local Machine Time less than 20 minutes out of sync
                    if (TimeClockSystem.CurrentDateTime.AddMinutes(20) > MonstersAvailableByID.MinDate)
                    {
                        if (TimeClockSystem.CurrentDateTime > new DateTime(0))
                            if (TimeClockSystem.CurrentDateTime.AddMinutes(-20) < MonstersAvailableByID.MinDate)
                            {
                                UseLocalTimeForCountDown = true;
                            }
                    }
                    if (!UseLocalTimeForCountDown)
                    {
                        // Example: a local time of 10:45 against a MinDate of 10:00 gives 45. An
                        // end time of 18:00 then becomes 18:45 on the local clock.
                        OffsetForLocalClockVsServerTimeInMinutes = (int)(TimeClockSystem.CurrentDateTime - MonstersAvailableByID.MinDate).TotalMinutes;
                    }
        }



        public void UpdateCountDownTimer(float DeltaTime,out bool ServerLoaded)
        {
            ExtraLerperForReveal.UpdateLerpHandler(DeltaTime);
            ServerLoaded = false;
            if (GettingTime)
            {
                // At 4 per second, (int)Counter % 4 steps through 0 to 3 dots every quarter
                // second.
                Counter += DeltaTime * 4;
            }
            // This branch turns GettingTime off, so setup and ServerLoaded = true happen in one
            // frame only.
            if (GettingTime && !ServerDateTime.GettingDateTimeFromServer)
            {
                GettingTime = false;
                SetUpMonsterTime();
                ServerLoaded=true;
            }
            
            if (!GettingTime)
            {
                   TimeClockSystem.UptadeCurretTime();
                    DateTime TargetTime = new DateTime();
                    TargetTime = MonstersAvailableByID.TimeThisSetWillEnd;
                    TargetTime = TargetTime.AddMinutes(OffsetForLocalClockVsServerTimeInMinutes);
                    int Minutes;
                    // The text is only rebuilt while the end time, moved to the local clock, is
                    // still ahead. Once it has passed, the last string stays on screen.
                    if (TargetTime > TimeClockSystem.CurrentDateTime)
                    {


                        //If Machine Is Behind Or Ahead Add or Subtract Local Minutes,


                        Minutes = (int)(TargetTime - TimeClockSystem.CurrentDateTime).TotalMinutes;
                        // Seconds is only the 0 to 59 seconds part, while Minutes is the truncated
                        // total. For 2 h 5 m 30 s, Minutes is 125 and Seconds is 30.
                        int Seconds = (TargetTime - TimeClockSystem.CurrentDateTime).Seconds;



                        // For Minutes = 125, Hours is 2 and the text reads "2hrs 5m 30s".
                        int Hours = (int)Math.Floor((float)Minutes / 60);

                        StringForDrawing = Hours.ToString() + "hrs ";
                        StringForDrawing += (Minutes - (Hours * 60)).ToString() + "m " + Seconds.ToString() + "s";
                    



                }


            }
        }

        /// <summary>
        /// Moves the countdown text by giving ExtraLerperForReveal the ends -512 and 0. BringBack
        /// gives it 0 for both ends.
        /// </summary>
        public void BegineHunt()
        {
            ExtraLerperForReveal.SetLerp(false, -512, 0, 3);
        }
        public void BringBack()
        {
            ExtraLerperForReveal.SetLerp(false, 0, 0, 3);
        }


        public void DrawCountDownTimer(SpriteBatch pointspritebatch , SpriteFont GameFont, Vector2 Offset)
        {
            if (GettingTime)
            {

                string Earigh = "Waiting For Server";
                // A remainder of 0 adds no dots, so the text cycles through none, one, two and
                // three.
                int ext = (int)Counter % 4;

                switch (ext)
                {
                    case 1:
                        Earigh += ".";
                        break;
                    case 2:
                        Earigh += "..";
                        break;
                    case 3:
                        Earigh += "...";
                        break;
                }


                // The alpha flickers between 0.6 and 1.0 with the shared flash colour, assuming
                // fRed stays between 0 and 1.
                TextFunctions.DrawTextWithDropShadow(Earigh, 4, new Vector2(20, 20) + Offset, new Color(FramedButton.MainButtonColourBlue.X, FramedButton.MainButtonColourBlue.Y, FramedButton.MainButtonColourBlue.Z), .6f + CharacterSelect.FastFlashingLessExtreme.fRed * .4f, GameFont, pointspritebatch, Game1.ScreenResolution, true, false);
            }

            else
            {
                // The countdown is drawn with a steadier alpha, from 0.8 to 1.0, and moved down by
                // the reveal lerper.
                TextFunctions.DrawTextWithDropShadow(StringForDrawing + " UNTIL NEW MONSTERS",  4, new Vector2(20, 20+ ExtraLerperForReveal.Value) + Offset, new Color(FramedButton.MainButtonColourBlue.X, FramedButton.MainButtonColourBlue.Y, FramedButton.MainButtonColourBlue.Z),.8f+ CharacterSelect.FastFlashingLessExtreme.fRed * .2f, GameFont, pointspritebatch, Game1.ScreenResolution, true,false,false,1,0);
            }

        }

    }
}
