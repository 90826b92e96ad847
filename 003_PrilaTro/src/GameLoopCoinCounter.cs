using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The counter of coins picked up in the dungeon: it shows as coins come in and counts up to
    /// them; MicroTimerForLevelEnd holds the end of the room until the count has been seen.
    /// </summary>
    public class GameLoopCoinCounter : GameObject
    {
        /// <summary>
        /// Seconds the room end waits after the last coin came in.
        /// </summary>
        public float MicroTimerForLevelEnd;

        internal int CoinsCollected;
        NumberLerp CoinsShown = new NumberLerp();

        const float HoldAfterCoin = 0.5f;

        public GameLoopCoinCounter()
        {
            CoinsShown.SetBasicNumberAndTarget(0, 0.5f);
            SetAlpha(false, 0, 0, 0);
        }

        public void AddCoins(int Amount)
        {
            if (Amount > 0)
            {
                CoinsCollected += Amount;
                CoinsShown.SetNewValue(CoinsCollected);
                MicroTimerForLevelEnd = HoldAfterCoin;
                if (fTargetAlpha == 0)
                {
                    SetAlpha(true, 0.2f, fAlpha, 1);
                }
            }
        }

        public void UpdateGameCoins(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            CoinsShown.UpdateNumberLerp(DeltaTime);
            if (MicroTimerForLevelEnd > 0)
            {
                MicroTimerForLevelEnd -= DeltaTime;
                if (MicroTimerForLevelEnd < 0)
                {
                    MicroTimerForLevelEnd = 0;
                }
            }
            UpdateColours(DeltaTime);
        }

        public void HideOnNewDUngeonStart()
        {
            MicroTimerForLevelEnd = 0;
            SetAlpha(false, 0, 0, 0);
        }
    }
}
