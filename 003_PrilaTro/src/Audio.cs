/*
 * Enumerates music tracks and sound effects by name, each numbered from 0 in listed order, so a
 * value's number is its position in the list.
 */
namespace PrilaTro
{
    public enum SongTitle
    {
        /// <summary>
        /// None is 0, which is also the value of any uninitialised SongTitle field, so "no song"
        /// stays distinct from IntroTrack at 1; the last track, Town, is 11.
        /// </summary>
        None = 0,
        IntroTrack,
        Menu,
        Train,
        RandomBattleMusic,
        BocBoc,
        GameLoop,
        CaptureDice,
        VictoryTune,
        SadTune,
        Spa,
        Town
    }

    public enum SoundEffectType
    {
        /// <summary>
        /// The first effect takes 0, so a default SoundEffectType is DicaBuildSound1 rather than a
        /// silent value; there is no None member, and the 61 members run from 0 up to SwipeToTown
        /// at 60.
        /// </summary>
        DicaBuildSound1 = 0,
        LerpDiceToCentre,
        DiceBirth,
        InGame_SubdueActivated,
        DiceSmashStart,
        DiceSmashSpinInStart,
        DiceSmashExplosion,
        MoneySound,
        MenuBtn_Confirm,
        MenuBtn_Back,
        MenuBtn_Navigate,
        MenuBtn_Wrong,
        MenuBtn_MicroConfirm,
        MenuBtn_MicroCancel,
        MenuBtn_Prev,
        MenuBtn_Next,
        MenuBtn_Smash,
        MenuBtn_Kaching,
        Menu_SelectSmall_ForWheel,
        WheelComplete,
        LevelUp,
        Defeated,
        Revive,
        StopDice,
        StopDice6,
        StopDiceOne,
        StopDiceAI,
        MenuBtn_Select,
        InGame_BossLands,
        INgameSubdueActuve,
        InGameMonsterCaptured,
        InGamePoisonDamage,
        InGame_CaptureDiceSlideOff,
        InGame_CaptureDiceSlideOn,
        InGame_CaptureDiceStop,
        InGameDouble,
        InGame_MonsterDead,
        PVP_BreakLock,
        PVP_CycleCritical,
        PVP_OpenCrate,
        TreasureRoom_ChestOpen,
        CoinBounce,
        Attack_Meteor_Boulder,
        Attack_LandBoulder,
        Attack_Sword,
        Attack_FireBall,
        Attack_CurvyFireBalll_WaveAttack,
        Attack_SpinnyThings,
        Attack_Lightning,
        Attack_MeteorSower,
        AttakSpikes,
        Attack_Splash,
        AttackStart_Sword,
        AttackStart_Meteor_Boulder,
        AttackStart_FireBall,
        AttackStart_CurvyFireBalll_WaveAttack,
        AttackStart_SpinnyThings,
        Attack_Drip,
        AttackStart_MeteorSHower,
        RepairBuilding,
        /// <summary>
        /// Appending after this member keeps every earlier value unchanged; inserting higher up
        /// shifts each later effect's number by one.
        /// </summary>
        SwipeToTown
    }
}
