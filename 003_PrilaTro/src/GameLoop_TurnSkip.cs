using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The notice that a monster misses its turn (the Risky Tower item): it shows for a moment,
    /// or until a tap once it has been up briefly, and then the next monster rolls.
    /// </summary>
    public class GameLoop_TurnSkip
    {
        float Timer;

        const float ShowTime = 1.5f;
        const float TapAfter = 0.3f;

        /// <summary>
        /// True once the notice is done.
        /// </summary>
        public bool UpdateTurnSkip(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            Timer += DeltaTime;
            if (Timer > TapAfter)
            {
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    if (MultiTouchTapArray[i].X >= 0)
                    {
                        return true;
                    }
                }
            }
            return Timer > ShowTime;
        }
    }
}
