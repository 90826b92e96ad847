// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public partial class Game1
    {
        public bool CheckForPokemansScreen() { return default; }
        public void SetUpResults() { }
        public void UpdateResults() { }
    }
}
