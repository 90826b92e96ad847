// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class DungeonDefiniton
    {
        public Color FarBackGroundClr;
        public Color FeatureClr;
        public bool FeatureDrawsBehindWall;
        public Color FloorClr;
        public Color SkyClr;
        public Color SkyClrBottom;
        public Color WallClr;
        public DungeonFeatureType dungeonfeaturetype;
        public DungeonFloorType dungeonfloortype;
        public DungeonTheme dungeontheme;
        public DungeonWallType dungeonwalltype;
        public DungeonFarBackgroundType farbackgroundtype;
        public SkyFeatureType skyfeaturetype;
    }
}
