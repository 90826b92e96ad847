/*
 * Builds and runs one page of a monster encyclopedia: an 8-by-5 grid of entries taken from the
 * player's MonstersSeenOrCaptured list and filtered by page type. SetUpMonsterPedia must run
 * before the update and draw methods, since it creates the grid, buttons and offset lerp. It finds
 * where the page starts in the list, then fills the cells in row order, skipping entries that fail
 * the filter. Each frame, UpdateMOnsterPediaPage slides the grid, routes taps to cell selection,
 * buttons and the hunter button, and rebuilds the page when a page-type change waits for the grid
 * to leave the screen. It returns true on the single frame the hunter screen should load.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Linq;

namespace PrilaTro
{
    class MonsterPedia
    {
        //page type:

        public int RalleVelX;
        /// <summary>
        /// Together with RalleVelX, this gives the grid size, 8 columns by 5 rows, set in
        /// SetUpMonsterPedia. Until that runs, both are 0 and the grid loops do nothing.
        /// </summary>
        public int RalleVelY;

        public MonsterPediaPageType monsterpediapageType;
        Lerp_OffsetManager lerpoffsetmanager;

        /// <summary>
        /// Index into MonstersSeenOrCaptured where this page's scan begins; it is not a count of
        /// shown monsters.
        /// </summary>
        public int MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy;
        public int CurrentMonsterPage;
        public MonsterPediaMonster[,] pediamonsters;
        MonsterPediaButtons monsterpediaButtons;

        MonsterPedia_BuyRandomMonsterButton MonsterHunter_HuntRandomMonsterButton;

        MonsterPediaSelectedMonsterContextButtons monsterpediaContextButtons;

        /// <summary>
        /// Static and replaced on each setup; its alpha is cycled every update.
        /// </summary>
        internal static GameObject WhiteAlphaForSelectedMonster;

        public bool MonsterFusionScreen;

        internal static float ButtonSacleForConstrictor;
        internal static float Buttonscale;

        bool ChangingToHunterScreen;
        bool ShowingMonsterHunterScreen;

        public int SelectedMonsterID;
        public bool RandomHuntButtonPressed;

        TweakButtonForMonsterpedia tweakbutton;

        internal Monsterpedia_Location monsterpedialocation;

        /// <summary>
        /// When FreshScreen is false, the existing tweak button is kept, so its page-transition
        /// state survives a rebuild.
        /// </summary>
        public void SetUpMonsterPedia(Player localplayer, MonsterPediaPageType pediapagetype, int MonsterPeidaPageNumber, bool FreshScreen)
        {
            monsterpedialocation = new Monsterpedia_Location(localplayer);
            monsterpedialocation.MonsterDeselected();

            MonsterFusionScreen = false;

            if (FreshScreen)
            {
                tweakbutton = new TweakButtonForMonsterpedia();
                tweakbutton.SetUpnewMonsterPediaTweakButtons((int)pediapagetype);
            }

            ShowingMonsterHunterScreen = false;
            SelectedMonsterID = -1;
            RandomHuntButtonPressed = false;
            ChangingToHunterScreen = false;
            CurrentMonsterPage = MonsterPeidaPageNumber;
            // The page type must be stored before PageStartIndex runs, because that method filters
            // by it.
            monsterpediapageType = pediapagetype;

            ButtonSacleForConstrictor = DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer * 0.8f;
            Buttonscale = DiceBuilder_FramedButtons.Buttonscales * 0.8f;

            WhiteAlphaForSelectedMonster = new GameObject();

            MonsterHunter_HuntRandomMonsterButton = new MonsterPedia_BuyRandomMonsterButton();
            MonsterHunter_HuntRandomMonsterButton.SetUpAtStartOfSCreen (localplayer);

            lerpoffsetmanager = new Lerp_OffsetManager();
            // The grid starts one screen height down and lerps up to zero, so every setup or
            // rebuild slides the page in from below.
            lerpoffsetmanager.LerpOnScreenToTargetPointZero(new Vector2(0, Game1.ReferenceScreenRes.Y));
            lerpoffsetmanager.SetLerpSpeed(3);

            // These must be set before PageStartIndex and before the array is allocated, since
            // both use the grid size.
            RalleVelX = 8;
            RalleVelY = 5;

            // Each page starts after the entries that earlier pages showed or skipped.
            MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy = PageStartIndex(localplayer, CurrentMonsterPage);
            pediamonsters = new MonsterPediaMonster[RalleVelX, RalleVelY];

            for(int y=0; y < RalleVelY; y++)
            {
                for(int x=0; x< RalleVelX; x++)
                {
                    pediamonsters[x, y] = new MonsterPediaMonster( new Vector2 (x, y));
                }
            }

            // Counts skipped list entries, so that the cell index plus this count plus the page
            // offset gives the list index being examined.
            int NumberOdFalses = 0;//this is needed to shift the array.
            // Counts every list entry examined, matched or not. Because of this, SextentAsFar plus
            // the page offset always equals the list index just tested, and that index becomes the
            // monster ID of a filled cell.
            int SextentAsFar = 0;
            //note - this is to fill in the blanks if a monster is not seen - so that they can be found later.

            bool Exit = false; 

            for (int y = 0; y < RalleVelY; y++)
            {
                for (int x = 0; x < RalleVelX; x++)
                {
                    bool AMatch = false;
                    bool ItStggerParse = false;

                    // Each cell keeps scanning forward until an entry passes the filter or the
                    // list ends. For example, on the captured page with entries [0, -1, 4], cell 0
                    // takes index 0 and cell 1 skips index 1 to take index 2.
                    while (!AMatch)
                    {
                        // Once the list is exhausted, the cell is left unfilled and Exit records
                        // that no more entries exist. The next cell hits this test again straight
                        // away.
                        if(localplayer.MonstersSeenOrCaptured.Length <= x + (y * RalleVelX) + NumberOdFalses + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy)
                        {
                            AMatch = true;
                            ItStggerParse = true;
                            Exit = true;
                        }else if(monsterpediapageType == MonsterPediaPageType.SeenMonsters)
                        {
                            // On the seen page, only entries equal to -2 are skipped.
                            if(localplayer.MonstersSeenOrCaptured[x + (y * RalleVelX) + NumberOdFalses + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy] == -2)
                            {
                                AMatch = false;
                            }
                            else
                            {
                                AMatch = true;
                            }
                        }
                        else if (monsterpediapageType == MonsterPediaPageType.CapturedMonsters)
                        {
                            // On the captured page, negative entries are skipped.
                            if (localplayer.MonstersSeenOrCaptured[x + (y * RalleVelX) + NumberOdFalses + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy] < 0)
                            {
                                AMatch = false;
                            }
                            else
                            {
                                AMatch = true;
                            }
                        }
                        else if (monsterpediapageType == MonsterPediaPageType.DNAStore)
                        {
                            // On the DNA store page, entries below 1 are skipped.
                            if (localplayer.MonstersSeenOrCaptured[x + (y * RalleVelX) + NumberOdFalses + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy] < 1)
                            {
                                AMatch = false;
                            }
                            else
                            {
                                AMatch = true;
                            }
                        }
                        else
                        {
                            // it must be the big pedia:
                            AMatch = true;
                        }

                        // The end-of-list case also lands in the else branch, so it counts as a
                        // skip.
                        if(AMatch && !ItStggerParse)
                        {
                            pediamonsters[x,y].SetUpMonsterPediaMonster(localplayer, SextentAsFar + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy);
                            
                            // An index past the monster data table also marks the page as the
                            // last.
                            if(SextentAsFar + MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy > MonsterData.monstersdataobjects.Length)
                            {
                                Exit = true;
                            }
                        }
                        else
                        {
                            NumberOdFalses++;
                        }

                        SextentAsFar++;
                    }
                }
            }

            monsterpediaButtons = new MonsterPediaButtons();
            // Exit tells the page buttons whether the list ran out on this page.
            monsterpediaButtons.SetUpNewMonsterPediaButtons(monsterpediapageType, CurrentMonsterPage, Exit, localplayer);

            monsterpediaContextButtons = new MonsterPediaSelectedMonsterContextButtons();
            monsterpediaContextButtons.SetUpButtonsForPageStart();
        }

        public void SetForFusion()
        {
            MonsterFusionScreen = true;
        }

        /// <summary>
        /// Returns the list index just after the last entry shown on earlier pages, counting 40
        /// matches per page. For example, if 5 of the first 45 entries are -2 on the seen page,
        /// page 1 starts at index 45. If the list ends first, the result is its length, and the
        /// fill loop then finds no entries.
        /// </summary>
        private int PageStartIndex(Player localplayer, int PageNumber)
        {
            int Index = 0;
            int Matches = 0;
            while (Matches < RalleVelX * RalleVelY * PageNumber && Index < localplayer.MonstersSeenOrCaptured.Length)
            {
                int Value = localplayer.MonstersSeenOrCaptured[Index];
                // Same filters as the fill loop; the two must stay identical, or pages would
                // overlap or skip monsters.
                bool Match = monsterpediapageType == MonsterPediaPageType.SeenMonsters ? Value != -2
                    : monsterpediapageType == MonsterPediaPageType.CapturedMonsters ? Value >= 0
                    : monsterpediapageType == MonsterPediaPageType.DNAStore ? Value >= 1
                    : true;
                if (Match)
                {
                    Matches++;
                }
                Index++;
            }
            return Index;
        }

        /// <summary>
        /// Marks every cell with the given ID as selected without clearing the others or setting
        /// SelectedMonsterID, and reports whether any cell matched.
        /// </summary>
        public bool AutoSelectMonster(int SelectedMonsterID)
        {
            bool TrueForMonsterFoudn = false;

            for (int y = 0; y < RalleVelY; y++)
            {
                for (int x = 0; x < RalleVelX; x++)
                {
                    if (pediamonsters[x,y].MonsterArrayID == SelectedMonsterID)
                    {
                        pediamonsters[x, y].Selected = true;
                        TrueForMonsterFoudn = true;
                    }
                }
            }

            return TrueForMonsterFoudn;
        }

        /// <summary>
        /// The out values stay at false and -1 unless a visible cell is tapped. Returns true only
        /// on the frame the hunter screen should load.
        /// </summary>
        public bool UpdateMOnsterPediaPage(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedHeroID, Game1 Game1Instance, out int MonsterIDThatWasSelected, out bool NewMonsterWasSelected, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            NewMonsterWasSelected = false;
            MonsterIDThatWasSelected = -1;

            lerpoffsetmanager.UpdateLerp(DeltaTime);

            WhiteAlphaForSelectedMonster.AlphaCycle(0.3f, 0.5f, 0.2f);
            WhiteAlphaForSelectedMonster.UpdateColours(DeltaTime);

            // The location panel is neither updated nor drawn on the DNA store page.
            if (monsterpediapageType != MonsterPediaPageType.DNAStore)
            {
                monsterpedialocation.UpdateMonsterpedia_Location (DeltaTime, MultiTouchTapArray, SelectedMonsterID, GameFont, localplayer, SelectedLocalPlayerID); 
            }

            // After a selection change resets it to 0, this ramps back up at 3 per second and is
            // clamped at 1, so it recovers in about a third of a second.
            if (MonsterPediaMonster.ReselectAlpha < 1f)
            {
                MonsterPediaMonster.ReselectAlpha += DeltaTime * 3f;
                MonsterPediaMonster.ReselectAlpha = System.Math.Min(MonsterPediaMonster.ReselectAlpha, 1f);
            }

            for (int y = 0; y < RalleVelY; y++)
            {
                for (int x = 0; x < RalleVelX; x++)
                {
                    bool Pressed = pediamonsters[x, y].UpdateMonsterPediaMonster(DeltaTime, MultiTouchTapArray, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y) + DrawOriginForGrid);

                    // Taps count only on cells with a non-zero drawn width, and only while the
                    // grid has not slid more than 50 pixels toward the info view.
                    if (Pressed && pediamonsters[x, y].DrawRect.Width > 0 && Monsterpedia_Location.TrasitionToInfoOffset.X > -50f)
                    {
                        NewMonsterWasSelected = true;
                        MonsterIDThatWasSelected = pediamonsters[x, y].MonsterArrayID;
                        NewPediaMonsterTouched(x, y, localplayer, SelectedHeroID);

                        // Tapping an already selected cell deselects it. NewMonsterWasSelected is
                        // then cleared, but MonsterIDThatWasSelected still holds that cell's ID.
                        if (!pediamonsters[x, y].Selected)
                        {
                            NewMonsterWasSelected = false; //in this case, it is not deemed 'selected' now:
                        }
                    }
                }
            }

            bool LoadUpMonsterHunter = false;

            if (!monsterpedialocation.ViewingLocations)
            {
                bool PressHit = false;
                // Tweak buttons respond unless this is the fusion screen outside the fusion
                // overlay. A hit skips the page buttons and, through PressHit, slides the grid
                // off.
                if (!MonsterFusionScreen || Game1.overlaymode == OverlayMode.Fusion)
                {
                    PressHit = tweakbutton.UpdateItemGridButtons(Game1.MultTouchTouchLocations, DeltaTime, Vector2.Zero);
                }

                if (!PressHit)
                {
                    PressHit = monsterpediaButtons.UpdateMonsterPediaButtons(DeltaTime, MultiTouchTapArray, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y), this, localplayer);
                    PressHit = false; //takes the Back Button away from the monsterpedia (the frame one.
                }

                monsterpediaContextButtons.UpdateContextButtons(DeltaTime, MultiTouchTapArray, localplayer);

                bool MonsterHunter_BuyRandomMonster = MonsterHunter_HuntRandomMonsterButton.UpdateBuyRandomMonster(DeltaTime, MultiTouchTapArray, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y));

                // The disabled flag overrides a hunter-button press, so that path never starts.
                if(Game1.OLD_Feature_MonsterHunterDisabled)
                {
                    MonsterHunter_BuyRandomMonster = false;
                }

                // Either a tweak press or a hunter press slides the grid down off screen at a
                // faster speed of 4.
                if (PressHit || MonsterHunter_BuyRandomMonster)
                {
                    lerpoffsetmanager.SetLerpSpeed(4f);
                    lerpoffsetmanager.LerpToSpecificPoint(new Vector2(0, Game1.ReferenceScreenRes.Y));

                    if (MonsterHunter_BuyRandomMonster)
                    {
                        ChangingToHunterScreen = true;
                        RandomHuntButtonPressed = true;
                        MonsterHunter_HuntRandomMonsterButton.LerpOffScreen();
                        Game1Instance.menustatusbar.LerpStatusBarOffScreen(true, true);
                        Game1Instance.TransitionButtonsBakToOrigin(Game1Instance.framedbuttons);
                        monsterpediaButtons.LerpOffScreen();
                    }
                    else
                    {
                        RandomHuntButtonPressed = false;
                        ChangingToHunterScreen = false;
                    }
                }

                if (ChangingToHunterScreen)
                {
                    // ShowingMonsterHunterScreen latches, so the hunter screen is requested once,
                    // after the grid has finished leaving.
                    if (lerpoffsetmanager.IsLerpComplete() && !ShowingMonsterHunterScreen)
                    {
                        LoadUpMonsterHunter = true;
                        ShowingMonsterHunterScreen = true;
                    }
                }
            }

            // A page-type change waits until the grid sits exactly one screen height down. The
            // rebuild then starts the new type at page 0, keeps the tweak button and slides back
            // in, and the flag is cleared so this runs once.
            if(lerpoffsetmanager.Offset.Y == Game1.ReferenceScreenRes.Y && tweakbutton.WaitingForPageTransition)
            {
                SetUpMonsterPedia(localplayer, tweakbutton.nextpagetype, 0, false);

                tweakbutton.WaitingForPageTransition = false;
            }

            return LoadUpMonsterHunter;
        }

        /// <summary>
        /// Uses whatever lerp speed was last set.
        /// </summary>
        public void LerpGridOffSCreen()
        {
            lerpoffsetmanager.LerpToSpecificPoint(new Vector2(0, Game1.ReferenceScreenRes.Y));
        }

        /// <summary>
        /// Toggles the touched cell and clears every other cell, so at most one grid cell stays
        /// selected. Context buttons are cycled for the touched cell in both cases.
        /// </summary>
        public void NewPediaMonsterTouched(int Index_X, int Index_Y, Player localplayer, int SelectedHeroID)
        {
            //run through every selectable monster in the grid - and set the other ones to false, det this one to be visible:
            for (int y = 0; y < RalleVelY; y++)
            {
                for (int x = 0; x < RalleVelX; x++)
                {
                    if (x == Index_X && y == Index_Y)
                    {
                        if (pediamonsters[x, y].Selected)
                        {
                            pediamonsters[x, y].Selected = false;
                            SelectedMonsterID = -1;
                            // Deselecting resets the ID and puts the existing location panel back
                            // into its deselected state.
                            monsterpedialocation.MonsterDeselected();
                            Game1.PlaySpecificSoundEffect(SoundEffectType.Menu_SelectSmall_ForWheel);
                        }
                        else
                        {
                            pediamonsters[x, y].Selected = true;
                            SelectedMonsterID = pediamonsters[x, y].MonsterArrayID;
                            // Selecting builds a new location panel, so nothing carries over from
                            // a previous monster.
                            monsterpedialocation = new Monsterpedia_Location(localplayer);
                            Game1.PlaySpecificSoundEffect(SoundEffectType.Menu_SelectSmall_ForWheel);
                        }

                        // Restarts the fade-in ramp that the update method advances.
                        MonsterPediaMonster.ReselectAlpha = 0f;

                        monsterpediaContextButtons.CycleContextButtons(pediamonsters[x, y], localplayer, SelectedHeroID);
                    }
                    else
                    {
                        pediamonsters[x, y].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Cells are placed by the slide offset, the grid origin, the caller's offset and the
        /// info-view offset. The fusion overlay hides the tweak, context, hunter and location
        /// elements.
        /// </summary>
        public void DrawMonsterPediaPage(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            for (int y = 0; y < RalleVelY; y++)
            {
                for (int x = 0; x < RalleVelX; x++)
                {
                    pediamonsters[x, y].DrawMonsterPediaMonster(pointspritebatch, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y) + DrawOriginForGrid + Offset + Monsterpedia_Location.TrasitionToInfoOffset, SpriteSheet, GameFont, Game1.overlaymode == OverlayMode.Fusion, false);

                    // While locations are viewed, the selected cell is drawn a second time 1024
                    // pixels to the right, with the last flag set.
                    if (pediamonsters[x,y].Selected && monsterpedialocation.ViewingLocations)
                    {
                        pediamonsters[x, y].DrawMonsterPediaMonster(pointspritebatch, new Vector2(lerpoffsetmanager.Offset.X + 1024 , lerpoffsetmanager.Offset.Y) + DrawOriginForGrid + Offset + Monsterpedia_Location.TrasitionToInfoOffset, SpriteSheet, GameFont, Game1.overlaymode == OverlayMode.Fusion, true);
                    }
                }
            }

            // The page buttons follow only the horizontal slide, so they do not move up and down
            // with the grid.
            monsterpediaButtons.DrawMonsterPediaButtons(pointspritebatch, SpriteSheet, GameFont, new Vector2(lerpoffsetmanager.Offset.X, 0) + Offset, this);

            if(Game1.overlaymode != OverlayMode.Fusion)
            {
                tweakbutton.DrawItemGridButtons(pointspritebatch, SpriteSheet, GameFont, Monsterpedia_Location.TrasitionToInfoOffset);
                monsterpediaContextButtons.DrawMonsterPediaContextButtons(pointspritebatch, SpriteSheet, GameFont, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y) + Offset + Monsterpedia_Location.TrasitionToInfoOffset);
                
                if(!Game1.OLD_Feature_MonsterHunterDisabled)
                {
                    MonsterHunter_HuntRandomMonsterButton.DrawRandomMonsterButton(GameFont, SpriteSheet, pointspritebatch, new Vector2(lerpoffsetmanager.Offset.X, lerpoffsetmanager.Offset.Y) + Offset + Monsterpedia_Location.TrasitionToInfoOffset);
                }

                if (monsterpediapageType == MonsterPediaPageType.DNAStore)
                {
                    //do not show the bottom text, its blank
                }
                else
                {
                    monsterpedialocation.DrawMonsterpedia_Location(pointspritebatch, SpriteSheet, GameFont, HUDSheet);
                }
            }
        }

        /// <summary>
        /// Top-left position of the grid before offsets; the update and draw methods both add it,
        /// so taps and visuals stay aligned.
        /// </summary>
        Vector2 DrawOriginForGrid = new Vector2(40, 240);
    }
}
