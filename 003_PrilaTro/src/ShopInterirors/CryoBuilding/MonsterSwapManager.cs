/*
 * Runs the cryo screen where a hero's bonded back-up monsters are frozen into a shared stored
 * list, thawed back out, or swapped. Each frame UpdateMonsterSwapManager sends input to whichever
 * layer is on top: the confirmation dialog, the premium purchase popup, the freeze overlay, or the
 * two scrollers and back button. A confirmed swap or unfreeze, or a completed purchase for a
 * freeze, calls DoFreezeOrSwapOrThaw. That method moves data between the hero's pet slots and
 * Player.MonsterCatcherMonstersStored, saves, and starts the overlay. When the overlay asks for
 * it, SetNewScrollers rebuilds the lists from the changed data, and DrawMonsterSwapManager draws
 * the same layers.
 */
namespace PrilaTro.ShopInterirors.CryoBuilding
{
    class MonsterSwapManager
    {
        Hero_MonsterScroller monsterscroller;
        CryoTopFrame cryotopframe;
        CryoBaseFrame cryobaseframe;
        /// <summary>
        /// Drives the slide of both frames. The top frame is drawn at its Value and the base frame
        /// at its negation, so they move in opposite directions.
        /// </summary>
        LerpHandler_Float FrameLerper;
        BackOKButton backbutton;
        FreezeButton freezebutton;
        FreezeOverLay freezeoverlay;
        /// <summary>
        /// True from a completed freeze, swap or thaw until the overlay reports it has finished.
        /// While it is set, the freeze button and back are ignored and the overlay is updated and
        /// drawn.
        /// </summary>
        bool DoingFreeze;
        Microsoft.Xna.Framework.Vector3 SecondaryColourOfSelectedMonster;
        int SelectedMonsterID;
        /// <summary>
        /// PlayereMadePurchase is raised when the premium popup reports a purchase and lowered once
        /// the popup is no longer active.
        /// </summary>
        InGamePremiumPurchase premiumpurchase; bool PlayereMadePurchase;
        CryoConfirmationManager cryoconfirmationmanager;
        /// <summary>
        /// Set when the freeze button is pressed and cleared on the first frame the static premium
        /// popup flag is found off. While it is set, the scrollers and back button are not updated.
        /// </summary>
        public bool WaitingForInAppPuchase;
        /// <summary>
        /// Its CurrentlySelectedFrozenMonster is an index into Player.MonsterCatcherMonstersStored
        /// and picks the monster to thaw, with -1 for none.
        /// </summary>
        FrozenMonsterScroller frozenmonsterscroller;

        public MonsterSwapManager(Player localplayer, int SelectedLocalPlayeID)
        {
            PlayereMadePurchase = false;
            WaitingForInAppPuchase = false;

            backbutton = new BackOKButton(localplayer);
            backbutton.Back_OKButton.SetButtonType(true);

            cryotopframe = new CryoTopFrame();
            cryobaseframe = new CryoBaseFrame();

            FrameLerper = new LerpHandler_Float();
            // Starts the frames' slide from 0 toward -768f. Reset repeats this exact call, so the
            // screen reopens the same way.
            FrameLerper.SetLerp(true, 0, -768f, 3.0f);

            // Building the scrollers also creates the freeze button and the confirmation manager,
            // which the update reads from the first frame.
            SetNewScrollers(localplayer, SelectedLocalPlayeID);
        }

        public void Reset()
        {
            // Restarts only the opening slide; the scroller, button and dialog state is left as it
            // was.
            FrameLerper.SetLerp(true, 0, -768f, 3.0f);
        }
        /// <summary>
        /// Recreates both scrollers from the player's current data, then the freeze button and a
        /// fresh confirmation manager, so any dialog state is dropped. It runs at construction and
        /// again whenever the freeze overlay asks for a refresh.
        /// </summary>
        void SetNewScrollers(Player localplayer, int SelectedLocalPlayeID)
        {
            bool NeedsFreezingButton = false;
            monsterscroller = new Hero_MonsterScroller(localplayer, SelectedLocalPlayeID, new Microsoft.Xna.Framework.Vector2(100, 100));
            // The frozen list sits 100 units above the bottom of the reference resolution, and the
            // bonded slots sit near the top left.
            frozenmonsterscroller = new FrozenMonsterScroller(localplayer, SelectedLocalPlayeID, new Microsoft.Xna.Framework.Vector2(350, Game1.ReferenceScreenRes.Y - 100));

            // The freeze button is needed if any slot icon is not BackUpMonster_Full. With zero
            // slots the flag stays false.
            for (int i = 0; i < monsterscroller.monstersandslots.monstericoncontainer.Length; i++)
            {
                if (monsterscroller.monstersandslots.monstericoncontainer[i].monstericon.IconType != CharacterSelectIconType.BackUpMonster_Full)
                    NeedsFreezingButton = true;
            }

            freezebutton = new FreezeButton(localplayer.heroes[SelectedLocalPlayeID].CharacterName, NeedsFreezingButton);
            cryoconfirmationmanager = new CryoConfirmationManager();
        }

        /// <summary>
        /// Returns true on the frame that back is accepted, which is also when the closing slide
        /// starts. Layers are checked in a fixed order, so only the topmost one reacts to taps.
        /// </summary>
        public bool UpdateMonsterSwapManager(int SelectedLocalPlayerID, Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, float DeltaTime, float OffsetValueFromParent, Player localplayer, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, Game1 Game1Instance)
        {
            bool BackPressed = false;

            FrameLerper.UpdateLerpHandler(DeltaTime);

            // While the confirmation dialog is open it takes all input. The frame's input is
            // emptied afterwards so taps and drags do not fall through to the button or scrollers.
            if (cryoconfirmationmanager.IsActive)
            {
                if (cryoconfirmationmanager.UpdateCryoConfirmationManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, freezebutton))
                {
                    // The dialog can close without a confirmation, in which case nothing moves.
                    if (cryoconfirmationmanager.DidConfirmPurchase)
                        DoFreezeOrSwapOrThaw(localplayer, SelectedLocalPlayerID);
                }
                Game1Instance.EmptyInput_EachFrame();
                Game1Instance.EmaptyAllInput_CancelDrags();
            }

            // This is a separate check rather than an else, so when the dialog closes this frame
            // the remaining layers still update in the same frame.
            if (!cryoconfirmationmanager.IsActive)
            {
                // Freeze Button
                if (!InGamePremiumPurchase.PremiumPopUpActive && !DoingFreeze)
                {
                    if (freezebutton.UpdateFreeezeButton(DeltaTime, MultiTouchTapArray))
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        // Swap and unfreeze go through the confirmation dialog. A plain freeze
                        // opens the premium purchase popup instead, and DoFreezeOrSwapOrThaw runs
                        // only once that popup reports a purchase.
                        if (freezebutton.IsSwap || freezebutton.IsUnfreeze)
                            cryoconfirmationmanager.ActivateCryoConfirmationManager(localplayer, freezebutton, SelectedLocalPlayerID, frozenmonsterscroller.CurrentlySelectedFrozenMonster);
                        else
                        {
                            premiumpurchase = new InGamePremiumPurchase();
                            InGamePremiumPurchase.EnableBuyingCryoInBuilding();
                            premiumpurchase.SetUpInGamePremiumPurchase(localplayer, SelectedLocalPlayerID);
                        }
                        // Set on both paths. If the popup is not active after this press, the else
                        // branch below clears it again in this same frame.
                        WaitingForInAppPuchase = true;
                    }
                }

               
                 if (InGamePremiumPurchase.PremiumPopUpActive)
                {
                    if(premiumpurchase.UpdateInGamePremiumPurchase(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID, false ))
                    {
                        // player has bought cryo slot
                        PlayereMadePurchase = true;
                        // DoFreezeOrSwapOrThaw reads the freeze button's mode to decide which
                        // moves to make.
                        DoFreezeOrSwapOrThaw(localplayer, SelectedLocalPlayerID);
                    }
                }
                else if (WaitingForInAppPuchase && !InGamePremiumPurchase.PremiumPopUpActive)
                {
                    // Once the popup is gone, both flags return to false so the scrollers and back
                    // button resume.
                    if (PlayereMadePurchase)
                    {
                        PlayereMadePurchase = false;
                    }
                    WaitingForInAppPuchase = false;
                }


                // Freezing Over Lay
                if (DoingFreeze)
                {
                    bool RefreshscrollerSets;
                    // Finishing and refreshing are reported separately. A refresh rebuilds the
                    // scrollers, the freeze button and the confirmation manager from the data
                    // DoFreezeOrSwapOrThaw changed.
                    if (freezeoverlay.UpdateFreezeOverLay(DeltaTime, out RefreshscrollerSets, MultiTouchTapArray))
                        DoingFreeze = false;
                    if (RefreshscrollerSets)
                    {
                        SetNewScrollers(localplayer, SelectedLocalPlayerID);
                    }
                }

                // Actual Scrollers
                if (OffsetValueFromParent == 0 && !WaitingForInAppPuchase)
                {
                    int SelectedIndex;
                    Microsoft.Xna.Framework.Vector3 SecondaryColour;
                    monsterscroller.UpdateHeroMonsterScroller(SelectedLocalPlayerID, MultiTouchTapArray, DeltaTime, freezebutton, out SecondaryColour, out SelectedIndex, frozenmonsterscroller.CurrentlySelectedFrozenMonster);
                    // Any index of -1 or above, including -1 for a deselection, replaces the
                    // stored selection. Lower values leave it unchanged.
                    if (SelectedIndex >= -1)
                    {
                        SecondaryColourOfSelectedMonster = SecondaryColour;
                        SelectedMonsterID = SelectedIndex;
                    }

                    // The frozen scroller's out values overwrite the locals and are not read. Its
                    // selection is taken from CurrentlySelectedFrozenMonster instead.
                    frozenmonsterscroller.updateFrozenMonsterScroller(SelectedLocalPlayerID, MultiTouchTapArray, DeltaTime, freezebutton, out SecondaryColour, out SelectedIndex);

                    BackPressed = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                    // The hardware back flag is consumed here so a single press counts once.
                    if (localplayer.playerinput.BackbuttonPressed)
                    {
                        BackPressed = true;
                        localplayer.playerinput.BackbuttonPressed = false;
                    }

                    // Back is refused while the freeze overlay plays. By this point the hardware
                    // flag has already been cleared above.
                    if (DoingFreeze)
                        BackPressed = false;

                    // Starts the closing slide. It is skipped when the lerp's TargetValue is
                    // already -768f.
                    if (BackPressed && FrameLerper.TargetValue != -768f)
                    {
                        FrameLerper.SetLerp(false, -768f, 0, 3.0f);
                    }
                }
            }
            return BackPressed;
        }


        /// <summary>
        /// Applies the freeze button's mode. Freeze moves the selected bonded monster into the
        /// stored list, and unfreeze moves the selected stored monster into the first empty pet
        /// slot. Swap does both through the same slot, after which the method saves, flags hint
        /// data for reset and starts the overlay.
        /// </summary>
        void DoFreezeOrSwapOrThaw(Player localplayer, int SelectedLocalPlayerID)
        {

            // Swap sets both flags, freeze sets only DoaFreeze, and unfreeze sets only DoaDefrost.
            bool DoaFreeze = false; bool DoaDefrost = false;
            if ((freezebutton.IsUnfreeze || freezebutton.IsSwap)) DoaDefrost = true;
            if ((freezebutton.IsSwap || freezebutton.IsFreeze)) DoaFreeze = true;
            
            
            if ((freezebutton.IsSwap || freezebutton.IsFreeze || freezebutton.IsUnfreeze))
            {
                    freezeoverlay = new FreezeOverLay(freezebutton.IsFreeze, freezebutton.IsSwap, freezebutton.IsUnfreeze);
            }

            

            // MonsterBondSlot records which slot the freeze emptied. A swap thaws into that same
            // slot, and it stays -1 if nothing was frozen.
            MonsterHunterMonster MonToAddToCatcher = new MonsterHunterMonster();
            int MonsterBondSlot = -1;
            bool AddingMonsterToCatcher = false;
            // Freezing or swapping start
            if (DoaFreeze)
            {
                for (int i = 0; i < monsterscroller.monstersandslots.monstericoncontainer.Length; i++)
                {
                    
                    // The icon index i doubles as the pet slot index, matching how
                    // Monsters_andEmptySlots fills its containers. The slot must be hot-selected
                    // and hold a valid monster, and AddingMonsterToCatcher stops the loop at the
                    // first match, so at most one monster is frozen.
                    if (monsterscroller.monstersandslots.monstericoncontainer[i].monstericon.HotSelected &&
                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster !=null &&
                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].MonsterID > -1 &&
                    !AddingMonsterToCatcher)
                    {
                        
                    freezeoverlay.SetFreezingMonster(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.DrawRect, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.SecondaryColour, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.TemplateCharacterArrayIndexID);
                        MonsterBondSlot = i;
                        MonToAddToCatcher = new MonsterHunterMonster();
                        MonToAddToCatcher.GrowthScale = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.MonsterGrowthScale;
                    // MonsterID in the stored record is the template index, and the thaw passes it
                    // to SetUpNewBondedPetMonster.
                    MonToAddToCatcher.MonsterID = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.TemplateCharacterArrayIndexID;
                        MonToAddToCatcher.HP = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.MaxHealth;
                    MonToAddToCatcher.XPLevel = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.CurrentXPLevel;
                    MonToAddToCatcher.XPProgressInToThisLevel = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.CurrentXPProgressInToThisLevel;
                                            MonToAddToCatcher.Rank = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.Rank_WorstZero_S5;
                        MonToAddToCatcher.SecondaryColour = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.SecondaryColour;
                        MonToAddToCatcher.CaptureDiceStored = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.CaptureDice;

                        // Dice status is packed into 15 entries: 2 for built, 1 for plans
                        // purchased, and 0 for anything else. The thaw decodes these same values.
                        MonToAddToCatcher.DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt = new byte[15];
                        // The hero index is stored narrowed to a byte.
                        MonToAddToCatcher.HeroTypeThatCaptyredIt = (byte)SelectedLocalPlayerID;

                        for (int x = 0; x < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.sDiceStatus.Length; x++)
                        {
                            if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.sDiceStatus[x].dicestatus == DiceStatus.Unlocked_And_Built)
                                MonToAddToCatcher.DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] = 2;
                            else if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.sDiceStatus[x].dicestatus == DiceStatus.Unlocked_PlansPurchased)
                                MonToAddToCatcher.DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] = 1;

                            MonToAddToCatcher.DiceLevel[x] = localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.sDiceStatus[x].DiceLevel;
                        }

                        // Every party position that points to this slot is reset to -1, so the
                        // party no longer refers to the emptied slot.
                        for (int x = 0; x < localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; x++)
                        {
                            if (localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[x] == i)
                            {
                                localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[x] = -1;
                            }
                        }

                        for (int x = 0; x < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.ActiveDiceList.Length; x++)
                            localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.ActiveDiceList[x] = DiceType.None;

                        // MonsterID -1 marks the slot as empty. The pet object itself is kept,
                        // which is why slot checks test both petmonster and MonsterID.
                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].MonsterID = -1;
                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.CaptureDice = 0;


                        // Each held item with an ID above 0 goes back to the player's unassigned
                        // count for that ID, and the held entry is then set to 0. For example, an
                        // item with ID 7 adds one to ItemsCollected_Unassigned[7].
                        for (int x = 0; x < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.itemsheld.items.Length; x++)
                        {
                            if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.itemsheld.items[x].ItemID > 0)
                            {
                                localplayer.ItemsCollected_Unassigned[localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.itemsheld.items[x].ItemID]++;
                                localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].petmonster.battledata.itemsheld.items[x].ItemID = 0;
                            }
                        }
                AddingMonsterToCatcher=true;
                }
                }
            }

            if (DoaDefrost)
            {


                // Needs a selected stored monster; with -1 the thaw is skipped.
                if (frozenmonsterscroller.CurrentlySelectedFrozenMonster > -1)
                {
                if( Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster]!=null)
                    {
                    int MonIndexe = -1;
                // A swap reuses the slot the freeze just emptied. Otherwise the first slot with
                // MonsterID -1 is taken, and if there is no empty slot nothing is thawed.
                if (freezebutton.IsSwap)
                    MonIndexe = MonsterBondSlot;
                else
                {
                        for (int i = 0; i < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; i++)
                        {
                        if(MonIndexe==-1 && localplayer.heroes[SelectedLocalPlayerID].PetMonsters[i].MonsterID == -1)
                            MonIndexe = i;
                        }
                    }

                    if (MonIndexe != -1)
                    {
                    // If player was prompted to confirm that monster is being nerfered
                    if (cryoconfirmationmanager.IsShowingConfirmNerfMonster && cryoconfirmationmanager.switchherodisplay != null)
                        {
                        // create the nerfed HP and features
                        Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].HP = SwitchHeroDisplay.NewHPForMonsterIfBondingToThisHero;
                        Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].XPLevel = localplayer.heroes[SelectedLocalPlayerID].battledata.CurrentXPLevel;
                        Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].XPProgressInToThisLevel = 0;
                        }

                        localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].MonsterID = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].MonsterID;
                    // SetUpNewBondedPetMonster runs before the stored values are copied in, so the
                    // copied fields override whatever it set.
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].SetUpNewBondedPetMonster(Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].MonsterID);
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.SecondaryColour = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].SecondaryColour;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.MaxHealth = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].HP;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.CurrentXPLevel = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].XPLevel;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.CurrentXPProgressInToThisLevel = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].XPProgressInToThisLevel;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.Rank_WorstZero_S5 = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].Rank;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.CaptureDice = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].CaptureDiceStored;
                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.MonsterGrowthScale = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].GrowthScale;

                    // Each index is decoded only when the stored arrays are long enough, and dice
                    // past their length keep the values set up for the new pet. Byte values other
                    // than 0, 1 and 2 change nothing.
                    for (int x = 0; x < localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.sDiceStatus.Length; x++)
                        {
                            if(x< Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt.Length)
                            {
                            if (Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] == 0)
                                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.sDiceStatus[x].dicestatus = DiceStatus.Locked;
                                else if (Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] == 1)
                                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.sDiceStatus[x].dicestatus = DiceStatus.Unlocked_PlansPurchased;
                                else if (Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt[x] == 2)
                                    localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.sDiceStatus[x].dicestatus = DiceStatus.Unlocked_And_Built;
                            }
                            if (x < Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceLevel.Length)
                                localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.sDiceStatus[x].DiceLevel = Player.MonsterCatcherMonstersStored[frozenmonsterscroller.CurrentlySelectedFrozenMonster].DiceLevel[x];
                        }
                    // The stored entry is removed only after its data has been copied. Any newly
                    // frozen record is appended to the end of the list below.
                    Player.MonsterCatcherMonstersStored.RemoveAt(frozenmonsterscroller.CurrentlySelectedFrozenMonster);
                    freezeoverlay.SetDefrostingMonster(localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.DrawRect, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.battledata.SecondaryColour, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[MonIndexe].petmonster.TemplateCharacterArrayIndexID);
                }
            }
                }
            }




            if (AddingMonsterToCatcher)
            {
                Player.MonsterCatcherMonstersStored.Add(MonToAddToCatcher);
            }



            // Swapping end
            PrilaTro.Overworld.OverworldManager.ForceResetHintData = true;
            // Progress is saved right after the change, while the overlay is only starting.
            SaveLoad.SaveScores(localplayer, 0);


            // Set whether or not a monster actually moved, for instance after an unfreeze with no
            // empty slot.
            DoingFreeze = true;


            Game1.PlaySpecificSoundEffect(SoundEffectType.PVP_BreakLock);
        }

        /// <summary>
        /// Draws back to front: the frames, both scrollers, the freeze and back buttons, then the
        /// overlay and at most one dialog on top.
        /// </summary>
        public void DrawMonsterSwapManager(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatch, Microsoft.Xna.Framework.Graphics.Texture2D SpriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont, Player localplayer, int SelectedHeroID, float OffsetValueFromParent, Microsoft.Xna.Framework.Graphics.Texture2D HUDSheet, Microsoft.Xna.Framework.Graphics.SpriteBatch BlendBatch)
        {
            cryotopframe.DrawCryoTopFrame(pointspritebatch, SpriteSheet, FrameLerper.Value);
            cryobaseframe.DrawCryoBaseFrame(pointspritebatch, SpriteSheet, -1 * FrameLerper.Value);
            monsterscroller.DrawHeroMonsterScroller(pointspritebatch, SpriteSheet, GameFont, localplayer, SelectedHeroID, OffsetValueFromParent, BlendBatch);
            frozenmonsterscroller.DrawFrozenMonsters(pointspritebatch, SpriteSheet, GameFont, localplayer, SelectedHeroID, OffsetValueFromParent, BlendBatch);
            // The buttons shift with the parent's horizontal offset, while the frames follow only
            // the lerp.
            freezebutton.DrawFreezeButton(pointspritebatch, HUDSheet, GameFont, SpriteSheet, new Microsoft.Xna.Framework.Vector2(OffsetValueFromParent   ,0));
            backbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, new Microsoft.Xna.Framework.Vector2(OffsetValueFromParent, 0));

            if(DoingFreeze)
            freezeoverlay.DrawFreezeOverlay(BlendBatch, SpriteSheet, pointspritebatch, GameFont);

            // The premium popup is drawn in preference to the confirmation dialog.
            if (InGamePremiumPurchase.PremiumPopUpActive)
                premiumpurchase.DrawInGamePremiumPurchase(pointspritebatch, SpriteSheet, GameFont);
            else if(cryoconfirmationmanager.IsActive)
            {
                cryoconfirmationmanager.DrawCryoConfirmationManager(pointspritebatch, SpriteSheet,GameFont, freezebutton);
            }
        }
    }
}
