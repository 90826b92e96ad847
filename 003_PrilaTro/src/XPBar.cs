/*
 * Animates an experience bar after a battle and works out level gains. CreateNewXPBar records the
 * starting progress, the bonus to add and the current level target, and precomputes how many
 * levels the bonus will reach. UpdateXPBar runs each frame: after a half-second wait it grows the
 * bonus segment, and each time the total passes the level target it either levels up the
 * BattleData and spawns a pop-up, or pins the bar at the level cap. DrawXPBar renders a border,
 * background, flashing bonus segment, fill, pop-ups and a max label. XP targets come from
 * GetXPTargetForNextLevel, which scales GameBalanceStats.BaseLevelValue by the level and a
 * level-dependent multiplier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    [Serializable]
    public class XPBar : GameObject
    {

        /// <summary>
        /// Progress within the current level before the bonus. It is reset to 0 on each level-up,
        /// so the next level animates from empty.
        /// </summary>
        private float OriginalXP;
        /// <summary>
        /// Bonus still to animate. Each level-up reduces it by the gap that level needed, and it is
        /// zeroed once committed to BattleData.
        /// </summary>
        public float ValueForXpToGoUpBy;
        private float ThisLevelFullBarValue;
        private float ThisLevel_BarContents;

        private float BarLength;
        private float BarHeight;
        private float FullnessLength;
        private int TimesLevelledUp;
        private float ScreenTimer;
        /// <summary>
        /// Set to the whole bonus, so the bonus takes about one second of game time to animate
        /// whatever its size.
        /// </summary>
        private float BarSpeed;
        private float XPBonusApplied;
        /// <summary>
        /// Pixel length of the golden segment showing progress plus the bonus applied so far.
        /// </summary>
        private float NewXPBonusBarLength;
        private bool ResetOnLoopFromLevelUp;
        
        private bool willLevelUp;
        private bool LevelCapReached;
        
        private static float LevelUpTargetScale = 4f;

        List<XPBar_LevelUpMessagePopUp> LevelUpPopUp;

        private GameObject GoldenRodFlashing;

        public XPBar()
        {
            DrawOrigin = new Vector2(0.5f, 0.5f);
            LevelUpPopUp = new List<XPBar_LevelUpMessagePopUp>();
            GoldenRodFlashing = new GameObject();
        }

        public void resetXPToZero()
        {
            currXP = 0;

        }

        private int NewMonsterLevel; //catch for the capture game

        /// <summary>
        /// Adds Level / LevelMultiplierOverrTimeTarget to the base multiplier. Level is an int, so
        /// if that divisor is also an int the division truncates and the multiplier rises in steps;
        /// with an int divisor of 10, levels 0 to 9 add 0 and levels 10 to 19 add 1.
        /// </summary>
        internal static float GetLevelToXPMultiplier(int Level)
        {
            //increases with the level so that on later levels you need more XP to level up
            float LevelMult = GameBalanceStats.LevelMultiplier;
            LevelMult = LevelMult + (Level/GameBalanceStats.LevelMultiplierOverrTimeTarget);

            return LevelMult;
        }

        /// <summary>
        /// Must be called for each battle before UpdateXPBar or DrawXPBar, because it resets all
        /// animation state and replaces the pop-up list. The bar measures 100 by 12 times
        /// OverrideScale. The fill starts at progress divided by target, clamped to 0 to 1: 30 of
        /// 120 XP gives a quarter bar, 25 pixels at scale 1.
        /// </summary>
        public void CreateNewXPBar(float XPProgressThisLevelbeforeAddingBonus, float XPBonus, Vector2 Position_Centre, int CurrentLevel, float OverrideScale)
        {
            LevelCapReached = false;
            ResetOnLoopFromLevelUp = false;
            TimesLevelledUp = 0;
            willLevelUp = false;
            LevelUpPopUp = new List<XPBar_LevelUpMessagePopUp>();
            NewXPBonusBarLength = 0;
            XPBonusApplied = 0;

            NewMonsterLevel = 0;

            BarLength = 100 * OverrideScale;
            BarHeight = 12 * OverrideScale;

            this.vLocation = Position_Centre;

            // Only the out value, ThisLevel_BarContents, is kept; the returned level is discarded.
            GetXP_ToLevel(GameBalanceStats.BaseLevelValue, GetLevelToXPMultiplier(CurrentLevel), 
                XPProgressThisLevelbeforeAddingBonus, out ThisLevel_BarContents);

            OriginalXP = XPProgressThisLevelbeforeAddingBonus;

            float barcontentspergent = (XPProgressThisLevelbeforeAddingBonus / 
                GetXPTargetForNextLevel(CurrentLevel));
            barcontentspergent = MathHelper.Clamp(barcontentspergent, 0f, 1f);
            FullnessLength = this.BarLength * barcontentspergent;

            this.ThisLevelFullBarValue = GetXPTargetForNextLevel(CurrentLevel);

            this.ValueForXpToGoUpBy = XPBonus;
           

            this.ScreenTimer = 0;

            // A bonus of zero or less leaves willLevelUp false and BarSpeed at its previous value.
            // UpdateXPBar does not animate in that case.
            if (XPBonus>0) //then we change
            {
                willLevelUp = true;
                this.BarSpeed = XPBonus / 1f;
            }


            //calculate how many levels will be gained

            currXP = XPProgressThisLevelbeforeAddingBonus + XPBonus;
            currLevel = CurrentLevel;
            nextLevelTarget = GetXPTargetForNextLevel(currLevel);

            // Uses > so that landing exactly on the target does not count as a level. With a
            // target of 100, progress 40 plus bonus 60 stays at the current level with 100 XP.
            // NewMonsterLevel counts the levels gained and ignores any level cap.
            while (currXP > nextLevelTarget)
            {
                currXP -= nextLevelTarget;
                currLevel++;
                NewMonsterLevel++;
                nextLevelTarget = GetXPTargetForNextLevel(currLevel);
            }

            
        }

        /// <summary>
        /// Computes (level + 1) times BaseLevelValue times the multiplier for level + 1, truncated
        /// to int. Level 2 with BaseLevelValue 50 and a multiplier of 1.5 for level 3 gives 3 × 50
        /// × 1.5 = 225.
        /// </summary>
        internal static int GetXPTargetForNextLevel(int CurrentLevel_WillAddOneInFunction)
        {
            int XP = 0;

            CurrentLevel_WillAddOneInFunction ++;     

            XP = (int)((CurrentLevel_WillAddOneInFunction) * ((float)GameBalanceStats.BaseLevelValue) * GetLevelToXPMultiplier(CurrentLevel_WillAddOneInFunction));

            return XP;
        }

        float currXP;
        int currLevel;
        int nextLevelTarget;

        /// <summary>
        /// Subtracts successive level costs of (Level + 1) × base × multiplier, starting at level
        /// 0, until the value is used up, and returns the last level entered. One multiplier serves
        /// every level. LeftOverValue is what remained before the last subtraction: with base 10,
        /// multiplier 1 and 25 XP, 25 becomes 15 at level 0 and -5 at level 1, so it returns 1 with
        /// 15 left. Input of zero or less returns -1 with 0 left.
        /// </summary>
        internal static int GetXP_ToLevel(float _BaseLevelValue, float _LevelMultiplier, float XPValueToCOnvert, out float LeftOverValue)
        {
            int Level = -1;
            LeftOverValue = 0f;

            float ValToConvert = XPValueToCOnvert;

            while (ValToConvert > 0)
            {
                LeftOverValue = ValToConvert;


                Level++;

                ValToConvert -= ((Level+1) * _BaseLevelValue * _LevelMultiplier);
            }

            return Level;
        }

        public int GetNewMonsterLevel()
        {
            return NewMonsterLevel;
        }

        /// <summary>
        /// Repeats CreateNewXPBar's level count without touching any bar state; only
        /// NewMonsterLevel changes, for GetNewMonsterLevel to return.
        /// </summary>
        public void SetNewMonsterLevel(float XPProgressThisLevelbeforeAddingBonus, float XPBonus, int CurrentLevel)
        {
            NewMonsterLevel = 0;
            float XPBonusLocal = XPProgressThisLevelbeforeAddingBonus + XPBonus;
            int currLevelLocal = CurrentLevel;          
            int nextLevelTargetLocal = GetXPTargetForNextLevel(currLevelLocal);

            while (XPBonusLocal > nextLevelTargetLocal)
            {
                XPBonusLocal -= nextLevelTargetLocal;
                currLevelLocal++;
                NewMonsterLevel++;
                nextLevelTargetLocal = GetXPTargetForNextLevel(currLevelLocal);
            }


        }

        /// <summary>
        /// Returns the number of levels gained this frame and changes the caller's BattleData
        /// directly: level, LevelUp and stored progress. Nothing animates until ScreenTimer passes
        /// 0.5 s, and each level-up resets the timer, which leaves a half-second pause between
        /// levels.
        /// </summary>
        public int UpdateXPBar(float DeltaTime, BattleData thisbattledata, int Rank)
        {

            GoldenRodFlashing.ColourCycle(0.3f, 0.86f, 0.647f, 0.125f, 1f, 0.9f, 0.3f);
            GoldenRodFlashing.UpdateColours(DeltaTime);

            int LevelScaleUpdate = 0;

            UpdateColours(DeltaTime);

            if (ValueForXpToGoUpBy > 0)
            {

                ScreenTimer += DeltaTime;
                
                if (ScreenTimer > 0.5f)
                {
                    // After a level-up has zeroed the stored progress, the old fill is cleared so
                    // only the golden segment shows the new level.
                    if (this.FullnessLength > 0 && thisbattledata.CurrentXPProgressInToThisLevel == 0)
                    {
                        if (ResetOnLoopFromLevelUp)
                        {
                            ResetOnLoopFromLevelUp = false;
                            NewXPBonusBarLength = 0;
                        }

                        FullnessLength = 0;

                    }

                    if (this.XPBonusApplied < ValueForXpToGoUpBy)
                    {

                        XPBonusApplied += (this.BarSpeed * DeltaTime);
                        if (this.XPBonusApplied > ValueForXpToGoUpBy)
                        {
                            XPBonusApplied = ValueForXpToGoUpBy;
                        }
                        // The segment covers the fraction of the level target reached. OriginalXP
                        // 40 with 30 applied, a target of 100 and BarLength 100 gives 70.
                        NewXPBonusBarLength = ((this.OriginalXP + XPBonusApplied) /
                        this.ThisLevelFullBarValue) * BarLength;

                        // A loop, so a single frame can cross several levels. Rank -1 selects the
                        // player level cap; any other rank selects that rank's cap.
                        while ((this.OriginalXP + XPBonusApplied) > this.ThisLevelFullBarValue)
                        {
                            ScreenTimer = 0;
                                                       
                            int LevelCapInfo = GameBalancing_LevelCap.playerLevelCap;
                            if(Rank >-1)
                            LevelCapInfo = GameBalancing_LevelCap.GetLevelCap(Rank);

                            // Existing pop-ups are pushed past their timer, so they begin fading
                            // before the new one appears.
                            foreach (XPBar_LevelUpMessagePopUp xp in LevelUpPopUp)
                            {
                                xp.ForceComplete();
                            }

                            // At or above the cap, the bar is pinned full, the pending bonus is
                            // set equal to the applied amount so the animation ends, and the max
                            // label is enabled.
                            if (thisbattledata.CurrentXPLevel >= LevelCapInfo)
                            {
                                this.OriginalXP = ThisLevelFullBarValue;
                                XPBonusApplied = ((ThisLevelFullBarValue - (OriginalXP+OriginalXP)) + XPBonusApplied);
                                ValueForXpToGoUpBy = XPBonusApplied;
                                NewXPBonusBarLength = BarLength;
                                LevelCapReached = true;

                            }
                            else
                            {
                                // Each pass subtracts the gap the current level needed. With a
                                // target of 100, OriginalXP 80, 50 pending and 30 applied, the gap
                                // is 20, leaving 30 pending and 10 applied; OriginalXP becomes 0
                                // and the target is recomputed for the new level.
                                XPBar_LevelUpMessagePopUp Xpnew = new XPBar_LevelUpMessagePopUp(this.vLocation);
                                LevelUpPopUp.Add(Xpnew);

                                ResetOnLoopFromLevelUp = true;

                                NewXPBonusBarLength = BarLength;
                                this.ValueForXpToGoUpBy -= ((ThisLevelFullBarValue) - OriginalXP);
                                XPBonusApplied -= ((ThisLevelFullBarValue) - OriginalXP);

                                thisbattledata.CurrentXPLevel++;
                                LevelScaleUpdate++;
                                thisbattledata.LevelUp();

                                TimesLevelledUp++;
                                this.OriginalXP = 0;
                                thisbattledata.CurrentXPProgressInToThisLevel = 0;
                                
                                GetXPTargetForNextLevel(thisbattledata.CurrentXPLevel);
                                this.ThisLevelFullBarValue = GetXPTargetForNextLevel(thisbattledata.CurrentXPLevel);

                               
                            }

                            


                        }      
                        
                        // Once the whole bonus is shown, the timer restarts, so the commit branch
                        // waits another half second.
                        if(XPBonusApplied == ValueForXpToGoUpBy)
                        {
                            ScreenTimer = 0;
                        }


                    }
                    else
                    {
                        // Commits the remaining bonus to BattleData, truncated to int, and
                        // rebuilds the fill from the stored progress. Zeroing ValueForXpToGoUpBy
                        // stops any further animation.
                        thisbattledata.CurrentXPProgressInToThisLevel += (int)ValueForXpToGoUpBy;
                        this.ValueForXpToGoUpBy = 0;
                        XPBonusApplied = 0;
                        NewXPBonusBarLength = 0;

                        float barcontpercent = (float)thisbattledata.CurrentXPProgressInToThisLevel / (float)GetXPTargetForNextLevel(thisbattledata.CurrentXPLevel);
                        FullnessLength = this.BarLength * barcontpercent;
                    }
                }

            }

            // Pop-ups keep updating even when no bonus is pending, so they can finish fading.
            foreach (XPBar_LevelUpMessagePopUp xp in LevelUpPopUp)
            {
                xp.Update_LevelUpMessage(DeltaTime);
            }


            return LevelScaleUpdate;
        }

        private void AddLevel()
        {


        }

        /// <summary>
        /// Draws around vLocation plus the parent offset: a white border 2 pixels larger, a black
        /// background, then the bonus segment and the fill, both anchored at the bar's left edge by
        /// the (0, 0.5) origin. The fill is drawn last and covers the start of the segment.
        /// </summary>
        public void DrawXPBar(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 DrawPositionOfParent, float AlphaOverride)
        {

            Draw(pointspritebatch, SpriteSheet, (this.vLocation + DrawPositionOfParent),
                               new Vector2(this.BarLength + 2, this.BarHeight + 2), 0.0f, true, 
                               Game1.WhitePixelRect, AlphaOverride,
                                Color.White);

            Draw(pointspritebatch, SpriteSheet, (this.vLocation + DrawPositionOfParent),
                               new Vector2(this.BarLength, this.BarHeight), 0.0f, true, Game1.WhitePixelRect, AlphaOverride,
                                Color.Black);

            Draw(pointspritebatch, SpriteSheet, DrawPositionOfParent + (this.vLocation -
                new Vector2((this.BarLength*0.5f),0)),
                               new Vector2(this.NewXPBonusBarLength, this.BarHeight), 0.0f, true, Game1.WhitePixelRect, AlphaOverride,
                                GoldenRodFlashing.GetColour(), new Vector2(0, 0.5f));

            Color drawcolour = Color.Goldenrod;
            // A zero OriginalXP, after a level-up or when starting empty, makes the fill flash in
            // the same colour as the segment.
            if (OriginalXP == 0)
            {
                drawcolour = GoldenRodFlashing.GetColour();
            }

            Draw(pointspritebatch, SpriteSheet, DrawPositionOfParent + (this.vLocation - 
                new Vector2((this.BarLength * 0.5f), 0)),
                               new Vector2(this.FullnessLength, this.BarHeight), 0.0f, true, Game1.WhitePixelRect, AlphaOverride,
                                drawcolour, new Vector2(0, 0.5f));


            foreach(XPBar_LevelUpMessagePopUp xp in LevelUpPopUp)
            {
                xp.DrawLevelUpMessagePopUp(pointspritebatch, GameFont, DrawPositionOfParent);
            }


            if (LevelCapReached)
            {

                TextFunctions.DrawTextWithDropShadow(AllGameText.XPBar_Max, 3f,
                    vLocation + DrawPositionOfParent + new Vector2(BarLength * 0.5f, -10),
                    Color.Black * CharacterSelect.FastFlashingLessExtreme.fRed, AlphaOverride, GameFont, pointspritebatch, Game1.ReferenceScreenRes, false, true);
            }

        }


    }

    /// <summary>
    /// Level-up text that fades in while it grows from scale 1 to 4 and rises 20 pixels at 15 units
    /// per second. After 1.2 s it grows toward 6 and fades out. Once fully transparent with a zero
    /// target alpha, it stops updating and is no longer drawn.
    /// </summary>
    internal class XPBar_LevelUpMessagePopUp : GameObject
    {

        static float DefaultTargeScale = 4f;
        static float scalespeed = 15f;
        static float TargetOffset = 20f;

        float TargetScale;
        float LevelUpMessageTimer;
        float LevelUpMessageVerticalOffset;

        public XPBar_LevelUpMessagePopUp(Vector2 XPBarCentre)
        {
            this.vLocation = XPBarCentre;
            this.scale = 1;

            this.SetAlpha(false, 0.1f, 0f, 1f);
            TargetScale = DefaultTargeScale;
        }

        public void Update_LevelUpMessage(float DeltaTime)
        {

            if (this.fTargetAlpha == 0 && fAlpha == 0)
            {
                return;
            }

            LevelUpMessageTimer += DeltaTime;

            UpdateColours(DeltaTime);

            if (scale < TargetScale)
            {
                scale += scalespeed * DeltaTime;
                scale = Math.Min(scale, TargetScale);
            }

            if(LevelUpMessageVerticalOffset < TargetOffset)
            {
                LevelUpMessageVerticalOffset += scalespeed * DeltaTime;
                LevelUpMessageVerticalOffset = Math.Min(LevelUpMessageVerticalOffset, TargetOffset);
            }

            // Comparing TargetScale with the default makes the fade-out start only once.
            if (LevelUpMessageTimer > 1.2f && TargetScale == DefaultTargeScale)
            {
                TargetScale = 6;
                this.SetAlpha(true, 0.5f, 0f, 0);
            }



        }

        public void ForceComplete()
        {
            // Puts the timer past 1.2 s, so the next update starts the fade-out unless it has
            // already begun.
            LevelUpMessageTimer = 10;
        }

        public void DrawLevelUpMessagePopUp(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 OriginOfParent)
        {

            if (fAlpha > 0)
            {
                TextFunctions.DrawJustifiedText(AllGameText.Text_LevelUp, scale,
                    OriginOfParent + new Vector2(0, -LevelUpMessageVerticalOffset - 20),
                    Color.White, fAlpha, GameFont, pointspritebatch, true, true);
            }

        }

    }
}
