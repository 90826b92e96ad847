using System;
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
    class WheelChunk:GameObject
    {
        //Manages each spoke on the wheel

        private int Index;
        private Vector2 DrawScale;
        private Vector3 BaseColour;
        private Vector3 SuperGlow;

        public int Gold;

        public int UncutDice;

        public WheelOutcome wheeloutcome;

        private ObjectiveIcon icon;

        public WheelChunk(int _Index, float  _scale,WheelOutcome _wheeloutcome)
        {
            Gold = 0;
            UncutDice = 0;
            wheeloutcome = _wheeloutcome;

            BaseColour = new Vector3(0.2f, 0.2f, 0.7f);

            //Create Icons
            icon = new ObjectiveIcon();
            icon.SetObjectiveIconDrawType(wheeloutcome);
            icon.scale = _scale;
            icon.SetDrawOriginToCentre();
            if (wheeloutcome == WheelOutcome.Gold)
            {
                Gold = Game1.Rnd.Next(0, 30);
                if (Gold == 0)
                {
                    Gold = Game1.Rnd.Next(1, 10);
                    //Give at least 10 gold!
                    Gold *= 10;
                }
                else
                {
                    Gold *= 10;
                }
                BaseColour = new Vector3((float)187 / (float)255, (float)128 / (float)255, (float)64 / (float)255);
            
            }else if (wheeloutcome == WheelOutcome.Nothing)
            {
                BaseColour = new Vector3((float)207 / (float)255, (float)28 / (float)255, (float)28 / (float)255);
            }else if (wheeloutcome == WheelOutcome.Revives)
            {
                BaseColour = new Vector3((float)62 / (float)255, (float)202 / (float)255, (float)43 / (float)255);
            }
            else if (wheeloutcome == WheelOutcome.Stamina)
            {
                BaseColour = new Vector3((float)127 / (float)255, (float)219 / (float)255, (float)236 / (float)255);
            }
            else if(wheeloutcome == WheelOutcome.UncutDice)
            {
                UncutDice = 1;
                BaseColour = new Vector3((float)255 / (float)255, (float)215 / (float)255, (float)(float)0 / (float)255);
            }


            SetAllColours(BaseColour.X, BaseColour.Y, BaseColour.Z);

            scale = _scale;

            Index = _Index;

            DrawScale = new Vector2(1f, 1f);
         
            if (Index == 0 || Index == 4)
            {
                DrawRect = new Rectangle(418, 861, 55, 72);
                DrawOrigin = new Vector2(28f, -5f);
                if (Index == 0){DrawScale = new Vector2(1f, -1f);
                }
                if(Index == 4){ DrawScale = new Vector2(1f, 1f); }
            }
            else if (Index == 1|| Index==3 || Index==5 || Index==7)
            {
                DrawRect = new Rectangle(418, 738, 65, 65);
                DrawOrigin = new Vector2(69f, -5f);
                if(Index == 1){ DrawScale = new Vector2(-1f, -1f);}
                else if(Index == 3){ DrawScale = new Vector2(-1f, 1f);}
                else if (Index == 5) { DrawScale = new Vector2(1f, 1f); }
                else if (Index == 7) { DrawScale = new Vector2(1f, -1f); }
            }
            else if (Index == 2 || Index ==6)
            {
                DrawScale = new Vector2(1f, 1f);
                DrawRect = new Rectangle(418, 804, 72, 56);
                DrawOrigin = new Vector2(76f, 28f);
                if(Index == 2){ DrawScale = new Vector2(-1f, 1f);}
            }

            SuperGlow = new Vector3(BaseColour.X, BaseColour.Y, BaseColour.Z);
            SuperGlow.Normalize();
            SuperGlow *= 0.2f;
            SuperGlow += new Vector3(8.0f, 0.8f, 0.8f);


            float IconSprit = 40f;



           
                if (Index == 0)
                {
                    icon.DrawOrigin.Y += 55;
                }
                else if (Index == 4)
                {
                    icon.DrawOrigin.Y -= 55;
                }
                else if (Index == 2)
                {
                    icon.DrawOrigin.X -= 55;
                }
                else if (Index == 6)
                {
                    icon.DrawOrigin.X += 55;
                }
                else if (Index == 1)
                {
                    icon.DrawOrigin.Y += IconSprit;
                    icon.DrawOrigin.X -= IconSprit;
                }
                else if (Index == 3)
                {
                    icon.DrawOrigin.Y -= IconSprit;
                    icon.DrawOrigin.X -= IconSprit;
                }
                else if (Index == 5)
                {
                    icon.DrawOrigin.Y -= IconSprit;
                    icon.DrawOrigin.X += IconSprit;
                }
                else if (Index == 7)
                {
                    icon.DrawOrigin.Y += IconSprit;
                    icon.DrawOrigin.X += IconSprit;
                }

            //epecial adjustment for the uncut dice
            if (_wheeloutcome == WheelOutcome.UncutDice)
            {
                if (Index == 0)
                {
                    icon.DrawOrigin.Y -= 15;
                }
                else if (Index == 4)
                {
                    icon.DrawOrigin.Y += 15;
                }
                else if (Index == 2)
                {
                    icon.DrawOrigin.X += 15;
                }
                else if (Index == 6)
                {
                    icon.DrawOrigin.X -= 15;
                }
                else if (Index == 1)
                {
                    icon.DrawOrigin.Y -= 12;
                    icon.DrawOrigin.X += 12;
                }
                else if (Index == 3)
                {
                    icon.DrawOrigin.Y += 12;
                    icon.DrawOrigin.X += 12;
                }
                else if (Index == 5)
                {
                    icon.DrawOrigin.Y += 12;
                    icon.DrawOrigin.X -= 12;
                }
                else if (Index == 7)
                {
                    icon.DrawOrigin.Y -= 12;
                    icon.DrawOrigin.X -= 12;
                }


            }
        }

        public void LightUp()
        {
            SetAllColours(SuperGlow.X, SuperGlow.Y, SuperGlow.Z);
        }

        public void Delight()
        {
            if(fTargetRed == BaseColour.X){return;}
            SetColours(true, 0.1f, 0, 0, 0, BaseColour.X, BaseColour.Y, BaseColour.Z);
        }

        public void UpdateWheelChunk(float DeltaTime)
        {
            UpdateColours(DeltaTime);
        }

        public void DrawWheelChunk(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
        {
            Draw(pointspritebatch, HUDSheet, vLocation + Offset, DrawScale * scale * Game1.ScreenRatioUpwardsMultiplier, 0f, true, DrawRect, fAlpha, GetColour());
            icon.DrawObjectiveIcon(pointspritebatch, HUDSheet, vLocation + Offset, wheeloutcome, false);
            
        }
    }
}
