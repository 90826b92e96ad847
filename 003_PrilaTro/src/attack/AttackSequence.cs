using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaTro.attack
{
    /// <summary>
    /// Collects the attack effects of one attack between an origin
    ///and a target, and updates and draws them until all of them
    ///are dead
    /// </summary>
    public class AttackSequence
    {
        /// <summary>
        /// IDLE until Play, ATTACKING while any effect lives, ATTACKING_END once all are dead;
        /// Update reports done on the call after that.
        /// </summary>
        public enum State { IDLE, ATTACKING, ATTACKING_END };
        /// <summary>
        /// Holds the collection of attack objects
        /// </summary>
        List<IAttackEffect> mAttackList;
        State mAttackState;

        /// <summary>
        /// Actual attack origin
        /// Safe to reset it objects anytime
        /// </summary>
        SmartObject mOrigin;

        /// <summary>
        /// Actual attack target
        /// Safe to reset it objects anytime
        /// </summary>
        SmartObject mTarget;

        public AttackSequence(SmartObject origin, SmartObject target)
        {
            // Half the draw width gives the mirror axis for flipping when the object is an
            // opponent.
            var origin_file_half = origin.DrawRect.Width * 0.5f;
            var target_file_half = target.DrawRect.Width * 0.5f;
            mOrigin = origin;
            // World attack points are fixed when the sequence is built, so later moves of origin
            // or target do not change them.
            mOrigin.GameAttackBody.UpdateTransform(mOrigin.scale, mOrigin.DrawOrigin, 
                mOrigin.vLocation, origin_file_half, origin.IsOpponnet);
            mTarget = target;
            mTarget.GameAttackBody.UpdateTransform(mTarget.scale, mTarget.DrawOrigin, 
                mTarget.vLocation, target_file_half, target.IsOpponnet);
            mAttackList = new List<IAttackEffect>();
            mAttackState = State.IDLE;
        }


        #region Access
        //Complete the AttackSequence with the constructor and Add()
        public void Add(IAttackEffect atk)
        {
            mAttackList.Add(atk);
        }
        #endregion

        #region Core
        internal void Play()
        {
            if (mAttackState == State.IDLE)
                mAttackState = State.ATTACKING;
        }

        internal bool Update(float deltaTime)
        {
            //returning true means this AttackState is done
            if (mAttackList.Count == 0) return true;
            else
            {
                int attacksEnded;
                switch(mAttackState)
                {
                    case State.ATTACKING:
                        attacksEnded = 0;
                        foreach (var atk in mAttackList)
                        {
                            // IsDead is sticky: a dead effect is never updated again.
                            if (!atk.IsDead) atk.IsDead = atk.Update(deltaTime, mOrigin, mTarget);
                            attacksEnded += atk.IsDead ? 1 : 0;
                        }

                        // The state changes only after every effect has died; the sequence is
                        // removed on the next Update.
                        if (attacksEnded >= mAttackList.Count)
                            mAttackState = State.ATTACKING_END;
                        break;
                    case State.ATTACKING_END:
                        return true;
                    case State.IDLE:
                    default:
                        return false;
                }
                return false;
            }
        }

        internal void Draw()
        {
            //Draw each attack list
            if (mAttackState == State.ATTACKING)
            {
                foreach (var ae in mAttackList)
                {
                    // Effects still waiting out their delay, and dead ones, are not drawn.
                    if (ae.Delay <= 0.0f && !ae.IsDead) ae.Draw();
                }
            }
        }
        #endregion
    }
}
