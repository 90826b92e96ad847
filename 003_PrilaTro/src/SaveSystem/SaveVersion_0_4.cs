/*
 * Restores the local player and a wide set of static game state from the text save format, where
 * each value sits on its own line and is parsed with Convert. The first overload opens the
 * "highscore" file from isolated storage and hands its stream to the second, which does all the
 * parsing. Every ReadLine takes the next value in sequence, so the read order must match the
 * writer exactly; inserting or dropping a single read shifts every later value into the wrong
 * field. The version line is read and stored first, and loading stops before any other state is
 * touched if that version is newer than the running game.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.SaveSystem
{  
    /// <summary>
    /// Static-only loader; it keeps no state of its own and writes straight into the Player passed
    /// in and into static fields on other types.
    /// </summary>
    internal class SaveVersion_0_4
    {       
        /// <summary>
        /// Entry point when the save lives in isolated storage; if no "highscore" file exists the
        /// method returns and the player keeps whatever values it already had.
        /// </summary>
        public static void LoadVersion_0_4(Player localplayer)
        {
            string SaveFilename = "highscore";            

            // The store is disposed when loading finishes or throws, so the stream opened inside
            // must not outlive this block.
            using (IsolatedStorageFile store = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
            {
                
                if (store.FileExists(SaveFilename))
                {
                    using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(SaveFilename, FileMode.Open, store))
                    {

                        // The open stream is handed to the parsing overload, which disposes it
                        // through its StreamReader.
                        LoadVersion_0_4(localplayer, stream);
                    }
                }
            }
        }

        /// <summary>
        /// Parsing overload that also accepts any readable stream, such as one already holding
        /// downloaded save text; a line missing at the end of the stream comes back as null, and
        /// Convert turns null into 0 (or DateTime.MinValue), so a truncated file yields zeros,
        /// while text that is present but malformed throws FormatException.
        /// </summary>
        public static void LoadVersion_0_4(Player localplayer, Stream stream)
        {

            using (StreamReader reader = new StreamReader(stream))
            {               

                float sFileVersionNumber = (float)Convert.ToDouble(reader.ReadLine());
                // This must run before the newer-version check below, because that check compares
                // against the value stored here.
                CloudSave.SetSavedFileVersionNumber(sFileVersionNumber);
                System.Console.WriteLine("saved number: " + sFileVersionNumber);

                // Check if saved file is newer than the version we are running
                if (CloudSave.IsSavedFileVersionNewerThanGameVersion() == true) return;


                // Sign-in type and player ID are passed through as raw text lines, one line each.
                SignInController.mInstance.LoadSignInType(reader.ReadLine());
                SignInController.mInstance.LoadPlayerID(reader.ReadLine());
                
                // The daily dungeon line is stored verbatim, with no parsing.
                DailyDungeon.DailyDungeonString = reader.ReadLine(); 

                // Some values go to static Player fields and others to the localplayer instance;
                // both kinds are filled from the same line sequence.
                Player.UncutDiceCount = Convert.ToInt32(reader.ReadLine());

                string pieces;

                //monsters seen
                for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
                {
                    // One line per entry, and the count comes from the live array length, so the
                    // array must have the same size it had when the file was written.
                    localplayer.MonstersSeenOrCaptured[i] = Convert.ToInt32(reader.ReadLine());

                }

                //dice shards
                localplayer.DiceShardInventory.NormalShardCount = Convert.ToInt32(reader.ReadLine());
                // Shard counts follow in a fixed order: normal, rare, health, fire, forest, water,
                // very rare.
                localplayer.DiceShardInventory.RareShardCount = Convert.ToInt32(reader.ReadLine());
                localplayer.DiceShardInventory.HealthShardCount = Convert.ToInt32(reader.ReadLine());
                localplayer.DiceShardInventory.FireShardCount = Convert.ToInt32(reader.ReadLine());
                localplayer.DiceShardInventory.ForestShardCount = Convert.ToInt32(reader.ReadLine());
                localplayer.DiceShardInventory.WaterShardCount = Convert.ToInt32(reader.ReadLine());
                localplayer.DiceShardInventory.VeryRareShardCount = Convert.ToInt32(reader.ReadLine());

                // Three shop values in sequence: the phoenix upgrade level, the stored phoenix
                // items and the catcher upgrade level.
                Player.ShopItems_PheonixUp_UpgradeLevelLevel = Convert.ToInt32(reader.ReadLine());
                Player.ShopItems_PhoenixUpItemsStored = Convert.ToInt32(reader.ReadLine());
                Player.ShopItems_MonsterCatcher_UpgradeLevelLevel = Convert.ToInt32(reader.ReadLine());

                Player.TrophyDiceCount = Convert.ToInt32(reader.ReadLine());
                Player.ConsecutivePVPWins = Convert.ToInt32(reader.ReadLine());

                Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = Convert.ToInt32(reader.ReadLine());
                Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = Convert.ToInt32(reader.ReadLine());
                Player.MonstersCaught_AllTimeCount = Convert.ToInt32(reader.ReadLine());

                Player.Stat_AllTime_MultiplayerGamesWon = Convert.ToInt32(reader.ReadLine());
                Player.Stat_AllTime_MultiplayerGamesLost = Convert.ToInt32(reader.ReadLine());

                Player.Stat_UniqueDaysLoggedIn = Convert.ToInt32(reader.ReadLine());
                // The date is parsed from text using the current culture's date rules.
                Player.LastUniqueDay = Convert.ToDateTime(reader.ReadLine());

                Player.Stat_HighestAttackValue = Convert.ToInt32(reader.ReadLine());

                for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
                {
                    pieces = reader.ReadLine();
                    // Convert.ToSByte accepts only -128 to 127; any value outside that range
                    // throws OverflowException.
                    localplayer.ItemsCollected_Unassigned[i] = Convert.ToSByte(pieces);
                }

                localplayer.Stat_TotalEnemiesKilled = Convert.ToInt32(reader.ReadLine());
                localplayer.Stat_TotalDiceRolled = Convert.ToInt32(reader.ReadLine());
                localplayer.Stat_TimesDied = Convert.ToInt32(reader.ReadLine());

                // The line is always consumed, even when stamina is disabled and the value is
                // replaced on the next lines, so the fields after it stay aligned.
                Player.StaminaLifeCount_SinglePlayer = Convert.ToByte(reader.ReadLine());
                if (Game1.g_isStaminaEnabled == false)
                {
                    // With stamina off, the saved count is ignored and the player gets the full
                    // balance value instead.
                    Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
                }

                localplayer.TimeLastBattleEnded = Convert.ToDateTime(reader.ReadLine());
                localplayer.TimeSinceLastPVPBattle = Convert.ToDateTime(reader.ReadLine());

                // Each hero takes one fixed block of lines: appearance, capture dice, two colours,
                // dice, dice status, items, XP, dice count, health, stats, party indices and then
                // every pet slot.
                for (int i = 0; i < localplayer.heroes.Length; i++)
                {
                    localplayer.heroes[i].skin_Appearance = Convert.ToByte(reader.ReadLine());
                    localplayer.heroes[i].battledata.CaptureDice = Convert.ToInt32(reader.ReadLine());
                    // The colour is reset to zero before each component is set from its own line,
                    // so all three channels come from the file.
                    localplayer.heroes[i].battledata.SecondaryColour = new Vector3(0F, 0F, 0F);
                    localplayer.heroes[i].battledata.SecondaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                    localplayer.heroes[i].battledata.SecondaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                    localplayer.heroes[i].battledata.SecondaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());

                    localplayer.heroes[i].TertiaryColour = new Vector3(0F, 0F, 0F);
                    localplayer.heroes[i].TertiaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                    localplayer.heroes[i].TertiaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                    localplayer.heroes[i].TertiaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());

                    // Always exactly four dice lines per hero, regardless of how many dice are
                    // unlocked.
                    for (int k = 0; k < 4; k++)
                    {
                        pieces = reader.ReadLine();
                        localplayer.heroes[i].battledata.ActiveDiceList[k] = (DiceType)Convert.ToInt32(pieces);
                    }

                    // Two lines per status entry: the status as an int cast to DiceStatus, then
                    // the slot it is assigned to.
                    for (int k = 0; k < localplayer.heroes[i].battledata.sDiceStatus.Length; k++)
                    {
                        pieces = reader.ReadLine();
                        localplayer.heroes[i].battledata.sDiceStatus[k].dicestatus = (DiceStatus)Convert.ToInt32(pieces);
                        pieces = reader.ReadLine();
                        localplayer.heroes[i].battledata.sDiceStatus[k].SlotAssignedTo = Convert.ToInt32(pieces);

                    }

                    for (int k = 0; k < 4; k++)
                    {
                        pieces = reader.ReadLine();
                        localplayer.heroes[i].battledata.itemsheld.items[k].ItemID = Convert.ToInt32(pieces);
                        // SetUpItem runs only after ItemID is set, so it sees the loaded ID.
                        localplayer.heroes[i].battledata.itemsheld.items[k].SetUpItem();
                    }



                    localplayer.heroes[i].battledata.CurrentXPLevel = Convert.ToInt32(reader.ReadLine());
                    localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(reader.ReadLine());

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].battledata.NumberOfUnlockedDice = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].battledata.MaxHealth = Convert.ToInt32(pieces);
                    // The health bar is rebuilt from the MaxHealth just read, which is why it must
                    // come after that line.
                    localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);                   

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_DiceRolled = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_EnemiesKilled = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_EnemiesCaptured = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_MultiplayerBattles = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_RollingRoundsCompleted = Convert.ToInt32(pieces);

                    pieces = reader.ReadLine();
                    localplayer.heroes[i].Stat_TotalATtackPointsRolled = Convert.ToInt32(pieces);

                    // Stats are recalculated once all of this hero's own fields are loaded, but
                    // before its pets are read.
                    localplayer.heroes[i].CalculateStats();

                    for (int k = 0; k < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; k++)
                    {
                        pieces = reader.ReadLine();
                        localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[k] = Convert.ToInt32(pieces);
                    }

                    // Every pet slot in the array is read in full, whether or not it holds a
                    // monster, to keep the line sequence aligned.
                    for (int k = 0; k < localplayer.heroes[i].PetMonsters.Length; k++)
                    {
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.MonsterGrowthScale = (float)Convert.ToDouble(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CaptureDice = Convert.ToInt32(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour = new Vector3(0F, 0F, 0F);
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.SecondaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());

                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CurrentXPLevel = Convert.ToInt32(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(reader.ReadLine());

                        pieces = reader.ReadLine();
                        localplayer.heroes[i].PetMonsters[k].MonsterID = Convert.ToInt32(pieces);
                        localplayer.heroes[i].PetMonsters[k].MaxHealth = Convert.ToInt32(reader.ReadLine());
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.NumberOfUnlockedDice = Convert.ToInt32(reader.ReadLine());

                        // Pets get a fresh four-entry dice array, while the hero above writes into
                        // its existing list.
                        localplayer.heroes[i].PetMonsters[k].petmonster.battledata.ActiveDiceList = new DiceType[4];
                        for (int j = 0; j < 4; j++)
                        {
                            localplayer.heroes[i].PetMonsters[k].petmonster.battledata.ActiveDiceList[j] = (DiceType)Convert.ToInt32(reader.ReadLine());
                        }

                        for (int j = 0; j < localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus.Length; j++)
                        {
                            pieces = reader.ReadLine();
                            localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].dicestatus = (DiceStatus)Convert.ToInt32(pieces);
                            pieces = reader.ReadLine();
                            localplayer.heroes[i].PetMonsters[k].petmonster.battledata.sDiceStatus[j].SlotAssignedTo = Convert.ToInt32(pieces);

                        }

                        for (int j = 0; j < 4; j++)
                        {
                            pieces = reader.ReadLine();
                            localplayer.heroes[i].PetMonsters[k].petmonster.battledata.itemsheld.items[j].ItemID = Convert.ToInt32(pieces);
                            localplayer.heroes[i].PetMonsters[k].petmonster.battledata.itemsheld.items[j].SetUpItem();
                        }

                        localplayer.heroes[i].PetMonsters[k].petmonster.Rank_WorstZero_S5 = Convert.ToInt32(reader.ReadLine());

                        // A MonsterID of -1 marks an empty slot; its lines have already been
                        // consumed, but the after-load setup is skipped for it.
                        if (localplayer.heroes[i].PetMonsters[k].MonsterID != -1)
                        {
                            localplayer.heroes[i].PetMonsters[k].SetMonstersUpAfterDataLoad();
                        }
                    }

                    // Unlocks are set up only after all of this hero's pets are loaded.
                    localplayer.heroes[i].SetUpUnlocksAfterLoad();
                }

                pieces = reader.ReadLine();
                Player.LevelsPlayed = Convert.ToInt32(pieces);

                // Level Progress
                for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
                {
                    // Level progress is stored as bytes, one line per area, so each value must be
                    // 0 to 255.
                    Player.CompletedLevelsPerArea[i] = Convert.ToByte(reader.ReadLine());
                }

                for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; i++)
                {
                    Player.UnlockedLevelsPerArea[i] = Convert.ToByte(reader.ReadLine());
                }


                pieces = reader.ReadLine();
                localplayer.HighestLevelReachedInRiskyTower = Convert.ToInt32(pieces);

                // Exactly 15 lines are read here, independent of the array's length.
                for (int i = 0; i < 15; i++)
                {
                    pieces = reader.ReadLine();
                    localplayer.CurentlyAvailableLevels[i] = Convert.ToInt32(pieces);
                }

                pieces = reader.ReadLine();
                localplayer.Coins = Convert.ToInt32(pieces);

                pieces = reader.ReadLine();
                // Volumes are stored as whole tenths; for example a saved 7 gives 7 * 0.1f = 0.7f.
                Game1.MusicVolume = Convert.ToInt32(pieces) * 0.1f;

                pieces = reader.ReadLine();
                Game1.SFXVolume = Convert.ToInt32(pieces) * 0.1f;


                // The single-player stamina flag is cleared only when stamina is enabled, while
                // the PVP flag below is cleared in every case.
                if (Game1.g_isStaminaEnabled == true)
                {
                    Game1.Feature_SP_Stamina_Disabled = false;
                }
                Game1.Feature_PVP_Stamina_Dasabled = false;

                
            }
        }
    }
}
