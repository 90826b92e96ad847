/*
 * Runs a camera move for an attack as a small state machine. After an optional delay it saves the
 * current camera values and starts a move toward the origin object. It then waits until the camera
 * has arrived and tracks the origin horizontally for the hold time. Finally it starts a move back
 * to the saved values. All of this goes through the shared camera fields and setter on Game1, and
 * Update returns true only on the call that begins the zoom out.
 */
using Microsoft.Xna.Framework;
using SmartN2D;

namespace PrilaTro.attack.attackeffects
{
    class CameraZoomFx:IAttackEffect
    {
        public enum CAMERASTATE
        {
            ZOOM_IN,
            HOLD,
            ZOOM_OUT,
            FOLLOW
        } 

        /// <summary>
        /// Starts at ZOOM_IN and advances by at most one step per Update call; it is public, so
        /// other code can read or set it.
        /// </summary>
        public CAMERASTATE mState;
        private Vector3 mStoreCameraParam;
        private float mHoldDuration;

        internal CameraZoomFx( float holdDuration, float delay = 0 )
        {
            this.mState = CAMERASTATE.ZOOM_IN;
            this.mDelay = delay;
            this.mHoldDuration = holdDuration;
        }


        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            mDelay -= deltaTime;

            if (mDelay > 0)
                return false;

            switch (mState)
            {
                case CAMERASTATE.ZOOM_IN:
                   
                  // Saved before the zoom starts so that ZOOM_OUT can send the camera back to the
                  // same values.
                  mStoreCameraParam = Game1.WorldOriginandScale;
                  
                  Game1.SetWorldOriginAndScale(mStoreCameraParam, new Vector3(origin.vLocation.X, origin.vLocation.Y, 0.8f),0.8f);
                  mState = CAMERASTATE.HOLD;
                  break;
                case CAMERASTATE.HOLD:
                  // The test below is true once the camera has reached its target.
                  float moveX = Game1.TargetWorldOriginandScale.X - Game1.WorldOriginandScale.X;
                  float moveY = Game1.TargetWorldOriginandScale.Y - Game1.WorldOriginandScale.Y;
                  // The squared distance must be exactly zero, so the effect stays in HOLD until
                  // the target and current camera values match exactly.
                  bool test = (moveX * moveX + moveY * moveY) == 0;
                  if (test)
                  {
                      mState = CAMERASTATE.FOLLOW;
                  }
                  break;
                case CAMERASTATE.FOLLOW:

                    // Each update moves the camera target X by a fraction 10 × deltaTime of the
                    // remaining gap to the origin; at a deltaTime of 0.016 that is 16% of the gap.
                    // Only X follows the origin.
                    Game1.TargetWorldOriginandScale.X = Game1.TargetWorldOriginandScale.X + ((10f * deltaTime)*(origin.vLocation.X - Game1.TargetWorldOriginandScale.X));

                    this.mHoldDuration -= deltaTime;
                  if (this.mHoldDuration < 0)
                  {
                      this.mState = CAMERASTATE.ZOOM_OUT;
                  }
                  break;
                case CAMERASTATE.ZOOM_OUT:
                  // Starts the move back to the saved camera values and reports the effect as
                  // finished on this call.
                  Game1.SetWorldOriginAndScale(Game1.WorldOriginandScale, mStoreCameraParam, 7f);
                  return true;
            };

            return false;
        }

        internal override void Draw()
        {
        }
    }
}
