namespace PrilaTro.Quests
{
    /// <summary>
    /// The goal of a quest. A quest slot stores the number (QuestManager draws 1 to 39 and casts
    /// it), so the values run from 1 in the order the quest code lists the goals.
    /// </summary>
    public enum QuestObjecteType
    {
        KillMonster = 1,
        BeatLevelWithNoDamageForHero,
        BeatLevelWithNoDamageForMonsters,
        BeatLevelWithNoDamageForWholeParty,
        BeatLevelWithNoMonsters,
        BeatLevel,
        BeatLevelWithFireElement,
        BeatLevelWithWaterElemental,
        BeatLevelWithWood,
        CaptureMonster,
        BeatLevelWithOnlyOneDice,
        CatchMultipleMonstersInOneRun,
        CatchAspecificMonsterAndTakeNoDamage,
        UseWizardToDeatLevel,
        UseNinJaToBeatLevel,
        UseHunterToCompleteLevel,
        UseAdventurerToBeatLevel,
        UseWizardToCatchSpecificMonster,
        UseNinJaToCatchSpecificMonster,
        UseHunterToCatchSpecificMonster,
        UseAdventurerToCatchSpecificMonster,
        RollThisManyDoubles,
        RollThisManyTriples,
        RollThisManyDoublesInALevel,
        DontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow,
        OneHitKOABoss,
        RollThisManyOnesAndStillWinTheDungeon,
        UnequipAllItemsAndStillFinishTheDungeonWithNoDamage,
        WinThisManyPVPBattlesInARow,
        DestroyThisManyTreassureChestsInATreassureRoom,
        KillThisManyEnemiesInThisDungaon,
        EncounterThisManyRareMonsters,
        KillThisManyRareMonsters,
        CaptureThisManyRareMonsters,
        KillABossWithPoison,
        FinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth,
        MakeAnAttackWithThisManyRiskyDice,
        FindAnItemInThisDungeon,
        FindAShardInThisDungeon,
    }
}
