using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The parts of Game1's input handling that other screens call.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Throws away this frame's taps and releases, moving them off screen, so nothing else
        /// reacts to them this frame.
        /// </summary>
        internal void EmptyInput_EachFrame()
        {
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
            }
            for (int i = 0; i < ReleaseTapArray.Length; i++)
            {
                ReleaseTapArray[i] = new Vector2(-1000f, -1000f);
            }
            InputHasBeenCleared = true;
        }

        /// <summary>
        /// Also lets go of the touches being held and stops any drag, so a screen that has just
        /// opened does not carry on a drag begun on the one before.
        /// </summary>
        internal void EmaptyAllInput_CancelDrags()
        {
            EmptyInput_EachFrame();
            for (int i = 0; i < MultTouchTouchLocations.Length; i++)
            {
                MultTouchTouchLocations[i] = new Vector2(-1000f, -1000f);
            }
            DragActive = false;
            DragVector = Vector2.Zero;
            DragVectorThisFrame = Vector2.Zero;
        }
    }
}
