namespace PrilaTro.PVP_Mode
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using PrilaTro.Database;
    using PrilaTro.Leaderboards;
    using PrilaTro.Newsman;
    using PrilaTro.PVP_Criticals;

    /// <summary>
    /// Static-only helpers for the PVP network calls; the waiting flags and the IP list are shared
    /// process-wide state with no locking.
    /// </summary>
    internal class PVP_NetworkEvents
    {
        internal static bool IsWaitingForPlayerDataDice;
        internal static bool IsWaitingForOpponenentDataDice;

        /// <summary>
        /// Built once on the first call to GetADate and never changed after, so every call walks
        /// the same order.
        /// </summary>
        private static Queue<string> IpList;

        // get the server time
        internal static DateTime GetDateTimeFromAmazon()
        {
            // An empty string means every server in the list failed, so a retry walks the whole
            // list again.
            var time = GetADate();

            if (time == string.Empty)
            {
                // try again
                System.Console.WriteLine("GET DATE THE SECOND TIME");
                time = GetADate();

                if (time == string.Empty)
                {
                    // Callers get DateTime.MinValue when both passes fail and must treat it as "no
                    // server time".
                    return default(DateTime);
                }
            }

            var result = PlayerDataClient.ConvertStringToDateTime(time);

            return result;
        }

        // do all internet calls on a back grog thread  - can cover with PVP too
        public delegate void DateTimeFunc(DateTime x);

        internal static void GetDateTimeFromAmazonAsync(DateTimeFunc inFunctionCall)
        {
            // Runs on a worker thread, so the callback also runs off the game thread.
            Task task = new Task(() =>
                {
                    // Stays default(DateTime) if all servers fail; the callback is always invoked,
                    // even then.
                    var ServerDataTime = default(DateTime);

                    var dateTimeFromServer = GetADate();

                    if (dateTimeFromServer != string.Empty)
                    {
                        ServerDataTime = PlayerDataClient.ConvertStringToDateTime(dateTimeFromServer);
                    }

                    // An exception thrown here is lost inside the unobserved task.
                    inFunctionCall(ServerDataTime);
                    return;
                }
                );
            task.Start();
        }

        internal static string GetADate()
        {
            // just keep cycling through the list starting with the first
            if (IpList == null)
            {
                IpList = new Queue<string>();
                IpList.Enqueue("64.90.182.55");
                IpList.Enqueue("96.47.67.105");
                IpList.Enqueue("165.193.126.229");
                IpList.Enqueue("206.246.122.250");
                IpList.Enqueue("216.171.112.36");

                IpList.Enqueue("129.6.15.28");
                IpList.Enqueue("129.6.15.29");
                IpList.Enqueue("129.6.15.30");
                IpList.Enqueue("64.236.96.53");
                IpList.Enqueue("98.175.203.200");

                IpList.Enqueue("64.250.177.145");
                IpList.Enqueue("129.6.15.30");
                IpList.Enqueue("216.171.120.36");
                IpList.Enqueue("96.226.242.9");
                IpList.Enqueue("50.245.103.198");

                IpList.Enqueue("64.113.32.5");
                IpList.Enqueue("66.219.116.140");
                IpList.Enqueue("216.229.0.179");
                IpList.Enqueue("24.56.178.140");
                IpList.Enqueue("12.10.191.251");

                IpList.Enqueue("132.163.4.101");
                IpList.Enqueue("132.163.4.102");
                IpList.Enqueue("132.163.4.103");

                // The setting DAYTIME_SERVERS (host:port list) puts this machine's daytime responder in place of the list.
                IpList = new Queue<string>((Environment.GetEnvironmentVariable("DAYTIME_SERVERS") ?? "127.0.0.1:1313").Split(','));
            }

            // A copy is consumed so that the shared list keeps its full contents for the next
            // call.
            Queue<string> copyofIpList = new Queue<string>(IpList);
            return TryGetADate(copyofIpList);
        }

        /// <summary>
        /// Recurses once per failed server, so the depth is bounded by the servers of DAYTIME_SERVERS.
        /// </summary>
        private static string TryGetADate(Queue<string> ipList)
        {
            try
            {
                string ipAddy = ipList.Dequeue();
                // Port 13 is the daytime protocol, which sends one text line of the time and
                // closes.
                EndPoint Ep = IPEndPoint.Parse(ipAddy.Contains(":") ? ipAddy : ipAddy + ":13");

                Encoding ASCII = new UTF8Encoding();
                using (Socket socket = new Socket(Ep.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    // use the BeginConnect, WaitOne, with a 3000 ms waiting so it won't take too long
                    var connectHandle = socket.BeginConnect(Ep, null, null);

                    // Waits at most 3000 ms per server; with all of DAYTIME_SERVERS unreachable a call
                    // blocks that long for each of them.
                    var success = connectHandle.AsyncWaitHandle.WaitOne(3000, true);

                    if (!success)
                    {
                        // close the connect handle.
                        socket.Close();

                        if (ipList.Count == 0)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return TryGetADate(ipList);
                        }
                    }

                    NetworkStream nsNetworkStream = new NetworkStream(socket);
                    // Bounds each read to 3000 ms; a timeout throws and falls into the catch,
                    // which moves to the next server.
                    nsNetworkStream.ReadTimeout = 3000;
                    using (StreamReader sr = new StreamReader(nsNetworkStream, ASCII, true))
                    {
                        string str;
                        // The first line is skipped; the time is read from the second line only.
                        sr.ReadLine();
                        str = sr.ReadLine();
                        sr.Close();
                        socket.Close();

                        // A closed stream gives null from ReadLine, not empty; null then throws at
                        // Substring and is handled by the catch.
                        if (str == string.Empty)
                        {
                            if (ipList.Count == 0)
                            {
                                return string.Empty;
                            }
                            else
                            {
                                return TryGetADate(ipList);
                            }
                        }

                        // Takes 14 characters from index 6, then removes the four characters at
                        // indexes 2, 4, 6 and 8 of the shrinking string, leaving 10 characters for
                        // ConvertStringToDateTime.
                        var FirstPart = str.Substring(6, 14);

                        FirstPart = FirstPart.Remove(2, 1);
                        FirstPart = FirstPart.Remove(4, 1);
                        FirstPart = FirstPart.Remove(6, 1);
                        FirstPart = FirstPart.Remove(8, 1);

                        return FirstPart;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a parse of a short line, moves on to the next server
                // until the copy is empty.
                if (ipList.Count == 0)
                {
                    return string.Empty;
                }
                else
                {
                    return TryGetADate(ipList);
                }
            }
        }

        // the DICE

        internal static void WriteMultiPlayerDiceStruct(string playerID, PlayerDataClient.MultiPlayerDiceStruct mpDs)
        {
            Task task = new Task(() =>
            {
                // Stamps the data with server time before writing; an empty stamp is written if
                // every server fails.
                mpDs.TimeStampString = GetADate();
                PlayerDataClient.WriteMultiplayerDataDice(playerID, mpDs);
                return;
            }
            );
            task.Start();
        }

        public delegate void GotDataDice(PlayerDataClient.MultiPlayerDiceStruct x);

        internal static void GetMultiPlayerDataDice(string playerID, GotDataDice inFunctionCall)
        {
            // The flag is chosen by comparing to the signed-in ID, so any other ID counts as the
            // opponent.
            if (playerID == SignInController.mInstance.GetPlayerID())
            {
                IsWaitingForPlayerDataDice = true;
            }
            else
            {
                IsWaitingForOpponenentDataDice = true;
            }

            Task task = new Task(() =>
                {
                    PlayerDataClient.MultiPlayerDiceStruct mpDs = default(PlayerDataClient.MultiPlayerDiceStruct);
                    mpDs.UID = playerID;

                    int GetServerSuccessID = 0;

                    // check server for more recent data
                    // check to see if it was stored recently
                    // with a single record key, any time data is written it will
                    // overwrite the data that has already been saved for the level
                    GetServerSuccessID = PlayerDataClient.ReadMultiplayerDataDice(playerID, ref mpDs);

                    // The callback fires only when the read returns 0; on failure the caller is
                    // never called back, only the flag is cleared.
                    if (GetServerSuccessID == 0)
                    {
                        // retrieve the data
                        inFunctionCall(mpDs);
                    }

                    // The flag is cleared after the callback returns, so the callback still sees
                    // it set.
                    if (playerID == SignInController.mInstance.GetPlayerID())
                    {
                        IsWaitingForPlayerDataDice = false;
                    }
                    else
                    {
                        IsWaitingForOpponenentDataDice = false;
                    }

                    return;
                }
                );
            task.Start();
        }

        // the TROPHY DICE

        // the count
        public static int WriteTrophyDiceToServer(string playerid, int trophyDice)
        {
            return PlayerDataClient.WriteTrophyDiceToServer(playerid, trophyDice);
        }

        // automatic trophy dice updating

        // read trophy dice from server, own count
        internal static void GetPlayerTrophyDice()
        {
            // overwrite any previous download scheduled
            PVP_NetworkEventScheduler.AddEvent(SignInController.mInstance.GetPlayerID(), 0, false, false, true, false);

            HuntingGroundsManager.WaitingForServerToRetrieveDiceCount = true;

            PVP_GameManager.ReadOriginalPrivateTrophyDiceFromServer();
        }

        // when a battle is completed
        internal static void UploadPlayerTrophyDiceToServer(int DiceLostInLastBattle)
        {
            // The player's own loss flag is passed as ThisPlayerLost.
            PVP_NetworkEventScheduler.AddEvent(
                SignInController.mInstance.GetPlayerID(),
                DiceLostInLastBattle,
                Game1.LevelFailed,
                PVP_Critical_Manager.CritcalsEarned >= PVP_Critical_Manager.CriticalTarget,
                false,
                false
                );
        }

        // change trophydice to this - APPARENTLY ONLY USED IN REVENGE BATTLES
        internal static void UploadOpponentDataToServer(int DiceLostInLastBattle)
        {
            // take the opponent, and change their trophy dice
            PVP_NetworkEventScheduler.AddEvent(
                PVP_GameManager.OpponentID, 
                DiceLostInLastBattle,
                !Game1.LevelFailed,
                PVP_Critical_Manager.CritcalsEarned >= PVP_Critical_Manager.CriticalTarget,
                false,
                false
                );
        }

        // on battle finished
        internal static void PushOpponentToNewTime(int HoursToMoveForward)
        {
            // don't do this in a revenge battle!
            if (PVPBattleRecord_Manager.ThisIsARevengeBattle == false)
            {
                // Skipped in revenge battles so the revenge opponent's time is not moved.
                Task task = new Task(() =>
                {
                    // move the hero forward in time
                    var MoveTimeForward = ServerDateTime.ServerDataTime.AddHours(HoursToMoveForward);

                    string NewTimeString = PlayerDataClient.DateTimeToString(MoveTimeForward);

                    HeroPartyClient.UpdateHeroRandomValueWithTime(
                        PVP_GameManager.OpponentID,
                        PVP_GameManager.PVPOpponentHero.battledata.CurrentXPLevel,
                        NewTimeString
                        );

                    return;
                }
                );
                task.Start();
            }
        }

        // the HERO PARTY: all or some

        // when a battle is completed
        internal static void UploadHeroPartyOnFinishingBattle(Player localplayer, int SelectedLocalPlayerID)
        {
            PVP_GameManager.serverheroparty.WriteHeroPartyToServer(
                PVP_GameManager.PrepareHeroes(localplayer),
                false,
                SignInController.mInstance.GetPlayerID(),
                SignInController.mInstance.GetDisplayName(),
                SelectedLocalPlayerID);
        }

        // parts for an update (or the whole party):
        // ALL AUTOMATIC UPLOADS

        ////////////////////////////////////////////////////////////////

        // real-time party upload as dice counts are changed:  On key-release, so not overwhelming
        internal static void AutoUploadParty(Hero[] H, /*Going to be threaded externally*/ bool threaded, string playerid, string displayname, Player localplayer, int SelectedLocalPlayerID)
        {
            // The H and threaded arguments are not used; the party always comes from localplayer.
            PVP_GameManager.serverheroparty.WriteHeroPartyToServer(
                PVP_GameManager.PrepareHeroes(localplayer),
                false,
                playerid,
                displayname,
                SelectedLocalPlayerID);
        }

        // when the player presses begin combat key
        internal static void UploadPartyToServerOnPressingBeginCombat(Player localplayer, int SelectedLocalPlayerID)
        {
            // no task here, there purpose to by asynch has been negated
            PVP_GameManager.serverheroparty.WriteHeroPartyToServer(
                PVP_GameManager.PrepareHeroes(localplayer),
                true,
                SignInController.mInstance.GetPlayerID(),
                SignInController.mInstance.GetDisplayName(),
                SelectedLocalPlayerID);
        }

        // the LEADERBOARD SCORES

        // upload your total dice, that will show up on the leaderboards scores
        internal static void SubmitLeaderboardScore()
        {
            SubmitLeaderboardEntry.SubmitScore();  // analytic currently only
        }

        // request them
        internal static void RequestLeaderBoards()
        {
            LeaderboardViewManager.RequestingLeaderboards();

            HuntingGroundsManager.WaitingForLeaderBoards = true;
        }

        // get them
        internal static void LeaderboardsRetrieved(LeaderboardEntry[] LeaderboardEntries, int DiceRequiredForNextRank_MinusOneForTopTeir)
        {
            // Both trailing arguments are always passed as 0 from here.
            LeaderboardViewManager.LeaderBoardsRetrieved(LeaderboardEntries, DiceRequiredForNextRank_MinusOneForTopTeir, 0, 0);

            HuntingGroundsManager.WaitingForLeaderBoards = false;
        }
    }
}
