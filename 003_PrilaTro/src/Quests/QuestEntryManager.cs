using System.Linq;

namespace PrilaTro.Quests
{
    /// <summary>
    /// Checks the three quest slots against the level just played: each quest gains what the level
    /// did toward its goal, up to its target, and a quest that reaches its target is complete.
    /// </summary>
    public class QuestEntryManager
    {
        QuestTracker tracker;
        Hero hero;
        int SelectedLocalPlayerID;

        public QuestEntryManager(QuestTracker _tracker, Player localplayer, int _SelectedLocalPlayerID)
        {
            tracker = _tracker;
            hero = localplayer.heroes[_SelectedLocalPlayerID];
            SelectedLocalPlayerID = _SelectedLocalPlayerID;
        }

        /// <summary>
        /// Each slot's QuestHelper is made again from the slot as it was before this level and told
        /// what the level added; the slot itself then takes the new progress.
        /// </summary>
        public void LevelJustCompleted(bool BattleIsWin)
        {
            QuestManager.SetUpQuestList();

            for (int i = 0; i < 3; i++)
            {
                QuestSlot slot = QuestSlot.Read(i);
                // An empty slot (target -1) or one already complete takes nothing more.
                if (slot.TargetValue == -1 || slot.ProgressValue >= slot.TargetValue)
                {
                    continue;
                }

                int Achieved = GetNumberAchieved(slot, BattleIsWin);
                QuestManager.quests_list[i].NumberOfNewThingsAchievedDuringThisBattle = Achieved;
                QuestManager.quests_list[i].HadSomeActionThisBattle = Achieved > 0;

                slot.ProgressValue = System.Math.Min(slot.ProgressValue + Achieved, slot.TargetValue);
                if (slot.ProgressValue >= slot.TargetValue)
                {
                    Player.Stat_QuestsCompleted++;
                }
                slot.Write(i);
            }
        }

        /// <summary>
        /// What the level did toward this quest. A quest with a level counts only in that level
        /// (levels are numbered area * 100 + level, as Game1.ActiveLevel is). Goals the level
        /// reports nothing about (captures other than rare ones, and the other goals QuestManager
        /// never hands out) count nothing.
        /// </summary>
        int GetNumberAchieved(QuestSlot slot, bool BattleIsWin)
        {
            if (slot.Level != -1 && slot.Level != Game1.ActiveLevel)
            {
                return 0;
            }

            bool HeroUnhurt = hero.battledata.Health >= hero.battledata.MaxHealth;
            bool MonstersUnhurt = true;
            bool NoMonsters = true;
            foreach (int PetIndex in hero.PetMonstersAssignToParty_IndexFromPetMonsters)
            {
                if (PetIndex != -1 && hero.PetMonsters[PetIndex].MonsterID != -1)
                {
                    NoMonsters = false;
                    Monster pet = hero.PetMonsters[PetIndex].petmonster;
                    MonstersUnhurt &= pet.battledata.Health >= pet.battledata.MaxHealth;
                }
            }
            int Area = Game1.ActiveLevel / 100;

            switch ((QuestObjecteType)slot.ObjectiveType)
            {
                case QuestObjecteType.KillMonster:
                    return tracker.MonstersKilled.Count(id => id == slot.ExtraValue);
                case QuestObjecteType.KillThisManyRareMonsters:
                    return tracker.RareMonstersKilled;
                case QuestObjecteType.CaptureThisManyRareMonsters:
                    return tracker.RareMonstersCaptured;
                case QuestObjecteType.FindAnItemInThisDungeon:
                    return tracker.ItemsFound;
                case QuestObjecteType.FindAShardInThisDungeon:
                    return tracker.ShardsFound;
                case QuestObjecteType.RollThisManyDoubles:
                    return tracker.DoublesRolled;
                case QuestObjecteType.RollThisManyTriples:
                    return tracker.TriplesRolled;
            }

            if (!BattleIsWin)
            {
                return 0;
            }

            bool Done;
            switch ((QuestObjecteType)slot.ObjectiveType)
            {
                case QuestObjecteType.BeatLevel: Done = true; break;
                case QuestObjecteType.BeatLevelWithNoDamageForHero: Done = HeroUnhurt; break;
                case QuestObjecteType.BeatLevelWithNoDamageForMonsters: Done = MonstersUnhurt; break;
                case QuestObjecteType.BeatLevelWithNoDamageForWholeParty: Done = HeroUnhurt && MonstersUnhurt; break;
                case QuestObjecteType.BeatLevelWithNoMonsters: Done = NoMonsters; break;
                case QuestObjecteType.BeatLevelWithOnlyOneDice: Done = hero.battledata.NumberOfDice == 1; break;
                case QuestObjecteType.BeatLevelWithFireElement: Done = Area == 2; break;
                case QuestObjecteType.BeatLevelWithWood: Done = Area == 3; break;
                case QuestObjecteType.BeatLevelWithWaterElemental: Done = Area == 4; break;
                // heroes[0] is the adventurer, 1 the wizard, 2 the ninja and 3 the hunter.
                case QuestObjecteType.UseAdventurerToBeatLevel: Done = SelectedLocalPlayerID == 0; break;
                case QuestObjecteType.UseWizardToDeatLevel: Done = SelectedLocalPlayerID == 1; break;
                case QuestObjecteType.UseNinJaToBeatLevel: Done = SelectedLocalPlayerID == 2; break;
                case QuestObjecteType.UseHunterToCompleteLevel: Done = SelectedLocalPlayerID == 3; break;
                default: Done = false; break;
            }
            return Done ? 1 : 0;
        }
    }

    /// <summary>
    /// The five stored values of one of QuestManager's three quest slots (index 0, 1 or 2).
    /// </summary>
    struct QuestSlot
    {
        public int Level;
        public int ObjectiveType;
        public int TargetValue;
        public int ProgressValue;
        public int ExtraValue;

        public static QuestSlot Read(int Index)
        {
            switch (Index)
            {
                case 0: return new QuestSlot { Level = QuestManager.Quest1_Level, ObjectiveType = QuestManager.Quest1_ObjectiveType, TargetValue = QuestManager.Quest1_ObjectiveTargetValue, ProgressValue = QuestManager.Quest1_ObjectiveProgressValue, ExtraValue = QuestManager.Quest1_ExtraValue };
                case 1: return new QuestSlot { Level = QuestManager.Quest2_Level, ObjectiveType = QuestManager.Quest2_ObjectiveType, TargetValue = QuestManager.Quest2_ObjectiveTargetValue, ProgressValue = QuestManager.Quest2_ObjectiveProgressValue, ExtraValue = QuestManager.Quest2_ExtraValue };
                default: return new QuestSlot { Level = QuestManager.Quest3_Level, ObjectiveType = QuestManager.Quest3_ObjectiveType, TargetValue = QuestManager.Quest3_ObjectiveTargetValue, ProgressValue = QuestManager.Quest3_ObjectiveProgressValue, ExtraValue = QuestManager.Quest3_ExtraValue };
            }
        }

        /// <summary>
        /// Stores the target and progress back; the other values are set only by a new quest.
        /// </summary>
        public void Write(int Index)
        {
            switch (Index)
            {
                case 0: QuestManager.Quest1_ObjectiveTargetValue = TargetValue; QuestManager.Quest1_ObjectiveProgressValue = ProgressValue; break;
                case 1: QuestManager.Quest2_ObjectiveTargetValue = TargetValue; QuestManager.Quest2_ObjectiveProgressValue = ProgressValue; break;
                default: QuestManager.Quest3_ObjectiveTargetValue = TargetValue; QuestManager.Quest3_ObjectiveProgressValue = ProgressValue; break;
            }
        }
    }
}
