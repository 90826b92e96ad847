using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// How one level of an area looks: its theme, its pieces and their colours, and its sky.
    /// </summary>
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
