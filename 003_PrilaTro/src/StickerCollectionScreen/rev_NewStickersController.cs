/*
 * Reveals stickers gained in the last tower one at a time. Setup counts the shared pending-ID list
 * and raises StickerRevalActive when it is non-empty. Each update in Waiting pops the next ID and
 * pans and zooms the camera to that sticker's set frame. Once the camera is close enough, it tells
 * the frame to start the new-sticker animation. Setup clears SetIsReadyForCheck, and the sticker
 * sets it when its reveal ends, which makes the manager call setup again for the next ID. While
 * there are stickers to show, input is emptied every frame.
 */
using System;
using Microsoft.Xna.Framework;
using System.Linq;

namespace PrilaTro.StickerCollectionScreen
{
    class rev_NewStickersController
    {
        int NumberToShow;
        StickerAddState stickeraddstate;

        int CurrentID;
        /// <summary>
        /// This is the camera zoom used to focus a sticker. Setup compares the camera's target Z
        /// against it to tell whether the reveal zoom is still applied.
        /// </summary>
        static int ZoomInZ = 6;

        internal static bool StickerRevalActive = false;
        internal static bool SetIsReadyForCheck;
        enum StickerAddState
        {
            Waiting,
            Panning,
            WitingForTransitionToComplete,
            SlammingDown,
            NewSetComplete

        }
        public void SetUpNewRewardController()
        {
            StickerRevalActive = false;
            // If the pending list is null, NumberToShow becomes 0. The state and the ready flag
            // are then left as they were.
            if (StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower != null)
            {
                NumberToShow = StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower.Count();
                if (NumberToShow>0)
                {
                    StickerRevalActive = true;
                }
                else
                {

                    // When nothing is left to show but the camera target is still at the reveal
                    // zoom, the camera zooms back out to Z 2 around its current origin.
                    if (Game1.TargetWorldOriginandScale.Z == ZoomInZ)
                    {
                        Game1.SetWorldOriginAndScale(Game1.WorldOriginandScale, new Vector3(Game1.WorldOriginandScale.X, Game1.WorldOriginandScale.Y, 2), 3);
                    }
                }
                //I was going to forceably save here, but then I realized that would also rely on save load working when the player levels up :(

                stickeraddstate = StickerAddState.Waiting;
                // Clearing the flag here means setup runs only once per finished reveal, rather
                // than on every frame.
                SetIsReadyForCheck = false;
            }
            else
            {
                NumberToShow = 0;
            }

        }

        public void UpdateRewardController(Vector2[] MultiTouchTapArray, Game1 Game1Instance, rev_StickerSetFrame[,] stickerset_frames)
        {
            if (NumberToShow > 0)
            {
                //Waiting while the sticker come party is on
                if (stickeraddstate == StickerAddState.Waiting)
                {
                    UpdateWaiting(stickerset_frames);
                }
                //Camera panning to new reveal sticker
                if (stickeraddstate == StickerAddState.Panning)
                {
                    UpdatePanning(stickerset_frames);
                }


                Game1Instance.EmptyInput_EachFrame();  //gettig rid of the input (important to stop accidental data from the shop menu being sent to the main menu)
            }
        }

        void UpdateWaiting(rev_StickerSetFrame[,] stickerset_frames)
        {
            if (StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower.Count > 0)
            {

                CurrentID = StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower[0];
                // Removing the head shortens the list, so the next setup counts one fewer sticker.
                StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower.RemoveAt(0);
                // The monster's tier and set index the frame grid, so the ID must belong to a
                // monster with a non-negative tier.
                Vector2 StickerCoords = stickerset_frames[MonsterData.monstersdataobjects[CurrentID].StickerSetteir, MonsterData.monstersdataobjects[CurrentID].StickerSet].vLocation;
                Game1.SetWorldOriginAndScale(Game1.WorldOriginandScale, new Vector3(StickerCoords.X, StickerCoords.Y, ZoomInZ), 3);
                stickeraddstate = StickerAddState.Panning;

            }

        }

        void UpdatePanning(rev_StickerSetFrame[,] stickerset_frames)
        {
            // The distance is measured over X, Y and zoom together, so the reveal starts once all
            // three are within 0.8 of the target.
            if ((Game1.WorldOriginandScale - Game1.TargetWorldOriginandScale).Length() < 0.8f)
            {
                stickerset_frames[MonsterData.monstersdataobjects[CurrentID].StickerSetteir, MonsterData.monstersdataobjects[CurrentID].StickerSet].ActivateNewSticker(CurrentID);
                // Nothing in this class leaves this state. The next setup, triggered by the
                // sticker's ready flag, resets it to Waiting.
                stickeraddstate = StickerAddState.WitingForTransitionToComplete;


            }
        }

        public void DrawNewStickersController()
        {


        }



    }
}
