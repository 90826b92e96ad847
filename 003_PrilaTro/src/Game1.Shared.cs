using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace PrilaTro
{
    /// <summary>
    /// The part of Game1 that the rest of the game reads and calls: the screen and overlay state,
    /// versions and feature switches, screen measures, the camera's world origin and zoom, and the
    /// sound effects.
    /// </summary>
    public partial class Game1 : Game
    {
        #region Screen state

        /// <summary>
        /// The screen running now, and the one to go to: a change sets nextgamestate and starts
        /// the fade, and Update moves gamestate on at full black. The game starts in FirstLoop.
        /// </summary>
        public static GameState gamestate = GameState.FirstLoop;
        public static GameState nextgamestate = GameState.FirstLoop;

        /// <summary>
        /// The overlay open on top of the menu; None when there is none.
        /// </summary>
        internal static OverlayMode overlaymode = OverlayMode.None;

        /// <summary>
        /// The menu page to open next.
        /// </summary>
        internal static MenuState NextMenuState = MenuState.TitleScreen;

        internal static bool CancelNextTapRelease;
        internal static bool CutSceneWasJustActive;
        internal static bool ForcedStateCameFromResultsShortCut;
        internal static bool ForcedStateCameFromTownMapShortCut;
        internal static bool GamePausedFromAndroidPhone;
        /// <summary>
        /// The hero, not one of its pet monsters, is picked until a monster is
        /// (CharacterSelect.SelectedPetMonsterControllerID starts at -1, no monster).
        /// </summary>
        internal static bool HeroSelectedForCustomizationRatherThanMonster = true;
        internal static bool inOptionsOrMonstersPage;
        internal static bool RiskyTowerActive;
        internal static bool RiskyTowerResumed;
        internal static bool SpiritWorldActive;
        internal static bool TutoialForItemsActive;
        internal static int CinemaStampsCollected;

        #endregion

        #region Versions

        /// <summary>
        /// With migration in use the game takes migrationVersionNumber as its version (see the
        /// constructor) and checks on start whether the player's data needs moving.
        /// </summary>
        internal static bool usingMigrationFeature = true;
        internal static float migrationVersionNumber = 1157f;

        /// <summary>
        /// The game's version, written into every save. Set in the constructor.
        /// </summary>
        internal static float VersionNumber;

        /// <summary>
        /// The version written with the player data shared online; data from a newer version sends
        /// the player to update.
        /// </summary>
        internal static float MultiPlayerVersionNumber = 1156f;

        #endregion

        #region Platform and feature switches

        /// <summary>
        /// This is the Android build: not the web player, and signing in offers more than one
        /// account type.
        /// </summary>
        internal static bool Platform_WebPlayer = false;
        internal static bool Platform_SingleSignIn = false;

        /// <summary>
        /// Stamina is part of the game; it is switched on for single player and PVP once a save
        /// has loaded.
        /// </summary>
        internal static bool g_isStaminaEnabled = true;
        internal static bool Feature_SP_Stamina_Disabled = true;
        internal static bool Feature_PVP_Stamina_Dasabled = true;

        internal static bool FeatureEnabled_CoinAutoCollect = true;
        internal static bool Feature_MonsterIslandDisabled;
        internal static bool feature_RateOurGameEnabled = true;

        #endregion

        #region Screen measures

        /// <summary>
        /// The size of the layout every screen is placed in; the width is fixed and the height
        /// follows the device's shape.
        /// </summary>
        public static Vector2 ReferenceScreenRes = new Vector2(1024f, 768f);

        /// <summary>
        /// Art is drawn at three screen pixels to each pixel of the sheets.
        /// </summary>
        internal static float PixelScale = 3f;

        /// <summary>
        /// A single white pixel on the sprite sheet and on the dungeon tiles, stretched to draw
        /// plain boxes in any colour.
        /// </summary>
        internal static Rectangle WhitePixelRect = new Rectangle(1, 1, 1, 1);
        internal static Rectangle DungeonTilesWhitePixelRect = new Rectangle(1, 1, 1, 1);

        internal static Color SecondaryTextClr = Color.LightGray;

        /// <summary>
        /// The playable heroes; those after them in the hero list are still to come.
        /// </summary>
        internal static int TotalNumberOfHeroes = 8;

        /// <summary>
        /// A scale laid out for the 4:3 reference screen, fitted to this screen's height.
        /// </summary>
        internal static float Rescale(float Scale)
        {
            return Scale * ScreenRationReductionMultiplier.Y;
        }

        #endregion

        #region World origin and zoom

        /// <summary>
        /// How fast UpdateWorldOrigin takes the world origin to its target, as set by the last
        /// SetWorldOriginAndScale.
        /// </summary>
        internal static float WorldOriginPanSpeed = 1f;

        /// <summary>
        /// Puts the camera at From and starts it moving to To at Speed; x and y are the world point
        /// shown at the zoom origin, z the zoom.
        /// </summary>
        internal static void SetWorldOriginAndScale(Vector3 From, Vector3 To, float Speed)
        {
            WorldOriginandScale = From;
            WorldOrigin = new Vector2(From.X, From.Y);
            TargetWorldOriginandScale = To;
            WorldOriginPanSpeed = Speed;
        }

        /// <summary>
        /// Where a point of the world is on the screen: its distance from the world origin, zoomed,
        /// measured from the zoom origin.
        /// </summary>
        internal static Vector2 TranslateLocationToWorldOffsetandScale(Vector2 WorldLocation)
        {
            return ZoomOrigin + (WorldLocation - new Vector2(WorldOriginandScale.X, WorldOriginandScale.Y)) * WorldOriginandScale.Z;
        }

        /// <summary>
        /// The point of the world under a point of the screen, such as a touch: the reverse of
        /// TranslateLocationToWorldOffsetandScale.
        /// </summary>
        internal static Vector2 TranslateInputToWorldOffsetandScale(Vector2 ScreenLocation)
        {
            return (ScreenLocation - ZoomOrigin) / WorldOriginandScale.Z + new Vector2(WorldOriginandScale.X, WorldOriginandScale.Y);
        }

        #endregion

        /// <summary>
        /// Sets the three colour parts to a random fully bright, fully saturated colour.
        /// </summary>
        internal static void GetRandomBrightColour(ref float Red, ref float Green, ref float Blue, Random Rnd)
        {
            float Hue = (float)Rnd.NextDouble() * 6f;
            float Rising = Hue % 1f;
            switch ((int)Hue)
            {
                case 0: Red = 1f; Green = Rising; Blue = 0f; break;
                case 1: Red = 1f - Rising; Green = 1f; Blue = 0f; break;
                case 2: Red = 0f; Green = 1f; Blue = Rising; break;
                case 3: Red = 0f; Green = 1f - Rising; Blue = 1f; break;
                case 4: Red = Rising; Green = 0f; Blue = 1f; break;
                default: Red = 1f; Green = 0f; Blue = 1f - Rising; break;
            }
        }

        /// <summary>
        /// Plays a sound effect at the effects volume. Effects not loaded yet are skipped.
        /// </summary>
        internal static void PlaySpecificSoundEffect(SoundEffectType soundeffect)
        {
            SoundEffect sound = null;
            switch (soundeffect)
            {
                case SoundEffectType.DicaBuildSound1: sound = SFX_New_DiceBuil1; break;
                case SoundEffectType.LerpDiceToCentre: sound = SFX_New_DiceMoveBuilder; break;
                case SoundEffectType.DiceBirth: sound = SFX_DiceBirth2; break;
                case SoundEffectType.InGame_SubdueActivated: sound = SFX_InGame_Subdue; break;
                case SoundEffectType.DiceSmashStart: sound = SFX_BTN_Smash; break;
                case SoundEffectType.DiceSmashSpinInStart: sound = SFX_New_DiceBeginSpin; break;
                case SoundEffectType.DiceSmashExplosion: sound = SFX_ATK_Boulder; break;
                case SoundEffectType.MoneySound: sound = SFX_Money; break;
                case SoundEffectType.MenuBtn_Confirm: sound = SFX_BTN_Conf; break;
                case SoundEffectType.MenuBtn_Back: sound = SFX_BTN_Back; break;
                case SoundEffectType.MenuBtn_Navigate: sound = SFX_BTN_Nav; break;
                case SoundEffectType.MenuBtn_Wrong: sound = SFX_BTN_Wrong; break;
                case SoundEffectType.MenuBtn_MicroConfirm: sound = SFX_BTN_MicroConfirm; break;
                case SoundEffectType.MenuBtn_MicroCancel: sound = SFX_BTN_MicroCancel; break;
                case SoundEffectType.MenuBtn_Prev: sound = SFX_BTN_Prev; break;
                case SoundEffectType.MenuBtn_Next: sound = SFX_BTN_Next; break;
                case SoundEffectType.MenuBtn_Smash: sound = SFX_BTN_Smash; break;
                case SoundEffectType.MenuBtn_Kaching: sound = SFX_BTN_Kaching; break;
                case SoundEffectType.Menu_SelectSmall_ForWheel: sound = SFX_BTN_Nav; break;
                case SoundEffectType.WheelComplete: sound = SFX_BTN_Kaching; break;
                case SoundEffectType.LevelUp: sound = SFX_LevelUp; break;
                case SoundEffectType.Defeated: sound = SFX_Defeated; break;
                case SoundEffectType.Revive: sound = SFX_Revive; break;
                case SoundEffectType.StopDice: sound = SFX_Dice; break;
                case SoundEffectType.StopDice6: sound = SFX_DiceSix; break;
                case SoundEffectType.StopDiceOne: sound = SFX_Dice_1; break;
                case SoundEffectType.StopDiceAI: sound = SFX_AIDice; break;
                case SoundEffectType.MenuBtn_Select: sound = SFX_Select; break;
                case SoundEffectType.InGame_BossLands: sound = SFX_BossLand; break;
                case SoundEffectType.INgameSubdueActuve: sound = SFX_InGame_Subdue; break;
                case SoundEffectType.InGameMonsterCaptured: sound = SFX_InGame_MonsterCaptured; break;
                case SoundEffectType.InGamePoisonDamage: sound = SFX_Ingame_PoisonDamage; break;
                case SoundEffectType.InGame_CaptureDiceSlideOff: sound = SFX_New_DiceMoveBuilder; break;
                case SoundEffectType.InGame_CaptureDiceSlideOn: sound = SFX_New_DiceMoveBuilder; break;
                case SoundEffectType.InGame_CaptureDiceStop: sound = SFX_CaptureDice_Stop; break;
                case SoundEffectType.InGameDouble: sound = SFX_Double; break;
                case SoundEffectType.InGame_MonsterDead:
                    // One of the death cries at random, over the flare.
                    SoundEffect[] cries = { SFX_InGame_MonsterDead, SFX_InGame_MonsterDead2, SFX_InGame_MonsterDead3, SFX_InGame_MonsterDead4,
                        SFX_InGame_MonsterDead5, SFX_InGame_MonsterDead6, SFX_InGame_MonsterDead7, SFX_InGame_MonsterDead8,
                        SFX_InGame_MonsterDead9, SFX_InGame_MonsterDead10, SFX_InGame_MonsterDead11 };
                    SFX_InGameMonsterDeadFlare?.Play(SFXVolume, 0f, 0f);
                    sound = cries[Rnd.Next(cries.Length)];
                    break;
                case SoundEffectType.PVP_BreakLock: sound = SFX_PVP_BreakLock; break;
                case SoundEffectType.PVP_CycleCritical: sound = SFX_CycleCriticle; break;
                case SoundEffectType.PVP_OpenCrate: sound = SFX_PVP_OpenCrate; break;
                case SoundEffectType.TreasureRoom_ChestOpen:
                    SFX_TreasureChestNoiseOpen?.Play(SFXVolume, 0f, 0f);
                    sound = TreasureChestOpen;
                    break;
                case SoundEffectType.CoinBounce: sound = CoinBounce; break;
                case SoundEffectType.Attack_Meteor_Boulder: sound = SFX_ATK_Boulder; break;
                case SoundEffectType.Attack_LandBoulder: sound = SFX_AttkBoulderLand; break;
                case SoundEffectType.Attack_Sword: sound = SFX_ATK_Sword; break;
                case SoundEffectType.Attack_FireBall: sound = SFX_ATK_FireBall; break;
                case SoundEffectType.Attack_CurvyFireBalll_WaveAttack: sound = SFX_WobbleFireballAttack; break;
                case SoundEffectType.Attack_SpinnyThings: sound = SFX_ATK_SpinnyThing; break;
                case SoundEffectType.Attack_Lightning: sound = SFX_ATK_Lightning; break;
                case SoundEffectType.Attack_MeteorSower: sound = SFX_ATK_MeteorShower; break;
                case SoundEffectType.AttakSpikes: sound = SFX_ATK_Spikes_UpwardsAttack; break;
                case SoundEffectType.Attack_Splash: sound = SFX_Attack_Splash; break;
                case SoundEffectType.AttackStart_Sword: sound = SFX_ATKStart_Sword; break;
                case SoundEffectType.AttackStart_Meteor_Boulder: sound = SFX_ATKStart_BoulderJump; break;
                case SoundEffectType.AttackStart_FireBall: sound = SFX_ATKStart_FireBall; break;
                case SoundEffectType.AttackStart_CurvyFireBalll_WaveAttack: sound = SFX_WobbleFireballAttackStart; break;
                case SoundEffectType.AttackStart_SpinnyThings: sound = SFX_ATKStart_SpinnyThings; break;
                case SoundEffectType.Attack_Drip: sound = SFX_Attack_Drip; break;
                case SoundEffectType.AttackStart_MeteorSHower: sound = SFX_ATK_StartMeteorShower; break;
                case SoundEffectType.RepairBuilding: sound = RepairBuilding; break;
                case SoundEffectType.SwipeToTown: sound = SwipeToTown; break;
            }
            sound?.Play(SFXVolume, 0f, 0f);
        }
    }
}
