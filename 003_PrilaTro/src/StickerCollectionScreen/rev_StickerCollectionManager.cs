/*
 * Builds and runs the sticker collection screen. The constructor fills a tier-by-set grid of set
 * frames, places each monster's sticker, lays the frames out in columns centred vertically,
 * derives camera bounds and fits the width to the screen, then applies and saves the stickers
 * gained in the last tower. Each update reruns reveal setup after a finished reveal, steps the
 * info and reveal controllers, the trade selection, trade button, trade-up flow, camera and back
 * button, and returns whether to transition out. Drawing walks the same grid, then overlays the
 * header, buttons and controllers.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.StickerCollectionScreen
{
    class  rev_StickerCollectionManager
    {
        /// <summary>
        /// The grid is indexed [tier, set] using each monster's StickerSetteir and StickerSet. Its
        /// size comes from StickerCollectionSizeCheck, and every loop here walks it the same way.
        /// </summary>
        rev_StickerSetFrame[,] stickerset_frames;

        /// <summary>
        /// This gap goes between stacked frames in a column and is added after the frame heights
        /// are scaled.
        /// </summary>
        static float verticalPad = 4;
        /// <summary>
        /// This gap is added after each column's full width.
        /// </summary>
        static float HorizontalPad = 4;

        bool Exiting;

        CameraHandler CameraHandler;

        ScreenHeader screenheader;
        BackButton backbutton;
        SetTradeButton trade_in_Button;
        ScrollingBGParralaxManager parralaxmanager;
        rev_NewStickersController newstickerreval;
        PrilaTro.StickerCollectionScreen.TradeUp.TradeUpController tradeupcontroller;
        PrilaTro.StickerCollectionScreen.Info.InfoController infocontroller;

        public rev_StickerCollectionManager(Player localplayer, ScrollingBackground scrollingbackgroundformenu, SpriteFont GameFont)
        {
            tradeupcontroller = new PrilaTro.StickerCollectionScreen.TradeUp.TradeUpController();
            infocontroller = new PrilaTro.StickerCollectionScreen.Info.InfoController(localplayer, GameFont);
            Game1.VerticulOrigingHeightOffset = 1;
            Game1.ZoomOrigin.Y = Game1.ReferenceScreenRes.Y * 0.5f;
            Exiting = false;
            // The grid size must be set first, because the array creation and every loop below
            // read StickerCollectionSizeCheck.Width and Height.
            StickerCollectionSizeCheck.SetWidthAndHeightOfStickerCollectionArray();
            // These steps must run in this order: frames need stickers before sizing, positions
            // need sizes, and the camera bounds need positions.
            CreateAtickerArray_And_Set_Stickers(localplayer);
            SetSizes();
            SetUpVerticalStickerSetPositions();
            SetUpHorizontalPositions();
            SetPlayFieldBoundary();
            // This scale fits the content's right edge to the reference screen width. For example,
            // a width of 320 with BottomRight.X 160 gives a scale of 2.
            float FitMapToScreenScale = Game1.ReferenceScreenRes.X / CameraHandler.BottomRight.X;
            // Both vectors sit over the horizontal middle of the content. The first uses Z 0.5 and
            // the second uses the fitted scale.
            CameraHandler = new CameraHandler(new Vector3(CameraHandler.BottomRight.X / 2, 0, 0.5f), new Vector3(CameraHandler.BottomRight.X / 2, 0, FitMapToScreenScale), 3);
            screenheader = new ScreenHeader(ScreenHeadingMode.Stickers);
            backbutton = new BackButton(localplayer);
            newstickerreval = new rev_NewStickersController();
            // Setup runs before the counts below are raised, and it reads only the pending ID
            // list.
            newstickerreval.SetUpNewRewardController();
            parralaxmanager = new ScrollingBGParralaxManager();

            //All the main story MBs if any, and all new cards, have now been revelaed.
            if (StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower != null)
            {                
                // This runs before any update, so the list still holds every pending ID; the
                // reveal controller removes them later. The stickers above were built from the
                // counts before this loop, so their shown counts rise only as each reveal
                // completes, while the player data already holds the final totals. A repeated ID
                // is counted once per occurrence.
                foreach (int StickerNumber in StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower)
                {
                    //1 ensure the monster has it's so its no longer = -1
                    
                    if (localplayer.MonsterStickersCollected[StickerNumber] == -1)
                    {
                        // Only -1 is reset, so a first copy of a sticker ends at 1 after the
                        // increment.
                        localplayer.MonsterStickersCollected[StickerNumber] = 0;
                    }

                    //2 increment it by
                    localplayer.MonsterStickersCollected[StickerNumber]++;
                }
                // The save happens once, after all increments.
                SaveLoad.SaveScores(localplayer, 0);
            }
        }



        /// <summary>
        /// The per-frame order is: reveal re-setup, the info controller, the reveal controller,
        /// frame taps and trade selection, the trade button, the trade-up controller, the camera,
        /// back handling, and then effects. The returned bool is the TransitionOut decision.
        /// </summary>
        public bool UpdateStickerCollectionManager(float DeltaTime, 
            bool DragActive, Vector2 DragVectorThisFrame, 
            Vector2[] MultiTouchTapArray, 
            ScrollingBackground scrollingbackgroundformenu,
            Game1 Game1Instance,  Vector2[] ReleaseTapArray, SpriteFont GameFont,
            Player localplayer, Vector2[] MultTouchTouchLocations)
        {

            if (rev_NewStickersController.SetIsReadyForCheck)//on completing its animation this is set to true
            {
                // Re-running setup recounts the now shorter pending list and returns the
                // controller to Waiting, so the next sticker's reveal can start.
                newstickerreval.SetUpNewRewardController();
            }
            infocontroller.UpdateInfoController(DeltaTime,MultiTouchTapArray, GameFont,Game1Instance);
            // While NumberToShow is above zero, this empties Game1Instance's input before the
            // frame loop below runs.
            newstickerreval.UpdateRewardController( MultiTouchTapArray, Game1Instance,stickerset_frames);



            // InteractionMade limits selection handling to the first frame that reports a tap in
            // this update. Every frame is still updated, even after a tap has been handled.
            bool InteractionMade = false;
            int TeirSelectIndex;
            int StickerSelectIndex;
            for (TeirSelectIndex = 0; TeirSelectIndex < StickerCollectionSizeCheck.Width; TeirSelectIndex++)
            {
                for (StickerSelectIndex = 0; StickerSelectIndex < StickerCollectionSizeCheck.Height; StickerSelectIndex++)
                {
                   bool StickerisSelectedForTradeUp= stickerset_frames[TeirSelectIndex,StickerSelectIndex].UpdateStickerFrame(DeltaTime, ReleaseTapArray);

                    if (!InteractionMade)
                    {
                        if (StickerisSelectedForTradeUp)
                        {
                            // A tap on the selected frame deselects it. A tap on any other frame
                            // makes that frame the only selection and builds a new trade button.
                            InteractionMade = true;
                            //if a box is already selected then deselect it
                            if (stickerset_frames[TeirSelectIndex, StickerSelectIndex].SelectedForTradeUp)
                            {
                                
                                // The button exists only if something was selected earlier, so it
                                // is lerped off only when present.
                                if (trade_in_Button != null)
                                {
                                    trade_in_Button.LerpOff();
                                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                                }
                               
                                stickerset_frames[TeirSelectIndex, StickerSelectIndex].SelectedForTradeUp = false;
                            }
                            else// otherwise select it
                            {

                                trade_in_Button = new SetTradeButton(Game1Instance.localplayer, true);
                                // The grid's last column is the last tier, whose button is
                                // switched to its own form.
                                if (TeirSelectIndex == StickerCollectionSizeCheck.Width - 1)
                                {
                                    trade_in_Button.SetForLastTeir();
                                }
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                                // Clearing every frame first keeps at most one frame selected.
                                for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
                                {
                                    for (int High = 0; High < StickerCollectionSizeCheck.Height; High++)
                                    {
                                        stickerset_frames[Wid, High].SelectedForTradeUp = false;
                                    }
                                }
                                stickerset_frames[TeirSelectIndex, StickerSelectIndex].SelectedForTradeUp = true;
                            }
                            
                        }
                    }
                }
            }

            if(trade_in_Button!=null)
            {
                // When UpdateSingle reports true, a last-tier button requests the complete-set
                // info and clears every selection. Any other button starts the trade-up and lerps
                // the back button off.
                if(trade_in_Button.UpdateSingle(MultiTouchTapArray, DeltaTime))
                {
                    
                    if (trade_in_Button.LastTierButton)
                    {
                        Info.InfoController.ForceCompleteSetInfo = true;
                        for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
                        {
                            for (int High = 0; High < StickerCollectionSizeCheck.Height; High++)
                            {
                                stickerset_frames[Wid, High].SelectedForTradeUp = false;
                            }
                        }
                    }
                    else
                    {
                        // Input and drags are cleared first, so the tap that pressed the button
                        // does not carry into the trade-up.
                        Game1Instance.EmaptyAllInput_CancelDrags();
                        tradeupcontroller.ActvateRedemtion(stickerset_frames,GameFont, localplayer);
                        backbutton.LerpOff();
                    }
                }
            }

            // When the trade-up controller reports true, the back button lerps back on, and a
            // trade button is rebuilt if some frame is still selected.
            if (tradeupcontroller.UpdateTradeUpController(DeltaTime, Game1Instance , MultiTouchTapArray, localplayer, GameFont, stickerset_frames))
            {
                backbutton.LerpOn();
                for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
                {
                    for (int High = 0; High < StickerCollectionSizeCheck.Height; High++)
                    {
                        if (stickerset_frames[Wid,High].SelectedForTradeUp)
                        {
                            trade_in_Button = new SetTradeButton(localplayer, true);
                        }
                    }
                }
            }

            // Camera drag and release handling runs every frame, after the selection and trade
            // flow.
            CameraHandler.UpdateCameraHandler(DeltaTime, DragActive, DragVectorThisFrame, ReleaseTapArray, MultTouchTouchLocations);

            bool TransitionOut=backbutton.Updaterev_BackButton(MultiTouchTapArray, DeltaTime);
            // The player's back input counts as pressing the on-screen back button.
            if (localplayer.playerinput.BackbuttonPressed)
            {
                if (backbutton!=null)
                {
                    TransitionOut = true;
                }
                else
                {
                    TransitionOut = false;
                }
            }         
            
            // An open info screen blocks leaving. Otherwise a leave clears the back press so it is
            // not handled again, and plays the cancel sound.
            if (Info.InfoController.InfoScreenActive)
            {
                TransitionOut = false;
            }
            else if(TransitionOut)
            {

                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
            }

            Game1.poisoneffect.UpdatePoisonDeathEffect(DeltaTime);
            
            parralaxmanager.UpdateParralaxManager(scrollingbackgroundformenu);

            return TransitionOut;
        }

        /// <summary>
        /// The frames are drawn before the poison effect, the header, the buttons and the two
        /// controllers.
        /// </summary>
        public void DrawStickerCollectionmanager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer)
        {
            for (int TeirSelectIndex = 0; TeirSelectIndex < StickerCollectionSizeCheck.Width; TeirSelectIndex++)
            {
                for (int StickerSelectIndex = 0; StickerSelectIndex < StickerCollectionSizeCheck.Height; StickerSelectIndex++)
                {
                    stickerset_frames[TeirSelectIndex, StickerSelectIndex].DrawStickerSetFrame(pointspritebatch, SpriteSheet, GameFont, pointspritebatchtoplayer);
                }
            }


            Game1.poisoneffect.DrawPoisonDeathEffect(pointspritebatch, SpriteSheet);
            screenheader.DrawScreenHeader(pointspritebatch, HUDSheet, GameFont, Vector2.Zero);
            backbutton.Drawrev_BackButton(GameFont, pointspritebatchtoplayer, SpriteSheet);
            

            if (trade_in_Button != null)
            {
                trade_in_Button.DrawTradeInButton(pointspritebatch, SpriteSheet, GameFont);
            }
            infocontroller.DrawInfo(pointspritebatchtoplayer, GameFont, SpriteSheet, HUDSheet);
            tradeupcontroller.DrawTradeUpController(pointspritebatchtoplayer, HUDSheet, GameFont, SpriteSheet);
        }

        /// <summary>
        /// This runs in three passes. Every grid cell gets a set frame, then each monster with a
        /// non-negative tier is added to the frame at its tier and set, and then every frame checks
        /// its completion.
        /// </summary>
        private void CreateAtickerArray_And_Set_Stickers(Player localplayer)
        {
            stickerset_frames = new rev_StickerSetFrame[StickerCollectionSizeCheck.Width, StickerCollectionSizeCheck.Height];
            for (int TeirSelectIndex = 0; TeirSelectIndex < StickerCollectionSizeCheck.Width; TeirSelectIndex++)
            {
                for (int StickerSelectIndex = 0; StickerSelectIndex < StickerCollectionSizeCheck.Height; StickerSelectIndex++)
                {
                    stickerset_frames[TeirSelectIndex, StickerSelectIndex] = new rev_StickerSetFrame(TeirSelectIndex, StickerSelectIndex,localplayer);
                }
            }
            
            for (int i = 0; i < MonsterData.monstersdataobjects.Length; i++)
            {
                // Monsters with a negative tier have no sticker and are skipped. Any other tier
                // and set must fall inside the grid.
                if (MonsterData.monstersdataobjects[i].StickerSetteir > -1)
                {
                    stickerset_frames[MonsterData.monstersdataobjects[i].StickerSetteir, MonsterData.monstersdataobjects[i].StickerSet].SetUpIndividualSticker(i, localplayer);
                }
            }
            for (int TeirSelectIndex = 0; TeirSelectIndex < StickerCollectionSizeCheck.Width; TeirSelectIndex++)
            {
                for (int StickerSelectIndex = 0; StickerSelectIndex < StickerCollectionSizeCheck.Height; StickerSelectIndex++)
                {
                    // Completion is checked only after all monsters are placed, because a set's
                    // check needs every one of its stickers present.
                    stickerset_frames[TeirSelectIndex, StickerSelectIndex].CheckStickerSetComplete();
                }
            }
        }

        private void SetSizes()
        {

            for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
            {
                for (int High = 0; High < StickerCollectionSizeCheck.Height; High++)
                {
                    // Only frames holding stickers are sized here.
                    if (stickerset_frames[Wid, High].StickerSetHasStickers)
                    {

                        stickerset_frames[Wid, High].SetSize();

                    }
                }
            }
        }

        /// <summary>
        /// For each column, this stacks its non-empty frames along Y, centred on zero. The total is
        /// the sum of the scaled heights plus one pad between neighbours, and each centre sits half
        /// a height past the running edge. With two frames of height 20, a multiplier of 1 and a
        /// pad of 4, the total is 44, the start is -22, and the centres land at -12 and 12.
        /// </summary>
        private void SetUpVerticalStickerSetPositions()
        {


            
            for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
            {
                float TotalWidth = 0;

                int NumberOfSetsInThisColumn = 0;
                int High;
                for (High = 0; High < StickerCollectionSizeCheck.Height; High++)
                {
                    if (stickerset_frames[Wid, High].StickerSetHasStickers)
                    {
                        NumberOfSetsInThisColumn++;
                        TotalWidth += stickerset_frames[Wid, High].Size.Y;
                    }
                }
                // Heights are scaled before the pads are added, so the pads stay unscaled.
                TotalWidth *= Game1.ScreenRatioUpwardsMultiplier.Y;
                TotalWidth += verticalPad * (NumberOfSetsInThisColumn - 1); //-1 due to how many pads there are

                // Starting at minus half the total centres the column on Y 0. A column with no
                // sets gives a total of -4 but places nothing.
                float XForStickerPlacement = -TotalWidth * 0.5f;
                for (int High2 = 0; High2 < StickerCollectionSizeCheck.Height; High2++)
                {
                    if (stickerset_frames[Wid, High2].StickerSetHasStickers)
                    {
                        XForStickerPlacement += stickerset_frames[Wid, High2].Size.Y * 0.5f * Game1.ScreenRatioUpwardsMultiplier.Y;
                        stickerset_frames[Wid, High2].vLocation.Y = XForStickerPlacement;

                        XForStickerPlacement += stickerset_frames[Wid, High2].Size.Y * 0.5f * Game1.ScreenRatioUpwardsMultiplier.Y;
                        XForStickerPlacement += verticalPad;
                    }
                }



            }
        }

        /// <summary>
        /// Places the columns left to right, starting at X 0. Each column is as wide as its widest
        /// frame, and every frame in it shares the column's centre, with HorizontalPad between
        /// columns. For example, widths 30 and 50 give centres at 15 and 59.
        /// </summary>
        private void SetUpHorizontalPositions()
        {
            
            float HorizontalOffsetAsaWholeFromLeft = 0;
            for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
            {

                float SidewayOffsetForThisRow = 0;
                int High;
                for (High = 0; High < StickerCollectionSizeCheck.Height; High++)
                {
                    // This loop does not check StickerSetHasStickers, so empty frames count toward
                    // the column width.
                    if (stickerset_frames[Wid, High].Size.X > SidewayOffsetForThisRow)
                    {
                        SidewayOffsetForThisRow = stickerset_frames[Wid, High].Size.X;
                    }
                }

                HorizontalOffsetAsaWholeFromLeft += SidewayOffsetForThisRow*0.5f;
                for (int High2 = 0; High2 < StickerCollectionSizeCheck.Height; High2++)
                {
                    // Every frame in the column, empty or not, gets this centre X.
                    stickerset_frames[Wid, High2].vLocation.X = HorizontalOffsetAsaWholeFromLeft;
                }
                HorizontalOffsetAsaWholeFromLeft += SidewayOffsetForThisRow* 0.5f;
                HorizontalOffsetAsaWholeFromLeft += HorizontalPad;

            }
        }

        /// <summary>
        /// Both corners start at the origin and widen to cover every non-empty frame's centre, so
        /// the bounds always include (0, 0). Only the right edge adds half the frame's width. A
        /// margin of 10 is then added on each side.
        /// </summary>
        void SetPlayFieldBoundary()
        {
            CameraHandler.TopLeft = Vector2.Zero;
            CameraHandler.BottomRight = Vector2.Zero;
            for (int Wid = 0; Wid < StickerCollectionSizeCheck.Width; Wid++)
            {               
                for (int High2 = 0; High2 < StickerCollectionSizeCheck.Height; High2++)
                {
                    if (stickerset_frames[Wid, High2].StickerSetHasStickers)
                    {
                        if (CameraHandler.TopLeft.X > stickerset_frames[Wid, High2].vLocation.X)
                        {
                            CameraHandler.TopLeft.X = stickerset_frames[Wid, High2].vLocation.X;
                        }
                        if (CameraHandler.TopLeft.Y > stickerset_frames[Wid, High2].vLocation.Y)
                        {
                            CameraHandler.TopLeft.Y = stickerset_frames[Wid, High2].vLocation.Y;
                        }
                        // The test compares a frame's centre with the stored edge, which already
                        // includes an earlier frame's half width.
                        if (CameraHandler.BottomRight.X < stickerset_frames[Wid, High2].vLocation.X)
                        {
                            CameraHandler.BottomRight.X = stickerset_frames[Wid, High2].vLocation.X;
                            CameraHandler.BottomRight.X += stickerset_frames[Wid, High2].Size.X / 2;
                        }
                        if (CameraHandler.BottomRight.Y < stickerset_frames[Wid, High2].vLocation.Y)
                        {
                            CameraHandler.BottomRight.Y = stickerset_frames[Wid, High2].vLocation.Y;
                        }
                    }
                }
            }
            CameraHandler.BottomRight.X += 10;// these numbers are the extra that would make people think they've scrolled too far                          
            CameraHandler.BottomRight.Y += 10;
            CameraHandler.TopLeft.X -= 10;// these numbers are the extra that would make people think they've scrolled too far        
            CameraHandler.TopLeft.Y -= 10;// these numbers are the extra that would make people think they've scrolled too far
            Console.WriteLine(CameraHandler.BottomRight);
            Console.WriteLine(CameraHandler.TopLeft);
        }




    }
}
