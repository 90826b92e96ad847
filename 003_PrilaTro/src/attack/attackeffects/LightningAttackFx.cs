/*
 * Lightning attack that lays a chain of T sprites from the attacker's attack point to the target's
 * start point. It strikes the target ten times, AttackInterval apart, and splits the attack value
 * across the strikes. After the delay, the first Update sets the scale, the angle and the segment
 * positions once; every later Update animates the segments and counts down the strike timer. Each
 * strike takes its damage from GetAttackValueForCollision. Once ten hits are counted, any poison
 * is added a single time and Update returns true. Draw shows nothing until the first Update has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartN2D;
using Microsoft.Xna.Framework;

namespace PrilaTro.attack.attackeffects
{
    class LightningAttackFx<T> : IAttackEffect where T :SimpleSprite, new()
    {
        bool mFirstUpdateComplete;
        float mRotation;
        List<SimpleSprite> mSpriteList;
        /// <summary>
        /// World position for each segment, at the same index as mSpriteList; these are fixed at
        /// the first update and do not follow later movement.
        /// </summary>
        List<Vector2> mSpritePositions;
        float mScale;

        int AttackValue;
        int AttackPointsDealt;
        int mPoisonValue;
        int NumberOfAttacks;
        int NumberOfHits;
        int TotalNumberOfAttacksForThisBattle;

        float AttackTimer;
        float AttackInterval;


        internal LightningAttackFx(int attackvalue, int currentPoisonValue, float delay = 0) {

            mSpriteList = new List<SimpleSprite>();
            mSpritePositions = new List<Vector2>();

            mScale = 2f;

            TotalNumberOfAttacksForThisBattle = 10;
            AttackValue = attackvalue;

            AttackInterval = 0.2f;

            this.AttackPointsDealt = 0;
            this.NumberOfAttacks = 0;
            NumberOfHits = 0;
            this.mPoisonValue = currentPoisonValue;


            this.mDelay = delay;
        }

        public int GetAttackValueForCollision()
        {

            // Spreads the value not yet dealt evenly over the remaining hits using integer
            // division, and the last hit takes whatever remains so the total equals AttackValue.
            // For example, with AttackValue 25 the hits deal 2, 2, 2, 2, 2, 3, 3, 3, 3, and the
            // tenth deals the final 3, for a total of 25.
            int thisattackvalue =  (this.AttackValue - AttackPointsDealt)/(TotalNumberOfAttacksForThisBattle-NumberOfHits);

            if(NumberOfHits == TotalNumberOfAttacksForThisBattle - 1)
                thisattackvalue = this.AttackValue - AttackPointsDealt;
            else if(thisattackvalue + this.AttackPointsDealt > this.AttackValue)
                thisattackvalue = this.AttackValue - AttackPointsDealt;

            // Kept at zero or above, so a hit never deals a negative amount.
            if (thisattackvalue < 0)
                thisattackvalue = 0;

            this.AttackPointsDealt += thisattackvalue;
            this.NumberOfHits++;

            return thisattackvalue;

        }


        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            if (mDelay > 0)
            {
                mDelay -= deltaTime;
                if (mDelay > 0)
                    return false;
            }

            if (!this.mFirstUpdateComplete)
            {


                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_Lightning);
                mScale = origin.scale / 4;
                mFirstUpdateComplete = true;
                T tempObj = new T();

                // vector along which  the lightning shall be , in world space
                Vector2 difference = target.GameAttackBody.WorldTargetStartPoint - origin.GameAttackBody.WorldAttackOrigin;
                difference.Normalize();

                //Convert that to a rotatetion from positive x axis
                Vector2 referenceX = new Vector2(1, 0);
                // Acos yields only 0 to π, so the sign is taken from Y below to give a signed
                // angle from the positive x axis.
                double rotation =  Math.Acos(Vector2.Dot(difference, referenceX));
                this.mRotation = (float)rotation; // ? + -  , + more in clockwise

                if (difference.Y < 0)
                    this.mRotation = -this.mRotation;

                // create a  new array of  lighting with rotation and wait for update to hurt people


                // how many lighting sprites fit in between the two positions
                // take every single lighting position
                
                float spriteSize = tempObj.DrawRect.Width*mScale;
                
                Vector2 finaldifference = target.GameAttackBody.WorldTargetStartPoint -origin.GameAttackBody.WorldAttackOrigin;
                float distance = finaldifference.Length();
                finaldifference.Normalize();

                finaldifference *= spriteSize;

                // One segment per sprite width plus one, so the chain reaches the end. For
                // example, a distance of 100 with 16-wide segments gives 7 segments starting at 0,
                // 16, …, 96 along the line.
                int noOfSpritesRequired = (int)(distance / spriteSize) + 1;

                for (int i = 0; i < noOfSpritesRequired; i++)
                {
                    Vector2 finalpos = origin.GameAttackBody.WorldAttackOrigin + i * finaldifference;
                    mSpriteList.Add(new T());
                    mSpritePositions.Add(finalpos);
                }


            }

            foreach (var element in mSpriteList)
            {
                element.Update(deltaTime);
            }


            // AttackTimer starts at zero, so the first strike lands on the first update after the
            // delay and then one every AttackInterval. The timer resets to the interval rather
            // than carrying over leftover time, and Update allows at most ten strikes.
            if (NumberOfAttacks < TotalNumberOfAttacksForThisBattle)
            {
                AttackTimer -= deltaTime;
                if (AttackTimer < 0)
                {
                    AttackTimer = AttackInterval;
                    NumberOfAttacks++;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_Lightning);
                    target.TakeDamage(this.GetAttackValueForCollision(),DicePointsType.Attack);
                }
            }


            // This is reached in the same update as the tenth strike, because each strike
            // increments NumberOfHits.
            if (NumberOfHits == TotalNumberOfAttacksForThisBattle)
            {
                if (mPoisonValue > 0)
                {
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    mPoisonValue = 0;
                }
                return true;
            }
                return false;
        }

        internal override void Draw()
        {
            if (!this.mFirstUpdateComplete)
                return;

            for (int i = 0; i <( this.mSpriteList.Count); i++)
            {
                this.mSpriteList[i].Draw(this.mSpritePositions[i], this.mScale, this.mRotation, 1f);
            }
        }





        
    }
}
