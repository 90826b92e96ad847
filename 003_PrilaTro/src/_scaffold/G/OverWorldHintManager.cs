// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Overworld.MapPieceTypes.Building;

namespace PrilaTro
{
    class OverWorldHintManager
    {
        public void ActivateNewOverWorldHintManager(BuildingManager p0, MapPiece piece, SpriteFont GameFont, Player localplayer, bool IsRandomDialogue) { }
        public static bool BuildingHintThroughLinkReady;
        public static MapPieceType BuildingHintThrough_PieceType;
        public bool OverWorldHintManagerIsActive;
    }
}
