/*
 * Generates the three active quests and tracks them. SetUpQuestList fills a three-slot array of
 * QuestHelper objects. SetNewQuest rolls one new quest's level, objective type, target, progress
 * and extra value, and hands them back through out parameters. It keeps drawing objective types at
 * random until a case in its switch accepts one, and most cases first call CheckForDuplicates,
 * which compares the candidate against the ObjectiveType fields of the three Quest1, Quest2 and
 * Quest3 static groups. GetValidLevelNumber turns the per-area unlock counts in
 * Player.UnlockedLevelsPerArea into a level number of the form area * 100 + position + 1.
 */
using System;
using System.Linq;

namespace PrilaTro.Quests
{
    /// <summary>
    /// Every member is static, so the slot array and the stored slot values are shared by all
    /// callers rather than held per instance.
    /// </summary>
    class QuestManager
    {
        /// <summary>
        /// Holds one QuestHelper per quest slot, indexed 0 to 2; it stays null until SetUpQuestList
        /// has run its full build once.
        /// </summary>
        internal static QuestHelper[] quests_list;

        /// <summary>
        /// Stored values of the first quest slot, one int per quest property, all starting at -1.
        /// CheckForDuplicates reads only the ObjectiveType field of each slot, so a slot's type
        /// must be written here for that check to see it.
        /// </summary>
        internal static int Quest1_Level = -1;
        internal static int Quest1_ObjectiveType = -1;
        internal static int Quest1_ObjectiveTargetValue = -1;
        internal static int Quest1_ObjectiveProgressValue = -1;
        internal static int Quest1_ExtraValue = -1;

        /// <summary>
        /// Second slot's values, laid out like the first group and also starting at -1.
        /// </summary>
        internal static int Quest2_Level = -1;
        internal static int Quest2_ObjectiveType = -1;
        internal static int Quest2_ObjectiveTargetValue = -1;
        internal static int Quest2_ObjectiveProgressValue = -1;
        internal static int Quest2_ExtraValue = -1;

        /// <summary>
        /// Third slot's values. Together with the two groups above, these three ObjectiveType
        /// fields are the whole set that CheckForDuplicates tests against.
        /// </summary>
        internal static int Quest3_Level = -1;
        internal static int Quest3_ObjectiveType = -1;
        internal static int Quest3_ObjectiveTargetValue = -1;
        internal static int Quest3_ObjectiveProgressValue = -1;
        internal static int Quest3_ExtraValue = -1;

        /// <summary>
        /// Builds or rebuilds quest slots. With the default -1, or while quests_list is still null,
        /// it creates a new three-entry array and a fresh QuestHelper for each index 0, 1 and 2.
        /// With an index and an existing array, only that slot is replaced and the other two keep
        /// their objects; an index of 3 or above changes nothing.
        /// </summary>
        internal static void SetUpQuestList(int ResetJustThisEntry = -1)
        {

            if (ResetJustThisEntry != -1 && quests_list != null)
            {
                if (ResetJustThisEntry < 3)
                {
                    // The slot index is passed to the constructor, just as in the full build
                    // below, so a single rebuilt slot is created the same way as the initial ones.
                    quests_list[ResetJustThisEntry] = new QuestHelper(ResetJustThisEntry);
                }
            }
            else
            {
                quests_list = new QuestHelper[3];

                for (int i = 0; i < 3; i++)
                {
                    quests_list[i] = new QuestHelper(i);
                }
            }
        }


        internal static void CheckForNullQuests()
        {
        }

        /// <summary>
        /// Returns true when any of the three stored slot objective types equals any type in the
        /// given array, and false otherwise, including for an empty array. Passing several types
        /// blocks a whole group at once: {BeatLevelWithNoDamageForHero,
        /// BeatLevelWithNoDamageForMonsters} returns true if any slot already holds either one.
        /// Every element is checked against all three slots with no early exit, so only the
        /// presence of at least one match matters.
        /// </summary>
        internal static  bool CheckForDuplicates(QuestObjecteType[] questsarray)
        {
            bool foundinvalidquestduplication = false;

            for (int i = 0; i < questsarray.Length; i++)
            {
                // The enum value is cast to int because the slot fields store objective types as
                // plain ints.
                if (Quest1_ObjectiveType == (int)questsarray[i])
                {
                    foundinvalidquestduplication = true;
                }

                if (Quest2_ObjectiveType == (int)questsarray[i])
                {
                    foundinvalidquestduplication = true;
                }

                if (Quest3_ObjectiveType == (int)questsarray[i])
                {
                    foundinvalidquestduplication = true;
                }
            }

            return foundinvalidquestduplication;
        }

        /// <summary>
        /// Produces one new quest through the out parameters. It rolls a level first and then
        /// loops. On each pass it draws a number from Game1.Rnd, casts it to QuestObjecteType and
        /// runs the matching case, which may set the target or the extra value, or clear the level
        /// to -1. The loop ends only after a case sets GoodQuestFound to true.
        /// </summary>
        internal static void  SetNewQuest(Player localplayer, out int QuestLevel, out int Quest_ObjectiveType, out int Quest_ObjectiveTargetValue, out int Quest_ObjectiveProgressValue, out int Quest_ExtraValue)
        {
    
            QuestLevel = -1;
            Quest_ObjectiveTargetValue = -1;
            Quest_ObjectiveProgressValue = 0;  //Nothing gets overtaken from old instance of quest, because then a new quest already has progress
            Quest_ExtraValue = -1;

            //Berechnung
            Quest_ObjectiveType = 0;
            // Holds the latest draw; after the loop it is copied into Quest_ObjectiveType.
            int questobjectivtytype = -1;
    
            
     
            // Several cases below overwrite this with -1, so the returned level is either this
            // rolled number or -1.
            QuestLevel = GetValidLevelNumber();

            
            bool GoodQuestFound = false;

            // There is no default case, so a drawn value that matches no case leaves
            // GoodQuestFound false and the loop draws again.
            while (GoodQuestFound == false)
            {
                 // This draw alone decides which case runs, because it is cast straight to the
                 // enum with no mapping.
                 questobjectivtytype = Game1.Rnd.Next(1, 40);

                QuestObjecteType foundQuestObjectiveType = (QuestObjecteType)(questobjectivtytype);
                switch (foundQuestObjectiveType)
                {
                    // Accepted only when no slot already holds KillMonster. The extra value comes
                    // from GameBalancing_DNADrop.GetRandomDNA for the local player, the target is
                    // either a second random draw or 1, and the level is always cleared to -1.
                    case QuestObjecteType.KillMonster:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.KillMonster }) == false)
                        {
                            Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
        
                            // When this draw returns 0 the target is a random count from Next(2,
                            // 4); otherwise the target is 1.
                            if (Game1.Rnd.Next(0, 4) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;
                            }

                            QuestLevel = -1;
                            GoodQuestFound = true;
                        }
                        break;
                    // The rolled level is kept only on the branch where the target is 1; the
                    // branch with a random target from Next(2, 7) also clears it.
                    case QuestObjecteType.BeatLevelWithNoDamageForHero:
                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithNoDamageForHero }) == false)
                        {
                            GoodQuestFound = true;

                            if (Game1.Rnd.Next(0, 4) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 7);
                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;

                            }
                        }
                        break;
                    // Blocked if either the hero or the monsters no-damage type is already in a
                    // slot. The level is cleared on the larger-target branch, and separately
                    // whenever the second draw is above 0. It survives only when the first draw is
                    // non-zero and the second draw returns 0.
                    case QuestObjecteType.BeatLevelWithNoDamageForMonsters:
                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithNoDamageForHero, QuestObjecteType.BeatLevelWithNoDamageForMonsters}) == false)
                        {


                            GoodQuestFound = true;
                            if (Game1.Rnd.Next(0, 7) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;
                            }

                                if (Game1.Rnd.Next(0, 4) > 0)
                            {
                                QuestLevel = -1;
                            }
                        }
                        break;
                    // An extra gate applies here: the case is considered only when Next(0, 5)
                    // returns 0, otherwise the loop draws again. Inside, any of the three
                    // no-damage types in a slot blocks it, and the level handling matches the
                    // monsters variant above.
                    case QuestObjecteType.BeatLevelWithNoDamageForWholeParty:

                        if (Game1.Rnd.Next(0, 5) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithNoDamageForWholeParty, QuestObjecteType.BeatLevelWithNoDamageForHero, QuestObjecteType.BeatLevelWithNoDamageForMonsters }) == false)
                            {
                                GoodQuestFound = true;
                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                    QuestLevel = -1;
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }

                                if (Game1.Rnd.Next(0, 4) > 0)
                                {
                                    QuestLevel = -1;
                                }
                            }
                        }
                        break;
                    // Here only the second draw can clear the level; the target branch leaves
                    // QuestLevel alone.
                    case QuestObjecteType.BeatLevelWithNoMonsters:
                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithNoMonsters }) == false)
                        {
                            GoodQuestFound = true;
                            if (Game1.Rnd.Next(0, 4) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;
                            }

                            if (Game1.Rnd.Next(0, 4) > 0)
                            {
                                QuestLevel = -1;
                            }
                        }
                        
                        break;
                    // BeatLevel never touches QuestLevel, so it always keeps the rolled level.
                    case QuestObjecteType.BeatLevel:
                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevel }) == false)
                        {
                            GoodQuestFound = true;
                            if (Game1.Rnd.Next(0, 3) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 5);
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;

                            }
        
                            // Both branches of this roll assign the target, so its outcome, a draw
                            // from Next(2, 4) or 1, is the target returned.
                            if (Game1.Rnd.Next(0, 6) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;
                            }
                        }
                        break;
                    // The three element types are considered only when
                    // Player.UnlockedLevelsPerArea[1] is above 3, and each is blocked while any of
                    // the three element types sits in a slot.
                    case QuestObjecteType.BeatLevelWithFireElement:
                        if (Player.UnlockedLevelsPerArea[1] > 3)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithWaterElemental, QuestObjecteType.BeatLevelWithWood, QuestObjecteType.BeatLevelWithFireElement }) == false)
                            {
                                GoodQuestFound = false;
                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 5);
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }

                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    QuestLevel = -1;
                                }
                            }
                        }
                        break;
                    // Same gate and shared duplicate group as the fire case above.
                    case QuestObjecteType.BeatLevelWithWaterElemental:
                        if (Player.UnlockedLevelsPerArea[1] > 3)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithWaterElemental, QuestObjecteType.BeatLevelWithWood, QuestObjecteType.BeatLevelWithFireElement }) == false)
                            {
                                GoodQuestFound = false;
                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 5);
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }

                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    QuestLevel = -1;
                                }
                            }
                        }
                        break;
                    // Same gate and shared duplicate group as the two element cases above.
                    case QuestObjecteType.BeatLevelWithWood:
                        if (Player.UnlockedLevelsPerArea[1] > 3)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithWaterElemental, QuestObjecteType.BeatLevelWithWood, QuestObjecteType.BeatLevelWithFireElement }) == false)
                            {
                                GoodQuestFound = false;
                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 5);
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }

                                if (Game1.Rnd.Next(0, 4) == 0)
                                {
                                    QuestLevel = -1;
                                }
                            }
                        }
                        break;
                    // The base target is drawn from Next(5, 13). When a coin draw clears the
                    // level, a further draw can swap in a smaller target from Next(1, 3), together
                    // with a DNA value as the extra value.
                    case QuestObjecteType.CaptureMonster:


                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.CaptureMonster }) == false)
                        {
                            GoodQuestFound = false;

                            Quest_ObjectiveTargetValue = Game1.Rnd.Next(5, 13);

                            if (Game1.Rnd.Next(0, 2) != 0)
                            {
                                QuestLevel = -1;
                            }

                            if (QuestLevel == -1)
                            {
                                if (Game1.Rnd.Next(0, 2) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 3);
                                        Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
                                }
                            }
                        }
                        break;
                    // Considered only when Next(0, 4) returns 0, before the duplicate check. The
                    // level is then cleared only when Next(0, 7) returns 0.
                    case QuestObjecteType.BeatLevelWithOnlyOneDice:


                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.BeatLevelWithOnlyOneDice }) == false)
                            {
                                GoodQuestFound = true;

                                if (Game1.Rnd.Next(0, 7) == 0)
                                {
                                    QuestLevel = -1;
                                }

                                // The draw is folded into two outcomes: a value above 4 gives a
                                // target of 1 and anything else gives 2. For example, a draw of 5
                                // yields 1 and a draw of 3 yields 2.
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 6);

                                if (Quest_ObjectiveTargetValue > 4)
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 2;

                                }
                            }

                        }
                        break;
                    // Gated by Next(0, 4) returning 0 before the duplicate check, and the level is
                    // cleared when Next(0, 3) returns 0.
                    case QuestObjecteType.CatchMultipleMonstersInOneRun:
                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.CatchMultipleMonstersInOneRun }) == false)
                            {
                                GoodQuestFound = false;

                                // This writes to the out parameter, not to a slot's field
                                // directly.
                                Quest_ExtraValue = Game1.Rnd.Next(2, 5); 

                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 8);
                                // Any draw above 2 collapses to 1, so a draw of 6 gives 1 while
                                // draws of 1 or 2 stay as they are.
                                if (Quest_ObjectiveTargetValue > 2)
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }

                                if (Game1.Rnd.Next(0, 3) == 0)
                                {
                                    QuestLevel = -1;
                                }

                                //wird zur Zeit nicht verwendet, da noch kein schönes UI!
                                Quest_ExtraValue = 2;
                            }
                        }

                        break;
                    case QuestObjecteType.CatchAspecificMonsterAndTakeNoDamage:
                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.CatchAspecificMonsterAndTakeNoDamage }) == false)
                        {
                            GoodQuestFound = false;
                        }

                        break;
                    // The four hero beat-level types form one duplicate group, so none is accepted
                    // while any of the four is in a slot. This case and the next two each require
                    // the matching entry in localplayer.heroes (indexes 1, 2 and 3) to be
                    // unlocked. Each uses a target from Next(10, 25) and always clears the level.
                    case QuestObjecteType.UseWizardToDeatLevel:
                        if (localplayer.heroes[1].IsUnlocked == true)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToDeatLevel, QuestObjecteType.UseNinJaToBeatLevel, QuestObjecteType.UseHunterToCompleteLevel, QuestObjecteType.UseAdventurerToBeatLevel }) == false)
                            {
                                GoodQuestFound = true;
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 25);
                                QuestLevel = -1;
                            }
                        }
                        break;
                    case QuestObjecteType.UseNinJaToBeatLevel:
                        if (localplayer.heroes[2].IsUnlocked == true)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToDeatLevel, QuestObjecteType.UseNinJaToBeatLevel, QuestObjecteType.UseHunterToCompleteLevel, QuestObjecteType.UseAdventurerToBeatLevel }) == false)
                            {
                                GoodQuestFound = true;
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 25);
                                QuestLevel = -1;
                            }
                        }
                        break;
                    case QuestObjecteType.UseHunterToCompleteLevel:
                        if (localplayer.heroes[3].IsUnlocked == true)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToDeatLevel, QuestObjecteType.UseNinJaToBeatLevel, QuestObjecteType.UseHunterToCompleteLevel, QuestObjecteType.UseAdventurerToBeatLevel }) == false)
                            {
                                GoodQuestFound = true;
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 25);
                                QuestLevel = -1;
                            }
                        }
                            break;
                    // Unlike the three cases above, this one checks no hero unlock before the
                    // duplicate test.
                    case QuestObjecteType.UseAdventurerToBeatLevel:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToDeatLevel, QuestObjecteType.UseNinJaToBeatLevel, QuestObjecteType.UseHunterToCompleteLevel,  QuestObjecteType.UseAdventurerToBeatLevel }) == false)
                        {
                            GoodQuestFound = true;
                            Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 25);
                            QuestLevel = -1;
                        }
                            break;
                    // Gated by Next(0, 4) returning 0 and by heroes[1] being unlocked. The target
                    // is 1 unless Next(0, 8) returns 0, and the extra value comes from
                    // GetRandomDNA with the level cleared.
                    case QuestObjecteType.UseWizardToCatchSpecificMonster:

                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (localplayer.heroes[1].IsUnlocked == true)
                            {
                                if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToCatchSpecificMonster, QuestObjecteType.UseNinJaToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster }) == false)
                                {
                                    GoodQuestFound = false;
                                    if (Game1.Rnd.Next(0, 8) == 0)
                                    {
                                        Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                    }
                                    else
                                    {
                                        Quest_ObjectiveTargetValue = 1;
                                    }

                                                                Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
                                                                QuestLevel = -1;
                                }
                            }
                        }
                        break;
                    // Same structure as the wizard catch case, but it checks heroes[2].
                    case QuestObjecteType.UseNinJaToCatchSpecificMonster:

                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (localplayer.heroes[2].IsUnlocked == true)
                            {
                                if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToCatchSpecificMonster, QuestObjecteType.UseNinJaToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster }) == false)
                                {
                                    GoodQuestFound = false;
                                    if (Game1.Rnd.Next(0, 8) == 0)
                                    {
                                        Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                    }
                                    else
                                    {
                                        Quest_ObjectiveTargetValue = 1;
                                    }
                                    QuestLevel = -1;
                                                                Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
                                }
                            }
                        }
                        break;
                    // Here the level clear and the DNA extra value sit outside the duplicate
                    // check, so they run whenever heroes[3] is unlocked and the gate draw passes.
                    case QuestObjecteType.UseHunterToCatchSpecificMonster:

                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (localplayer.heroes[3].IsUnlocked == true)
                            {
                                if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToCatchSpecificMonster, QuestObjecteType.UseNinJaToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster }) == false)
                                {
                                    GoodQuestFound = false;
                                    if (Game1.Rnd.Next(0, 8) == 0)
                                    {
                                        Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                    }
                                    else
                                    {
                                        Quest_ObjectiveTargetValue = 1;
                                    }
                                }
                                QuestLevel = -1;
                                                                Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
                            }
                        }
                        break;
                    // No hero unlock is checked, and as in the hunter case the level and extra
                    // value are set outside the duplicate check.
                    case QuestObjecteType.UseAdventurerToCatchSpecificMonster:

                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.UseWizardToCatchSpecificMonster, QuestObjecteType.UseNinJaToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster, QuestObjecteType.UseHunterToCatchSpecificMonster }) == false)
                            {
                                GoodQuestFound = false;
                                if (Game1.Rnd.Next(0, 8) == 0)
                                {
                                    Quest_ObjectiveTargetValue = Game1.Rnd.Next(2, 4);
                                }
                                else
                                {
                                    Quest_ObjectiveTargetValue = 1;
                                }
                            }
                            // The chained assignment sets QuestLevel to -1. Quest_ExtraValue also
                            // becomes -1, but the next line replaces it with the DNA value.
                            Quest_ExtraValue = QuestLevel = -1;
                                                        Quest_ExtraValue = GameBalancing_DNADrop.GetRandomDNA(localplayer, true);
                        }
                        break;
                    // The target is a draw from Next(5, 10) multiplied by 10, so a draw of 7 asks
                    // for 70; the level is always cleared.
                    case QuestObjecteType.RollThisManyDoubles:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.RollThisManyDoubles }) == false)
                        {
                            GoodQuestFound = true;
                            Quest_ObjectiveTargetValue = Game1.Rnd.Next(5, 10);
                            Quest_ObjectiveTargetValue = Quest_ObjectiveTargetValue * 10;
                            QuestLevel = -1;
                        }
                            break;
                    // Triples and doubles-in-a-level share a duplicate group that includes plain
                    // doubles, so an active RollThisManyDoubles slot blocks them. Plain doubles
                    // checks only itself.
                    case QuestObjecteType.RollThisManyTriples:

                        if (Game1.Rnd.Next(0, 6) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.RollThisManyDoubles, QuestObjecteType.RollThisManyTriples, QuestObjecteType.RollThisManyDoublesInALevel }) == false)
                            {
                                GoodQuestFound = true;
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 4);
                                QuestLevel = -1;
                            }
                        }
                        break;
                    // Gated by Next(0, 4) returning 0, and it uses the same three-type duplicate
                    // group as triples.
                    case QuestObjecteType.RollThisManyDoublesInALevel:

                        if (Game1.Rnd.Next(0, 4) == 0)
                        {
                            if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.RollThisManyDoubles, QuestObjecteType.RollThisManyTriples, QuestObjecteType.RollThisManyDoublesInALevel }) == false)
                            {
                                GoodQuestFound = false;
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(5, 10);
                            }
                        }
                            break;
                    case QuestObjecteType.DontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.DontUseAnyPheonixUpsAndCompleteThisManyDingeonsInARow }) == false)
                        {
                            GoodQuestFound = false;

                        }
                            break;
                    case QuestObjecteType.OneHitKOABoss:
                            GoodQuestFound = false;
                            break;
                    // Both the extra value and the target are drawn here: the extra value from
                    // Next(5, 25) and the target from Next(1, 4).
                    case QuestObjecteType.RollThisManyOnesAndStillWinTheDungeon:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.RollThisManyOnesAndStillWinTheDungeon }) == false)
                        {
                            GoodQuestFound = false;
                            Quest_ExtraValue = Game1.Rnd.Next(5, 25);
                            Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 4);
                        }
                            break;
                    case QuestObjecteType.UnequipAllItemsAndStillFinishTheDungeonWithNoDamage:
                            GoodQuestFound = false;
                            break;
                    case QuestObjecteType.WinThisManyPVPBattlesInARow:

                            GoodQuestFound = false;
                            break;
                    case QuestObjecteType.DestroyThisManyTreassureChestsInATreassureRoom:

                            GoodQuestFound = false;
                            break;
                    // The two branches pair a larger target from Next(20, 40) with a cleared
                    // level, or a smaller target from Next(4, 10) that keeps the rolled level.
                    case QuestObjecteType.KillThisManyEnemiesInThisDungaon:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.KillThisManyEnemiesInThisDungaon }) == false)
                        {
                            GoodQuestFound = false;

                            //wird nicht übergeben, daher allein im Agenten das Leveln abfangen. 
                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(20, 40);
                                

                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(4, 10);
                            }
                        }
                        
                            break;
                    // Same two-branch split and ranges as the kill-count case above.
                    case QuestObjecteType.EncounterThisManyRareMonsters:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.EncounterThisManyRareMonsters }) == false)
                        {
                            GoodQuestFound = false;


                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(20, 40);


                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(4, 10);
                            }
                        }
                        
                            break;
                    // Same split again: a high target with no level, or a low target with the
                    // rolled level kept.
                    case QuestObjecteType.KillThisManyRareMonsters:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.KillThisManyRareMonsters }) == false)
                        {
                            GoodQuestFound = true;

                            //wird nicht übergeben, daher allein im Agenten das Leveln abfangen. 
                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(20, 40);
                       

                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(4, 10);
                            }
                        }
                        break;
                    // The capture variant uses lower ranges: Next(10, 20) without a level, or
                    // Next(1, 5) with the rolled level kept.
                    case QuestObjecteType.CaptureThisManyRareMonsters:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.CaptureThisManyRareMonsters }) == false)
                        {
                            GoodQuestFound = true;

                            //wird nicht übergeben, daher allein im Agenten das Leveln abfangen. 
                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 20);


                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(1, 5);
                            }
                        }
                        break;
                    case QuestObjecteType.KillABossWithPoison:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.KillABossWithPoison }) == false)
                        {
                            GoodQuestFound = false;
                        }
                            break;
                    case QuestObjecteType.FinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.FinishADungeonWithYouHeroHavingLessThan25PercentStartingHealth }) == false)
                        {
                            GoodQuestFound = false;
                        }
                            break;
                    // The target is drawn from Next(10, 25), and the rolled level is left as it
                    // is.
                    case QuestObjecteType.MakeAnAttackWithThisManyRiskyDice:


                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.MakeAnAttackWithThisManyRiskyDice }) == false)
                        {
                            GoodQuestFound = false;
                            Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 25);
                        }
                        break;
                    // Either a target from Next(10, 20) with the level cleared, or a target from
                    // Next(3, 6) on the rolled level.
                    case QuestObjecteType.FindAnItemInThisDungeon:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.FindAnItemInThisDungeon }) == false)
                        {
                            GoodQuestFound = true;

                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(10, 20);
                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(3, 6);
                            }
                            
                        }

                        break;
                    // On the rolled level a shard quest always asks for 1; the no-level branch
                    // draws its target from Next(5, 10).
                    case QuestObjecteType.FindAShardInThisDungeon:

                        if (CheckForDuplicates(new QuestObjecteType[] { QuestObjecteType.FindAShardInThisDungeon }) == false)
                        {
                            GoodQuestFound = true;

                            if (Game1.Rnd.Next(0, 2) == 0)
                            {
                                Quest_ObjectiveTargetValue = Game1.Rnd.Next(5, 10);
                                QuestLevel = -1;
                            }
                            else
                            {
                                Quest_ObjectiveTargetValue = 1;
                            }

                        }
                        break;
                 
                    

                }









            }

            // Only reached after an accepted pass, so the type returned is the one whose case
            // ended the loop.
            Quest_ObjectiveType = questobjectivtytype;


        }

        /// <summary>
        /// Picks one level from all unlocked levels of the five areas and encodes it as area * 100
        /// + position + 1. It draws one index below the total unlocked count, then walks the areas
        /// in order, subtracting each area's count until the index falls inside one. Example with
        /// unlocked counts 5, 3, 0, 0, 0: a draw of 7 is not below 5, so it becomes 2. Then 2 is
        /// below 3, so area 1 is chosen, and the result is 2 + 100 + 1 = 103.
        /// </summary>
        private static int GetValidLevelNumber()
        {
            bool foundlevelworld = false;
            int RandomUnlockedWorldLevelIndex = 0;


            // Exactly five areas are read, indexes 0 to 4, so Player.UnlockedLevelsPerArea needs
            // at least five entries.
            int amountllevel = Player.UnlockedLevelsPerArea[0] + Player.UnlockedLevelsPerArea[1] + Player.UnlockedLevelsPerArea[2] + Player.UnlockedLevelsPerArea[3] + Player.UnlockedLevelsPerArea[4];

            //Hole randomInt aus Range amountllevel. 
            int randomPrefindLevelNumber = Game1.Rnd.Next(0, amountllevel);


            //Prüfi: Für welche Welt ist die Nummer:
            //Hack: Noch nicht in schöner Routine verpackt
            if (randomPrefindLevelNumber < Player.UnlockedLevelsPerArea[0])
            {
                foundlevelworld = true;
                RandomUnlockedWorldLevelIndex = 0;
            }
            else
                randomPrefindLevelNumber = randomPrefindLevelNumber - Player.UnlockedLevelsPerArea[0];

            // Each later area block runs only while no earlier area matched, so an index already
            // placed is not reduced again.
            if (foundlevelworld == false)
            {
                if (randomPrefindLevelNumber < Player.UnlockedLevelsPerArea[1])
                {
                    foundlevelworld = true;
                    RandomUnlockedWorldLevelIndex = 1;
                }
                else
                    randomPrefindLevelNumber = randomPrefindLevelNumber - Player.UnlockedLevelsPerArea[1];
            }

            if (foundlevelworld == false)
            {
                if (randomPrefindLevelNumber < Player.UnlockedLevelsPerArea[2])
                {
                    foundlevelworld = true;
                    RandomUnlockedWorldLevelIndex = 2;
                }
                else
                    randomPrefindLevelNumber = randomPrefindLevelNumber - Player.UnlockedLevelsPerArea[2];
            }

            if (foundlevelworld == false)
            {
                if (randomPrefindLevelNumber < Player.UnlockedLevelsPerArea[3])
                {
                    foundlevelworld = true;
                    RandomUnlockedWorldLevelIndex = 3;
                }
                else
                    randomPrefindLevelNumber = randomPrefindLevelNumber - Player.UnlockedLevelsPerArea[3];
            }

            if (foundlevelworld == false)
            {
                if (randomPrefindLevelNumber < Player.UnlockedLevelsPerArea[4])
                {
                    foundlevelworld = true;
                    RandomUnlockedWorldLevelIndex = 4;
                }
                else
                    randomPrefindLevelNumber = randomPrefindLevelNumber - Player.UnlockedLevelsPerArea[4];
            }

            #region debug
            //Level hack, prüfe ob level too high
            if (Player.UnlockedLevelsPerArea[RandomUnlockedWorldLevelIndex] < randomPrefindLevelNumber)
                randomPrefindLevelNumber = Player.UnlockedLevelsPerArea[RandomUnlockedWorldLevelIndex];
            #endregion

            //bestimme level index
            RandomUnlockedWorldLevelIndex = RandomUnlockedWorldLevelIndex * 100;
            // Adds the area offset, computed just above as the area index times 100, to the
            // zero-based position within the area. For area 2 and position 4 this gives 204, and
            // the +1 below turns it into 205.
            randomPrefindLevelNumber = randomPrefindLevelNumber + RandomUnlockedWorldLevelIndex;

            //wenn index bei 0 starten, dann randommprefindlevenumer + 1
            randomPrefindLevelNumber = randomPrefindLevelNumber + 1;

            return randomPrefindLevelNumber;
        }

        /// <summary>
        /// Hands the battle result straight to QuestEntryManager.LevelJustCompleted; this method
        /// holds no quest logic of its own.
        /// </summary>
        internal static void CheckForCompletedQuestsAtResultsSetUp(QuestEntryManager questentrymanager, bool BattleIsWin)
        {
                questentrymanager.LevelJustCompleted(BattleIsWin);
        }
    }
}
