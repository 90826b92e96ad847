// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace PrilaTro
{
    public class GameOverEvent
    {
        public void SetUpGameOver(bool p0, ref ContentManager MusicMngr) { }
        public bool UpdateGameOver(float DeltaTime, Vector2[] MultiTouchTapArray) { return default; }
    }
}
