/*
 * Coordinates a player-versus-player round through shared static state. SetUpPVP prepares local
 * data, and RetrieveRandomEnemy or RetrieveSpecificEnemy fetch an opponent party.
 * SetUpOpponentSmartObjectsForPVP builds the opponent's combatants, and GetDiceTrophyDiceFromEnemy
 * and LocalPlayerRoundCompleted settle trophy dice and write a battle record for the opponent.
 * Most server calls made directly here run on started Tasks; their results come back through the
 * static flags and values declared below, which other code polls, and through callbacks into
 * PVP_NetworkEventScheduler and PVPBattleRecord_Manager. Wherever a client call's result is
 * checked, 0 selects the success path.
 */
using PrilaTro;
using PrilaTro.copykongregateloginandroid;
using PrilaTro.Database;
using PrilaTro.PVP_Criticals;
using PrilaTro.PVP_Mode;
using PrilaTro.PVP_Mode.PVPReults;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace PrilaTro
{
  internal static class PVP_GameManager
  {
    internal static bool PVPGameComplete = false;
    internal static bool PlayerDiceDataIsInvalid = false;
    internal static bool OpponentDIceDataIsInvalid = false;
    internal static bool OppoenentShieldActive = false;
    /// <summary>
    /// PVP_EventScheduleItem lowers this and raises TrophyDiceDownloaded when a data-only download
    /// of the opponent's trophy dice arrives while this flag is raised.
    /// </summary>
    internal static bool WaitingForTrophyDiceDownload = false;
    internal static bool TrophyDiceDownloaded = false;
    internal static int EnemyRationCount = 0;
    /// <summary>
    /// Raised when RetrieveSpecificEnemy starts. It is lowered, and
    /// SpecificEnemyFromServerHasBeenSet raised, in OnReadingPrivateTrophyDiceSucceeded once the
    /// opponent's private trophy dice have been read.
    /// </summary>
    internal static bool RecievingSpecificEnemyFromServer = false;
    internal static bool SpecificEnemyFromServerHasBeenSet = false;
    /// <summary>
    /// SetUpPVP skips saving scores and reloading battle records while either this flag or
    /// NewHeroHasBeenSet is true.
    /// </summary>
    internal static bool RecievingHeroFromServer = false;
    internal static bool RecievingBattleRecordsFromServer = false;
    internal static bool NewHeroHasBeenSet = false;
    /// <summary>
    /// Names the current opponent; ReadOponentsPrivateTrophyDiceFromServer reads by this id, and
    /// downloaded trophy dice for this id are stored in the opponent fields.
    /// </summary>
    public static string OpponentID = "";
    public static string OpponentDisplayName = "";
    public static Hero PVPOpponentHero;
    public static Server_HeroParty serverheroparty = new Server_HeroParty();
    public static bool InternetConnetionActive = true;
    public static int CurrentHeroIndex = 0;
    /// <summary>
    /// Replaced with a fresh list on every RetrieveBattleRecord call, so after a failed read it is
    /// empty.
    /// </summary>
    internal static List<PrilaTro.PVP_Mode.PVPBattleRecord> battlerecords;
    internal static PlayerDataClient.MultiPlayerDiceStruct OpponentDataDice;
    /// <summary>
    /// The opponent's stake; it is added to the local player's count after every battle and, on a
    /// win, uploaded negated for the opponent.
    /// </summary>
    internal static int OponentVulnerableDice = 0;
    internal static int InsuranceDogBlockedDueToHigherDiceValue = 0;
    internal static int InsuranceDogDiceCountForRevengeBattle = 0;
    internal static int NumberOfExtraDiceEarnedFromRevenge_ValueForDrawingOnly = 0;
    internal static int FrozenDice = 0;
    /// <summary>
    /// Added alongside OponentVulnerableDice to the local player's count, but not included in the
    /// amount uploaded for the opponent.
    /// </summary>
    internal static int PVP_BonusDIceStakeIfOpponentTooLow = 0;
    internal static int PVP_OponentDiceLeftAfterFrozenUnfilteredRawValue = 0;
    internal static int PVP_OponentManager_DiceWinBlockedDueToFrozenDice = 0;
    internal static int OponentNewFrozenDice = 0;
    internal static int OpponentHoursSinceBattle = 0;
    internal static int OpponentTrophyDice = 0;
    internal static int OpponentTrophyDiceForDrawingOnly = 0;
    internal static int TrophyDiceStolenFromOpponentByLocalPlayerInThelastRound = 0;
    internal static bool TrophyDIceEarnedRatherThanTaken = false;
    private static float ScreenTimer;
    /// <summary>
    /// Both are filled by reference from the server reads in
    /// ReadOriginalPrivateTrophyDiceFromServer and ReadOponentsPrivateTrophyDiceFromServer.
    /// </summary>
    internal static int LocalPlayer_OriginalPrivateTrophyDiceBeforeRemoteBattles = 0;
    internal static int Opponent_OriginalPrivateTrophyDiceBeforeRemoteBattles = 0;
    internal static bool RetrieveingPrivatePlayerTrophyDiceCountFromServer = false;
    internal static bool RetrieveingPrivateOpponentTrophyDiceCountFromServer = false;
    internal static bool RetrieivingOpponentTrophyDiceFromServer = false;
    internal static int PlayerNewFrozenDice = 0;
    internal static int PlayerHoursSinceLastBattle = 0;
    /// <summary>
    /// The local player's stake; removed from the count on a loss and then uploaded as the
    /// opponent's gain.
    /// </summary>
    internal static int PlayerVulnerableDice = 0;
    internal static int PlayerOldFrozenDiceForFreezingScreen = 0;
    internal static int PlayerDiceLeftAfterFrozenUnfilteredRawValue = 0;
    internal static int PlayerVulnerableBonusDiceForEnemy_ForRevenge = 0;
    internal static bool ShowUpdatedFreezingMode = false;
    internal static int PlayerTrophyDiceAtStartOfLastBattle = 0;
    internal static int OpponentOriginalTrophyDice = 0;
    internal static int OpponentOriginalFrozenDice = 0;
    internal static int OpponentNewTrophyDice = 0;
    internal static int OpponentNewFrozenDice = 0;
    internal static int OpponentHoursSinceLastBattle = 0;

    public static void SetUpPVP(Hero activehero, Player localplayer)
    {
      // The hero index is read on a separate Task into CurrentHeroIndex by reference, so the rest
      // of this method does not wait for it and the value can change afterwards.
      new Task((Action) (() => PlayerDataClient.ReadCurrentHeroIndex(SignInController.mInstance.GetPlayerID(), ref PVP_GameManager.CurrentHeroIndex))).Start();
      // While a hero download is in flight or has just completed, local scores and battle records
      // are left untouched.
      if (PVP_GameManager.NewHeroHasBeenSet || PVP_GameManager.RecievingHeroFromServer)
        return;
      SaveLoad.SaveScores(localplayer, 0);
      PVPBattleRecord_Manager.LoadlocalbattleRecords(localplayer);
    }

    internal static void UploadLocalParty(Player localplayer, int SelectedLocalPlayerID)
    {
      PVP_NetworkEvents.UploadPartyToServerOnPressingBeginCombat(localplayer, SelectedLocalPlayerID);
    }

    internal static void RetrieveRandomEnemy(
      int HeroLevel,
      Player localplayer,
      int SelectedLocalPlayerID)
    {
      PVP_GameManager.serverheroparty.MakePartyFromStream(HeroLevel, localplayer, SelectedLocalPlayerID);
    }

    internal static void RetrieveSpecificEnemy(
      string Opponent_UID,
      int Opponent_heroIndex,
      Player localplayer)
    {
      new Task((Action) (() =>
      {
        // Error code 0 means the party was found and 2 means the opponent is no longer on the
        // server; any other code is reported using HeroPartyClient.ErrorCode.
        int outerr = 0;
        PVP_GameManager.RecievingSpecificEnemyFromServer = true;
        PVP_GameManager.SpecificEnemyFromServerHasBeenSet = false;
        // This local EnemyRationCount hides the static field of the same name, so the ration count
        // returned here reaches only OnReceiveSucceed.
        int EnemyRationCount = 0;
        HeroPartyPackage partyFromHeroPartyClient = HeroPartyClient.GetFromHeroPartyTableByIDAndHeroIndex(Opponent_UID, Opponent_heroIndex, ref outerr, ref EnemyRationCount);
        if (outerr == 0)
        {
          // The private trophy dice read starts before the party is handed over; it reads by
          // OpponentID, so that field must already name this opponent.
          PVP_GameManager.OnRetrieveSpecificEnemySucceeded();
          PVP_GameManager.serverheroparty.OnReceiveSucceed(partyFromHeroPartyClient, EnemyRationCount);
        }
        else if (outerr == 2)
          PVPBattleRecord_Manager.PurgeRevengeBattleOpponentThatIsNoLongerInDataBase(localplayer);
        else
        {
          PVP_GameManager.OnRetrieveSpecificEnemyFailed();
          PVP_GameManager.serverheroparty.OnReceiveFailure(HeroPartyClient.ErrorCode);
        }
      })).Start();
    }

    /// <summary>
    /// Success starts the opponent's private trophy dice read, and that read's callback is what
    /// finally marks the specific enemy as set.
    /// </summary>
    private static void OnRetrieveSpecificEnemySucceeded() => PVP_GameManager.ReadOponentsPrivateTrophyDiceFromServer();

    private static void OnRetrieveSpecificEnemyFailed() => Console.WriteLine("Unable to find specific enemy.");

    /// <summary>
    /// Writes the record from the opponent's point of view: the local player's id, name and hero
    /// index fill the record's opponent fields, and lostBool is stored as whether the record
    /// owner's hero lost, so LocalPlayerRoundCompleted passes true when the local player won.
    /// </summary>
    public static void WriteBattleRecordIntoOpponentSlot(
      string opponentID,
      string myID,
      string myDisplayName,
      byte myHeroIndex,
      int trophyDiceStolen,
      byte heroIndex,
      bool lostBool,
      byte[] secondaryColor,
      byte[] tertiaryColor,
      byte skin,
      byte revengeCount)
    {
      new Task((Action) (() =>
      {
        PrilaTro.PVP_Mode.PVPBattleRecord _pvpBattleRecord = new PrilaTro.PVP_Mode.PVPBattleRecord();
        _pvpBattleRecord.opponentID = myID;
        _pvpBattleRecord.opponentDisplayName = myDisplayName;
        _pvpBattleRecord.opponentHeroIndex = myHeroIndex;
        _pvpBattleRecord.trophyDiceStolen = trophyDiceStolen;
        _pvpBattleRecord.heroIndex = heroIndex;
        _pvpBattleRecord.hasLocalHeroLost = lostBool;
        _pvpBattleRecord.secondaryColor = secondaryColor;
        _pvpBattleRecord.tertiaryColor = tertiaryColor;
        _pvpBattleRecord.skin = skin;
        // The record is serialised to a stream and written to the opponent's table entry on a
        // background Task.
        MemoryStream memoryStream = _pvpBattleRecord.ToMemoryStream();
        PlayerDataClient.WriteBattleEntryToTable(opponentID, memoryStream);
      })).Start();
    }

    public static void RetrieveBattleRecord()
    {
      // Raised on the calling thread before the Task starts, so pollers see the request in flight
      // at once; both callbacks lower it.
      PVP_GameManager.RecievingBattleRecordsFromServer = true;
      string PlayerID = SignInController.mInstance.GetPlayerID();
      new Task((Action) (() =>
      {
        string Error = "";
        List<MemoryStream> ms = new List<MemoryStream>();
        int battleEntryFromTable = PlayerDataClient.GetBattleEntryFromTable(PlayerID, ref ms, ref Error);
        // The new list replaces the old one before the result is checked.
        PVP_GameManager.battlerecords = new List<PrilaTro.PVP_Mode.PVPBattleRecord>();
        if (battleEntryFromTable == 0)
        {
          for (int index = 0; index < ms.Count; ++index)
          {
            PVP_GameManager.battlerecords.Add(new PrilaTro.PVP_Mode.PVPBattleRecord());
            // Each stream is decoded into the record at the same index, so the list keeps the
            // order returned by the table read.
            PVP_GameManager.battlerecords[index].FromMemoryStream(ms[index], Error);
          }
          PVP_GameManager.OnBattleRecordReceived(PVP_GameManager.battlerecords);
        }
        else
          PVP_GameManager.OnBattleRecordFailure();
      })).Start();
    }

    public static void ClearBattleRecord()
    {
      // The player id is taken before the Task starts and captured by the lambda.
      string playerId = SignInController.mInstance.GetPlayerID();
      new Task((Action) (() => PlayerDataClient.ClearBattleEntryFromTable(playerId))).Start();
    }

    public static void OnBattleRecordReceived(List<PrilaTro.PVP_Mode.PVPBattleRecord> battlerecords)
    {
      // Lowers the in-flight flag, then lets PVPBattleRecord_Manager merge the newly received
      // records.
      PVP_GameManager.RecievingBattleRecordsFromServer = false;
      PVPBattleRecord_Manager.AddNewBattleRecordsToList();
    }

    public static void OnBattleRecordFailure() => PVP_GameManager.RecievingBattleRecordsFromServer = false;

    public static void SetUpOpponentSmartObjectsForPVP(ref SmartObject[] monsters)
    {
      // The health bar is filled from MaxHealth before the combatant array is built.
      PVP_GameManager.PVPOpponentHero.battledata.characterhealthbar.FullHealthValue = PVP_GameManager.PVPOpponentHero.battledata.MaxHealth;
      PVP_GameManager.PVPOpponentHero.battledata.characterhealthbar.SetHealthBarToFull();
      // Length counts the hero plus every pet slot holding an index above -1. For assignments {3,
      // -1, 0} this gives 3, and the array becomes hero, PetMonsters[3], PetMonsters[0].
      int length = 1;
      for (int index = 0; index < PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; ++index)
      {
        if (PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters[index] > -1)
          ++length;
      }
      monsters = new SmartObject[length];
      // Slot 0 is always the opponent hero; the second pass fills pets in assignment order, so
      // num1 ends equal to length.
      monsters[0] = (SmartObject) PVP_GameManager.PVPOpponentHero;
      int num1 = 1;
      for (int index = 0; index < PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; ++index)
      {
        if (PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters[index] > -1)
          monsters[num1++] = PVP_GameManager.PVPOpponentHero.PetMonsters[PVP_GameManager.PVPOpponentHero.PetMonstersAssignToParty_IndexFromPetMonsters[index]].petmonster;
      }
      // Every Hero in the array, including any pet that is a Hero, is marked as an opponent.
      for (int index = 0; index < monsters.Length; ++index)
      {
        if (monsters[index] is Hero)
          ((Hero) monsters[index]).SetAsOpponent();
      }
      monsters[0].PokeSpawningActive = false;
      for (int index1 = 0; index1 < monsters.Length; ++index1)
      {
        for (int index2 = 0; index2 < monsters[index1].battledata.itemsheld.items.Length; ++index2)
        {
          // Each held item is positioned for its slot index.
          monsters[index1].battledata.itemsheld.items[index2].SetItemPositionsForeSlots(index2, false);
          monsters[index1].ResetForGame();
        }
      }
    }

    public static void HeroRetrievalSucceeded()
    {
    }

    /// <summary>
    /// Settles trophy dice after a battle and returns true only when the level was not failed.
    /// </summary>
    internal static bool GetDiceTrophyDiceFromEnemy(Player localplayer, int SelectedLocalPlayerID)
    {
      bool defendMessagePresent = false;
      // Reset before the ELO and revenge calls below run, so values from a previous round do not
      // carry over.
      PVP_GameManager.TrophyDIceEarnedRatherThanTaken = false;
      PVP_GameManager.TrophyDiceStolenFromOpponentByLocalPlayerInThelastRound = 0;
      if (!Game1.LevelFailed)
      {
        PVP_ELOSystem.GetDiceFromLocalWin();
        // On a win, revenge values are applied only when the criticals earned reach the target.
        if (PVP_Mode.PVPBattleRecord_Manager.ThisIsARevengeBattle && PVP_Critical_Manager.CritcalsEarned >= PVP_Critical_Manager.CriticalTarget)
          PVP_Calculator.GetRevengeBattleValuesForWin();
        defendMessagePresent = true;
      }
      else
      {
        PVP_ELOSystem.GetTrophyDiceFromLocalLoss();
        // On a loss, the local stake is removed from both the displayed count and the private
        // dice.
        Player.TrophyDiceCount -= PVP_GameManager.PlayerVulnerableDice;
        SignInController.PlayerDiceData.PrivateDice -= PVP_GameManager.PlayerVulnerableDice;
      }
      // The stolen-from-opponent statistic grows whenever the opponent stake plus bonus is
      // positive; otherwise the local stake is counted as stolen from this player, whether the
      // battle was won or lost.
      if (PVP_GameManager.OponentVulnerableDice + PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow > 0)
      {
        Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers += PVP_GameManager.OponentVulnerableDice + PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow;
      }
      else
      {
        Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer += PVP_GameManager.PlayerVulnerableDice;
      }
      // Traced with the values as they stand here: a loss from 10 dice with PlayerVulnerableDice 3
      // and no opponent stake ends at 7, and a win from 10 with stake 4 and bonus 1 ends at 15.
      Player.TrophyDiceCount += PVP_GameManager.OponentVulnerableDice + PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow;
      // After clamping at zero, both the public and private dice in the upload data are set to
      // this one value.
      Player.TrophyDiceCount = Math.Max(Player.TrophyDiceCount, 0);
      SignInController.PlayerDiceData.TrophyDice = Player.TrophyDiceCount;
      SignInController.PlayerDiceData.PrivateDice = Player.TrophyDiceCount;
      PVP_GameManager.PlayerHoursSinceLastBattle = 0;
      // Uploads run in this order on one Task: party, dice data prepared and then written,
      // leaderboard score, then the opponent's data with a signed change of +PlayerVulnerableDice
      // on a loss or -OponentVulnerableDice on a win.
      new Task((Action) (() =>
      {
        PVP_NetworkEvents.UploadHeroPartyOnFinishingBattle(localplayer, SelectedLocalPlayerID);
        GameBalancing_PVPDiceVallidator.SetUpPlayerDiceDataForUploadAfterBattle();
        PVP_NetworkEvents.WriteMultiPlayerDiceStruct(SignInController.mInstance.GetPlayerID(), SignInController.PlayerDiceData);
        PVP_NetworkEvents.SubmitLeaderboardScore();
        GameBalancing_PVPDiceVallidator.SetUpOpponentDataAfterBattle();
        if (Game1.LevelFailed)
          PVP_NetworkEvents.UploadOpponentDataToServer(PVP_GameManager.PlayerVulnerableDice);
        else
          PVP_NetworkEvents.UploadOpponentDataToServer(-PVP_GameManager.OponentVulnerableDice);
      })).Start();
      return defendMessagePresent;
    }

    internal static void LocalPlayerRoundCompleted(
      bool LocalPlayerLostToRemotPVPOpponent,
      Hero heroWhoJustFinishedBattle,
      Player localplayer)
    {
      // Stale records are flushed before the new record is written.
      PVPBattleRecord_Manager.FlushBattleRecords_removenonrevenge_andRevengeBattlesPastTheirDate();
      // The dice recorded for the opponent are those that changed hands (the player's stake when
      // the player lost) and include the revenge bonus. For example, 4 vulnerable plus 2 bonus
      // records 6.
      int opponentPayout = (LocalPlayerLostToRemotPVPOpponent ? PVP_GameManager.PlayerVulnerableDice : PVP_GameManager.OponentVulnerableDice) + PVP_GameManager.PlayerVulnerableBonusDiceForEnemy_ForRevenge;
      string opponentId = PVP_GameManager.OpponentID;
      string myId = SignInController.mInstance.GetPlayerID();
      string myDisplayName = SignInController.mInstance.GetDisplayName();
      byte myHeroIndex = (byte) heroWhoJustFinishedBattle.TemplateCharacterArrayIndexID;
      int TrophyDiceStolen = opponentPayout;
      byte HeroIndex = (byte) PVP_GameManager.PVPOpponentHero.TemplateCharacterArrayIndexID;
      // 1 when the local player won; it is passed on as the record owner's loss.
      int LocalPlayerWon = LocalPlayerLostToRemotPVPOpponent ? 0 : 1;
      // Colour components in the range 0 to 1 are scaled to 0 to 255 and truncated; 0.5 becomes
      // 127.
      byte[] secondaryColor = new byte[3]
      {
        (byte) (heroWhoJustFinishedBattle.battledata.SecondaryColour.X * (float) byte.MaxValue),
        (byte) (heroWhoJustFinishedBattle.battledata.SecondaryColour.Y * (float) byte.MaxValue),
        (byte) (heroWhoJustFinishedBattle.battledata.SecondaryColour.Z * (float) byte.MaxValue)
      };
      byte[] tertiaryColor = new byte[3]
      {
        (byte) (heroWhoJustFinishedBattle.TertiaryColour.X * (float) byte.MaxValue),
        (byte) (heroWhoJustFinishedBattle.TertiaryColour.Y * (float) byte.MaxValue),
        (byte) (heroWhoJustFinishedBattle.TertiaryColour.Z * (float) byte.MaxValue)
      };
      byte skinAppearance = heroWhoJustFinishedBattle.skin_Appearance;
      byte revengeCount = (byte) PVPBattleRecord_Manager.RevengeCounter;
      PVP_GameManager.WriteBattleRecordIntoOpponentSlot(opponentId, myId, myDisplayName, myHeroIndex, TrophyDiceStolen, HeroIndex, LocalPlayerWon != 0, secondaryColor, tertiaryColor, skinAppearance, revengeCount);
      // The opponent is pushed to a new time by one defrost cycle only when the selected
      // opponent's ration count is zero.
      if (PVP_GameManager.serverheroparty.GetSelectedOpponentRationCount() != 0)
        return;
      PVP_NetworkEvents.PushOpponentToNewTime(GameBalancing_PVPDiceVallidator.HoursPerDefrostCycle);
    }

    /// <summary>
    /// Collects unlocked heroes below Game1.TotalNumberOfHeroes, keeping their original order.
    /// </summary>
    public static Hero[] PrepareHeroes(Player localplayer)
    {
      int length = 0;
      for (int index = 0; index < localplayer.heroes.Length; ++index)
      {
        if (localplayer.heroes[index].IsUnlocked && index < Game1.TotalNumberOfHeroes)
          ++length;
      }
      Hero[] heroArray = new Hero[length];
      int num1 = 0;
      int num2 = PVP_ELOSystem.GetHeroesUnlocked(localplayer);
      // num3 picks which collected hero gets ResetRations(false). It counts down once per
      // collected hero and reaches 0 at that hero: with num3 = 2, the third collected hero gets
      // false and every other hero gets true. If num3 is not below the number collected, every
      // hero gets true.
      int num3 = Game1.Rnd.Next(0, num2);
      for (int index = 0; index < localplayer.heroes.Length; ++index)
      {
        if (localplayer.heroes[index].IsUnlocked && index < Game1.TotalNumberOfHeroes)
        {
          if (num3 == 0)
            localplayer.heroes[index].ResetRations(false);
          else
            localplayer.heroes[index].ResetRations(true);
          heroArray[num1] = localplayer.heroes[index];
          ++num1;
          --num3;
        }
      }
      return heroArray;
    }

    /// <summary>
    /// Only the first two buttons get new text; their roles depend on
    /// PlatformState.InternetIsAvailable.
    /// </summary>
    public static void SetUpPVPLevelSelect(float DeltaTime, List<FramedButton> SubmenuButtons)
    {
      int num = 0;
      // Offline: the first two buttons show the flashing internet error, the rest are disabled,
      // and every button gets ButtonResult.None.
      if (!PlatformState.InternetIsAvailable)
      {
        foreach (FramedButton submenuButton in SubmenuButtons)
        {
          if (num <= 1)
          {
            submenuButton.SetToError();
            if (!submenuButton.FlashingText)
              submenuButton.FlashingText = true;
            submenuButton.SetButtonText(true, AllGameText.IneternetError, AllGameText.IneternetErrortwo);
            submenuButton.buttonresult = ButtonResult.None;
          }
          else
          {
            submenuButton.SetDisabled();
            submenuButton.buttonresult = ButtonResult.None;
          }
          ++num;
        }
      }
      else
      {
        // Online: button 0 enters the hunting grounds, and buttons past index 1 keep their current
        // state.
        foreach (FramedButton submenuButton in SubmenuButtons)
        {
          if (num == 0)
          {
            submenuButton.SetButtonText(true, AllGameText.EnterHuntingGroundsOne, AllGameText.EnterHuntingGroundsTwo);
            submenuButton.buttonresult = ButtonResult.StartHuntingGroundsMode;
            submenuButton.SetEnabled();
            if (!submenuButton.FlashingText)
              submenuButton.FlashingText = true;
          }
          else if (num == 1)
          {
            // A disabled button, or one named NULL, becomes the flashing results button; an
            // already enabled one shows the non-flashing wait text instead. Both get
            // ButtonResult.UploadParty.
            if (!submenuButton.enabled || submenuButton.ButtonName == "NULL")
            {
              if (!submenuButton.FlashingText)
                submenuButton.FlashingText = true;
              submenuButton.SetEnabled();
              submenuButton.SetButtonText(true, AllGameText.OnlineBattleResults, AllGameText.OnlineBattleResultsTwo);
              submenuButton.buttonresult = ButtonResult.UploadParty;
            }
            else
            {
              submenuButton.FlashingText = false;
              submenuButton.SetEnabled();
              submenuButton.SetButtonText(true, AllGameText.OnlineBattleResultsWait, AllGameText.OnlineBattleResultsWaitTwo);
              submenuButton.buttonresult = ButtonResult.UploadParty;
            }
          }
          ++num;
        }
      }
    }

    /// <summary>
    /// Success is reported to the scheduler as TrophyDiceUploaded, and a failure through
    /// TrophyDiceDownloadError.
    /// </summary>
    public static void SendTrophyDiceToServer(string playerid, int trophydiceCount)
    {
      new Task((Action) (() =>
      {
        if (PlayerDataClient.WriteTrophyDiceToServer(playerid, trophydiceCount) == 0)
          PVP_GameManager.OnSendingTrophyDiceSucceeded(playerid);
        else
          PVP_GameManager.OnSendingTrophyDiceFailed(playerid);
      })).Start();
    }

    public static void ReadOriginalPrivateTrophyDiceFromServer()
    {
      // Raised before the Task starts and lowered by the success callback.
      PVP_GameManager.RetrieveingPrivatePlayerTrophyDiceCountFromServer = true;
      new Task((Action) (() =>
      {
        if (PlayerDataClient.ReadPrivateTrophyDiceFromServer(SignInController.mInstance.GetPlayerID(), ref PVP_GameManager.LocalPlayer_OriginalPrivateTrophyDiceBeforeRemoteBattles) == 0)
          PVP_GameManager.OnReadingPrivateTrophyDiceSucceeded(SignInController.mInstance.GetPlayerID());
        else
          Console.WriteLine("failed to read personal trophy dice");
      })).Start();
    }

    public static void ReadOponentsPrivateTrophyDiceFromServer()
    {
      // Raising RecievingHeroFromServer and clearing NewHeroHasBeenSet makes SetUpPVP return early
      // until this read succeeds.
      PVP_GameManager.RetrieveingPrivateOpponentTrophyDiceCountFromServer = true;
      PVP_GameManager.RecievingHeroFromServer = true;
      PVP_GameManager.NewHeroHasBeenSet = false;
      new Task((Action) (() =>
      {
        if (PlayerDataClient.ReadPrivateTrophyDiceFromServer(PVP_GameManager.OpponentID, ref PVP_GameManager.Opponent_OriginalPrivateTrophyDiceBeforeRemoteBattles) == 0)
          PVP_GameManager.OnReadingPrivateTrophyDiceSucceeded(PVP_GameManager.OpponentID);
        else
          Console.WriteLine("failed to read opponent trophy dice");
      })).Start();
    }

    /// <summary>
    /// Routes by comparing with the local player's id, so any other id is treated as the opponent.
    /// Both branches end by marking the new hero as set.
    /// </summary>
    private static void OnReadingPrivateTrophyDiceSucceeded(string playerid)
    {
      if (playerid == SignInController.mInstance.GetPlayerID())
      {
        PVP_GameManager.RetrieveingPrivatePlayerTrophyDiceCountFromServer = false;
        PVP_GameManager.CheckTrophyDiceForOverSteal();
      }
      else
      {
        PVP_GameManager.RetrieveingPrivateOpponentTrophyDiceCountFromServer = false;
        PVP_GameManager.RecievingSpecificEnemyFromServer = false;
        PVP_GameManager.SpecificEnemyFromServerHasBeenSet = true;
      }
      PVP_GameManager.RecievingHeroFromServer = false;
      PVP_GameManager.NewHeroHasBeenSet = true;
    }

    public static void CheckTrophyDiceForOverSteal()
    {
    }

    public static void GetTrophyDiceFromServer(string playerid)
    {
      new Task((Action) (() =>
      {
        // outerr receives the trophy dice count, not an error, and is handed to the success
        // callback as trophyDiceCount.
        int outerr = 0;
        if (PlayerDataClient.ReadTrophyDiceFromServer(playerid, ref outerr) == 0)
          PVP_GameManager.OnReadingTrophyDiceSucceeded(outerr, playerid);
        else
          PVP_GameManager.OnReadingTrophyDiceFailed(playerid);
      })).Start();
    }

    private static void OnSendingTrophyDiceSucceeded(string playerid)
    {
      Console.WriteLine("Trophy Dice sent");
      PVP_NetworkEventScheduler.TrophyDiceUploaded(playerid);
    }

    private static void OnSendingTrophyDiceFailed(string playerid)
    {
      Console.WriteLine("Error: Unable to send Trophy Dice");
      PVP_NetworkEventScheduler.TrophyDiceDownloadError(playerid);
    }

    private static void OnReadingTrophyDiceSucceeded(int trophyDiceCount, string playerid)
    {
      Console.WriteLine(string.Concat((object) "Trophy Dice retrieved: ", (object) trophyDiceCount, (object) " from ", (object) playerid));
      PVP_NetworkEventScheduler.TrophyDIceCountDownloadedFromServer(trophyDiceCount, playerid);
    }

    private static void OnReadingTrophyDiceFailed(string playerid)
    {
      Console.WriteLine("Unable to retrieve Trophy Dice for " + playerid);
      PVP_NetworkEventScheduler.TrophyDiceDownloadError(playerid);
    }
  }
}
