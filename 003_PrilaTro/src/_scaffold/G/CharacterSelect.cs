// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;

namespace PrilaTro
{
    class CharacterSelect
    {
        public static GameObject FastFlashingForSelect;
        public static GameObject FastFlashingLessExtreme;
        public static bool ForceCeckNewZangief;
        public static bool JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes;
        public static float Largescale;
        public static GameObject MidFlashingForSelect;
        public static int NumberOfComingSoonHeroes;
        public static int SelectedPetMonsterControllerID;
        public static void SetNewAutoHintManager(Player localplayer, SpriteFont GameFont) { }
        public void SetUpPlayerIocnArray(Player localplayer, ref int SelectedLocalPlayerID) { }
        public static GameObject SlowerFlashingForSelect;
        public static float XBufferForBackUpMonsterSlots;
        public static AutoHintManager autohintmanager;
        public static CharacterSlectScreenMode characterSelectScreenMode;
        public static CharacterLevelBar characterlevelbar;
        public static MonsterCustomizationController customizationController;
    }
}
