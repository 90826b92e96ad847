// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class GameLoop_TurnSkip
    {
        public bool UpdateTurnSkip(float DeltaTime, Vector2[] MultiTouchTapArray) { return default; }
    }
}
