using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// The pointing finger that teaches holding a finger down to collect coins: it rests on the
    /// first coin left lying in the world and fades out while a finger is held down.
    /// </summary>
    class TutorialHand : GameObject
    {
        public TutorialHand()
        {
            DrawRect = new Rectangle(305, 35, 16, 25);
            SetDrawOriginToCentre();
            scale = 4f;
            SetAlpha(false, 0f, 0f, 0f);
        }

        public void UpdateTtorialHand(Vector2[] MultTouchTouchLocations, List<Coins> coins, float DeltaTime)
        {
            bool FingerHeld = false;
            for (int i = 0; i < MultTouchTouchLocations.Length; i++)
            {
                if (MultTouchTouchLocations[i].X >= 0)
                {
                    FingerHeld = true;
                }
            }

            Coins LyingCoin = null;
            foreach (Coins coin in coins)
            {
                if (coin.bActive && !coin.StaticCoin)
                {
                    LyingCoin = coin;
                    break;
                }
            }

            bool Show = LyingCoin != null && !FingerHeld;
            if (Show)
            {
                vLocation = LyingCoin.vLocation;
            }
            float TargetAlpha = Show ? 1f : 0f;
            if (fTargetAlpha != TargetAlpha)
            {
                SetAlpha(true, 0.3f, fAlpha, TargetAlpha);
            }
            UpdateColours(DeltaTime);
        }
    }
}
