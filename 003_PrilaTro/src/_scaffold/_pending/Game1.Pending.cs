// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    public partial class Game1
    {
        public void AttemptPurchase(TableEntryType p0) { }
        public static bool CancelNextTapRelease;
        public bool CheckForPokemansScreen() { return default; }
        public void CheckMenuTutorial() { }
        public static int CinemaStampsCollected;
        public static bool CutSceneWasJustActive;
        public static Rectangle DungeonTilesWhitePixelRect;
        public void EmaptyAllInput_CancelDrags() { }
        public void EmptyInput_EachFrame() { }
        public static bool FeatureEnabled_CoinAutoCollect;
        public static bool Feature_MonsterIslandDisabled;
        public static bool Feature_PVP_Stamina_Dasabled;
        public static bool Feature_SP_Stamina_Disabled;
        public static bool ForcedStateCameFromResultsShortCut;
        public static bool ForcedStateCameFromTownMapShortCut;
        public static bool GamePausedFromAndroidPhone;
        public static string GetLevelName(int p0, WorldMapZone p1) { return default; }
        public static void GetRandomBrightColour(ref float p0, ref float p1, ref float p2, Random p3) { }
        internal static PVP_NetworkEvents.GotDataDice GotOpponentDice;
        public void HandleProductResponse(bool p0) { }
        public static bool HeroSelectedForCustomizationRatherThanMonster;
        public static float MultiPlayerVersionNumber;
        public static MenuState NextMenuState;
        public static float PixelScale;
        public static bool Platform_SingleSignIn;
        public static bool Platform_WebPlayer;
        public static void PlaySpecificSoundEffect(SoundEffectType p0) { }
        public static Vector2 ReferenceScreenRes;
        public static float Rescale(float p0) { return default; }
        public static bool RiskyTowerActive;
        public static bool RiskyTowerResumed;
        public static Color SecondaryTextClr;
        public void SetUpModeButtons() { }
        public static void SetWorldOriginAndScale(Vector3 p0, Vector3 p1, float p2) { }
        public bool SpawnGameCoinsWithValues(int p0, Vector2 p1, LootObject p2 = default) { return default; }
        public static bool SpiritWorldActive;
        public static int TotalNumberOfHeroes;
        public void TransitionButtonsBakToOrigin(List<FramedButton> p0) { }
        public static Vector2 TranslateInputToWorldOffsetandScale(Vector2 p0) { return default; }
        public static Vector2 TranslateLocationToWorldOffsetandScale(Vector2 p0) { return default; }
        public static bool TutoialForItemsActive;
        public static float VersionNumber;
        public static Rectangle WhitePixelRect;
        public static bool feature_RateOurGameEnabled;
        public static CustomizationMode forcemenustatetoThis;
        public static bool g_isStaminaEnabled;
        public static GameState gamestate;
        public static bool inOptionsOrMonstersPage;
        public static float migrationVersionNumber;
        public static GameState nextgamestate;
        public static OverlayMode overlaymode;
        public static Game1.InAppRetrieveObserver retrieveObserver;
        public void setupsubmenubuttons(int p0) { }
        public static bool usingMigrationFeature;
    }
}
