/*
 * Turns a stored quest's raw numbers into the strings a quest panel shows. GetQuestDescriptions
 * takes a quest's level, objective type, target, progress and extra value. It writes a title, a
 * dungeon name and a progress line through out parameters. GetDetailTextSTring maps the objective
 * type alone to a longer info text. Both read fixed text from TransitionalText, and some titles
 * add a monster name looked up by index in MonsterData.monstersdataobjects. Neither method keeps
 * state, so they can be called in any order and as often as a screen is rebuilt.
 */
namespace PrilaTro.Quests
{
    /// <summary>
    /// Holds only static methods and no fields, so each call depends only on its arguments and the
    /// static text and monster tables it reads.
    /// </summary>
    class QuestDescriptions
    {

        /// <summary>
        /// Fills the out values from one quest's raw fields; QuestEntry passes the QuestManager
        /// fields of one slot here. QuestExtraValue is a monster index for the hunt and capture
        /// objectives and a plain number for the roll-ones objective. The value -1 is checked
        /// specially in the monster cases. Every out parameter is assigned at the top, so each path
        /// returns defined values even when the objective type matches no case.
        /// </summary>
        internal static void GetQuestDescriptions(out
            string TitleString,
            out string LevelString,
            out string Progressstring,
            out float PercentProgress,
            int Quest_Level,
            QuestObjecteType Quest_ObjectiveType,
            int Quest_ObjectiveTargetValue,
            int Quest_ObjectiveProgressValue,
            int QuestExtraValue)
        {
          

            // C# requires each out parameter to be assigned before return. These defaults are what
            // an objective type matched by no case leaves behind, except Progressstring, which is
            // set again below.
            TitleString = "";
            LevelString = "";
            Progressstring = "";
            PercentProgress = 0;


            // A level of -1 shows the shared any-level text instead of a dungeon name; every other
            // value is mapped to a zone and a dungeon.
            if (Quest_Level != -1)
            {
                WorldMapZone Worldmapzone = WorldMapZone.RiskyTower;

                // Levels are grouped by hundreds: below 100, 100 to 199, 200 to 299 and 300 to 399
                // each pick a zone, and everything from 400 up falls to Lake. Negative values
                // other than -1 also land in the first zone, since they are below 100.
                if (Quest_Level < 100)
                {
                    Worldmapzone = WorldMapZone.NearbyVillage;
                }
                else if (Quest_Level < 200)
                {
                    Worldmapzone = WorldMapZone.ValleyofTombs;
                }
                else if (Quest_Level < 300)
                {
                    Worldmapzone = WorldMapZone.CavesofHotFire;
                }
                else if (Quest_Level < 400)
                {
                    Worldmapzone = WorldMapZone.ForestofTrees;
                }
                else
                {
                    Worldmapzone = WorldMapZone.Lake;
                }
                // The remainder within the hundred is the dungeon number, passed to GetLevelName
                // one lower. Example: level 245 selects CavesofHotFire, 245 % 100 gives 45, and
                // GetLevelName receives 44.
                int _CurrentDungeonLevel = Quest_Level % 100;

                LevelString = Game1.GetLevelName(_CurrentDungeonLevel - 1, Worldmapzone);
            }

            else
            {
                LevelString = TransitionalText.AnyLevel;
            }


           

            // A single space, so an objective type with no matching case still returns a non-empty
            // progress line.
            Progressstring = " ";

            // Each case sets a title from TransitionalText and a progress line in the form
            // progress/target followed by a suffix string. Example: progress 2 and target 5 give
            // "2/5" followed by that case's suffix, such as QuestComplete or QuestCaught.
            switch (Quest_ObjectiveType)
            {

                case QuestObjecteType.KillMonster:
                  
                    // For hunts, -1 is replaced with index 1 before the lookup, so this case
                    // always names a monster and never shows an any-monster title. Any other value
                    // must be a valid index into monstersdataobjects.
                    if (QuestExtraValue == -1)
                    {
                        QuestExtraValue = 1;
                    }
                    
                   // The Name is joined straight onto the hunt text, so any separator between them
                   // has to be part of the TransitionalText string.
                   TitleString = TransitionalText.QuestHuntSpecificMonster + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                

                    // Example: progress 3 against a target of 10 gives "3/10" followed by
                    // QuestDefeated.
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestDefeated;

                    break;
                // The BeatLevel cases that follow differ only in their title; each uses the
                // QuestComplete suffix.
                case QuestObjecteType.BeatLevelWithNoDamageForHero:

                    TitleString = TransitionalText.QuestBeatLevelWithNoDamageForHero;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithNoDamageForMonsters:

                    TitleString = TransitionalText.QuestBeatLevelWithNoDamageForMonsters;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithNoDamageForWholeParty:

                    TitleString = TransitionalText.QuestBeatLevelWithNoDamageForWholeParty;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithNoMonsters:

                    TitleString = TransitionalText.QuestBeatLevelWithNoMonsters;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;
                    break;

                case QuestObjecteType.BeatLevel:

                    TitleString = TransitionalText.QuestBeatLevel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithFireElement:

                    TitleString = TransitionalText.QuestBeatLevelWithFireElement;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithWaterElemental:

                    TitleString = TransitionalText.QuestBeatLevelWithWaterElemental;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithWood:

                    TitleString = TransitionalText.QuestBeatLevelWithWood;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;
                case QuestObjecteType.CaptureMonster:

                   

                    // For captures, -1 gives the any-monster title with no name. Any other value
                    // is a monster index whose Name is appended to the specific-capture text.
                    if (QuestExtraValue == -1)
                    {
                        TitleString = TransitionalText.QuestCaptureAnyMonster;
                    }
                   
                    else
                    {

                        // Built in two steps, prefix then name; the result is the same as one
                        // concatenation.
                        TitleString = TransitionalText.QuestCaptureAnyMonsterSpecific;
                        TitleString = TitleString + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                    }
                    // This capture case uses QuestComplete, while the later catch objectives use
                    // QuestCaught.
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.BeatLevelWithOnlyOneDice:

                    TitleString = TransitionalText.QuestBeatLevelWithOnlyOneDice;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                // Catch-count objectives use the QuestCaught suffix.
                case QuestObjecteType.CatchMultipleMonstersInOneRun:

                    TitleString = TransitionalText.QuestCatchMultipleMonstersInOneRun;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                case QuestObjecteType.CatchAspecificMonsterAndTakeNoDamage:

                    TitleString = TransitionalText.QuestCatchAspecificMonsterAndTakeNoDamage;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;
                    break;
                // The wizard, ninja, hunter and adventurer level cases share one layout: a fixed
                // title and the QuestComplete suffix.
                case QuestObjecteType.UseWizardToDeatLevel:
                    TitleString = TransitionalText.QuestUseWizardToDeatLevel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;
                    break;

                case QuestObjecteType.UseNinJaToBeatLevel:

                    TitleString = TransitionalText.QuestUseNinJaToBeatLevel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.UseHunterToCompleteLevel:

                    TitleString = TransitionalText.QuestUseHunterToCompleteLevel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.UseAdventurerToBeatLevel:
                    TitleString = TransitionalText.QuestUseAdventurerToBeatLevel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                // The four class-specific catch cases follow one pattern. With -1 the generic
                // AnyMonster text follows the class prefix; otherwise that monster's Name does.
                // All four show QuestCaught.
                case QuestObjecteType.UseWizardToCatchSpecificMonster:

                   
                      if (QuestExtraValue == -1)
                    {
                       
                        TitleString = TransitionalText.QuestUseWizardToCatchSpecificMonster + TransitionalText.AnyMonster;
                        

                    }
                    else
                    {
                        TitleString = TransitionalText.QuestUseWizardToCatchSpecificMonster + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                    }
                    
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                // Same pattern as the wizard catch case, with the ninja prefix.
                case QuestObjecteType.UseNinJaToCatchSpecificMonster:

                  
                     if (QuestExtraValue == -1)
                    {
                       
                        TitleString = TransitionalText.QuestUseNinJaToCatchSpecificMonster + TransitionalText.AnyMonster;
                        

                    }
                    else
                    {
                        TitleString = TransitionalText.QuestUseNinJaToCatchSpecificMonster + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                    }
                    
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                // Same pattern again, with the hunter prefix.
                case QuestObjecteType.UseHunterToCatchSpecificMonster:

                      if (QuestExtraValue == -1)
                    {
                       
                        TitleString = TransitionalText.QuestUseHunterToCatchSpecificMonster + TransitionalText.AnyMonster;
                        

                    }
                    else
                    {
                        TitleString = TransitionalText.QuestUseHunterToCatchSpecificMonster + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                    }
                    
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                // Example: an extra value of 4 gives the adventurer prefix followed by the Name at
                // index 4 of monstersdataobjects.
                case QuestObjecteType.UseAdventurerToCatchSpecificMonster:

                    if (QuestExtraValue == -1)
                    {
                       
                        TitleString = TransitionalText.QuestUseAdventurerToCatchSpecificMonster + TransitionalText.AnyMonster;
                        

                    }
                    else
                    {
                        TitleString = TransitionalText.QuestUseAdventurerToCatchSpecificMonster + MonsterData.monstersdataobjects[QuestExtraValue].Name;
                    }
                    
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                // Roll counters use QuestRolled. Example: 7 doubles against a target of 20 show
                // "7/20" followed by that suffix.
                case QuestObjecteType.RollThisManyDoubles:

                    TitleString = TransitionalText.QuestRollThisManyDoubles;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestRolled;


                    break;

                case QuestObjecteType.RollThisManyTriples:

                    TitleString = TransitionalText.QuestRollThisManyTriples;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestRolled;

                    break;

                // Unlike the two roll counters above, this doubles-per-level objective uses
                // QuestComplete rather than QuestRolled.
                case QuestObjecteType.RollThisManyDoublesInALevel:

                    TitleString = TransitionalText.QuestRollThisManyDoublesInALavel;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.DontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow:

                    TitleString = TransitionalText.QuestDontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.OneHitKOABoss:
                    
                    TitleString = TransitionalText.QuestOneHitKOABoss;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.RollThisManyOnesAndStillWinTheDungeon:

                    // Here the extra value is a number printed in the title, not a monster index.
                    // An extra value of 3 yields the roll-ones text, then ": 3". The value is
                    // printed as it is, with no check for -1.
                    TitleString = TransitionalText.QuestRollThisManyOnesAndStillWinTheDungeon +": " +  QuestExtraValue;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.UnequipAllItemsAndStillFinishTheDungeonWithNoDamage:

                    TitleString = TransitionalText.QuestUnequipAllItemsAndStillFinishTheDungeonWithNoDamage;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                case QuestObjecteType.WinThisManyPVPBattlesInARow:

                    TitleString = TransitionalText.QuestWinThisManyPVPBattlesInARow;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                // Chest counts use the QuestDestroyed suffix.
                case QuestObjecteType.DestroyThisManyTreassureChestsInATreassureRoom:

                    TitleString = TransitionalText.QuestDestroyThisManyTreassureChestsInATreassureRoom;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestDestroyed;

                    break;

                // Kill counts use QuestDefeated, as the hunt case does.
                case QuestObjecteType.KillThisManyEnemiesInThisDungaon:

                    TitleString = TransitionalText.QuestKillThisManyEnemiesInThisDungaon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestDefeated;

                    break;

                // Encounter objectives use QuestFound, the same suffix as the find objectives at
                // the end.
                case QuestObjecteType.EncounterThisManyRareMonsters:

                    TitleString = TransitionalText.QuestEncounterThisManyRareMonstersInThisDungeon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestFound;

                    break;

                case QuestObjecteType.KillThisManyRareMonsters:

                    TitleString = TransitionalText.QuestKillThisManyRareMonstersInThisDungeon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestDefeated;

                    break;

                case QuestObjecteType.CaptureThisManyRareMonsters:

                    TitleString = TransitionalText.QuestCatureThisManyRareMonstersInThisDungeon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestCaught;

                    break;

                // Even this boss objective is shown as a progress/target fraction, with
                // QuestDefeated.
                case QuestObjecteType.KillABossWithPoison:

                    TitleString = TransitionalText.QuestKillABossWithPoison;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestDefeated;

                    break;

                case QuestObjecteType.FinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth:

                    TitleString = TransitionalText.QuestFinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestComplete;

                    break;

                // The only case that uses the QuestStacked suffix.
                case QuestObjecteType.MakeAnAttackWithThisManyRiskyDice:

                    TitleString = TransitionalText.QuestMakeAnAttackWithThisManyRiskyDice;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestStacked;

                    break;

                // Find objectives share QuestFound with the rare-encounter case.
                case QuestObjecteType.FindAnItemInThisDungeon:

                    TitleString = TransitionalText.QuestFindAnItemInThisDungeon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestFound;

                    break;

                case QuestObjecteType.FindAShardInThisDungeon:

                    TitleString = TransitionalText.QuestFindAShardInThisDungeon;
                    Progressstring = Quest_ObjectiveProgressValue + "/" + Quest_ObjectiveTargetValue + TransitionalText.QuestFound;

                    break;
            }
           

        }



        /// <summary>
        /// Returns the longer info text for an objective type, one TransitionalText Info string per
        /// case. It ignores level, progress and extra value, so a capture objective gets the same
        /// text whether its title names one monster or any. A type matched by no case returns the
        /// single space set below.
        /// </summary>
        internal static string GetDetailTextSTring(QuestObjecteType Quest_ObjectiveType)
        {
            string DetailText = " ";

            // The cases here match those of GetQuestDescriptions one for one. A new objective type
            // needs an entry in both switches, or it shows an empty title and a blank detail text.
            switch (Quest_ObjectiveType)
            {

                case QuestObjecteType.KillMonster:

                    DetailText = TransitionalText.QuestHuntSpecificMonsterInfo;

                    break;
                case QuestObjecteType.BeatLevelWithNoDamageForHero:


                    DetailText = TransitionalText.QuestBeatLevelWithNoDamageForHeroInfo;

                    break;

                case QuestObjecteType.BeatLevelWithNoDamageForMonsters:


                    DetailText = TransitionalText.QuestBeatLevelWithNoDamageForMonstersInfo;

                    break;

                case QuestObjecteType.BeatLevelWithNoDamageForWholeParty:


                    DetailText = TransitionalText.QuestBeatLevelWithNoDamageForWholePartyInfo;

                    break;

                case QuestObjecteType.BeatLevelWithNoMonsters:


                  DetailText = TransitionalText.QuestBeatLevelWithNoMonstersInfo;
                    break;

                case QuestObjecteType.BeatLevel:


                    DetailText = TransitionalText.QuestBeatLevelInfo;

                    break;

                case QuestObjecteType.BeatLevelWithFireElement:


                    DetailText = TransitionalText.QuestBeatLevelWithFireElementInfo;

                    break;

                case QuestObjecteType.BeatLevelWithWaterElemental:


                    DetailText = TransitionalText.QuestBeatLevelWithWaterElementalInfo;

                    break;

                case QuestObjecteType.BeatLevelWithWood:


                    DetailText = TransitionalText.QuestBeatLevelWithWoodInfo;

                    break;
                case QuestObjecteType.CaptureMonster:


                  
                    // CaptureMonster always gets the any-monster info text, even when
                    // GetQuestDescriptions puts a specific monster name in the title.
                    DetailText = TransitionalText.QuestCaptureAnyMonsterInfo;
                    

                    break;

                case QuestObjecteType.BeatLevelWithOnlyOneDice:


                    DetailText = TransitionalText.QuestBeatLevelWithOnlyOneDiceInfo;

                    break;

                case QuestObjecteType.CatchMultipleMonstersInOneRun:


                    DetailText = TransitionalText.QuestCatchMultipleMonstersInOneRunInfo;

                    break;

                case QuestObjecteType.CatchAspecificMonsterAndTakeNoDamage:


                   
                    DetailText = TransitionalText.QuestCatchAspecificMonsterAndTakeNoDamageInfo;
                    break;
                case QuestObjecteType.UseWizardToDeatLevel:


                    DetailText = TransitionalText.QuestUseWizardToDeatLevelInfo;

                    break;

                case QuestObjecteType.UseNinJaToBeatLevel:


                    DetailText = TransitionalText.QuestUseNinJaToBeatLevelInfo;

                    break;

                case QuestObjecteType.UseHunterToCompleteLevel:


                    DetailText = TransitionalText.QuestUseHunterToCompleteLevelInfo;

                    break;

                case QuestObjecteType.UseAdventurerToBeatLevel:
                  

                    DetailText = TransitionalText.QuestUseAdventurerToBeatLevelInfo;

                    break;

                // Each class-specific catch case returns its own Info string; the monster name
                // appears only in the title.
                case QuestObjecteType.UseWizardToCatchSpecificMonster:


                 

                    
                    DetailText = TransitionalText.QuestUseWizardToCatchSpecificMonsterInfo;
                    

                    break;

                case QuestObjecteType.UseNinJaToCatchSpecificMonster:

                  
                   
                    DetailText = TransitionalText.QuestUseNinJaToCatchSpecificMonsterInfo;
                    

                    break;

                case QuestObjecteType.UseHunterToCatchSpecificMonster:

                 
                   
                    DetailText = TransitionalText.QuestUseHunterToCatchSpecificMonsterInfo;
                    

                    break;

                case QuestObjecteType.UseAdventurerToCatchSpecificMonster:

                   
                    DetailText = TransitionalText.QuestUseAdventurerToCatchSpecificMonsterInfo;
                    

                    break;

                case QuestObjecteType.RollThisManyDoubles:


                    DetailText = TransitionalText.QuestRollThisManyDoublesInfo;


                    break;

                case QuestObjecteType.RollThisManyTriples:


                    DetailText = TransitionalText.QuestRollThisManyTriplesInfo;

                    break;

                case QuestObjecteType.RollThisManyDoublesInALevel:


                    DetailText = TransitionalText.QuestRollThisManyDoublesInALavelInfo;

                    break;

                case QuestObjecteType.DontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow:


                    DetailText = TransitionalText.QuestDontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARowInfo;

                    break;

                case QuestObjecteType.OneHitKOABoss:

                    DetailText = TransitionalText.QuestOneHitKOABossInfo;

                    break;

                case QuestObjecteType.RollThisManyOnesAndStillWinTheDungeon:

                    // The number shown in the roll-ones title is not repeated here; only the fixed
                    // info text is returned.
                    DetailText = TransitionalText.QuestRollThisManyOnesAndStillWinTheDungeonInfo;


                    break;

                case QuestObjecteType.UnequipAllItemsAndStillFinishTheDungeonWithNoDamage:


                    DetailText = TransitionalText.QuestUnequipAllItemsAndStillFinishTheDungeonWithNoDamageInfo;


                    break;

                case QuestObjecteType.WinThisManyPVPBattlesInARow:

                    DetailText = TransitionalText.QuestWinThisManyPVPBattlesInARowInfo;


                    break;

                case QuestObjecteType.DestroyThisManyTreassureChestsInATreassureRoom:

                    DetailText = TransitionalText.QuestDestroyThisManyTreassureChestsInATreassureRoomInfo;


                    break;

                case QuestObjecteType.KillThisManyEnemiesInThisDungaon:

                    DetailText = TransitionalText.QuestKillThisManyEnemiesInThisDungaonInfo;


                    break;

                case QuestObjecteType.EncounterThisManyRareMonsters:

                    DetailText = TransitionalText.QuestEncounterThisManyRareMonstersInThisDungeonInfo;


                    break;

                case QuestObjecteType.KillThisManyRareMonsters:

                    DetailText = TransitionalText.QuestKillThisManyRareMonstersInThisDungeonInfo;


                    break;

                case QuestObjecteType.CaptureThisManyRareMonsters:

                    DetailText = TransitionalText.QuestCatureThisManyRareMonstersInThisDungeonInfo;


                    break;

                case QuestObjecteType.KillABossWithPoison:

                    DetailText = TransitionalText.QuestKillABossWithPoisonInfo;


                    break;

                case QuestObjecteType.FinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth:

                    DetailText = TransitionalText.QuestFinishADungeonWithYouHeroHavingLessThan25PercentStartingHealthInfo;


                    break;

                case QuestObjecteType.MakeAnAttackWithThisManyRiskyDice:

                    DetailText = TransitionalText.QuestMakeAnAttackWithThisManyRiskyDiceInfo;


                    break;

                case QuestObjecteType.FindAnItemInThisDungeon:

                    DetailText = TransitionalText.QuestFindAnItemInThisDungeonInfo;


                    break;

                case QuestObjecteType.FindAShardInThisDungeon:

                    DetailText = TransitionalText.QuestFindAShardInThisDungeonInfo;


                    break;
            }

            // For types not covered above, this is still the initial single space.
            return DetailText;

        }
    }
}
