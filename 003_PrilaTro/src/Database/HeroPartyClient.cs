/*
 * Stores and fetches player hero parties for PVP in two DynamoDB tables through one shared static
 * client. The main table holds items keyed by level and encrypted player ID, and the X table holds
 * items keyed by encrypted player ID alone. SetClient picks the table names and stores the client,
 * so it has to run before any other call. Writers build a "randomvalue" string of timestamp,
 * eight-digit random number and encrypted ID, and GetFromHeroPartyTable queries an index on it
 * level by level to pick an opponent. Readers decrypt names, IDs and the "hero,ration_" list into
 * a HeroPartyPackage, and lookups by hero index fall back from the main table to the X table;
 * failures are logged and reported as 1 or an ERRORCODE value.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Runtime;

using PrilaTro.PVP_Mode;
using PrilaTro.Database;

using LanmeRa;
using PrilaTro;


namespace PrilaTro.Database
{
 	//{===================== HeroPartyClient =================================
	public static class HeroPartyClient
	{
		/// <summary>
		/// Passphrase given to StringCipher for player IDs; the encrypted ID goes into item keys,
		/// Expected conditions and the tail of randomvalue, and is decrypted back with this same
		/// passphrase on read.
		/// </summary>
		public const string IDPASSPHASE = "ID_PASSPHRASE_PLACEHOLDER";
        /// <summary>
        /// Passphrase given to StringCipher for display names, ration lists and the hero-to-index
        /// string.
        /// </summary>
        public const string PASSPHASE  = "PASSPHRASE_PLACEHOLDER";
        /// <summary>
        /// Main table name; the initializer equals the migrated name, and SetClient overwrites it
        /// on each call depending on Game1.usingMigrationFeature.
        /// </summary>
        public static string HEROPARTYTABLENAME    = "migratedplayerheroparty";
        /// <summary>
        /// X table name, switched together with HEROPARTYTABLENAME in SetClient.
        /// </summary>
        public static string HEROPARTYTABLEX       = "migratedplayerheropartyx";

        /// <summary>
        /// Last AWS error code recorded by a catch block for DynamoDB or service exceptions;
        /// general exceptions leave it unchanged and no method here clears it, so after a later
        /// success it can still hold an older failure.
        /// </summary>
        internal static string mErrorCode = "";
        /// <summary>
        /// Shared client used by every request; it stays null until SetClient runs, so any call
        /// made before that throws when it reaches the client.
        /// </summary>
        static AmazonDynamoDBClient mDynamoDBClient;

        public static string ErrorCode
        {
            get
            {
                return mErrorCode;
            }
        }

		/// <summary>
		/// The table pair is chosen from Game1.usingMigrationFeature at this moment, so a later
		/// change of that flag only takes effect on the next SetClient call.
		/// </summary>
		public static void SetClient(AmazonDynamoDBClient client)
		{
            if (Game1.usingMigrationFeature)    
            {
                HEROPARTYTABLENAME = "migratedplayerheroparty";
                HEROPARTYTABLEX    = "migratedplayerheropartyx";
            }
            else
            {
                HEROPARTYTABLENAME = "heroparty_v2";
                HEROPARTYTABLEX    = "heropartyx_v2";
            }
			mDynamoDBClient = client;
		}

        /// <summary>
        /// Writes one item holding all of a player's battle streams to the X table; PutItem has no
        /// condition here, so it replaces any item already stored under the same playerid key.
        /// Returns 0 on success and 1 on a refused ID or any exception.
        /// </summary>
        public static int PutAllHeroesIntoXTable(string playerID, string inDisplayName, List<MemoryStream> battledata, ref string rangekey, string ration, string heroToIndex)
        {
            // Only the empty string and the literal text "NULL" are refused here; other values go
            // straight on to encryption.
            if (playerID == "" || playerID == "NULL")
            {
                Console.WriteLine("***ERROR: PLAYER ID is NULL. Upload party operation ignored.");
                return 1;
            }

            try
            {
                // Every string attribute except version is encrypted; battledata goes in as a
                // binary set built from the MemoryStreams, and version stores
                // Game1.MultiPlayerVersionNumber as a number.
                var putItemRequest = new PutItemRequest
                {
                    TableName = HEROPARTYTABLEX,
                    Item = new Dictionary<string, AttributeValue>
                        {
                        { "playerid",   new AttributeValue { S  = StringCipher.Encrypt(playerID, IDPASSPHASE) } },
                        { "displayname",  new AttributeValue { S  = StringCipher.Encrypt(inDisplayName, PASSPHASE) } },
                        { "battledata", new AttributeValue { BS = battledata } },
                        { "herotoindex", new AttributeValue { S  = StringCipher.Encrypt(heroToIndex, PASSPHASE) } },
                        { "ration",     new AttributeValue { S  = StringCipher.Encrypt(ration, PASSPHASE) } },
                        { "version",    new AttributeValue { N  = Game1.MultiPlayerVersionNumber.ToString()}},
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.PutItem(putItemRequest);
                // ConsumedCapacity is filled in only because ReturnConsumedCapacity is "TOTAL" on
                // the request; without that setting this line would dereference null.
                Console.WriteLine("\nConsumed capacity heroparty(PutAllIntoXTable): " + response.PutItemResult.ConsumedCapacity.CapacityUnits + "\n");
                return 0;
            }
            catch (AmazonDynamoDBException e)
            {
                // AmazonDynamoDBException derives from AmazonServiceException, so the more
                // specific catch has to come first for this branch to receive DynamoDB errors.
                Console.WriteLine("DynamoDB Message(PutAllIntoXTable): " + e.Message);
                mErrorCode = e.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(PutAllIntoXTable): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                return 1;
            }
            catch (Exception ex)
            {
                // General exceptions are only logged; mErrorCode keeps whatever AWS code it held
                // before.
                Console.WriteLine("General Exception(PutAllIntoXTable): " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Adds a party to the main table under its level and hands the built sort string back
        /// through rangekey so the caller can keep it. Returns 0 on success and 1 on a refused ID
        /// or exception; rangekey is cleared first, so a failure partway through can leave it
        /// partly built.
        /// </summary>
        public static int PutIntoHeroPartyTable(string playerID, string displayname, int level, List<MemoryStream> battledata, ref string rangekey, string ration)
        {
			if (playerID == "" || playerID == "NULL")
			{
				Console.WriteLine("***ERROR: PLAYER ID is NULL. Upload party operation ignored.");
				return 1;
			}

            try
            {
                // rangekey is "<time>-<8 digits>-<encrypted ID>", e.g. time T, random 4321 and ID
                // E give "T-00004321-E", so string comparisons on the randomvalue index compare
                // the time part first. A ration of exactly "0" shifts the time forward by
                // HoursPerDefrostCycle hours, and GetFromHeroPartyTable treats such
                // not-yet-reached times as future opponents.
                rangekey = "";

                /* TS */
                if (ration == "0")
                    rangekey += GetCurrentServerTimeStampWithForwardTime(GameBalancing_PVPDiceVallidator.HoursPerDefrostCycle);
                else
                    rangekey += GetCurrentServerTimeStamp();
                
                /* Gambit Random value */
                rangekey += "-" + MakeRandomValue();

                /* PLAYER ID */
                rangekey += "-" + StringCipher.Encrypt(playerID, IDPASSPHASE);

                /* MAKE LEVEL NUMBER STRING */
                string league = level.ToString();

                /* PACK AND SEND */
                var putItemRequest = new PutItemRequest
                {
                    TableName = HEROPARTYTABLENAME,
                    Item = new Dictionary<string, AttributeValue>
                        {
                        { "level",  new AttributeValue { N  = league } },
                        { "randomvalue", new AttributeValue { S  = rangekey } },
                        { "playerid",   new AttributeValue { S  = StringCipher.Encrypt(playerID, IDPASSPHASE) } },
                        { "displayname",  new AttributeValue { S  = StringCipher.Encrypt(displayname, PASSPHASE) } },
                        { "battledata", new AttributeValue { BS = battledata } },
                        { "ration",     new AttributeValue { S  = StringCipher.Encrypt(ration, PASSPHASE) } },
                        { "version",    new AttributeValue { N  = Game1.MultiPlayerVersionNumber.ToString()}},
                        },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.PutItem(putItemRequest);
                Console.WriteLine("\nConsumed capacity heroparty(PutIntoHeroPartyTable): " + response.PutItemResult.ConsumedCapacity.CapacityUnits + "\n");
                return 0;
            }
            catch (AmazonDynamoDBException e) 
            {
                Console.WriteLine("DynamoDB Message(PutIntoHeroPartyTable): " + e.Message);
                mErrorCode = e.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(PutIntoHeroPartyTable): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(PutIntoHeroPartyTable): " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Rewrites randomvalue and ration on the player's existing item at the given level,
        /// leaving battledata and names untouched. A null rationDict becomes {0:0} and also shifts
        /// the timestamp forward by HoursPerDefrostCycle, the same shift PutIntoHeroPartyTable
        /// applies for ration "0". Returns 0 on success and 1 on any exception, including the
        /// rejected condition when no matching item exists.
        /// </summary>
        public static int UpdateHeroPartyTable(string playerID, int level, Dictionary<int,int> rationDict)
        {
            bool getForwardTS = false;
            if (rationDict == null)
            {
                getForwardTS = true;
                rationDict = new Dictionary<int, int>();
                rationDict.Add(0, 0);
            }

            string strRation = "";

            // Each entry becomes "key,value_" in enumeration order, e.g. {3:2, 7:1} gives
            // "3,2_7,1_" and the null case gives "0,0_"; readers split on '_' and skip the empty
            // piece after the last underscore.
            foreach (var kv in rationDict)
                strRation += kv.Key + "," + kv.Value + "_";

            try
            {
                /* TS */
                string randomvalue;
                if (getForwardTS)
                    randomvalue = GetCurrentServerTimeStampWithForwardTime(GameBalancing_PVPDiceVallidator.HoursPerDefrostCycle);
                else
                    randomvalue = GetCurrentServerTimeStamp();
                
                /* Gambit Random value */
                randomvalue += "-" + MakeRandomValue();

                /* PLAYER ID */
                randomvalue += "-" + StringCipher.Encrypt(playerID, IDPASSPHASE);

                // The Expected clause requires playerid to exist with the same encrypted value, so
                // this update cannot create a new item; when none matches, DynamoDB rejects it
                // with a conditional-check exception that the first catch records. Action "PUT"
                // replaces each named attribute whole.
                var update = new UpdateItemRequest
                {
                    TableName = HEROPARTYTABLENAME,
                    Key = new Dictionary<string, AttributeValue>
                        { 
                            { "level", new AttributeValue().WithN(level.ToString()) },
                            { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerID, IDPASSPHASE)) }
                        },
                        AttributeUpdates = new Dictionary<string, AttributeValueUpdate>() {
                        { "randomvalue", new AttributeValueUpdate {
                            Action = "PUT", 
                            Value = new AttributeValue().WithS(randomvalue) } 
                        },
                        { "ration", new AttributeValueUpdate {
                            Action = "PUT", 
                            Value = new AttributeValue().WithS(StringCipher.Encrypt(strRation, PASSPHASE))  } 
                        }
                    },
                    Expected = new Dictionary<string, ExpectedAttributeValue>() {
                        { "playerid", new ExpectedAttributeValue().WithExists(true).WithValue(new AttributeValue().WithS(StringCipher.Encrypt(playerID, IDPASSPHASE))) }
                    },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.UpdateItem(update);
                Console.WriteLine("\nConsumed capacity from heroparty(UpdateHeroPartyTable): " + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
                return 0;
            }
            catch (AmazonDynamoDBException e)
            {
                Console.WriteLine("DynamoDB Message(UpdateHeroPartyTable): " + e.Message);
                mErrorCode = e.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(UpdateHeroPartyTable): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(UpdateHeroPartyTable): " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Same conditional update as UpdateHeroPartyTable, but only randomvalue changes and the
        /// caller supplies its time part verbatim; stored rations stay as they are. A supplied time
        /// beginning with "Z" makes GetFromHeroPartyTable log the item and pass over it instead of
        /// reading a date from it.
        /// </summary>
        public static int UpdateHeroRandomValueWithTime(string playerID, int level, string stringTimeStamp)
        {
            try
            {
                /* TS */
                string randomvalue = stringTimeStamp;

                /* Gambit Random value */
                randomvalue += "-" + MakeRandomValue();

                /* PLAYER ID */
                randomvalue += "-" + StringCipher.Encrypt(playerID, IDPASSPHASE);

                var update = new UpdateItemRequest
                {
                    TableName = HEROPARTYTABLENAME,
                    Key = new Dictionary<string, AttributeValue>
                        { 
                            { "level", new AttributeValue().WithN(level.ToString()) },
                            { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerID, IDPASSPHASE)) }
                        },
                        AttributeUpdates = new Dictionary<string, AttributeValueUpdate>() {
                        { "randomvalue", new AttributeValueUpdate {
                            Action = "PUT", 
                            Value = new AttributeValue().WithS(randomvalue) } 
                        },
                    },
                    Expected = new Dictionary<string, ExpectedAttributeValue>() {
                        { "playerid", new ExpectedAttributeValue().WithExists(true).WithValue(new AttributeValue().WithS(StringCipher.Encrypt(playerID, IDPASSPHASE))) }
                    },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.UpdateItem(update);
                Console.WriteLine("\nConsumed capacity from heroparty(UpdateHeroRandomValueWithTime): " + response.UpdateItemResult.ConsumedCapacity.CapacityUnits + "\n");
                return 0;
            }
            catch (AmazonDynamoDBException e)
            {
                Console.WriteLine("DynamoDB Message(UpdateHeroRandomValueWithTime): " + e.Message);
                mErrorCode = e.ErrorCode;
                return 1;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(UpdateHeroRandomValueWithTime): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                return 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(UpdateHeroRandomValueWithTime): " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Deletes the player's item at one level; level arrives as a numeric string and goes
        /// straight to WithN. There is no try/catch here, so service errors and a missing client
        /// reach the caller, and nothing reports whether an item existed.
        /// </summary>
        public static void DeleteFromHeroPartyTable(string playerID, string level)
        {

            var request = new DeleteItemRequest
            {
                TableName = HEROPARTYTABLENAME,
                Key = new Dictionary<string, AttributeValue>()
                {
                    { "level", new AttributeValue().WithN(level) },
                    { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerID, IDPASSPHASE)) }
                },
                ReturnConsumedCapacity = "TOTAL"
            };

            var response = mDynamoDBClient.DeleteItem(request);

            System.Console.WriteLine("Deleting entry from table...");
            Console.WriteLine("\nConsumed capacity from heroparty(DeleteFromHeroPartyTable): " + response.DeleteItemResult.ConsumedCapacity.CapacityUnits + "\n");
        }

        /// <summary>
        /// Reads only the randomvalue attribute of one item with a strongly consistent read, so a
        /// value written just before is seen. Sets code to SUCCESS, NOT_FOUND or FAILED and returns
        /// "" in every case except success.
        /// </summary>
        public static string GetRandomValueAttributeFromHeroPartyTable(int level, string playerid, ref int code)
        {
            try
            {
                var request = new GetItemRequest
                {
                    TableName = HEROPARTYTABLENAME,
                    Key = new Dictionary<string, AttributeValue>()
                {
                    { "level", new AttributeValue().WithN(level.ToString()) },
                    { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) }
                },
                    ConsistentRead = true,
                    AttributesToGet = new List<string> { "randomvalue" },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null)
                {
                    code = (int)ERRORCODE.SUCCESS;
                    // Indexing Item["randomvalue"] throws if the item lacks that attribute, and
                    // the general catch then reports FAILED.
                    Console.WriteLine("Auto Retrieve randomvalue: " + response.GetItemResult.Item["randomvalue"].S);
                    Console.WriteLine("\nConsumed capacity from heroparty: " + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");

                    return response.GetItemResult.Item["randomvalue"].S;
                }
                else
                    code = (int)ERRORCODE.NOT_FOUND;
            }
            catch (AmazonDynamoDBException e)
            {
                Console.WriteLine("DynamoDB Message(GetRandomValueAttributeFromHeroPartyTable): " + e.Message);
                mErrorCode = e.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(GetRandomValueAttributeFromHeroPartyTable): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(GetRandomValueAttributeFromHeroPartyTable): " + ex.Message);
                code = (int)ERRORCODE.FAILED;
            }

            return "";
        }

        /// <summary>
        /// Loads a player's single X-table item, which is not tied to a level, so level stays 0 and
        /// rangekey stays empty. OutStreamIndex starts at -1 and becomes heroindex only when
        /// heroindex appears as the first number of a pair in herotoindex. On success it returns at
        /// once; on NOT_FOUND or FAILED it falls through to set the PVP_GameManager flags that mark
        /// the specific-enemy request as finished, returning a package that may be partly filled.
        /// </summary>
        public static HeroPartyPackage GetFromHeroPartyTableX(string playerid, int heroindex, ref int code, ref int OutStreamIndex)
        {
            HeroPartyPackage ret = new HeroPartyPackage();
            int level = 0;
            OutStreamIndex = -1;
            try
            {
                var request = new GetItemRequest
                {
                    TableName = HEROPARTYTABLEX,
                    Key = new Dictionary<string, AttributeValue>()
                    {
                        { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) }
                    },
                    ConsistentRead = true,
                    AttributesToGet = new List<string> { "displayname", "battledata", "playerid", "ration", "version", "herotoindex" },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.GetItem(request);

                if (response.GetItemResult.Item != null && response.GetItemResult.Item.Count > 0)
                {
                    code = (int)ERRORCODE.SUCCESS;
                    ret.rangekey = "";
                    ret.level = level;
                    ret.memstream = response.GetItemResult.Item["battledata"].BS;
                    ret.displayname = StringCipher.Decrypt(response.GetItemResult.Item["displayname"].S, PASSPHASE);
                    ret.playerid = StringCipher.Decrypt(response.GetItemResult.Item["playerid"].S, IDPASSPHASE);
                    ret.heroration = new Dictionary<int, int>();
                    ret.version = response.GetItemResult.Item["version"].N;

                    string value = StringCipher.Decrypt(response.GetItemResult.Item["herotoindex"].S, PASSPHASE);
                    // herotoindex uses the same "a,b_" layout as rations; e.g. "2,0_5,1_" with
                    // heroindex 5 matches the second pair and sets OutStreamIndex to 5. Only the
                    // first number of each pair is compared, and a non-numeric one makes
                    // Convert.ToInt32 throw into the general catch.
                    string[] d1 = value.Split('_');
                    foreach (var itr in d1)
                    {
                        if (itr != "")
                        {
                            string[] d2 = itr.Split(',');
                            if (heroindex == Convert.ToInt32(d2[0]))
                            {
                                OutStreamIndex = heroindex;
                                break;
                            }
                        }
                    }

                    // Unlike the main-table readers, this one keeps zero rations too, e.g.
                    // "3,2_4,0_" gives {3:2, 4:0}. A hero number repeated in the list makes
                    // Dictionary.Add throw, which the general catch turns into FAILED.
                    string strRation = StringCipher.Decrypt(response.GetItemResult.Item["ration"].S, PASSPHASE);
                    string[] s1 = strRation.Split('_');
                    foreach (var itr in s1)
                    {
                        if (itr != "")
                        {
                            string[] s2 = itr.Split(',');
                            int hero = Convert.ToInt32(s2[0]);
                            int rationVal = Convert.ToInt32(s2[1]);
                            ret.heroration.Add(hero, rationVal);

                            Console.WriteLine("Get Battle Rations> Player: " + ret.displayname +
                                       " Hero: " + s2[0] + " Rations: " + s2[1]);
                        }


                        
                    }

                    Console.WriteLine("\nConsumed capacity from heroparty: " + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
                    return ret;
                }
                else
                    code = (int)ERRORCODE.NOT_FOUND;
                    
            }
            catch (AmazonDynamoDBException e)
            {
                Console.WriteLine("DynamoDB Message(GetFromHeroPartyTableX): " + e.Message);
                mErrorCode = e.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(GetFromHeroPartyTableX): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(GetFromHeroPartyTableX): " + ex.Message);
                code = (int)ERRORCODE.FAILED;
            }

            // Reached only on NOT_FOUND or an exception, because the success path has already
            // returned.
            PVP_GameManager.RecievingSpecificEnemyFromServer = false;
            PVP_GameManager.SpecificEnemyFromServerHasBeenSet = true;

            return ret;
        }

        /// <summary>
        /// Finds which level holds a hero through
        /// PlayerDataClient.GetLevelToHeroIndexListFromTable, whose dictionary is keyed by hero
        /// index and gives the level, then reads the main-table item at that level. If that item is
        /// absent, the whole request, with code and OutStreamIndex, is handed to
        /// GetFromHeroPartyTableX. The early returns on a failed level lookup leave code FAILED and
        /// do not set the PVP_GameManager flags that the later exits set.
        /// </summary>
        public static HeroPartyPackage GetFromHeroPartyTableByIDAndHeroIndex(string playerid, int heroindex, ref int code
                                                                             , ref int OutStreamIndex)
        {
            HeroPartyPackage ret = new HeroPartyPackage();
            OutStreamIndex = -1;
            int level = 0;

            Dictionary<int, int> levelToHeroIndexList = new Dictionary<int, int>();
            // The lookup's own result becomes code, so any value other than FAILED, not only
            // SUCCESS, goes on to the ContainsKey check.
            code = PlayerDataClient.GetLevelToHeroIndexListFromTable(playerid, ref levelToHeroIndexList);
            if (code == (int)ERRORCODE.FAILED)
            {
                System.Console.WriteLine("GetFromHeroPartyTableByIDAndHeroIndex: unable to find corresponding level to heroindex");
                return ret;
            }
            else
            {
                if (!levelToHeroIndexList.ContainsKey(heroindex))
                {
                    code = (int)ERRORCODE.FAILED;
                    System.Console.WriteLine("GetFromHeroPartyTableByIDAndHeroIndex: unable to find corresponding level to heroindex");
                    return ret;
                }
                else
                {
                    // E.g. an entry {4:12} with heroindex 4 makes 12 the level in the item key
                    // below.
                    level = levelToHeroIndexList[heroindex];

                    System.Console.WriteLine(level + " <----> " + levelToHeroIndexList.Count);
                }
            }

            try
            {
                var request = new GetItemRequest
                {
                    TableName = HEROPARTYTABLENAME,
                    Key = new Dictionary<string, AttributeValue>()
                    {
                        { "level", new AttributeValue().WithN(level.ToString()) },
                        { "playerid", new AttributeValue().WithS(StringCipher.Encrypt(playerid, IDPASSPHASE)) }
                     },
                    ConsistentRead = true,
                    AttributesToGet = new List<string> { "displayname", "battledata", "playerid", "ration", "randomvalue", "version" },
                    ReturnConsumedCapacity = "TOTAL"
                };

                var response = mDynamoDBClient.GetItem(request);

                // OutStreamIndex stays -1 on this path; only the X-table fallback can set it.
                if (response.GetItemResult.Item != null && response.GetItemResult.Item.Count > 0)
                {
                    code = (int)ERRORCODE.SUCCESS;
                    ret.rangekey = response.GetItemResult.Item["randomvalue"].S;
                    ret.level = level;
                    ret.memstream = response.GetItemResult.Item["battledata"].BS;
                    ret.displayname = StringCipher.Decrypt(response.GetItemResult.Item["displayname"].S, PASSPHASE);
                    ret.playerid = StringCipher.Decrypt(response.GetItemResult.Item["playerid"].S, IDPASSPHASE);
                    ret.heroration = new Dictionary<int, int>();
                    ret.version = response.GetItemResult.Item["version"].N;


                    // Entries with a ration of 0 or less are logged but left out of heroration,
                    // e.g. "3,2_4,0_" yields {3:2}.
                    string strRation = StringCipher.Decrypt(response.GetItemResult.Item["ration"].S, PASSPHASE);
                    string[] s1 = strRation.Split('_');
                    foreach (var itr in s1)
                    {
                        if (itr != "")
                        {
                            string[] s2 = itr.Split(',');
                            int hero = Convert.ToInt32(s2[0]);
                            int rationVal = Convert.ToInt32(s2[1]);
                            if (rationVal > 0)
                            {
                                ret.heroration.Add(hero, rationVal);
                            }
                            Console.WriteLine("Get Battle Rations> Player: " + ret.displayname +
                                       " Hero: " + s2[0] + " Rations: " + s2[1]);
                        }

                    }

                    Console.WriteLine("\nConsumed capacity from heroparty: " + response.GetItemResult.ConsumedCapacity.CapacityUnits + "\n");
                    return ret;
                }
                else
                {
                    // The fallback sets code itself and, when it does not succeed, the
                    // PVP_GameManager flags; its package is returned unchanged.
                    return GetFromHeroPartyTableX(playerid, heroindex, ref code, ref OutStreamIndex);
                }
            }
            catch (AmazonDynamoDBException e)
            {
                Console.WriteLine("DynamoDB Message(GetFromHeroPartyTableByIDAndHeroIndex): " + e.Message);
                mErrorCode = e.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (AmazonServiceException ase)
            {
                Console.WriteLine("Service Exception(GetFromHeroPartyTableByIDAndHeroIndex): " + ase.Message);
                mErrorCode = ase.ErrorCode;
                code = (int)ERRORCODE.FAILED;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Exception(GetFromHeroPartyTableByIDAndHeroIndex): " + ex.Message);
                code = (int)ERRORCODE.FAILED;
            }

            // Reached only after an exception in this method, because both the found path and the
            // fallback path return above.
            PVP_GameManager.RecievingSpecificEnemyFromServer = false;
            PVP_GameManager.SpecificEnemyFromServerHasBeenSet = true;

            return ret;
        }

		/// <summary>
		/// Copies the single item a Limit-1 query returned into ret; items[0] relies on the caller
		/// having checked Items.Count first. version is optional, so an item stored without it
		/// leaves ret.version as it was, and non-positive rations are dropped as in the
		/// ID-and-index reader.
		/// </summary>
		private static void HandleParseHeroPartyPackage(ref HeroPartyPackage ret, QueryResult inResult, int level)
		{
			var items = inResult.Items;

			ret.rangekey      = items[0]["randomvalue"].S;
			ret.level         = level;
			ret.memstream     = items[0]["battledata"].BS;
            ret.displayname   = StringCipher.Decrypt(items[0]["displayname"].S, PASSPHASE);
            ret.playerid      = StringCipher.Decrypt(items[0]["playerid"].S, IDPASSPHASE);
            ret.heroration    = new Dictionary<int, int>();

            if (items[0].ContainsKey("version"))
                ret.version  = items[0]["version"].N;

            string sRation = StringCipher.Decrypt(items[0]["ration"].S, PASSPHASE);
            string[] s1 = sRation.Split('_');
            foreach(var itr in s1)
            {
                if (itr != "")
                {
                    string[] s2 = itr.Split(',');
                    int hero = Convert.ToInt32(s2[0]);
                    int rationVal = Convert.ToInt32(s2[1]);
                    if (rationVal > 0)
                    {
                        ret.heroration.Add(hero, rationVal);
                    }
                    Console.WriteLine("Get Battle Rations> Opponent: " + ret.displayname + 
                                        " Hero: " + s2[0] + " Rations: " + s2[1] + " LOOKID: " + ret.playerid);
                }
                
            }
		}

		/// <summary>
		/// Picks an opponent party near a level by querying the main table's randomvalueindex one
		/// item at a time against rangekey. In the first phase it stops at the first hit that is
		/// not future-timed, not keyed with a leading "Z" and not the signed-in player;
		/// future-timed hits are remembered, keeping the soonest, and returned if that phase ends
		/// without a stop. In the fallback phase any hit without a leading "Z" ends the search and
		/// is returned. code is FAILED when the search passes level 1 or nothing is returned.
		/// </summary>
		public static HeroPartyPackage GetFromHeroPartyTable(int level, string rangekey, ref int code, bool getOld = true)
		{
			HeroPartyPackage ret = null;

			code = (int)ERRORCODE.SUCCESS;

            int state = 0;
            bool flipFlop = false;
            // Phase one widens one level at a time, alternating below and above, five steps each
            // way. Starting at 10 it queries 10, 9, 11, 8, 12, 7, 13, 6, 14, 5, each in state 0
            // then state 1; the step to 15 trips the limit check, and the fallback then queries
            // 15, 4, 3, 2, 1 and stops FAILED when the next level would be 0.
            int leagueSearchLow = 5;
            int leagueSearchHigh = 5;
            int leagueSearchLowCounter = 0;
            int leagueSearchHighCounter = 0;

            int currentLevel = level;

            HeroPartyPackage futureOpponent = null;
            // Its default value is never compared: it is read only once futureOpponent is
            // non-null, and the two are always assigned together.
            DateTime currentSoonestFutureDate = default(DateTime);

			try
			{
				while (true)
				{
					Dictionary<string, Condition> conditions = new Dictionary<string, Condition>();
					bool forward = true;

                    // With Limit 1, ScanIndexForward false returns the largest matching
                    // randomvalue and true the smallest. State 0 on its first visit takes the
                    // largest value below rangekey and on later visits the smallest; state 1 takes
                    // the largest value above it; fallback states 2 and 3 repeat the later state-0
                    // search and the state-1 search.
                    switch (state)
                    {
                        case 0:

                            // getOld is cleared on first use, so only the starting level's first
                            // query looks just below rangekey; if the caller passes false, even
                            // that query takes the smallest value below it.
                            if (getOld)
                            {
                                forward = false;
                                getOld = false;
                            }
                            else
                            {
                                forward = true;
                            }
                            conditions.Add("randomvalue", new Condition().WithComparisonOperator("LT")
                                                  .WithAttributeValueList(new AttributeValue { S = rangekey }));
                            break;

                        case 1:

                            forward = false;
                            conditions.Add("randomvalue", new Condition().WithComparisonOperator("GT")
                                                          .WithAttributeValueList(new AttributeValue { S = rangekey }));
                            break;
                        
                        case 2:

                            if (futureOpponent != null)
                            {
                                ret = futureOpponent;
                                break;
                            }


                            forward = true;
                            conditions.Add("randomvalue", new Condition().WithComparisonOperator("LT")
                                  .WithAttributeValueList(new AttributeValue { S = rangekey }));



                            break;
                        case 3:
                            if (futureOpponent != null)
                            {
                                ret = futureOpponent;
                                break;
                            }
                            forward = false;
                            conditions.Add("randomvalue", new Condition().WithComparisonOperator("GT")
                                                          .WithAttributeValueList(new AttributeValue { S = rangekey }));
                            break;
                    }

                    // Every query is confined to currentLevel, which is the only level this loop
                    // changes between steps.
                    conditions.Add("level", new Condition().WithComparisonOperator("EQ")
                                                            .WithAttributeValueList(new AttributeValue { N = currentLevel.ToString() }));

					var request = new QueryRequest
					{
						TableName         = HEROPARTYTABLENAME,
						IndexName         = "randomvalueindex",
						KeyConditions     = conditions,
						Limit             = 1,
						ScanIndexForward  = forward,
						ReturnConsumedCapacity = "TOTAL"
					};

					var response      = mDynamoDBClient.Query(request);
					Console.WriteLine("\nConsumed capacity from heroparty(GetFromHeroPartyTable): " + response.QueryResult.ConsumedCapacity.CapacityUnits + "\n");

					var items = response.QueryResult.Items;
					// With Limit 1 at most one item comes back, so this is a plain hit-or-miss
					// test.
					if (items.Count != 0)          //FOUND SOMETHING
					{
						// ret is replaced on every hit, including one that is then passed over,
						// and a later empty query does not clear it.
						ret = new HeroPartyPackage();
						HandleParseHeroPartyPackage(ref ret, response.QueryResult, currentLevel);

                        string timeCode = ret.rangekey;

                        // Remove(1) keeps only the first character; a key starting with "Z" is
                        // neither read as a date nor chosen or remembered, so the search simply
                        // moves on.
                        if (timeCode.Remove(1) == "Z")
                        {
                            System.Console.WriteLine("INVINCIBLE UNIT FOUND!!");
                        }
                        else
                        {
                            // The first 10 characters of randomvalue are the time part written by
                            // the Put and Update methods; a time at or after
                            // ServerDateTime.ServerDataTime, such as one made by
                            // GetCurrentServerTimeStampWithForwardTime, counts as future.
                            DateTime checkFutureTime = PlayerDataClient.ConvertStringToDateTime(ret.rangekey.Substring(0, 10));
                            if (ServerDateTime.ServerDataTime <= checkFutureTime) //handle future
                            {
                                if (futureOpponent == null)
                                {
                                    futureOpponent = ret;
                                    System.Console.WriteLine("SET FUTURE OPPONENT!!");
                                    currentSoonestFutureDate = checkFutureTime;
                                }
                                else
                                {
                                    // Only a strictly earlier time replaces the remembered
                                    // opponent, so among equal times the first one found is kept.
                                    if (checkFutureTime < currentSoonestFutureDate)
                                    {
                                        futureOpponent = ret;
                                        System.Console.WriteLine("SET NEW FUTURE OPPONENT!!");
                                        currentSoonestFutureDate = checkFutureTime;
                                    }
                                }

                            }
                            else if (ret.playerid == SignInController.mInstance.GetPlayerID()) //found player
                            {
                                // The signed-in player's own party, matched by decrypted ID
                                // against SignInController.mInstance.GetPlayerID(), is passed over
                                // in phase one.
                                Console.WriteLine("FOUND MY SELF!!");
                            }
                            else
                            {
                                // The following break leaves the while loop, since this if/else
                                // sits outside the switch.
                                Console.WriteLine("FOUND MY OPPONENT!!");
                                break;
                            }

                            // In the fallback states a future or own-party hit also ends the
                            // search, and that hit is returned instead of continuing downward.
                            if (state == 2 || state == 3)
                            {
                                System.Console.WriteLine("FOUND MY OPPONENT AFTER PINGING DOWN!!");
                                break;
                            }
                        }
					}
                    else
                        System.Console.WriteLine("No result found on this search (" + state + "). Search at Level:" + currentLevel);


                    /* state change */
                    if (state < 2)
                    {
                        // Finishing state 1 moves to the next level: flipFlop false steps below
                        // (level minus the low counter), true steps above (level plus the high
                        // counter), and then it flips.
                        if (state == 1)
                        {
                            state = 0;
                            if (!flipFlop)
                            {
                                leagueSearchLowCounter++;
                                // No lower bound applies in phase one; starting at 3, it also
                                // queries levels 0, -1 and -2.
                                currentLevel = level - leagueSearchLowCounter;
                            }
                            else
                            {
                                leagueSearchHighCounter++;
                                currentLevel = level + leagueSearchHighCounter;
                            }

                            flipFlop = !flipFlop;
                        }
                        else
                        {
                            // State 0 moves to state 1 at the same level.
                            state++;
                        }

                        // The check runs right after the level step, so it fires on the move to
                        // level+5, which phase one therefore never queries.
                        if (leagueSearchLowCounter >= leagueSearchLow && leagueSearchHighCounter >= leagueSearchHigh)
                        {
                            if (futureOpponent != null)
                            {
                                ret = futureOpponent;
                                break;
                            }
                            else
                            {
                                // With no remembered future opponent, the fallback begins at
                                // currentLevel, which is level+5 at this point.
                                state = 2;
                            }
                        }
                    }
                    else 
                    {
                        // State 3 ends a fallback level; the low counter continues from 6, so the
                        // fallback walks down from level-6.
                        if (state == 3)
                        {
                            leagueSearchLowCounter++;
                            currentLevel = level - leagueSearchLowCounter;
                            // Dropping below 1 ends the search with code FAILED, even when a
                            // remembered future opponent is returned; without one, ret keeps
                            // whatever the last hit left in it.
                            if (currentLevel < 1)
                            {
                                code = (int)ERRORCODE.FAILED;
                                if (futureOpponent != null)
                                {
                                    ret = futureOpponent;
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                                state = 2;
                        }
                        else
                            state = 3;
                    }
				}
			}
			catch (AmazonDynamoDBException e) 
			{
				// Only AWS exceptions are caught in this method; anything else, such as
				// Convert.ToInt32 failing on a malformed ration entry, reaches the caller.
				Console.WriteLine("DynamoDB Message(GetFromHeroPartyTable): " + e.Message);
				mErrorCode = e.ErrorCode;
				code       = (int)ERRORCODE.FAILED;
			}
			catch (AmazonServiceException ase)
			{
				Console.WriteLine("Service Exception(GetFromHeroPartyTable): " + ase.Message);
				mErrorCode = ase.ErrorCode;
				code       = (int)ERRORCODE.FAILED;
			}

			// A null ret covers an exception before any hit and a search whose queries never
			// returned an item.
			if(ret == null)
            {
			    code = (int)ERRORCODE.FAILED;
            }
			return ret;
		}

		/// <summary>
		/// Logs each attribute name with any string, number, string-set or number-set value; binary
		/// values such as battledata print as the name alone.
		/// </summary>
		private static void PrintItem(Dictionary<string, AttributeValue> attributeList) 
		{
			foreach (KeyValuePair<string, AttributeValue> kvp in attributeList)
			{
				string attributeName   = kvp.Key;
				AttributeValue value   = kvp.Value;

				Console.WriteLine(attributeName + " " +
		            (value.S == null ? "" : "S=[" + value.S + "]") +
					(value.N == null ? "" : "N=[" + value.N + "]") +
					(value.SS == null ? "" : "SS=[" + string.Join(",", value.SS.ToArray()) + "]") +
					(value.NS == null ? "" : "NS=[" + string.Join(",", value.NS.ToArray()) + "]"));
			}
			Console.WriteLine("************************************************");
		}

		private static void PrintItem(HeroPartyPackage pack) 
		{
			Console.WriteLine(pack.playerid + ' ' + pack.displayname);
			Console.WriteLine("************************************************");
		}

        /// <summary>
        /// Adds HoursForward to the time from PVP_NetworkEvents.GetDateTimeFromAmazon and formats
        /// it with PlayerDataClient.DateTimeToString; with 0 it is the current time in that format.
        /// Callers pass HoursPerDefrostCycle to stamp entries into the future.
        /// </summary>
        static string GetCurrentServerTimeStampWithForwardTime(int HoursForward = 0)
        {
            var time = PVP_NetworkEvents.GetDateTimeFromAmazon();
            time = time.AddHours(HoursForward);

            return PlayerDataClient.DateTimeToString(time);
        }

        /// <summary>
        /// Unshifted time part, taken as-is from PVP_NetworkEvents.GetADate.
        /// </summary>
        static string GetCurrentServerTimeStamp()
        {
            return PVP_NetworkEvents.GetADate();
        }

        /// <summary>
        /// rand.Next(99999999) yields 0 through 99999998, and the loop left-pads with zeros to
        /// exactly 8 characters, e.g. 4321 becomes "00004321", keeping this segment of randomvalue
        /// fixed-width. It draws from the shared GlobalInstances.RandomObject.
        /// </summary>
        static string MakeRandomValue()
        {
            Random rand = GlobalInstances.RandomObject;
            int randomInt;
            randomInt = rand.Next(99999999);

            string str = randomInt.ToString();
            while (str.Length < 8)
                str = "0" + str;

            return str;
        }

        /// <summary>
        /// Builds a three-character string from three draws of rand.Next(26) offset from 65, and
        /// returns it encrypted with IDPASSPHASE.
        /// </summary>
        static string MakeRandomAlphabets()
        {
            Random rand = GlobalInstances.RandomObject;

            int letter1 = 65 + rand.Next(26) - 1;
            int letter2 = 65 + rand.Next(26) - 1;
            int letter3 = 65 + rand.Next(26) - 1;

            return StringCipher.Encrypt("" + (char)letter1 + (char)letter2 + (char)letter3, IDPASSPHASE);
        }


    }

}
