// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CapturedEnemySequence
    {
        public bool UpdateCapturedEnemySequence(float DeltaTime, Game1 p1, out bool bLevelEarned, SpriteFont GameFont, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedLocalPlayerID, ref float TimerForCaptured, int[] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp) { bLevelEarned = default; return default; }
    }
}
