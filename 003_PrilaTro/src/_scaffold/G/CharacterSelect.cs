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
        public static void SetNewAutoHintManager(Player p0, SpriteFont p1) { }
        public void SetUpPlayerIocnArray(Player p0, ref int p1) { }
        public static GameObject SlowerFlashingForSelect;
        public static float XBufferForBackUpMonsterSlots;
        public static AutoHintManager autohintmanager;
        public static CharacterSlectScreenMode characterSelectScreenMode;
        public static CharacterLevelBar characterlevelbar;
        public static MonsterCustomizationController customizationController;
    }
}
