// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class UpgradeOverlay
    {
        public UpgradeOverlay(UpgradeBtnResult p0, Game1 p1, Player p2, Dice[] p3, SpriteFont p4, UpgradeButton[] p5, GameObject[] p6, FramedButton[] p7, PurchaseScreen p8, bool p9, MonsterCustomizationController[] p10, ActiveTutorialMode p11, int p12, FramedButton[] p13, bool p14) { }
        public void DeactivateMonsterScreen(Game1 p0, bool p1) { }
        public static bool MonsterSelectionViewActive;
        public void UpdateUpgradeOverlay(float p0, Dice[] p1, Player p2, Vector2[] p3, Vector2 p4, Dice[] p5, Random p6, SpriteFont p7, PurchaseScreen p8, Game1 p9, bool p10, bool p11, FramedButton[] p12) { }
        public UpgradeBtnResult UpgradeOverLayType;
        public ItemViewerPage itemviewerpage;
    }
}
