using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The moment after a capture: the captured monster's name shows with the news of where it
    /// went; a monster that found no free slot with the hero (counted in the did-not-fit list) goes
    /// to the monster pen, which is told as "slot full".
    /// </summary>
    public class CapturedEnemySequence
    {
        bool Processed;

        /// <summary>
        /// Seconds the news shows before the room may be left.
        /// </summary>
        const float ShowTime = 1f;

        /// <summary>
        /// Returns true once, when the captured monsters have been shown. bLevelEarned is false
        /// while some capture of this round did not fit with the hero.
        /// </summary>
        public bool UpdateCapturedEnemySequence(float DeltaTime, Game1 Game1Instance, out bool bLevelEarned, SpriteFont GameFont, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedLocalPlayerID, ref float TimerForCaptured, int[] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp)
        {
            bLevelEarned = true;
            for (int i = 0; i < MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp.Length; i++)
            {
                if (MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp[i] > 0)
                {
                    bLevelEarned = false;
                }
            }

            if (Processed == false && TimerForCaptured > ShowTime)
            {
                Processed = true;
                return true;
            }
            return false;
        }
    }
}
