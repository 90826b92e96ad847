/*
 * Tracks one pending trophy dice update for a single user id. SetUpNewEvent records the id and the
 * requested change and starts a server read, and CheckEventJustDownloaded handles the returned
 * count. UploadComplete, ErrorOnDownload, ErrorOnUpload or a timeout then raise ToBeDeleted so the
 * owner can remove the item. In data-only mode the downloaded count is only stored for the local
 * player or the opponent. Otherwise the change is applied, clamped at zero and uploaded, and the
 * item moves from WaitingForData to SubmittingData.
 */
using Microsoft.Xna.Framework;
using PrilaTro;
using System;

namespace PrilaTro.PVP_Mode
{
  internal class PVP_EventScheduleItem
  {
    public bool ToBeDeleted = false;
    private PVP_EventScheduleItem.StateofEvent state = PVP_EventScheduleItem.StateofEvent.WaitingForData;
    private bool readingprivatetrophydice = false;
    private int TrophyDiceLostOrGained = 0;
    private bool ThisPlayerLostTheBattle = false;
    private bool ChestWasOpenedInThisBattle = false;
    private string UserID = (string) null;
    private float TimerForTimeOut = 0.0f;
    private bool RetrieveDataOnly = false;

    public PVP_EventScheduleItem() => this.TimerForTimeOut = 0.0f;

    /// <summary>
    /// TimerForTimeOut accumulates DeltaTime and flags the item once it exceeds 59; it is reset on
    /// setup and when a download is applied.
    /// </summary>
    public void UpdateEventScheduleItem(float DeltaTime)
    {
      this.TimerForTimeOut += DeltaTime;
      if ((double) this.TimerForTimeOut <= 59.0)
        return;
      this.ToBeDeleted = true;
    }

    public void SetUpNewEvent(
      string UID,
      int _TrophyDiceLostOrGained,
      bool ThisPlayerLost,
      bool TheChestWasOpened,
      bool JustRerievingDataOnly,
      bool _readingprivatetrophydice)
    {
      Console.WriteLine("Setting Up New Event");
      this.UserID = UID;
      this.readingprivatetrophydice = _readingprivatetrophydice;
      PVP_GameManager.GetTrophyDiceFromServer(UID);
      this.TimerForTimeOut = 0.0f;
      this.TrophyDiceLostOrGained = _TrophyDiceLostOrGained;
      this.ThisPlayerLostTheBattle = ThisPlayerLost;
      this.ChestWasOpenedInThisBattle = TheChestWasOpened;
      this.RetrieveDataOnly = JustRerievingDataOnly;
    }

    public bool CheckEventJustDownloaded(string _UID, int TrophyDIceReadFromServer)
    {
      bool flag = false;
      // Only a waiting item with the same id accepts the download, so a later result for an item
      // already submitting is ignored.
      if (this.state == PVP_EventScheduleItem.StateofEvent.WaitingForData && this.UserID == _UID)
      {
        flag = true;
        if (this.RetrieveDataOnly)
        {
          if (this.UserID == SignInController.mInstance.GetPlayerID())
          {
            Player.TrophyDiceCount = TrophyDIceReadFromServer;
            this.ToBeDeleted = true;
          }
          else if (this.UserID == PVP_GameManager.OpponentID)
          {
            PVP_GameManager.RetrieivingOpponentTrophyDiceFromServer = false;
            PVP_GameManager.OpponentTrophyDice = TrophyDIceReadFromServer;
            PVP_GameManager.OpponentTrophyDiceForDrawingOnly = PVP_GameManager.OpponentTrophyDice;
            this.ToBeDeleted = true;
            if (PVP_GameManager.WaitingForTrophyDiceDownload)
            {
              PVP_GameManager.WaitingForTrophyDiceDownload = false;
              PVP_GameManager.TrophyDiceDownloaded = true;
            }
          }
        }
        else
        {
          this.TimerForTimeOut = 0.0f;
          // Negative results clamp to zero: a read of 5 with a change of -8 gives 0, and 5 with +3
          // gives 8.
          if (TrophyDIceReadFromServer + this.TrophyDiceLostOrGained > 0)
            TrophyDIceReadFromServer += this.TrophyDiceLostOrGained;
          else
            TrophyDIceReadFromServer = 0;
          PVP_GameManager.SendTrophyDiceToServer(this.UserID, TrophyDIceReadFromServer);
          // Moving to SubmittingData stops further downloads from matching and lets UploadComplete
          // match.
          this.state = PVP_EventScheduleItem.StateofEvent.SubmittingData;
          if (this.UserID == SignInController.mInstance.GetPlayerID())
            Player.TrophyDiceCount = TrophyDIceReadFromServer;
          if (this.UserID == PVP_GameManager.OpponentID)
          {
            PVP_GameManager.RetrieivingOpponentTrophyDiceFromServer = false;
            PVP_GameManager.OpponentTrophyDice = TrophyDIceReadFromServer;
          }
        }
      }
      return flag;
    }

    public bool ErrorOnDownload(string UID)
    {
      bool flag = false;
      if (this.UserID == UID)
      {
        flag = true;
        this.ToBeDeleted = true;
      }
      return flag;
    }

    public bool ErrorOnUpload(string UID)
    {
      bool flag = false;
      if (this.UserID == UID)
      {
        flag = true;
        this.ToBeDeleted = true;
      }
      return flag;
    }

    public bool UploadComplete(string UID)
    {
      bool flag = false;
      // Unlike the error methods, completion is accepted only in SubmittingData.
      if (this.UserID == UID && this.state == PVP_EventScheduleItem.StateofEvent.SubmittingData)
      {
        flag = true;
        this.ToBeDeleted = true;
      }
      return flag;
    }

    private enum StateofEvent
    {
      WaitingForData,
      SubmittingData,
    }
  }
}
