// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class UpgradeOverlay
    {
        public UpgradeOverlay(UpgradeBtnResult p0, Game1 p1, Player localplayer, Dice[] Gamedice, SpriteFont GameFont, UpgradeButton[] upgradebuttons, GameObject[] GameobjectsForTextAlpha, FramedButton[] PerksButtons, PurchaseScreen purchasescreen, bool HeroSelectedForCustomizationRatherThanMonster, MonsterCustomizationController[] monstercustomizationControler, ActiveTutorialMode tutorialmode, int SelectedLocalPlayerID, FramedButton[] MonsterSwapButtons, bool p14) { }
        public void DeactivateMonsterScreen(Game1 p0, bool p1) { }
        public static bool MonsterSelectionViewActive;
        public void UpdateUpgradeOverlay(float DeltaTime, Dice[] CustomDiceListForSelectedCharacter, Player localplayer, Vector2[] MultiTouchTapArray, Vector2 ScrollerOffsetForTransitions, Dice[] Gamedice, Random Rnd, SpriteFont GameFont, PurchaseScreen purchasescreen, Game1 p9, bool HeroSelectedForCustomizationRatherThanMonster, bool BlockDiceSwapTaps, FramedButton[] PerksButtons) { }
        public UpgradeBtnResult UpgradeOverLayType;
        public ItemViewerPage itemviewerpage;
    }
}
