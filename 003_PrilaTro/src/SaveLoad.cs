/*
 * Turns the player's static and per-player progress into one byte array and writes it to three
 * files. SaveScores holds _lock for the whole save and has SavedVersionNumber and WriteVersion1156
 * fill a BinaryWriter over a MemoryStream. It then hands the same bytes to WriteCompressed twice
 * and writes them raw into the Android directory. WriteVersion1156 walks the blocks in loader
 * order and sends every colour through WriteColour, so the byte layout is fixed by the order of
 * its writes alone. ResetSaveData works apart from saving: it replaces the player and the static
 * progress and writes nothing to disk.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using PrilaTro.SaveSystem;

namespace PrilaTro
{
    /// <summary>
    /// Writes the player's save: the version, then the blocks that Save_1156 reads back, in the
    /// same order. The save goes gzip-compressed to "highscore" and its backup "highscore_Bak" in
    /// the app's isolated storage, and uncompressed to the Android backup file
    /// TDDSaveData/AndroidSave.txt, the three files SaveSelectionHandler loads from.
    /// </summary>
    public static class SaveLoad
    {
        /// <summary>
        /// Taken for the whole of SaveScores, so saves called from different threads run one after
        /// another instead of interleaving their writes to the same three files.
        /// </summary>
        static readonly object _lock = new object();

        /// <summary>
        /// Returns the store scoped to the user and the application; SaveScores disposes each store
        /// it gets from here through its using block.
        /// </summary>
        public static IsolatedStorageFile GetUserStoreAsAppropriateForCurrentPlatform()
        {
            return IsolatedStorageFile.GetUserStoreForApplication();
        }

        /// <summary>
        /// Index is the save slot of the current player, as in ScrollingWorldSaveSystem; there is
        /// one slot.
        /// </summary>
        public static void SaveScores(Player localplayer, int Index = 0)
        {
            lock (_lock)
            {
                // The whole save is built in memory first. If any write in WriteVersion1156
                // throws, the exception leaves SaveScores before a file is opened, and the files
                // from the last save stay as they were.
                byte[] save;
                using (MemoryStream memStream = new MemoryStream())
                {
                    using (BinaryWriter writer = new BinaryWriter(memStream))
                    {
                        // The version number goes ahead of every block, so the bytes that follow
                        // can be read with the layout it names.
                        SavedVersionNumber.SaveVersionNumber(writer);
                        WriteVersion1156(writer, localplayer);
                    }
                    // Disposing the writer has flushed it and closed memStream.
                    // MemoryStream.ToArray still works on a closed stream and copies every byte
                    // written, so calling it after the inner using returns the complete save.
                    save = memStream.ToArray();
                }

                // One store serves both compressed writes and is disposed after the second.
                using (IsolatedStorageFile userStore = GetUserStoreAsAppropriateForCurrentPlatform())
                {
                    // The backup first, so one of the two files is whole at any moment.
                    WriteCompressed(userStore, "highscore_Bak", save);
                    // Same bytes and the same gzip step as the backup, so the two files hold
                    // identical content once both writes finish.
                    WriteCompressed(userStore, "highscore", save);
                }

                // The Android copy is best effort: any exception from finding the directory or
                // writing the file is only logged. SaveScores still returns normally once the two
                // compressed files have been written.
                try
                {
                    // Android's GetDir returns the app-private directory of that name and creates
                    // it if it does not exist yet.
                    Java.IO.File dir = Microsoft.Xna.Framework.Game.Activity.ApplicationContext.GetDir("TDDSaveData", Android.Content.FileCreationMode.Private);
                    // Written uncompressed and overwritten whole each time, unlike the gzip files
                    // in isolated storage.
                    File.WriteAllBytes(Path.Combine(dir.CanonicalPath, "AndroidSave.txt"), save);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ERROR TRYING TO WRITE THE BACKUP SAVE FILE: MESSAGE: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// FileMode.Create empties an existing file first, so a shorter save leaves no old bytes
        /// behind. The gzip stream is disposed before the file stream it wraps, which writes its
        /// last compressed block and footer into the file before the file closes; in the other
        /// order the file would end mid-stream.
        /// </summary>
        static void WriteCompressed(IsolatedStorageFile userStore, string fileName, byte[] save)
        {
            using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(fileName, FileMode.Create, userStore))
            using (GZipStream gzip = new GZipStream(stream, CompressionMode.Compress))
            {
                gzip.Write(save, 0, save.Length);
            }
        }

        /// <summary>
        /// Starts the player again from nothing: the static progress back to its defaults and a
        /// new player in place of the given one, which is the game's own (the loaders are handed
        /// it by value).
        /// </summary>
        public static void ResetSaveData(ref Player localplayer)
        {
            // The static progress is reset before the new Player is built and before anything else
            // can read it.
            Player.ResetStaticVariablesToDefaults();
            // Through ref the caller's variable gets the new instance, and the next line hands the
            // same object to GameInstance, so both references name one player. The files keep the
            // old progress until SaveScores runs again.
            localplayer = new Player();
            GlobalInstances.GameInstance.localplayer = localplayer;
        }

        /// <summary>
        /// Each block is the reverse of the StaticSaveFunctions loader named above it.
        /// </summary>
        static void WriteVersion1156(BinaryWriter writer, Player localplayer)
        {
            // LoadUncutDiceCount, LoadVallidators
            writer.Write(Player.UncutDiceCount);
            writer.Write(Player.UncutDiceVallidator);

            // LoadDateTime
            TimeClockSystem.UptadeCurretTime();
            // The clock is refreshed, and the same instant is both kept in Game1.SaveTimeStamp and
            // written, so the time in memory matches the time in the file.
            Game1.SaveTimeStamp = TimeClockSystem.CurrentDateTime;
            // DateTime.ToBinary packs both ticks and Kind into one long, which DateTime.FromBinary
            // turns back into the same value.
            writer.Write(Game1.SaveTimeStamp.ToBinary());

            // LoadSignInType
            writer.Write(Player.HasUsedCloudSave);
            writer.Write(Player.IsLoggedInToGameCenterAndKongregate);
            writer.Write(SignInController.mInstance.GetSignInType());

            // LoadPlayerID
            writer.Write(SignInController.mInstance.GetPlayerID());
            writer.Write(SignInController.mInstance.GetDisplayName());
            writer.Write(SignInController.mInstance.GetSecondaryID());
            writer.Write(SignInController.mInstance.GetSecondaryDisplayName());

            // LoadMetrics_UIDAndQuestData
            writer.Write(Player.Metrics_UID ?? "");
            writer.Write(Quests.QuestManager.Quest1_Level);
            writer.Write(Quests.QuestManager.Quest1_ObjectiveProgressValue);
            writer.Write(Quests.QuestManager.Quest1_ObjectiveTargetValue);
            writer.Write(Quests.QuestManager.Quest1_ObjectiveType);
            writer.Write(Quests.QuestManager.Quest2_Level);
            writer.Write(Quests.QuestManager.Quest2_ObjectiveProgressValue);
            writer.Write(Quests.QuestManager.Quest2_ObjectiveTargetValue);
            writer.Write(Quests.QuestManager.Quest2_ObjectiveType);
            writer.Write(Quests.QuestManager.Quest3_Level);
            writer.Write(Quests.QuestManager.Quest3_ObjectiveProgressValue);
            writer.Write(Quests.QuestManager.Quest3_ObjectiveTargetValue);
            writer.Write(Quests.QuestManager.Quest3_ObjectiveType);

            // LoadDailyDungeonString
            writer.Write(DailyDungeon.DailyDungeonString ?? "");

            // LoadDataForMonsterCatcherAndBuldings
            foreach (int level in Player.BuildingConstructionLevel)
                writer.Write(level);
            writer.Write(Player.NumberOfBuildingPiecesStored);
            foreach (int monsterID in Player.MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased)
                writer.Write(monsterID);
            foreach (int count in Player.MonsterCatcher_MonstersHuntedSuccessfullySoFar)
                writer.Write(count);
            // Unlike the arrays above, the stored monsters are length-prefixed. A null list is
            // written as count 0 and then skipped, so it loads as empty. Each entry is its ID
            // followed by three doubles of colour.
            writer.Write(Player.MonsterCatcherMonstersStored?.Count ?? 0);
            if (Player.MonsterCatcherMonstersStored != null)
            {
                foreach (MonsterHunterMonster monster in Player.MonsterCatcherMonstersStored)
                {
                    writer.Write(monster.MonsterID);
                    WriteColour(writer, monster.SecondaryColour);
                }
            }

            // LoadMonsterSeenOrCaptured
            foreach (int seen in localplayer.MonstersSeenOrCaptured)
                writer.Write(seen);
            // Each sticker takes one signed byte.
            foreach (sbyte sticker in localplayer.MonsterStickersCollected)
                writer.Write(sticker);

            // LoadDiceShardInventory
            writer.Write(localplayer.DiceShardInventory.NormalShardCount);
            writer.Write(localplayer.DiceShardInventory.RareShardCount);
            writer.Write(localplayer.DiceShardInventory.HealthShardCount);
            writer.Write(localplayer.DiceShardInventory.FireShardCount);
            writer.Write(localplayer.DiceShardInventory.ForestShardCount);
            writer.Write(localplayer.DiceShardInventory.WaterShardCount);
            writer.Write(localplayer.DiceShardInventory.VeryRareShardCount);

            // LoadStats
            writer.Write(Player.LastRecievedLeaderboardTier);
            writer.Write(Player.PlayerTutorialsComplete);
            writer.Write(Player.StaminaTutorialComplete);
            writer.Write(Player.AchievementReached_TrainMonsterToLevel30);
            writer.Write(Player.ShopItems_PheonixUp_UpgradeLevelLevel);
            writer.Write(Player.ShopItems_PhoenixUpItemsStored);
            writer.Write(Player.ShopItems_MonsterCatcher_UpgradeLevelLevel);
            writer.Write(Player.TrophyDiceCount);
            writer.Write(Player.ConsecutivePVPWins);
            writer.Write(Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer);
            writer.Write(Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers);
            writer.Write(Player.MonstersCaught_AllTimeCount);
            writer.Write(Player.Stat_AllTime_MultiplayerGamesWon);
            writer.Write(Player.Stat_AllTime_MultiplayerGamesLost);
            writer.Write(Player.Stat_UniqueDaysLoggedIn);
            writer.Write(Player.StatNumberOfMonstersSetFree_Released);
            writer.Write(Player.LastUniqueDay.ToBinary());
            writer.Write(Player.Stat_HighestAttackValue);
            writer.Write(Player.Stat_AllTime_MultiplayerGamesPlayed);
            writer.Write(Player.Stat_TrohyDiceGained);
            writer.Write(Player.Stat_TrophyDceLost);
            writer.Write(Player.Progress_PVP_Tree_Ladder0);
            writer.Write(Player.Progress_PVP_Tree_Ladder1);
            writer.Write(Player.Progress_PVP_Tree_Ladder2);
            writer.Write(Player.Progress_PVP_Tree_Ladder3);
            // The cast makes the value always take eight bytes as a double, whatever its field
            // type, so the reader must read a double here.
            writer.Write((double)Player.LeaderboardShiftProgress);
            writer.Write(Player.Stat_AllTimeDiceBuilt);
            writer.Write(Player.Stat_AllTimeSoftCurrencyCollected);
            writer.Write(Player.Stat_AllTimeSoftCurrencySpent);
            writer.Write(Player.Stat_AllTimeSoftCurrencypurchased);
            writer.Write(Player.Stat_SoftCurrencyPurchased);
            writer.Write(Player.stat_total_spent_in_usd);
            writer.Write(Player.Stat_NumberOfTimesEnhanced);
            writer.Write(Player.Stat_NumberOfTimesSameMonsterEnhanced);
            writer.Write(Player.Stat_HighestLevelMonsterTrainedTo);
            writer.Write(Player.Stat_NumSmashDice);
            writer.Write(Player.Stat_UncutDicePurchasedWithIAP);
            writer.Write(Player.Stat_UncutDiceAllTimeSpent);
            writer.Write(Player.Stat_AllTime_SinglePlayerGamesPlayed);
            writer.Write(Player.Stat_AllTime_SinglePlayerGamesLost);
            writer.Write(Player.Stat_AllTime_SinglePlayerGamesWon);
            foreach (sbyte item in localplayer.ItemsCollected_Unassigned)
                writer.Write(item);
            // A null array is written as length 0 with no elements, so a reader that takes the
            // length first sees an empty array.
            bool[] diedInTower = Player.RiskyTowerFlags_PerHero_HasDiedInThisTower ?? new bool[0];
            writer.Write(diedInTower.Length);
            foreach (bool died in diedInTower)
                writer.Write(died);
            byte[] levelsForSpecials = Player.RiskyTowerFlags_LevelsForEachSpecial ?? new byte[0];
            writer.Write(levelsForSpecials.Length);
            // Write(byte[]) puts out only the raw bytes, with no length of their own, so the
            // length on the line before is the only count the reader gets.
            writer.Write(levelsForSpecials);
            writer.Write(Player.RiskyTowerFlagPosition);
            writer.Write(Player.ArenaHasBeenRevealed);
            writer.Write(Player.RiskyTowerRevealed);
            writer.Write(localplayer.Stat_TotalEnemiesKilled);
            writer.Write(localplayer.Stat_TotalDiceRolled);
            writer.Write(localplayer.Stat_TimesDied);

            // LoadPlayerTutorialProgres
            foreach (bool complete in Player.TutorialsCompletedArray)
                writer.Write(complete);

            // LoadMonsterHunterPredictions reads nothing; LoadHeroes
            writer.Write(Player.StaminaLifeCount_SinglePlayer);
            // Both times go through ToBinary like the save stamp, one long each.
            writer.Write(localplayer.TimeLastBattleEnded.ToBinary());
            writer.Write(localplayer.TimeSinceLastPVPBattle.ToBinary());
            writer.Write(Player.RiskyTowerMonsterCatcherLevel);
            writer.Write(Player.RiskyTowerRewardCurrency);
            // Neither the number of heroes nor the number of pets per hero is written, so the
            // reader must expect exactly as many records as are held now. Each hero record ends
            // with its pets.
            foreach (Hero hero in localplayer.heroes)
            {
                writer.Write(hero.RiskyTowerProgress);
                writer.Write(hero.AdventureProgress);
                writer.Write(hero.AdventureRewards);
                writer.Write(hero.AdventureRewardCurrency);
                writer.Write(hero.skin_Appearance);
                writer.Write(hero.battledata.CaptureDice);
                writer.Write(hero.PremiumMonsterSlotsPurchased);
                WriteColour(writer, hero.battledata.SecondaryColour);
                WriteColour(writer, hero.TertiaryColour);
                writer.Write(hero.IsUnlocked);
                // Exactly four active dice are written, each as an int, so ActiveDiceList must
                // hold at least four entries; the held items below follow the same fixed four.
                for (int n = 0; n < 4; n++)
                    writer.Write((int)hero.battledata.ActiveDiceList[n]);
                // A hero's dice status carries two fields, while a pet's below carries four
                // (adding level and XP), so the two loops are not interchangeable.
                foreach (DiceStatusObject status in hero.battledata.sDiceStatus)
                {
                    writer.Write((int)status.dicestatus);
                    writer.Write(status.SlotAssignedTo);
                }
                for (int n = 0; n < 4; n++)
                    writer.Write(hero.battledata.itemsheld.items[n].ItemID);
                writer.Write(hero.battledata.CurrentXPLevel);
                writer.Write(hero.battledata.CurrentXPProgressInToThisLevel);
                writer.Write(hero.battledata.NumberOfUnlockedDice);
                writer.Write(hero.battledata.MaxHealth);
                writer.Write(hero.Stat_DiceRolled);
                writer.Write(hero.Stat_EnemiesKilled);
                writer.Write(hero.Stat_EnemiesCaptured);
                writer.Write(hero.Stat_MultiplayerBattles);
                writer.Write(hero.Stat_RollingRoundsCompleted);
                writer.Write(hero.Stat_TotalATtackPointsRolled);
                // Party slots are written as indexes into PetMonsters, before the pets themselves.
                foreach (int petIndex in hero.PetMonstersAssignToParty_IndexFromPetMonsters)
                    writer.Write(petIndex);
                foreach (Hero_PetMonsterController pet in hero.PetMonsters)
                {
                    BattleData battledata = pet.petmonster.battledata;
                    // Widened to double like the leaderboard value, so it always takes eight
                    // bytes.
                    writer.Write((double)battledata.MonsterGrowthScale);
                    writer.Write(battledata.CaptureDice);
                    WriteColour(writer, battledata.SecondaryColour);
                    writer.Write(battledata.CurrentXPLevel);
                    writer.Write(battledata.CurrentXPProgressInToThisLevel);
                    writer.Write(pet.MonsterID);
                    writer.Write(pet.MaxHealth);
                    writer.Write(battledata.NumberOfUnlockedDice);
                    for (int q = 0; q < 4; q++)
                        writer.Write((int)battledata.ActiveDiceList[q]);
                    foreach (DiceStatusObject status in battledata.sDiceStatus)
                    {
                        writer.Write((int)status.dicestatus);
                        writer.Write(status.SlotAssignedTo);
                        writer.Write(status.DiceLevel);
                        writer.Write(status.DiceXP_ThisLevel);
                    }
                    for (int q = 0; q < 4; q++)
                        writer.Write(battledata.itemsheld.items[q].ItemID);
                    // The rank closes each pet record; the next pet, or the next hero, starts
                    // straight after it.
                    writer.Write(pet.petmonster.Rank_WorstZero_S5);
                }
            }

            // loadLevelProgression
            writer.Write(Player.LevelsPlayed);
            writer.Write(Player.CompletedLevelsPerArea);
            writer.Write(Player.UnlockedLevelsPerArea);
            writer.Write(localplayer.HighestLevelReachedInRiskyTower);
            // Only the first 15 entries are written, so CurentlyAvailableLevels must hold at least
            // 15.
            for (int i = 0; i < 15; i++)
                writer.Write(localplayer.CurentlyAvailableLevels[i]);
            writer.Write(localplayer.Coins);

            // LoadAudioLevel
            writer.Write((int)Math.Round(Game1.MusicVolume * 10));
            writer.Write((int)Math.Round(Game1.SFXVolume * 10));

            // LoadBattleRecords
            SaveRevengeBattles.SaveRevengeSystem(writer);

            // LoadV116Variables
            writer.Write(Player.PlayerHasPurchasedFirstTimeBuyerPack);
            writer.Write(Player.Stat_QuestsCompleted);

            // LoadTownCinema
            writer.Write(Game1.CinemaStampsCollected);

            // LoadClothingPurchased (Load1156 reads nothing)
            bool[] costumes = Player.CostumesPurchased ?? new bool[0];
            writer.Write(costumes.Length);
            foreach (bool bought in costumes)
                writer.Write(bought);
        }

        /// <summary>
        /// Each Vector3 component is widened to double, so every colour takes 24 bytes. All colours
        /// in the save go through here and must be read back as three doubles.
        /// </summary>
        static void WriteColour(BinaryWriter writer, Microsoft.Xna.Framework.Vector3 colour)
        {
            writer.Write((double)colour.X);
            writer.Write((double)colour.Y);
            writer.Write((double)colour.Z);
        }
    }
}
