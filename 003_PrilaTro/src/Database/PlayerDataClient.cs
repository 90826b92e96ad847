/*
 * Reads and writes one DynamoDB item per player in a save-data table: hero level status and a
 * level-to-hero-index map, battle records, dice counters, a timestamp, the hero index with display
 * name, a device endpoint and a binary cloud save. Every request keys the item by the player ID
 * encrypted with IDPASSPHASE, and most string values are encrypted with PASSPHASE, which the
 * readers use to decrypt them. SetClient must run first, because it supplies the shared client and
 * picks the table. Methods mostly return 0 or 1, log to the console and copy AWS error codes into
 * HeroPartyClient.mErrorCode; several readers also change hunting-grounds and PvP state.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Runtime;
using Amazon.DynamoDBv2.DataModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

using LanmeRa;

namespace PrilaTro.Database
{ 
    /// <summary>
    /// The class is static, so the client, the table name and the passphrases are shared by the
    /// whole process. Every method here blocks on a synchronous DynamoDB call, and none adds
    /// locking around the shared fields.
    /// </summary>
    public static class PlayerDataClient
    {
        //passphase for the PlayerID
        //don't mix this string with the pass phase of player data. Just don't do it.
        //I'm nice though. I'm leaving this comment as a warning.
        private const string IDPASSPHASE = "ID_PASSPHRASE_PLACEHOLDER";
        //passphase for the player data. don't change this or else everyone loses their data.
        public static string PLAYERSAVEDATATABLENAME = "migratedplayersavedata";
        /// <summary>
        /// Encrypts attribute values (dice counts, timestamp, hero index, display name, endpoint)
        /// on write and decrypts them on read. The readers pass the decrypted text to
        /// Convert.ToInt32 or return it as is, so writers and readers must use this same constant.
        /// </summary>
        public const string PASSPHASE = "DATA_PASSPHRASE_PLACEHOLDER";

        /// <summary>
        /// Null until SetClient runs. Every request method dereferences it without a check, so a
        /// call made before SetClient throws; methods with a general Exception catch turn that into
        /// a return of 1.
        /// </summary>
        private static AmazonDynamoDBClient mDynamoDBClient;

        /// <summary>
        /// Call this once before any other method. It stores the client and also fixes
        /// PLAYERSAVEDATATABLENAME from Game1.usingMigrationFeature. The flag is read only here, so
        /// changing it later has no effect until SetClient runs again.
        /// </summary>
        public static void SetClient(AmazonDynamoDBClient client)
        {
            // The migration flag picks the table that every later request targets. The field's
            // initial value matches the migrated branch, so code that runs before SetClient
            // already points at that table.
            if (Game1.usingMigrationFeature)
            {
                PLAYERSAVEDATATABLENAME = "migratedplayersavedata";
            }
            else
            {
                PLAYERSAVEDATATABLENAME = "playersavedata_v2";
            }

            mDynamoDBClient = client;
        }

        /// <summary>
        /// Holds one player's dice counters plus a timestamp kept in two forms.
        /// ReadMultiplayerDataDice fills it, and WriteMultiplayerDataDice stores it using the
        /// string form of the timestamp.
        /// </summary>
        public struct MultiPlayerDiceStruct
        {
            public int FrozenDice;
            public int TrophyDice;
            public int PrivateDice;
            public string UID;

            /// <summary>
            /// The two property setters below keep both backing fields in step: setting either form
            /// recomputes the other through DateTimeToString or ConvertStringToDateTime.
            /// </summary>
            private DateTime timeStamp;
            private string timeStampString;

            public DateTime TimeStamp
            {
                get { return timeStamp; }
                // Example: setting 5 March 2024 at 09:07 stores the string 2403050907 alongside
                // the DateTime.
                set 
                {
                    timeStamp = value;
                    timeStampString = DateTimeToString(timeStamp);
                }
            }

            public string TimeStampString
            {
                get { return timeStampString; }
                // Parsing goes through ConvertStringToDateTime. An empty, leading-minus or
                // wrong-length string yields a default DateTime, while a ten-character string
                // containing non-digits throws from int.Parse.
                set 
                {
                    timeStampString = value;
                    timeStamp = ConvertStringToDateTime(timeStampString);
                }
            }

            /// <summary>
            /// Sets the fields directly rather than through the properties, so TimeStampString
            /// starts as an empty string instead of the formatted default date.
            /// WriteMultiplayerDataDice stores that empty string unless TimeStamp or
            /// TimeStampString is assigned first.
            /// </summary>
            public MultiPlayerDiceStruct(int inFDice = 0, int inTDice = 0, int inPDice = 0,
                string inUID = "")
            {
                FrozenDice = inFDice;
                TrophyDice = inTDice;
                PrivateDice = inPDice;

                timeStamp = new DateTime();
                timeStampString = "";
                
                UID = inUID;
            }
        }

        /// <summary>
        /// Returns the raw levelstatus string for the player, or an empty string when the item is
        /// null or has no attributes. It has no try block, so its exceptions pass to the catches of
        /// SaveLevelStatusToTable.
        /// </summary>
        private static string _GetLevelStatusFromTable(string playerid)
        {
            System.Console.WriteLine("Doing level status check...");

            //preparing the query
            var request = new GetItemRequest
            {
                TableName = PLAYERSAVEDATATABLENAME,
                Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                AttributesToGet = new List<string> { "levelstatus" },
                ConsistentRead = true,
                ReturnConsumedCapacity = "TOTAL"
            };

            //The Actual Query
            var response = mDynamoDBClient.GetItem(request);
            // ConsumedCapacity is returned only because the request sets ReturnConsumedCapacity to
            // TOTAL; every log line of this kind depends on that setting.
            System.Console.WriteLine("\nConsumed capacity from playersavedata (_GetLevelStatusFromTable): "
                                  + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

            // A null item and an empty attribute map both mean that no level status is stored, and
            // the caller treats the empty string as having nothing to compare against.
            if (response.GetItemResult.Item == null || response.GetItemResult.Item.Count == 0)
                return "";
            return response.GetItemResult.Item["levelstatus"].S;
        }

        //will return 0 for success and 1 for failure.
        //used when hero party changes
        //you need to make sure that you provide the hero array with all the heroes and the updated hero when this function is called otherwise you are simply wasting a server call
        public static int SaveLevelStatusToTable(string playerid, Hero[] heroes)
        {
            // The order of steps matters. The old level status is read before anything is written,
            // so that levels dropped from the party can be found. After their hero party entries
            // are deleted, the new level status, the level-to-hero-index map and the multiplayer
            // version are written in one UpdateItem. Any exception, including one raised during
            // the read, gives 1.
            try
            {
                var discoveredXpLevel = _GetLevelStatusFromTable(playerid);
                // Example: heroes at levels 5, 7 and 5 give 5_7, the distinct levels in the order
                // they are first seen.
                var xpLevelToWrite = GenerateLevelStatusFromHeroes(heroes);

                System.Console.WriteLine("Test against: " + discoveredXpLevel + " from table.");

                //if we have some old party memberes that shouldn't have a hero fuel entry in the hero party table
                if (discoveredXpLevel != "")
                {
                    // The level tokens are compared as strings. Example: stored 3_5 and new 5_7
                    // leave 3 unmatched, so DeleteFromHeroPartyTable(playerid, "3") runs once and
                    // the entry for 5 stays.
                    List<string> xpLevelListDiscovered = discoveredXpLevel.Split('_').ToList();
                    List<string> xpLevelListToWrite = xpLevelToWrite.Split('_').ToList();

                    foreach (string level in xpLevelListDiscovered)
                    {
                        if (!xpLevelListToWrite.Contains(level))
                        {
                            // No result of this call is inspected; only an exception stops the
                            // update below.
                            HeroPartyClient.DeleteFromHeroPartyTable(playerid, level);
                        }
                    }
                }

                // Built as level,index pairs, each followed by an underscore. For example, heroes
                // at (level 5, index 2) and (level 7, index 0) give 5,2_7,0_.
                // GetLevelToHeroIndexListFromTable parses exactly this shape and uses the trailing
                // empty token as its stop marker.
                string leveltoheroindex = "";

                foreach (var hero in heroes)
                {
                    leveltoheroindex += hero.GameBattleData.CurrentXPLevel + "," + hero.TemplateCharacterArrayIndexID + "_";
                }

                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                "levelstatus",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue().WithS(xpLevelToWrite)
                                }
                            },
                            {
                                "leveltoheroindex",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue().WithS(leveltoheroindex)
                                }
                            },
                            {
                                "version",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT", 
                                    Value = new AttributeValue().WithN(Game1.MultiPlayerVersionNumber.ToString())
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (SaveLevelStatusToTable): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                // AmazonDynamoDBException derives from AmazonServiceException, so it has to be
                // caught first. Both handlers record the AWS error code in
                // HeroPartyClient.mErrorCode, where callers can inspect it after a return of 1.
                System.Console.WriteLine("DynamoDB Message(SaveLevelStatusToTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(SaveLevelStatusToTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                // Other exceptions, such as a null heroes array, only log and return 1. mErrorCode
                // is not updated here, so it keeps whatever code an earlier failure left.
                System.Console.WriteLine("General Exception(SaveLevelStatusToTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Fills the caller's dictionary from the leveltoheroindex attribute, keyed by hero
        /// template index with the XP level as the value. It adds to the dictionary without
        /// clearing it first, and returns 0 both when entries were read and when the player has no
        /// item.
        /// </summary>
        public static int GetLevelToHeroIndexListFromTable(string playerid, ref Dictionary<int, int> heroLevelList)
        {
            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string> { "leveltoheroindex" },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (GetLevelToHeroIndexListFromTable): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

                if (response.GetItemResult.Item == null || response.GetItemResult.Item.Count == 0)
                    return 0;

                // If the item exists but lacks leveltoheroindex, this indexer throws
                // KeyNotFoundException, which the general catch turns into 1.
                var heroLevelString = response.GetItemResult.Item["leveltoheroindex"].S;
                // Example: 5,2_7,0_ splits into 5,2, 7,0 and a final empty token; the two pairs
                // become the entries 2→5 and 0→7.
                var tempHeroArray = heroLevelString.Split('_');

                //this is equal to commas
                foreach (string heroindexlevelindex in tempHeroArray)
                {
                    // The empty token left by the trailing underscore ends the loop. An empty
                    // attribute string ends it at once with nothing added.
                    if (heroindexlevelindex == "")
                        break;

                    var commaArray = heroindexlevelindex.Split(',');

                    // Dictionary.Add throws on a repeated hero index, and a token without a comma
                    // or with non-numeric parts throws too. The general catch then returns 1,
                    // leaving in the dictionary whatever entries were already added.
                    heroLevelList.Add(Convert.ToInt32(commaArray[1]), Convert.ToInt32(commaArray[0]));
                }

                return 0; //we're done here, allow our fine user to continue on
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(GetLevelToHeroIndexListFromTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(GetLevelToHeroIndexListFromTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(GetLevelToHeroIndexListFromTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Reads the battlerecords binary set and the version number for the player. Each ref
        /// argument is replaced only when its attribute exists, so both keep the caller's values
        /// when the item or the attribute is missing.
        /// </summary>
        public static int GetBattleEntryFromTable(string playerid, ref List<MemoryStream> streamList, ref String version)
        {
            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string> { "battlerecords", "version" },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (GetBattleEntryFromTable): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

                if (response.GetItemResult.Item == null || response.GetItemResult.Item.Count == 0)
                    return 0;

                // streamList is replaced with one stream for each record added by
                // WriteBattleEntryToTable. DynamoDB sets have no order, so the records do not come
                // back in the order they were written.
                if (response.GetItemResult.Item.ContainsKey("battlerecords"))
                    streamList = response.GetItemResult.Item["battlerecords"].BS;

                if (response.GetItemResult.Item.ContainsKey("version"))
                {
                    // The version comes back as DynamoDB's numeric text, the digits written from
                    // Game1.MultiPlayerVersionNumber, and is not parsed here.
                    version = response.GetItemResult.Item["version"].N;
                }

                return 0; //we're done here, allow our fine user to continue on
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(GetBattleEntryFromTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(GetBattleEntryFromTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(GetBattleEntryFromTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// The public and private trophy dice share one writer; the only difference is the
        /// attribute name it chooses.
        /// </summary>
        public static int WriteTrophyDiceToServer(string playerid, int trophyDice)
        {
            return _WriteTrophyDiceToServer(playerid, trophyDice, false);
        }

        public static int WritePrivateTrophyDiceToServer(string playerid, int trophyDice)
        {
            return _WriteTrophyDiceToServer(playerid, trophyDice, true);
        }

        /// <summary>
        /// Overwrites trophydice or privatetrophydice with the encrypted decimal text of the count.
        /// PUT replaces any earlier value, and UpdateItem creates the item if the player has none
        /// yet.
        /// </summary>
        private static int _WriteTrophyDiceToServer(string playerid, int trophyDice, bool privateBool)
        {
            string key = "trophydice";

            if (privateBool)
            {
                key = "privatetrophydice";
            }

            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                key,
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(trophyDice.ToString(),PASSPHASE))
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteTrophyDiceToServer): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteTrophyDiceToServer): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteTrophyDiceToServer): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteTrophyDiceToServer): " + e.Message);
                return 1;
            }
            // Reached only when the update returned without throwing.
            return 0;
        }

        /// <summary>
        /// Both readers share one implementation; the only difference is the attribute name.
        /// </summary>
        public static int ReadTrophyDiceFromServer(string playerid, ref int trophydicecount)
        {
            return _ReadTrophyDiceFromServer(playerid, ref trophydicecount, false);
        }

        public static int ReadPrivateTrophyDiceFromServer(string playerid, ref int trophydicecount)
        {
            return _ReadTrophyDiceFromServer(playerid, ref trophydicecount, true);
        }

        /// <summary>
        /// Sets trophydicecount from the decrypted attribute and leaves it at 0 when the item or
        /// the attribute is missing. On success it also clears the hunting-grounds wait flag and
        /// runs the over-steal check. Only the two AWS exception types are caught here, so a
        /// decrypt or parse failure reaches the caller.
        /// </summary>
        private static int _ReadTrophyDiceFromServer(string playerid, ref int trophydicecount, bool privatebool)
        {
            string key = "trophydice";

            if (privatebool)
            {
                key = "privatetrophydice";
            }

            // Reset before the request, so a failure or a missing attribute reports 0 rather than
            // the caller's old value.
            trophydicecount = 0;

            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string>() { key },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null &&
                    response.GetItemResult.Item.ContainsKey(key))
                {
                    // Convert.ToInt32 throws FormatException when the decrypted text is not a
                    // whole number.
                    trophydicecount = Convert.ToInt32(StringCipher.Decrypt(response.GetItemResult.Item[key].S, PASSPHASE));
                }

                // The flag is cleared and the check runs after every request that returns, even
                // when no count was found, and before the capacity log. When the request throws,
                // neither happens and the flag stays as it was.
                HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = false;
                PVP_GameManager.CheckTrophyDiceForOverSteal();

                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadTrophyDiceFromServer): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadTrophyDiceFromServer): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadTrophyDiceFromServer): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }

            return 0;
        }

        //will return 0 for success and 1 for failure.
        public static int WriteBattleEntryToTable(string playerid, MemoryStream stream)
        {
            // Appends one battle record. ADD on a binary set inserts the stream and creates the
            // set if it is absent, and DynamoDB keeps an entry only once when its bytes equal one
            // already stored. The same update overwrites the version attribute.
            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                "battlerecords",
                                new AttributeValueUpdate()
                                {
                                    Action = "ADD",
                                    Value = new AttributeValue().WithBS(stream)
                                }
                            },
                            {
                                "version",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue().WithN(Game1.MultiPlayerVersionNumber.ToString())
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteBattleEntryToTable): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteBattleEntryToTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteBattleEntryToTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteBattleEntryToTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Parses the ten-digit yyMMddHHmm form produced by DateTimeToString; seconds are always 0.
        /// Example: 2403050907 yields year value 24, month 3, day 5 and 09:07, with the two leading
        /// digits passed to the DateTime constructor as the year.
        /// </summary>
        public static DateTime ConvertStringToDateTime(string dateString)
        {
            // Empty, leading-minus or wrong-length input is logged and returns the default
            // DateTime. The empty test comes first so that dateString[0] is never read on an empty
            // string; a null argument fails that index and throws.
            if (dateString == "" || dateString[0] == '-' || dateString.Count() != 10)
            {
                System.Console.WriteLine("Time convert problem:: " + dateString);
                return new DateTime();
            }

            int year = 0, month = 0, day = 0, hour = 0, minute = 0;

            // Non-digit characters make int.Parse throw. A month of 00 or 13, a day past the end
            // of the month, or an hour above 23 makes the DateTime constructor throw. Nothing here
            // catches either.
            year = int.Parse(dateString.Substring(0, 2));
            month = int.Parse(dateString.Substring(2, 2));
            day = int.Parse(dateString.Substring(4, 2));
            hour = int.Parse(dateString.Substring(6, 2));
            minute = int.Parse(dateString.Substring(8, 2));

            return new DateTime(year, month, day, hour, minute, 0);
        }

        /// <summary>
        /// Builds the ten-character yyMMddHHmm string that ConvertStringToDateTime reads back,
        /// padding every field to two digits.
        /// </summary>
        public static string DateTimeToString(DateTime dateTime)
        {
            string year = "";
            string month = "";
            string day = "";
            string hour = "";
            string minute = "";

            year = (dateTime.Year).ToString();
            month = (dateTime.Month).ToString();
            day = (dateTime.Day).ToString();
            hour = (dateTime.Hour).ToString();
            minute = (dateTime.Minute).ToString();

            // A four-digit year keeps its last two digits (2024 gives 24), a one-digit year gets a
            // leading zero (year 1 gives 01), and a two-digit year is kept as it is. Example: the
            // default DateTime becomes 0101010000.
            year = year.Count() != 2 
                ? year.Count() != 1 ? year.Substring(2) : "0" + year
                : year;
            // Month, day, hour and minute never exceed two digits, so only single digits need
            // padding; for example, month 3 becomes 03.
            month = month.Count() != 1 ? month : "0" + month;
            day = day.Count() != 1 ? day : "0" + day;
            hour = hour.Count() != 1 ? hour : "0" + hour;
            minute = minute.Count() != 1 ? minute : "0" + minute;

            return year + month + day + hour + minute;
        }

        /// <summary>
        /// Reads the frozen, trophy and private trophy dice plus the timestamp in one request, and
        /// replaces mdsOut with a fresh struct filled from them. Attributes that are missing stay
        /// at the struct's default values.
        /// </summary>
        public static int ReadMultiplayerDataDice(string playerid, ref MultiPlayerDiceStruct mdsOut)
        {
            var frozen = "frozendice";
            var trophy = "trophydice";
            var prtrophy = "privatetrophydice";
            var timestampstring = "timestamp";

            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string>() { frozen, trophy, prtrophy, timestampstring },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);
              
                // A null item returns 0 before mdsOut is replaced and before the wait flag is
                // cleared, so the caller's struct and the flag are left as they were.
                if (response.GetItemResult.Item == null)
                    return 0;

                // new with no arguments on a struct gives all-default fields: the counts start at
                // 0, and UID and the timestamp string start as null until they are set below.
                mdsOut = new MultiPlayerDiceStruct();

                if (response.GetItemResult.Item.ContainsKey(frozen))
                {
                    mdsOut.FrozenDice = Convert.ToInt32(StringCipher.Decrypt(
                            response.GetItemResult.Item[frozen].S, PASSPHASE));
                }
                if (response.GetItemResult.Item.ContainsKey(trophy))
                {
                    mdsOut.TrophyDice = Convert.ToInt32(StringCipher.Decrypt(
                            response.GetItemResult.Item[trophy].S, PASSPHASE));
                }

                if (response.GetItemResult.Item.ContainsKey(prtrophy))
                {
                    mdsOut.PrivateDice = Convert.ToInt32(StringCipher.Decrypt(
                            response.GetItemResult.Item[prtrophy].S, PASSPHASE));
                }

                if (response.GetItemResult.Item.ContainsKey(timestampstring))
                {
                    // Assigning through TimeStampString also fills TimeStamp through
                    // ConvertStringToDateTime. A stored string that the parser throws on ends in
                    // the general catch and a return of 1.
                    mdsOut.TimeStampString = StringCipher.Decrypt(
                            response.GetItemResult.Item[timestampstring].S, PASSPHASE);
                }

                // UID receives the plain player ID, not the encrypted key that was used for the
                // lookup.
                mdsOut.UID = playerid;

                // As in the other readers, the wait flag and the over-steal check run only after a
                // request that returned an item.
                HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = false;
                PVP_GameManager.CheckTrophyDiceForOverSteal();

                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadTrophyDataStructures): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadTrophyDataStructures): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadTrophyDataStructures): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(ReadTrophyDiceFromServer): " + e.Message);
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Overwrites all three dice attributes and the timestamp in one UpdateItem, so they change
        /// together. The timestamp is taken from TimeStampString, which stays in step whenever
        /// TimeStamp is assigned.
        /// </summary>
        public static int WriteMultiplayerDataDice(string playerid, MultiPlayerDiceStruct mdsOut)
        {
            var frozen = "frozendice";
            var trophy = "trophydice";
            var prtrophy = "privatetrophydice";
            var timestampstring = "timestamp";

            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                frozen, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(mdsOut.FrozenDice.ToString(),PASSPHASE))}
                            },
                            {
                                trophy, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(mdsOut.TrophyDice.ToString(),PASSPHASE))}
                            },
                            {
                                prtrophy, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(mdsOut.PrivateDice.ToString(),PASSPHASE))}
                            },
                            {
                                timestampstring, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(mdsOut.TimeStampString,PASSPHASE))}
                            }
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteMultiplayerDataDice): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteMultiplayerDataDice): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteMultiplayerDataDice): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteMultiplayerDataDice): " + e.Message);
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Writes only frozendice, the attribute that ReadMultiplayerDataDice and
        /// ReadFrozenTrophyDice read, and leaves the other dice untouched.
        /// </summary>
        public static int WriteFrozenTrophyDiceToServer(string playerid, int trophyDice)
        {
            var frozen = "frozendice";

            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                frozen, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(trophyDice.ToString(),PASSPHASE))}
                            }
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteFrozenTrophyDiceToServer): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteFrozenTrophyDiceToServer): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteFrozenTrophyDiceToServer): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteFrozenTrophyDiceToServer): " + e.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Follows the same flow as _ReadTrophyDiceFromServer, but for frozendice: reset to 0,
        /// read, decrypt and convert, then clear the wait flag and run the over-steal check.
        /// Exceptions other than the two AWS types are not caught here.
        /// </summary>
        public static int ReadFrozenTrophyDice(string playerid, ref int trophydicecount)
        {
            var frozen = "frozendice";

            trophydicecount = 0;

            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string>() { frozen },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null &&
                    response.GetItemResult.Item.ContainsKey(frozen))
                {
                    trophydicecount = Convert.ToInt32(StringCipher.Decrypt(
                        response.GetItemResult.Item[frozen].S, PASSPHASE));
                }

                HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = false;
                PVP_GameManager.CheckTrophyDiceForOverSteal();

                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadFrozenTrophyDice): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadFrozenTrophyDice): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadFrozenTrophyDice): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Stores the caller's string as given. Nothing here checks it against the yyMMddHHmm form
        /// that ConvertStringToDateTime expects when the value is read back into a
        /// MultiPlayerDiceStruct.
        /// </summary>
        public static int WriteTimeStampToServer(string playerid, string dateStamp)
        {
            var timestampstring = "timestamp";

            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                timestampstring, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(dateStamp,PASSPHASE))}
                            }
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteTimeStampToServer): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteTimeStampToServer): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteTimeStampToServer): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteTimeStampToServer): " + e.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the decrypted timestamp text, or an empty string when none is stored. Like the
        /// dice readers, it clears the wait flag and runs the over-steal check after a successful
        /// request.
        /// </summary>
        public static int ReadTimeStampDice(string playerid, ref string timestamp)
        {
            var timestampstring = "timestamp";

            timestamp = "";

            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string>() { timestampstring },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null &&
                    response.GetItemResult.Item.ContainsKey(timestampstring))
                {
                    timestamp = StringCipher.Decrypt(response.GetItemResult.Item[timestampstring].S, PASSPHASE);
                }

                HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = false;
                PVP_GameManager.CheckTrophyDiceForOverSteal();

                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadTimeStampDice): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadTimeStampDice): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadTimeStampDice): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Writes the hero index and the display name together in one update, both encrypted. The
        /// local named timestampstring holds the heroindex attribute name.
        /// </summary>
        public static int WriteCurrentHeroIndex(string playerid, string displayName, int heroIndex)
        {
            var timestampstring = "heroindex";

            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                timestampstring, new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(heroIndex.ToString(),PASSPHASE))}
                            },
                            {
                                "displayname", new AttributeValueUpdate(){Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(displayName, PASSPHASE))}
                            }
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteTimeStampToServer): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteTimeStampToServer): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteTimeStampToServer): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteTimeStampToServer): " + e.Message);
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Reads heroindex back as an integer, giving 0 when it is missing. It has the same side
        /// effects as the dice readers on the wait flag and the over-steal check.
        /// </summary>
        public static int ReadCurrentHeroIndex(string playerid, ref int heroIndex)
        {
            var timestampstring = "heroindex";

            heroIndex = 0;

            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string>() { timestampstring },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null &&
                    response.GetItemResult.Item.ContainsKey(timestampstring))
                {
                    heroIndex = Convert.ToInt32(StringCipher.Decrypt(
                        response.GetItemResult.Item[timestampstring].S, PASSPHASE));
                }

                HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = false;
                PVP_GameManager.CheckTrophyDiceForOverSteal();

                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadTimeStampDice): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadTimeStampDice): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadTimeStampDice): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// DELETE with no value removes the whole battlerecords attribute, dropping every record
        /// added by WriteBattleEntryToTable; the version attribute and the rest of the item stay.
        /// </summary>
        public static int ClearBattleEntryFromTable(string playerid)
        {
            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                "battlerecords",
                                new AttributeValueUpdate()
                                {
                                    Action = "DELETE"
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (ClearBattleEntryFromTable): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ClearBattleEntryFromTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ClearBattleEntryFromTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(ClearBattleEntryFromTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Returns the player's distinct hero XP levels joined by underscores in the order they are
        /// first seen, which is the format SaveLevelStatusToTable stores and compares against. A
        /// null array throws at the Length check.
        /// </summary>
        public static string GenerateLevelStatusFromHeroes(Hero[] heroes)
        {
            if(heroes.Length == 0)
                return "";

            // A single hero returns its level alone, for example 9, the same result the general
            // path would produce.
            if (heroes.Length == 1)
            {
                return heroes[0].GameBattleData.CurrentXPLevel.ToString();
            }

            string LevelDigits = "";
            // List.Contains keeps duplicate levels out while the list preserves the order in which
            // levels first appear.
            List<int> levelsOfHeroes = new List<int>();
            for (int i = 0; i < heroes.Length; i++)
            {
                if (!levelsOfHeroes.Contains(heroes[i].GameBattleData.CurrentXPLevel))
                {
                    levelsOfHeroes.Add(heroes[i].GameBattleData.CurrentXPLevel); 
                }
            }
            // The first level is written without a separator and each later one with a leading
            // underscore, so the result has no trailing underscore, unlike the leveltoheroindex
            // string. Example: levels 4, 6, 4, 2 give 4_6_2.
            LevelDigits += levelsOfHeroes.ElementAt(0);
            for (int j = 1; j < levelsOfHeroes.Count; j++)
            {
                LevelDigits += "_" + levelsOfHeroes[j];
            }

            System.Console.WriteLine("Generated level status: " + LevelDigits);

            return LevelDigits;
        }

        /// <summary>
        /// Overwrites the encrypted endpoint attribute, which GetDeviceEndPointFromTable reads
        /// back.
        /// </summary>
        public static int SaveDeviceEndPointToTable(string playerid, string endpt)
        {
            try
            {
                //args and shit
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                "endpoint",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue().WithS(StringCipher.Encrypt(endpt, PASSPHASE))
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                //plaing the query and getting a response
                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (SaveDeviceEndPointToTable): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(SaveDeviceEndPointToTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(SaveDeviceEndPointToTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(SaveDeviceEndPointToTable): " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Returns the decrypted endpoint, and an empty string both when nothing is stored and on
        /// any failure. A caller can tell an AWS error from a missing endpoint only through
        /// HeroPartyClient.mErrorCode.
        /// </summary>
        public static string GetDeviceEndPointFromTable(string playerid)
        {
            try
            {
                //preparing the query
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string> { "endpoint" },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                //The Actual Query
                var response = mDynamoDBClient.GetItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (GetDeviceEndPointFromTable): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

                if (response.GetItemResult.Item == null || response.GetItemResult.Item.Count == 0)
                    return "";
                // An item without an endpoint attribute still ends in an empty string, either
                // through the Count check above or through the general catch when this indexer
                // throws.
                return StringCipher.Decrypt(response.GetItemResult.Item["endpoint"].S,PASSPHASE);
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(GetDeviceEndPointToTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return "";
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(GetDeviceEndPointToTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return "";
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(GetDeviceEndPointToTable): " + e.Message);
                return "";
            }
        }

        //will return 0 for success and 1 for failure.
        //the cloud save: the save file as it is on the device, kept with the player's data
        public static int WriteSaveDataToTable(string playerid, MemoryStream savedata)
        {
            try
            {
                // PUT on a single binary attribute replaces the whole previous save. The stream is
                // not passed through StringCipher, unlike the string attributes, and DynamoDB's
                // item size limit bounds how large a save can be.
                var request = new UpdateItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributeUpdates = new Dictionary<string, AttributeValueUpdate>()
                        {
                            {
                                "savedata",
                                new AttributeValueUpdate()
                                {
                                    Action = "PUT",
                                    Value = new AttributeValue { B = savedata }
                                }
                            }
                        },
                        ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.UpdateItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (WriteSaveDataToTable): "
                                      + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(WriteSaveDataToTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(WriteSaveDataToTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(WriteSaveDataToTable): " + e.Message);
                return 1;
            }
        }

        //will return 0 for success and 1 for failure. savedata stays null when the player has no cloud save.
        public static int ReadSaveDataFromTable(string playerid, ref MemoryStream savedata)
        {
            // Leaves savedata as the caller passed it when the item or the attribute is missing,
            // so after a return of 0 a caller can test it for null to detect that no cloud save
            // exists.
            try
            {
                var request = new GetItemRequest
                {
                    TableName = PLAYERSAVEDATATABLENAME,
                    Key = new Dictionary<string, AttributeValue>() { { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) } },
                    AttributesToGet = new List<string> { "savedata" },
                    ConsistentRead = true,
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.GetItem(request);
                System.Console.WriteLine("\nConsumed capacity from playersavedata (ReadSaveDataFromTable): "
                                      + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

                if (response.GetItemResult.Item != null && response.GetItemResult.Item.ContainsKey("savedata"))
                    savedata = response.GetItemResult.Item["savedata"].B;

                return 0;
            }
            catch (AmazonDynamoDBException dbe)
            {
                System.Console.WriteLine("DynamoDB Message(ReadSaveDataFromTable): " + dbe.Message);
                HeroPartyClient.mErrorCode = dbe.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException sxe)
            {
                System.Console.WriteLine("Service Exception(ReadSaveDataFromTable): " + sxe.Message);
                HeroPartyClient.mErrorCode = sxe.ErrorCode;
                return 1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("General Exception(ReadSaveDataFromTable): " + e.Message);
                return 1;
            }
        }
    }
}
