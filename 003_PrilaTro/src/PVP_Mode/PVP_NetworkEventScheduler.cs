/*
 * Keeps a static list of pending trophy-dice server events and routes work to them. AddEvent
 * appends an item, and UpdateAllEvents ticks each item with the elapsed time and drops any that
 * mark themselves ToBeDeleted. The download, upload and error callbacks offer a player UID to the
 * items in list order until one returns true. The list is the only shared state, so an event must
 * be added before its server callback arrives, or that callback finds no taker.
 */
namespace PrilaTro.PVP_Mode
{
    using System.Collections.Generic;

    // the trophy dice are put in a queue to be updated
    internal class PVP_NetworkEventScheduler
    {
        // list handles multiple updates to the server concurrently
        static List<PVP_EventScheduleItem> scheduleevents = new List<PVP_EventScheduleItem>();

        // a new event
        internal static void AddEvent(string UID, int TrophyDiceAFterBattle, bool ThisPlayerLost, bool TheChestWasOpened, bool RetrieveCountOnly, bool readingprivatetrophydice = false)
        {
            PVP_EventScheduleItem newevent = new PVP_EventScheduleItem();
            newevent.SetUpNewEvent(UID, TrophyDiceAFterBattle, ThisPlayerLost, TheChestWasOpened, RetrieveCountOnly, readingprivatetrophydice);
            // Every call appends a new item, and nothing here merges events with the same UID, so
            // two calls leave two entries.
            scheduleevents.Add(newevent);
        }

        // an update
        internal static void UpdateAllEvents(float DeltaTime)
        {
            // reverse loop in case deleting a dead event
            for (int i = scheduleevents.Count - 1; i > -1; i--)
            {
                if (scheduleevents[i] != null)
                {
                    scheduleevents[i].UpdateEventScheduleItem(DeltaTime);

                    // An item is removed in the same pass that ticked it, so a finished event gets
                    // no further update.
                    if (scheduleevents[i].ToBeDeleted)
                    {
                        scheduleevents.Remove(scheduleevents[i]);
                    }
                }
            }
        }

        // DOWNLOAD AND UPLOAD

        // count downloaded
        internal static void TrophyDIceCountDownloadedFromServer(int DiceCount, string UID)
        {
            bool keepgoing = false;

            foreach (var evnt in scheduleevents)
            {
                // Once one item returns true the flag stays set and later items are not asked, so
                // only the first item in list order that accepts the UID takes the downloaded
                // count; if none accepts, the count is dropped.
                if (keepgoing == false)
                {
                    keepgoing = evnt.CheckEventJustDownloaded(UID, DiceCount);
                }
            }
        }

        // count uploaded 
        internal static void TrophyDiceUploaded(string UID)
        {
            bool keepgoing = false;

            foreach (var evnt in scheduleevents)
            {
                // The same first-taker rule applies here: items after the one that returns true
                // are not offered the upload notice.
                if (keepgoing == false)
                {
                    keepgoing = evnt.UploadComplete(UID);
                }
            }
        }

        // ERRORS

        // downlaod problem
        internal static void TrophyDiceDownloadError(string UID)
        {
            bool keepgoing = false;

            foreach (var evnt in scheduleevents)
            {
                if (keepgoing == false)
                {
                    keepgoing = evnt.ErrorOnDownload(UID);
                }
            }              
        }

        // upload problem
        internal static void TrophyDiceUploadError(string UID)
        {
            bool keepgoing = false;

            foreach (var evnt in scheduleevents)
            {
                if (keepgoing == false)
                {
                    keepgoing = evnt.ErrorOnUpload(UID);
                }
            }
        }
    }
}
