/*
 * Shows a framed panel with one monster's sprite and name, for either the local player or a clan
 * member. A set-up method picks the monster and position and widens the frames to fit the sprite,
 * and the fade methods drive the panel's alpha and active flag. Each update advances the fade and
 * checks the first tap against the outer frame. Drawing layers a goldenrod outer rectangle, a blue
 * inner rectangle, the monster and its name, all at the faded alpha.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.MonsterIsland.ClanManager;
using System;

namespace PrilaTro.MonsterIsland.MonsterIslandUI
{
    class MonsterIslandUIPlayerDataBox : GameObject
    {
        MonsterDataObject memberMonster;
        string memberPersonalMessage;
        DataBoxType boxType;
        LerpHandler_Float alphaForFrame;
        /// <summary>
        /// Frame sizes in pixels; the outer frame is 10 larger on each axis, leaving a 5-pixel gold
        /// border around the inner one. SetUpBoxSizeLimits only ever increases these, so repeated
        /// set-up on one instance keeps the larger frame.
        /// </summary>
        Vector2 innerFrameScale = new Vector2(160, 160);
        Vector2 outerFrameScale = new Vector2(170, 170);
        public bool boxActive;

        float monsterScale = 4f;

        float playerBoxToFrameHorizontalBuffer = 14f;
        float playerBoxMonsterVerticalOffsetFromCenter = 10f;
        float playerBoxMonsterBufferFromTop = 10f;
        float playerBoxMonsterBufferFromSide = 10f;
        float maximumYLocation = 568f;
        float minimumYLocation = 198f;

        public MonsterIslandUIPlayerDataBox()
        {
            alphaForFrame = new LerpHandler_Float();
        }

        public void SetUpDataBoxForClanMember(MonsterIslandClanMember clanMember, FramedButton clanMemberNameFrame)
        {
            memberMonster = MonsterData.monstersdataobjects[clanMember.memberMonsterID];
            boxType = DataBoxType.ClanMember;
            SetUpBoxSizeLimits();
            // Places the box to the right of the name frame by half the frame's scaled width, half
            // the outer box width and a 14-pixel gap. For a 92-wide frame at scale 2.6 and the
            // default 170 outer width, that is 119.6 + 85 + 14 = 218.6 pixels right of the frame's
            // location.
            vLocation = clanMemberNameFrame.vLocation + new Vector2((clanMemberNameFrame.DrawRect.Width * clanMemberNameFrame.scale)/2 + (outerFrameScale.X/2) + playerBoxToFrameHorizontalBuffer, 0);
            // Y is kept between 198 and 568 even when the name frame lies outside that range.
            if(vLocation.Y <= minimumYLocation)
            {
                vLocation.Y = minimumYLocation;
            }
            if(vLocation.Y >= maximumYLocation)
            {
                vLocation.Y = maximumYLocation;
            }
        }

        public void SetUpDataBoxForPlayer(int sharedMonsterID)
        {
            memberMonster = MonsterData.monstersdataobjects[sharedMonsterID];
            boxType = DataBoxType.Player;
            SetUpBoxSizeLimits();
            vLocation = new Vector2(924, 664);
        }

        public void SetUpBoxSizeLimits()
        {
            // The monster is drawn at scale 4 and must fit inside the inner frame minus a 10-pixel
            // buffer, and any excess is added to both frames. A 50-pixel-wide sprite becomes 200
            // wide, 50 over the 150 limit, giving an inner width of 210 and an outer width of 220.
            if (memberMonster.DrawRectangle.Width * monsterScale > innerFrameScale.X - playerBoxMonsterBufferFromSide)
            {
                float increaseInMonsterSizeForFrame = (memberMonster.DrawRectangle.Width * monsterScale) - (innerFrameScale.X - playerBoxMonsterBufferFromSide);
                innerFrameScale.X += increaseInMonsterSizeForFrame;
                outerFrameScale.X += increaseInMonsterSizeForFrame;
            }


            if (memberMonster.DrawRectangle.Height * monsterScale * Game1.ScreenRatioUpwardsMultiplier.Y > innerFrameScale.Y - playerBoxMonsterBufferFromTop)
            {
                // The height test also applies the screen ratio multiplier, and the growth adds
                // twice the 10-pixel vertical monster offset.
                float increaseInMonsterSizeForFrame = (memberMonster.DrawRectangle.Height * monsterScale * Game1.ScreenRatioUpwardsMultiplier.Y) + (playerBoxMonsterVerticalOffsetFromCenter * 2) - (innerFrameScale.Y - playerBoxMonsterBufferFromTop);
                innerFrameScale.Y += increaseInMonsterSizeForFrame;
                outerFrameScale.Y += increaseInMonsterSizeForFrame;
            }
        }

        public void FadeInActiveDataBox()
        {
            alphaForFrame.SetLerp(false, 1, 0, 2f);
            boxActive = true;
        }

        public void FadeOutActiveDataBox()
        {
            alphaForFrame.SetLerp(false, 0, 0, 2f);
            boxActive = false;
        }

        public void UpdatePlayerDataBox(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            alphaForFrame.UpdateLerpHandler(DeltaTime);
            // Only the first tap slot is tested, against the outer frame size at scale 1; a hit
            // matters only while boxActive is set, and then it just logs which box type was
            // tapped.
            bool CheckExitButtonPressed = MathStuff.CheckPointCollision(true, vLocation, 1, outerFrameScale.X, outerFrameScale.Y, MultiTouchTapArray[0]);
         
            if (CheckExitButtonPressed && boxActive)
            {
                if(boxType == DataBoxType.Player)
                {
                    Console.WriteLine("Tapped Player's monster");
                }
                else if(boxType == DataBoxType.ClanMember)
                {
                    Console.WriteLine("Tapped Clan Member's monster");
                }
            }
        }

        public void DrawPlayerDataBox(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet,
            SpriteFont gameFont, Vector2 offset)
        {
            Draw(pointspritebatch, SpriteSheet,vLocation+offset, outerFrameScale, 0, true, Game1.WhitePixelRect, alphaForFrame.Value, Color.Goldenrod, new Vector2(0.5f, 0.5f));
            Draw(pointspritebatch, SpriteSheet, vLocation + offset, innerFrameScale, 0, true, Game1.WhitePixelRect, alphaForFrame.Value, new Color(FramedButton.MainButtonColourBlue), new Vector2 (0.5f,0.5f));
            // The monster is raised 10 pixels from the box position and drawn with its origin at
            // half its source size, so that point is its middle.
            Draw(pointspritebatch, SpriteSheet, vLocation + offset-new Vector2(0,playerBoxMonsterVerticalOffsetFromCenter), monsterScale, 0, true, memberMonster.DrawRectangle,
                alphaForFrame.Value, Color.White, new Vector2((memberMonster.DrawRectangle.Width/2), (memberMonster.DrawRectangle.Height / 2)));
            // Names are drawn here, below the monster, because JustCalculateDontDraw is false.
            TextFunctions.DrawJustifiedText(memberMonster.Name, 2f,
                vLocation + offset + new Vector2(0, innerFrameScale.Y / 2) - new Vector2(0, 10f), Color.White, alphaForFrame.Value,
                gameFont, pointspritebatch, JustCalculateDontDraw: false, playerBoxFontScalar: true);
        }
    }
}
