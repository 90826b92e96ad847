/*
 * Uploads the local player's hero party and fetches a random opponent party for
 * player-versus-player battles through HeroPartyClient and PlayerDataClient. MakePartyFromStream
 * works on a background task: it makes sure a random range key is stored, uploading the local
 * party when none can be fetched, then searches downward from the given level until a stored party
 * is found. OnReceiveSucceed decodes one hero from that package, sets it up as the opponent in
 * PVP_GameManager and spends one of that entry's rations through UpdateHeroParty. storeRangeKey is
 * static and shared, while the chosen package and entry are kept per instance.
 */
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

using System.IO;
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;
using Amazon.DynamoDBv2.Model;
using PrilaTro.AdMob.Platforms;
using PrilaTro.Database;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    class Server_HeroParty
    {
        /// <summary>
        /// Range key used to query the hero party table; empty means none has been fetched. It is
        /// static, so every instance and background task reads and writes the same value.
        /// </summary>
        public static String storeRangeKey = "";

        private String[] NAMES = {
                "Jacob", "Manson", "Ethan", "Noah", "William", "Liam", "Jayden",
                "Sophia", "Emma", "Isabella", "Olivia", "Ava", "Michael", "Alex", "Aiden", "Daniel", "Lily", "Sofia", "Charlotte", "Zoey", "Grace", "Logan", "Jackson", "Chris", "David"
        };

      
        /// <summary>
        /// Package and entry key chosen by the last OnReceiveSucceed; UpdateHeroParty and
        /// GetSelectedOpponentRationCount read them, so they need that call to have run first.
        /// </summary>
        private Database.HeroPartyPackage storeOpponentPack;
        private int storeSelectedOpponentIndex;

        public int GetSelectedOpponentRationCount()
        {
            // An entry key that is absent from the ration map counts as 0 rations left.
            if (!storeOpponentPack.heroration.ContainsKey(storeSelectedOpponentIndex))
                return 0;

            return storeOpponentPack.heroration[storeSelectedOpponentIndex];
        }

        public bool RetrieveRandomValue(int level, string playerid)
        {
            var retVal = RetrieveRandomValue(level, playerid, false);
            return retVal;
        }


        public bool RetrieveRandomValue(int level, string playerid, bool getagain)
        {
            // A key is fetched only while storeRangeKey is empty; once one is stored this returns
            // true without a request, whatever getagain is.
            if (storeRangeKey == "" || getagain)
            {
                if (storeRangeKey == "")
                {
                    // Starts at 1, so the fetch counts as failed unless
                    // GetRandomValueAttributeFromHeroPartyTable sets it to 0.
                    int err_code = 1;
                    storeRangeKey =
                        Database.HeroPartyClient.GetRandomValueAttributeFromHeroPartyTable(level, playerid, ref err_code);

                    if (err_code != 0)
                    {
                        System.Console.WriteLine("Error on retrieving random value!");
                        return false;
                    }
                }



            }
            return true;
        }

        public void MakePartyFromStream(int level, Player localplayer, int SelectedLocalPlayerID)
        {
            // Set before the task starts so the game knows a download is pending; OnReceiveSucceed
            // clears it.
            PVP_GameManager.RecievingHeroFromServer = true;

            // The player id and display name are read on the calling thread and captured by the
            // task.
            var playerid = SignInController.mInstance.GetPlayerID();
            String displayname = SignInController.mInstance.GetDisplayName();

            Task uploadPartyDataTask = new Task(()=>
                {
                    // When no range key can be fetched, the local party is uploaded first; the
                    // opponent search below runs in either case.
                    if (!RetrieveRandomValue(level, playerid))
                    {
                        System.Console.WriteLine("Auto player upload!");
                        PVP_NetworkEvents.AutoUploadParty(
                            PVP_GameManager.PrepareHeroes(localplayer),
                            false,
                            playerid, displayname,
                            localplayer,
                            SelectedLocalPlayerID);
                    }

                    ReceiveRandomEnemyFromServer(level);

                });
            uploadPartyDataTask.Start();


        }

        public void WriteHeroPartyToServer(Hero[] H, bool threaded, String playerid, String displayname, int SelectedLocalPlayerID)
        {
            // MainHeroLevel, levelRation and mainStream describe only the selected hero; the party
            // values and heroindex_levelIndex cover every hero and are filled only when the
            // selected hero changed.
            int MainHeroLevel = 0;
            String levelRation = "";
            List<MemoryStream> mainStream = new List<MemoryStream>();

            bool changedHero = false;
            String levelPartyRation = "";
            int previousHeroLevel = 0;
            List<MemoryStream> partyMainStream = new List<MemoryStream>();
            String heroindex_levelIndex = "";

            // PVP_GameManager.CurrentHeroIndex still holds the previously uploaded hero here; it
            // is overwritten only after the loop.
            if (PVP_GameManager.CurrentHeroIndex != SelectedLocalPlayerID)
                changedHero = true;
            
            for (int i = 0; i < H.Length; i++)
            {
                int level = H[i].GameBattleData.CurrentXPLevel;
                int ci = H[i].TemplateCharacterArrayIndexID;

                // Remembers the old hero's level so its entry can be deleted from the party table
                // on a change; stays 0 if no hero's template index matches.
                if (PVP_GameManager.CurrentHeroIndex == ci)
                    previousHeroLevel = level;

                if (ci == SelectedLocalPlayerID)
                {
                    MainHeroLevel = level;
                    // Ration strings use "position,rations_" per hero, so the hero at position 2
                    // with 4 rations gives "2,4_".
                    levelRation = i + "," + H[i].CurrentBattleRations + "_";

                  
                    //main
                    MemoryStream mmStream = new MemoryStream();
                    GZipStream gzmStream = new GZipStream(mmStream, CompressionMode.Compress);
                    BinaryWriter bmw = new BinaryWriter(gzmStream);

                    // The selected hero's stream starts with the trophy dice share, an integer
                    // division of the player's total by party size: 10 dice over 3 heroes writes
                    // 3. HandleDownloadedHeroPartyDataByVersion reads this value back first.
                    bmw.Write(Player.TrophyDiceCount / H.Length);
                    H[i].SaveServer(bmw);
                    // Closing the writer closes the GZipStream, which writes the final compressed
                    // block into mmStream before the stream is added to the list.
                    bmw.Close();
                    mainStream.Add(mmStream);
                    mmStream.Close();
                }

                if (changedHero)
                {
                    MemoryStream _mainStream = new MemoryStream();
                    GZipStream _gZipStream = new GZipStream(_mainStream, CompressionMode.Compress);
                    BinaryWriter _bw = new BinaryWriter(_gZipStream);

                    // Whole-party streams start with the template index instead of the dice share;
                    // GetCorretHeroType matches on this value when reading.
                    _bw.Write(H[i].TemplateCharacterArrayIndexID);
                    H[i].SaveServer(_bw);
                    _bw.Close();
                    partyMainStream.Add(_mainStream);
                    _mainStream.Close();

                    levelPartyRation += i + "," + H[i].CurrentBattleRations +"_";
                    // Pairs template index with position: heroes with template ids 4 and 7 at
                    // positions 0 and 1 give "4,0_7,1_".
                    heroindex_levelIndex += ci + "," + i +"_";
                }


            }


        
            try
            {
                // Updated before any upload, so the next call compares against this selection even
                // if an upload fails.
                PVP_GameManager.CurrentHeroIndex = SelectedLocalPlayerID;
                if (threaded)
                {
                    // Both branches run the same steps in the same order: current hero index,
                    // level status, the selected hero's stream, then, on a change, deleting the
                    // old level's entry before uploading the whole party.
                    Task uploadPartyDataTask = new Task(() =>
                        {
                            Database.PlayerDataClient.WriteCurrentHeroIndex(playerid, displayname, SelectedLocalPlayerID);
                            Database.PlayerDataClient.SaveLevelStatusToTable(playerid, H);

                            SendToServer(playerid, displayname, MainHeroLevel, mainStream, levelRation);
                            if (changedHero)
                            {
                                Database.HeroPartyClient.DeleteFromHeroPartyTable(playerid, "" + previousHeroLevel);
                                SendToServerAllParties(playerid, displayname, partyMainStream, levelPartyRation, heroindex_levelIndex);
                            }
                        });
                    uploadPartyDataTask.Start();

                }
                else
                {
                    Database.PlayerDataClient.WriteCurrentHeroIndex(playerid, displayname, SelectedLocalPlayerID);
                    Database.PlayerDataClient.SaveLevelStatusToTable(playerid, H);
                    SendToServer(playerid, displayname, MainHeroLevel, mainStream, levelRation);
                    if (changedHero)
                    {
                        Database.HeroPartyClient.DeleteFromHeroPartyTable(playerid, "" + previousHeroLevel);
                        SendToServerAllParties(playerid, displayname, partyMainStream, levelPartyRation, heroindex_levelIndex);
                    }

                }
            }
            catch (AggregateException e)
            {
                // Only AggregateException is caught here; exceptions thrown inside the started
                // task do not reach this handler.
                System.Console.Write(e.Message);
            }

        }

        public void OnSendSucceed()
        {
        }

        public void OnSendFailure(string error)
        {
            // A failure is reported by storing the error text and switching the overlay to the
            // try-again-later screen; nothing is retried here.
            Game1.AmazonErrorString = error;
            Game1.overlaymode = OverlayMode.IternetError_TryAgainLaterSetUp;
        }

        public void OnReceiveSucceed(Database.HeroPartyPackage pack, int forceIndex = -1)
        {
            // Fresh hero that the downloaded data is loaded into; if the remote version is newer
            // nothing is loaded, but it is still set as the opponent below.
            Hero InputHero = new Hero(0);
            List<MemoryStream> allStreams = pack.memstream;

            int index = 0;
            int levelIndex = 0;
            Random R = GlobalInstances.RandomObject;
            // With rations present, index is a random position in the ration map and levelIndex is
            // the key at that position: for {2:3, 5:1}, Next(2) returning 1 gives index 1 and
            // levelIndex 5, and allStreams[1] is decoded. Without rations, levelIndex is a random
            // stream position and index stays 0.
            if (pack.heroration.Count > 0)
            {
                PVP_GameManager.EnemyRationCount = pack.heroration.Count;
                index = R.Next(pack.heroration.Count);
                levelIndex = pack.heroration.ElementAt(index).Key;
            }
            else
            {
                PVP_GameManager.EnemyRationCount = pack.heroration.Count;
                levelIndex = R.Next(allStreams.Count);
            }


            // A forced index selects the stream whose stored template index equals it rather than
            // a position; the dice share is not read on this path, so OpponentTrophyDice keeps its
            // earlier value.
            if (forceIndex > -1)
            {
                GetCorretHeroType(pack.version, forceIndex, allStreams, InputHero);
                index = forceIndex;
                levelIndex = index;
            }
            else
            {
                HandleDownloadedHeroPartyDataByVersion(pack.version, allStreams[index], InputHero);
            }

            PVP_GameManager.RecievingHeroFromServer = false;
            PVP_GameManager.NewHeroHasBeenSet = true;
            
            PVP_GameManager.PVPOpponentHero = InputHero;

            // In a revenge battle the opponent is credited with at least the dice the local player
            // believes were taken: 3 downloaded and 5 believed stolen gives 5.
            if (PVPBattleRecord_Manager.ThisIsARevengeBattle &&
                PVP_GameManager.OpponentTrophyDice < PVPBattleRecord_Manager.NumberOfTrophyDiceLocalPlayerThinksAreStolen)
                PVP_GameManager.OpponentTrophyDice = PVPBattleRecord_Manager.NumberOfTrophyDiceLocalPlayerThinksAreStolen;

            PVP_GameManager.HeroRetrievalSucceeded();

            PVP_GameManager.OpponentDisplayName = pack.displayname;
            PVP_GameManager.OpponentID = pack.playerid;

            PVP_VerifyOpponent.VerifyOppoenent();

            // Must be stored before UpdateHeroParty starts its task, which reads both values.
            storeOpponentPack = pack;
            storeSelectedOpponentIndex = levelIndex;
            
            // The opponent and each pet start the battle at full health, whatever health was saved
            // in the upload.
            PVP_GameManager.PVPOpponentHero.battledata.Health = PVP_GameManager.PVPOpponentHero.battledata.MaxHealth;
            for (int i = 0; i < PVP_GameManager.PVPOpponentHero.PetMonsters.Length; i++ )
            {
                PVP_GameManager.PVPOpponentHero.PetMonsters[i].petmonster.battledata.Health = PVP_GameManager.PVPOpponentHero.PetMonsters[i].petmonster.battledata.MaxHealth;
            }

            UpdateHeroParty();

            PVP_NetworkEventScheduler.AddEvent(PVP_GameManager.OpponentID,
                0, false, false, true, false);


            PVP_GameManager.RetrieivingOpponentTrophyDiceFromServer = true;
            PVP_GameManager.WaitingForTrophyDiceDownload = true;

            // The download flags are set before the dice request is made, and TrophyDiceDownloaded
            // is reset after it.
            PVP_NetworkEvents.GetMultiPlayerDataDice(PVP_GameManager.OpponentID, Game1.GotOpponentDice);
            PVP_GameManager.TrophyDiceDownloaded = false;

            
            PVP_GameManager.ReadOponentsPrivateTrophyDiceFromServer();
            
        }

        /// <summary>
        /// Spends one ration of the chosen entry on a background task and writes the result back.
        /// With several entries the map is written even when the count reaches 0, so {2:1, 5:4}
        /// choosing 2 writes {2:0, 5:4}. With one entry, {3:2} writes {3:1} while {3:1} writes
        /// null; with none, null is written.
        /// </summary>
        public void UpdateHeroParty()
        {
            Task uploadPartyDataTask = new Task(() =>
                {
                    if(storeOpponentPack.heroration.Count > 1)
                    {
                        // The decrement changes storeOpponentPack's own map, so
                        // GetSelectedOpponentRationCount reports the new count afterwards.
                        storeOpponentPack.heroration[storeSelectedOpponentIndex] -= 1;

                        HeroPartyClient.UpdateHeroPartyTable(
                            storeOpponentPack.playerid,
                            storeOpponentPack.level,
                            storeOpponentPack.heroration);
                    }
                    else if(storeOpponentPack.heroration.Count > 0)
                    {
                        storeOpponentPack.heroration[storeSelectedOpponentIndex] -= 1;

                        if (storeOpponentPack.heroration[storeSelectedOpponentIndex] > 0)
                        {
                            HeroPartyClient.UpdateHeroPartyTable(
                                storeOpponentPack.playerid,
                                storeOpponentPack.level,
                                storeOpponentPack.heroration);
                        }
                        else
                        {
                            HeroPartyClient.UpdateHeroPartyTable(
                            storeOpponentPack.playerid,
                            storeOpponentPack.level,
                            null);
                        }
                    }
                    else
                    {
                        HeroPartyClient.UpdateHeroPartyTable(
                            storeOpponentPack.playerid,
                            storeOpponentPack.level,
                            null);
                    }
                });
            uploadPartyDataTask.Start();
        }

        private void CreateHeroParty(int level)
        {
        }

        public void OnReceiveFailure(string error)
        {
            Game1.AmazonErrorString = error;
            Game1.overlaymode = OverlayMode.IternetError_TryAgainLaterSetUp;
        }


        void SendToServer(String playerid, String displayname, int level, List<MemoryStream> bitstreamList, String ration)
        {
            
            // storeRangeKey is passed by ref, so the key the client returns replaces the shared
            // one; an error code of 0 is the only success.
            int errCode = Database.HeroPartyClient.PutIntoHeroPartyTable(
                playerid, 
                displayname, level, 
                bitstreamList, 
                ref storeRangeKey, 
                ration);

            if (errCode == 0)
            {
                System.Console.WriteLine("PARTY UPLOAD SUCCESS");
                OnSendSucceed();
            }
            else
            {
                System.Console.WriteLine("PARTY UPLOAD FAILURE");
                OnSendFailure(Database.HeroPartyClient.ErrorCode);
            }

        }


        void SendToServerAllParties(String playerid, String displayname, List<MemoryStream> bitstreamList, String ration, String heroindex_levelIndex)
        {

            // Same result handling as SendToServer, applied to the whole-party upload.
            int errCode = Database.HeroPartyClient.PutAllHeroesIntoXTable(
                playerid,
                displayname, 
                bitstreamList, 
                ref storeRangeKey,
                ration,
                heroindex_levelIndex
                );

            if (errCode == 0)
            {
                System.Console.WriteLine("PARTY UPLOAD SUCCESS");
                OnSendSucceed();
            }
            else
            {
                System.Console.WriteLine("PARTY UPLOAD FAILURE");
                OnSendFailure(Database.HeroPartyClient.ErrorCode);
            }

        }

        /// <summary>
        /// Searches from the given level down to 0 with one query per level, so level 2 tries 2, 1
        /// and 0. Code 0 loads the party and stops, code 1 reports the client error and stops, and
        /// any other code moves one level down; only a final code 2 is reported, as "NO RESULT".
        /// </summary>
        void ReceiveRandomEnemyFromServer(int level)
        {
            int err_code = 1;

            Database.HeroPartyPackage pack;
            int forceIndex = -1;
            do
            {
                pack =
                    Database.HeroPartyClient.GetFromHeroPartyTable(
                    level,
                    storeRangeKey,
                    ref err_code,
                    true);

                // ReceiveRandomEnemyFromServer always passes -1, so OnReceiveSucceed chooses the
                // entry at random.
                forceIndex = -1;

                if (err_code == 0)
                {
                    System.Console.WriteLine("Found player - " + pack.displayname);
                    OnReceiveSucceed(pack, forceIndex);
                    break;
                }
                else if (err_code == 1)
                {
                    OnReceiveFailure(Database.HeroPartyClient.ErrorCode);
                    break;
                }
            } while (level-- > 0);

            if (err_code == 2)
            {
                OnReceiveFailure("NO RESULT");
                System.Console.WriteLine("No valid opponents available!");
            }
        }


        /// <summary>
        /// Decompresses every stream and loads the hero from each one whose leading template index
        /// equals inCharacterIndex, so with duplicates the last match wins and with none h is left
        /// unchanged. Each stream is closed after reading and cannot be read again.
        /// </summary>
        private void GetCorretHeroType(String version, int inCharacterIndex, List<MemoryStream> allStreams, Hero h)
        {
            int i = 0;
            int index = 0;
            foreach (MemoryStream ms in allStreams)
            {
                GZipStream gZipStream = new GZipStream(ms, CompressionMode.Decompress);
                using (BinaryReader br = new BinaryReader(gZipStream))
                {
                    int characterIndex = 0;
                    BasicFunctions.Read(br, ref characterIndex);

                    if (characterIndex == inCharacterIndex)
                    {
                        HandleDownloadedAllHeroPartyDataByVersion(version, br, h);
                    }

                    br.Close();
                    gZipStream.Close();
                    ms.Close();
                }
                index++;
            }
        }

        private void HandleDownloadedAllHeroPartyDataByVersion(String version, BinaryReader br, Hero h)
        {
            // The version is parsed with the invariant culture, so "1.5" reads the same on every
            // device locale.
            float versionnumber = Convert.ToSingle(version, System.Globalization.CultureInfo.InvariantCulture);

            System.Console.WriteLine("VERSION CHECK: " + versionnumber);

            // A remote version newer than Game1.MultiPlayerVersionNumber goes to the forced-update
            // check and the hero is not loaded; an equal or older one is loaded from the reader,
            // which is already past the template index.
            if (versionnumber > Game1.MultiPlayerVersionNumber)
            {
                version_number_force_update.CheckVersionNumberFromRemoteData(versionnumber);
            }
            else
            {
                h.LoadServer(br);
            }
        }

        private void HandleDownloadedHeroPartyDataByVersion(String version, MemoryStream ms, Hero h)
        {
            // The remote version is compared with the local one; a newer remote version hands
            // off to the version check.
            float versionnumber = Convert.ToSingle(version, System.Globalization.CultureInfo.InvariantCulture);

            if (versionnumber > Game1.MultiPlayerVersionNumber)
            {
                version_number_force_update.CheckVersionNumberFromRemoteData(versionnumber);
            }
            else
            {
                // Reads fields in the order WriteHeroPartyToServer writes them for the selected
                // hero: the dice share into OpponentTrophyDice, then the hero itself.
                GZipStream gZipStream = new GZipStream(ms, CompressionMode.Decompress);
                using (BinaryReader br = new BinaryReader(gZipStream))
                {
                    BasicFunctions.Read(br, ref PVP_GameManager.OpponentTrophyDice);
                    h.LoadServer(br);
                }
            }
        }

    }
}
