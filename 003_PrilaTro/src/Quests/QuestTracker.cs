using System.Collections.Generic;

namespace PrilaTro.Quests
{
    /// <summary>
    /// Collects what happens in a level that quests can count (kills, rare captures, items and
    /// shards found, doubles and triples rolled) and, when the level is over, hands it to the
    /// quests. Only a level that ends on the quest results screen is counted: nothing is recorded
    /// in PVP or while quests do not show.
    /// </summary>
    public class QuestTracker
    {
        internal List<int> MonstersKilled = new List<int>();
        internal int RareMonstersKilled;
        internal int RareMonstersCaptured;
        internal int ItemsFound;
        internal int ShardsFound;
        internal int DoublesRolled;
        internal int TriplesRolled;

        static bool Recording()
        {
            return !Game1.PVP_Active && QuestResultsScreen.QuestResultsScreenManager.CheckWhetherQuestsShouldShow();
        }

        /// <summary>
        /// A monster with a special level (mega, hyper, ultra) counts as a rare one.
        /// </summary>
        public void MonsterKilled(int MonsterID, int SpecialMonsterLevel, bool BossActiveNow)
        {
            if (Recording())
            {
                MonstersKilled.Add(MonsterID);
                if (SpecialMonsterLevel > 0)
                {
                    RareMonstersKilled++;
                }
            }
        }

        public void MonsterCaptured(int SpecialMonsterLevel)
        {
            if (Recording() && SpecialMonsterLevel > 0)
            {
                RareMonstersCaptured++;
            }
        }

        public void ItemFound(int ItemID)
        {
            if (Recording())
            {
                ItemsFound++;
            }
        }

        public void ShardFound(DiceShardType shardtype)
        {
            if (Recording())
            {
                ShardsFound++;
            }
        }

        /// <summary>
        /// A die of the player's roll showing the face of one die rolled before it in the same
        /// tray makes a double; showing the face of two, a triple.
        /// </summary>
        public void DiceRolled(int SameFacesRolledBefore)
        {
            if (Recording())
            {
                if (SameFacesRolledBefore == 1)
                {
                    DoublesRolled++;
                }
                if (SameFacesRolledBefore == 2)
                {
                    TriplesRolled++;
                }
            }
        }

        /// <summary>
        /// The level is won when the hero is still standing. The counts start again for the next
        /// level.
        /// </summary>
        public void LevelIsOverCheckQuests(Player localplayer, int SelectedLocalPlayerID)
        {
            bool BattleIsWin = localplayer.heroes[SelectedLocalPlayerID].battledata.Health > 0;
            QuestManager.CheckForCompletedQuestsAtResultsSetUp(new QuestEntryManager(this, localplayer, SelectedLocalPlayerID), BattleIsWin);

            MonstersKilled.Clear();
            RareMonstersKilled = 0;
            RareMonstersCaptured = 0;
            ItemsFound = 0;
            ShardsFound = 0;
            DoublesRolled = 0;
            TriplesRolled = 0;
        }
    }
}
