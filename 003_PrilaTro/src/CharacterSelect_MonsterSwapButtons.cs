/*
 * Shows a row of pop-up buttons above the active monster slots, letting the player swap or put a
 * monster into a slot, unassign it, or read why a slot is locked or empty. CycleNewButtons reads
 * the current selection and the hero's party assignments. It saves a layout in NewPositions,
 * PutRatherThanSwap and the message flags, without building any buttons. UpdateMonsterSwapButtons
 * runs each frame: it shrinks the current buttons to scale 0, then SetUpNewButtons rebuilds them
 * from the saved layout and they grow back to scale 3. Several fields are internal and static, so
 * every instance and the rest of the assembly share the unassign slot and the closing flags.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Linq;

namespace PrilaTro
{
    class CharacterSelect_MonsterSwapButtons
    {
        internal static bool UnnasigningMonster_VisuallyLerping_BlockGridTaps = false;
        /// <summary>
        /// Buttons currently shown; null until the first rebuild, then replaced as a whole by
        /// SetUpNewButtons.
        /// </summary>
        FramedButton[] framedbuttons = null;
        /// <summary>
        /// Set whenever a new layout or a close is requested; once the scale reaches its target,
        /// UpdateMonsterSwapButtons rebuilds the buttons, aims for scale 3 and clears it.
        /// </summary>
        internal static bool LerpingOffScreen = false;
        /// <summary>
        /// Scale copied to every button each frame; at 0 the buttons are hidden and no taps are
        /// processed.
        /// </summary>
        float CurrentScaleSize = 0;
        /// <summary>
        /// 0 while closing and 3 after a rebuild; static, so the static CycleOffButtons can close
        /// this instance's buttons.
        /// </summary>
        static float TargetScale = 0;
        /// <summary>
        /// Set only by a permanent close and never cleared in this class; while set, IsScaleAtZero
        /// reports false.
        /// </summary>
        internal static bool BlockLerpBackOn = false;
        /// <summary>
        /// Cleared by a close; while it is false and TargetScale is nonzero the scale stays put, so
        /// rebuilt buttons remain hidden until CycleNewButtons runs again.
        /// </summary>
        static bool Active = false;
        /// <summary>
        /// Progress value passed to MathStuff.LerpFloat, reset to 0 when a new grow-in starts.
        /// </summary>
        float LerpTimer = 0;
        /// <summary>
        /// Layout saved by CycleNewButtons: one position per button, and for swap buttons whether
        /// the label is Put (empty slot) rather than Swap.
        /// </summary>
        Vector2[] NewPositions = null;
        bool[] PutRatherThanSwap = null;
        /// <summary>
        /// Message states chosen by CycleNewButtons; each makes SetUpNewButtons build one centred
        /// text button instead of swap buttons.
        /// </summary>
        bool BackUpMonsterMessage = false;
        bool PremiumSlotMessage = false;
        bool LockedStorageSlotMessage = false;
        /// <summary>
        /// Text for that message button, from the unlock requirement or the empty-slot strings.
        /// </summary>
        string CustomUnlockButtonString = null;
        bool LockedActiveMonsterSlot = false;
        /// <summary>
        /// Index into MonstersNOGRID of the slot whose monster the Unassign button removes, or -1
        /// when there is none; reset on every CycleNewButtons.
        /// </summary>
        public static int UnnasignableMonster_NOGRID_ID = -1;

        /// <summary>
        /// True when an Unassign button is due; SetUpNewButtons clears it after building that
        /// button.
        /// </summary>
        bool CanUnassign = false;

        /// <summary>
        /// Screen Y used for every button position.
        /// </summary>
        float DefaultYHeightForButtons = 280;

        /// <summary>
        /// Decides which buttons the next rebuild shows, based on the selected active-slot icon
        /// (UseNOGRIDmontersforFocus true) or the selected grid icon, then starts closing the
        /// current buttons. Entry 0 of MonstersNOGRID is left out of the layout, and slot i maps to
        /// entry i - 1 of the position, label and hero assignment arrays.
        /// </summary>
        public void CycleNewButtons(int JustSelectedIndexFromGrid, CharacterSelectIcon[] MonstersNOGRID, CharacterSelectIcon[] RalleVel, Hero hero, bool UseNOGRIDmontersforFocus)
        {
            Active = true;
            // Starts as one button per active slot without entry 0 and drops one for each locked
            // slot below; e.g. 5 icons with slot 4 locked gives 4 - 1 = 3.
            int FindIndexOfButtons = MonstersNOGRID.Length - 1;
            // Reset so flags from the previous selection cannot carry into this one.
            BackUpMonsterMessage = false;
            PremiumSlotMessage = false;
            LockedStorageSlotMessage = false;
            CanUnassign = false;
            int NOGRIDSelectedIndex = 0;//for active monster selection

            if (UseNOGRIDmontersforFocus)//for active monster selection
            {
                // If several icons are hot-selected, the last one wins.
                for (int i = 0; i < MonstersNOGRID.Length; i++)
                {
                    if (MonstersNOGRID[i].HotSelected)
                    {
                        NOGRIDSelectedIndex = i;
                        // For a real slot (i > 0), takes the last position in the hero's
                        // assignment array that holds i - 1 as the grid index; e.g. slot 2 with
                        // assignments {3, 1, -1} gives 1.
                        for (int i2 = 0; i2 < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i2++)
                        {
                            if (i > 0)
                            {
                                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i2] == i - 1)
                                {
                                    JustSelectedIndexFromGrid = i2;
                                }
                            }
                        }
                    }
                }

                // A locked or empty active slot turns into a single message button; for a locked
                // slot the text gives the unlock level.
                if (MonstersNOGRID[NOGRIDSelectedIndex].IconType == CharacterSelectIconType.MonsterSlotActiveLocked)
                {
                    BackUpMonsterMessage = true;
                    CustomUnlockButtonString = Character_MonsterSLots_UnlockedCalculator.GetStringForNextLockedBackUpSlot(hero, CharacterSelectIconType.MonsterSlotActiveLocked);
                }
                else if (MonstersNOGRID[NOGRIDSelectedIndex].IconType == CharacterSelectIconType.MonsterSlotActiveEmpty)
                {
                    BackUpMonsterMessage = true;
                    CustomUnlockButtonString = AllGameText.MonsterSlotEmpty;
                    // When the hero owns more monsters than are assigned, the empty-slot text
                    // switches to the variant for extra monsters.
                    if (MoreMonstersThanEmptySlots(hero))
                    {
                        CustomUnlockButtonString = AllGameText.MonsterSlotEmpty_ExtraMonsters;
                    }
                }

                // Unassign is offered only when the selected active slot has no message and some
                // grid icon is also hot-selected.
                for (int i = 0; i < RalleVel.Length; i++)
                {
                    if (RalleVel[i].HotSelected && BackUpMonsterMessage == false)
                    {
                        CanUnassign = true;
                    }
                }
            }
            else
            {
                // With no index passed in, the last hot-selected grid icon is used; if none is
                // selected the index stays -1 and no message is set.
                if (JustSelectedIndexFromGrid == -1)
                {
                    for (int i = 0; i < RalleVel.Length; i++)
                    {
                        if (RalleVel[i].HotSelected)
                        {
                            JustSelectedIndexFromGrid = i;
                        }
                    }
                }
                if (JustSelectedIndexFromGrid != -1)
                {                   
                    // Each backup slot type picks its own message; a premium slot sets both flags,
                    // and SetUpNewButtons checks premium before the plain messages.
                    if (RalleVel[JustSelectedIndexFromGrid].IconType == CharacterSelectIconType.BackUpMonster_Empty)
                    {
                        BackUpMonsterMessage = true;
                        CustomUnlockButtonString = AllGameText.MonsterSlotEmpty;
                        if (MoreMonstersThanEmptySlots(hero))
                        {
                            CustomUnlockButtonString = AllGameText.MonsterSlotEmpty_ExtraMonsters;
                        }
                    }
                    if (RalleVel[JustSelectedIndexFromGrid].IconType == CharacterSelectIconType.BackUpMonster_Locked)
                    {
                        LockedStorageSlotMessage = true;
                        CustomUnlockButtonString = Character_MonsterSLots_UnlockedCalculator.GetStringForNextLockedBackUpSlot(hero, CharacterSelectIconType.BackUpMonster_Locked);
                    }
                    if (RalleVel[JustSelectedIndexFromGrid].IconType == CharacterSelectIconType.BackUpMonsterSlotPremium)
                    {
                        PremiumSlotMessage = true;
                        LockedStorageSlotMessage = true;
                        CustomUnlockButtonString = Character_MonsterSLots_UnlockedCalculator.GetStringForNextLockedBackUpSlot(hero, CharacterSelectIconType.BackUpMonsterSlotPremium);
                    }
                }
            }
            
            // Every unlocked slot gives the same offset, so DefYOffset ends as that value if any
            // slot is unlocked and as 0 otherwise.
            float DefYOffset = 0;
            for (int i = 1; i < MonstersNOGRID.Length; i++)
            {      
                float YOffset = 0;
                if (MonstersNOGRID[i].IconType == CharacterSelectIconType.MonsterSlotActiveLocked)
                {
                    FindIndexOfButtons--;
                }
                else
                {
                    YOffset = CharacterSelect.Largescale * 0.5f * CharacterSelectIcon.HighResFrameRect.Height * 0.8f;
                }
                
                
                if (YOffset > DefYOffset)
                {
                    DefYOffset = YOffset;
                }
            }


            // In active-slot mode this first takes the assignment position found above; it is
            // overwritten with NOGRIDSelectedIndex when the position is laid out.
            UnnasignableMonster_NOGRID_ID = -1;
            if (UseNOGRIDmontersforFocus)
            {
                if (CanUnassign)
                {
                    UnnasignableMonster_NOGRID_ID = JustSelectedIndexFromGrid;
                }
            }
            else
            {
                // In grid mode, a grid monster that already sits in an active slot (matching
                // PetMonsterControllerID) gets a single Unassign button over that slot.
                for (int i = 0; i < MonstersNOGRID.Length; i++)//for unassinging monsters
                {
                    if (MonstersNOGRID[i].PetMonsterControllerID == JustSelectedIndexFromGrid)
                    {
                        FindIndexOfButtons = 1;
                        CanUnassign = true;
                        UnnasignableMonster_NOGRID_ID = i;
                    }
                }
            }
            
            // A message needs only one button, centred later.
            bool OnlyShowQuickMessages = false;
            if (BackUpMonsterMessage)
            {
                FindIndexOfButtons = 1;
                OnlyShowQuickMessages = true;
            }

            if (UseNOGRIDmontersforFocus)
            {
                if (BackUpMonsterMessage || OnlyShowQuickMessages)
                {
                    FindIndexOfButtons = 1;
                }
                else
                {
                    // Here the selected NOGRID slot index is used, which is always within
                    // MonstersNOGRID's bounds.
                    if (MonstersNOGRID[NOGRIDSelectedIndex].IconType == CharacterSelectIconType.MonsterSlotActiveLocked)
                    {
                        FindIndexOfButtons = 1;
                        OnlyShowQuickMessages = true;
                    }
                    else if (MonstersNOGRID[NOGRIDSelectedIndex].IconType == CharacterSelectIconType.MonsterSlotActiveEmpty)
                    {
                        FindIndexOfButtons = 1;
                        OnlyShowQuickMessages = true;
                    }
                }
            }

            // The arrays are sized to the button count; with a count of 0 SetUpNewButtons builds
            // no buttons.
            NewPositions = new Vector2[FindIndexOfButtons];
            PutRatherThanSwap = new bool[FindIndexOfButtons];
            if (FindIndexOfButtons > 0)
            {
                // Placement order: Unassign over its own slot, then a centred message, else one
                // button over each unlocked slot.
                if (CanUnassign && UseNOGRIDmontersforFocus == false)
                {
                    NewPositions[0] = new Vector2(MonstersNOGRID[UnnasignableMonster_NOGRID_ID].TargetLocationAndScale.X, DefaultYHeightForButtons);
                }
                else if (CanUnassign)
                {
                    NewPositions[0] = new Vector2(MonstersNOGRID[NOGRIDSelectedIndex].TargetLocationAndScale.X, DefaultYHeightForButtons);
                    UnnasignableMonster_NOGRID_ID = NOGRIDSelectedIndex;
                }
                else if (OnlyShowQuickMessages)
                {
                    // Centred horizontally on the reference screen at the fixed height.
                    NewPositions[0] = new Vector2(Game1.ReferenceScreenRes.X * 0.5f, DefaultYHeightForButtons);
                }
                else
                {
                    float CenterBottom = 100000;
                    for (int i = 1; i < MonstersNOGRID.Length; i++)
                    {
                        if (MonstersNOGRID[i].IconType != CharacterSelectIconType.MonsterSlotActiveLocked)
                        {
                            if (CenterBottom > MonstersNOGRID[i].TargetLocationAndScale.Y - DefYOffset)
                            {
                                CenterBottom = MonstersNOGRID[i].TargetLocationAndScale.Y - DefYOffset;
                            }
                        }
                    }

                    for (int i = 1; i < MonstersNOGRID.Length; i++)
                    {
                        if (MonstersNOGRID[i].IconType != CharacterSelectIconType.MonsterSlotActiveLocked)
                        {
                            if (MonstersNOGRID[i].IconType == CharacterSelectIconType.MonsterSlotActiveEmpty)
                            {
                                // An icon marked empty is checked against the hero's assignments;
                                // if that party slot holds a monster, the icon is set to full and
                                // gets Swap instead of Put.
                                bool WasEmptyButStillOccupied = false;
                                //following part will fail if hero is not initialized.
                                for (int p = 0; p < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; p++)
                                {
                                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[p] > -1)
                                    {
                                        if (i - 1 == p)
                                        {
                                            WasEmptyButStillOccupied = true;
                                        }
                                    }
                                }
                                if (WasEmptyButStillOccupied)
                                {
                                    PutRatherThanSwap[i - 1] = false;
                                    MonstersNOGRID[i].IconType = CharacterSelectIconType.MonsterSlotActiveFull;
                                }
                                else
                                {
                                    PutRatherThanSwap[i - 1] = true;
                                }
                            }
                            else
                            {
                                PutRatherThanSwap[i - 1] = false;
                            }
                            // The button for slot i goes to entry i - 1, above that slot at the
                            // fixed height.
                            NewPositions[i - 1] = new Vector2(MonstersNOGRID[i].TargetLocationAndScale.X, DefaultYHeightForButtons);
                        }
                    }
                }
            }

            // Closes the current buttons; once their scale reaches 0, UpdateMonsterSwapButtons
            // rebuilds them from the layout above.
            LerpingOffScreen = true;
            TargetScale = 0;
            
        }

        /// <summary>
        /// Counts the monsters the hero owns (MonsterID &gt; -1) and the party assignments in use
        /// (&gt; -1), and returns true when fewer are assigned than owned; e.g. 5 owned and 3
        /// assigned gives true, 3 and 3 gives false.
        /// </summary>
        bool MoreMonstersThanEmptySlots(Hero hero)
        {
            bool ret = false;
            int CurrentSlotsAvailable = 0;
            int CurrentSlotsUnlocked = 0;
            for (int p = 0; p < hero.PetMonsters.Length; p++)
            {
                if (hero.PetMonsters[p].MonsterID > -1)
                {
                    CurrentSlotsAvailable++;
                }
            }
            for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    CurrentSlotsUnlocked++;
                }
            }
            if (CurrentSlotsUnlocked < CurrentSlotsAvailable)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// True only when the buttons are fully shrunk and no permanent close is in force.
        /// </summary>
        public bool IsScaleAtZero()
        {
            bool ret = false;
            if (CurrentScaleSize == 0 && BlockLerpBackOn == false)
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Closes the buttons; they stay closed until CycleNewButtons sets Active again.
        /// </summary>
        public void CycleOffButtons()
        {
            CycleOffButtons(false);
        }

        /// <summary>
        /// Static, so it can close the buttons without an instance. With CycleOffForever,
        /// BlockLerpBackOn also stays set, which keeps IsScaleAtZero false.
        /// </summary>
        internal static void CycleOffButtons(bool CycleOffForever)
        {
            if (CycleOffForever)
            {
                BlockLerpBackOn = true;
            }
            Active = false;
            TargetScale = 0;
            LerpingOffScreen = true;
        }


        /// <summary>
        /// Runs once per frame: moves the scale, rebuilds the buttons when a change is pending,
        /// copies the scale to them and handles taps. Returns the tapped swap button's index, the
        /// unassign target, or -1; the out flags report an unassign or a premium-slot purchase
        /// request.
        /// </summary>
        public int UpdateMonsterSwapButtons(float DeltaTime, Player localplayer, Vector2[] MultiTouchTapArray, int SelectedHeroID, out bool UnassignMonster, out bool ActivateBuySlotForDice)
        {
            int MonsterSwapButtonResult = -1;
            ActivateBuySlotForDice = false;
            UnassignMonster = false;

            // The scale moves only while active or while closing; after a plain close has rebuilt
            // the buttons and set TargetScale to 3, Active is false, so they stay at 0.
            if (CurrentScaleSize != TargetScale)
            {
                if (Active || TargetScale == 0)
                {
                    if (CurrentScaleSize != TargetScale)
                    {
                        MathStuff.LerpFloat(DeltaTime * 2f, 0.5f, 0.5f, ref LerpTimer, TargetScale, ref CurrentScaleSize);
                    }
                }
            }
            // Target reached with a change pending: aim for scale 3, rebuild from the saved layout
            // and clear the flag, so this runs once per change.
            if (CurrentScaleSize == TargetScale)
            {
                if (LerpingOffScreen)
                {
                    TargetScale = 3f;
                    LerpTimer = 0;
                    SetUpNewButtons(localplayer);
                    LerpingOffScreen = false;
                }
            }


            if (framedbuttons != null)
            {
                for (int i = 0; i < framedbuttons.Length; i++)
                {
                    framedbuttons[i].scale = CurrentScaleSize;
                    framedbuttons[i].ButtonText.scale = CurrentScaleSize;
                }
            }

            // At scale 0 no button sees taps.
            if (CurrentScaleSize != 0 && framedbuttons != null)
            {
                bool BlockFurtherClicks = false;
                int OutResult = -1;
                for (int i = 0; i < framedbuttons.Length; i++)
                {
                    // Buttons are checked in order, and the first that reports a used tap stops
                    // the rest, so one tap gives at most one result.
                    if (BlockFurtherClicks == false)
                    {
                        BlockFurtherClicks = framedbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime);

                        if (BlockFurtherClicks && TargetScale > 0)//dont activate if its closing
                        {
                            if (framedbuttons[i].buttonresult == ButtonResult.SwapMonster)
                            {
                                // The button index, which matches its entry in NewPositions.
                                OutResult = i;
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                            }
                            else if (framedbuttons[i].buttonresult == ButtonResult.UnassignMonster)
                            {
                                OutResult = UnnasignableMonster_NOGRID_ID - 1;//negative 1, as we remove the hero from the assignemnts, so other monsters shift down 1.
                                UnassignMonster = true;
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                            }
                            else if (framedbuttons[i].buttonresult == ButtonResult.PemiumMonsterSlot)
                            {
                                // A premium purchase is ignored while any tutorial mode is active,
                                // though the tap still stops the other buttons.
                                if (Game1.tutorialmode == ActiveTutorialMode.None)
                                {
                                    ActivateBuySlotForDice = true;
                                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                                }
                            }
                        }
                    }
                }
                MonsterSwapButtonResult = OutResult;
            }

            
            return MonsterSwapButtonResult;
        }

        /// <summary>
        /// Builds the buttons from the layout saved by CycleNewButtons; a null layout keeps the
        /// current buttons. The checks run in order, so Unassign wins over every message and
        /// premium wins over the plain messages.
        /// </summary>
        public void SetUpNewButtons(Player localplayer)
        {
            if (NewPositions != null)
            {
                if (NewPositions.Length == 0)
                {
                    framedbuttons = new FramedButton[0];
                }
                else if (CanUnassign)
                {
                    framedbuttons = new FramedButton[1];
                    framedbuttons[0] = new FramedButton(ButtonResult.UnassignMonster, NewPositions[0], false, 1, 3f, false, 0, false, false, false, false, localplayer);
                    framedbuttons[0].SetButtonText(false, AllGameText.Unassign, "");
                    // Cleared here, so a later rebuild without a new CycleNewButtons call falls
                    // through to the other branches.
                    CanUnassign = false;
                    framedbuttons[0].SetToAlternateButtonSize(1);
                }
                else if (PremiumSlotMessage)
                {
                    framedbuttons = new FramedButton[1];
                    // Centred horizontally at the saved height; its text flashes.
                    framedbuttons[0] = new FramedButton(ButtonResult.PemiumMonsterSlot, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, NewPositions[0].Y), false, 1, 3f, false, 0, false, false, false, false, localplayer);
                    framedbuttons[0].SetButtonText(false, CustomUnlockButtonString, "");
                    framedbuttons[0].DrawRect.Width = 170;
                    framedbuttons[0].FlashingText = true;
                }
                else if (BackUpMonsterMessage || LockedStorageSlotMessage)
                {
                    framedbuttons = new FramedButton[1];
                    // An OK-result button that only shows the message; UpdateMonsterSwapButtons
                    // takes no action for an OK result.
                    framedbuttons[0] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, NewPositions[0].Y), false, 1, 3f, false, 0, false, false, false, false, localplayer);
                    framedbuttons[0].SetButtonText(false, CustomUnlockButtonString, "");
                    framedbuttons[0].DrawRect.Width = 170;
                    framedbuttons[0].SetButtonType(false);
                }
                else
                {
                    framedbuttons = new FramedButton[NewPositions.Length];
                    for (int i = 0; i < framedbuttons.Length; i++)
                    {
                        framedbuttons[i] = new FramedButton(ButtonResult.SwapMonster, NewPositions[i], false, 1, 3f, false, 0, false, false, false, false, localplayer);
                        // Put for an empty slot, Swap for a filled one.
                        if (PutRatherThanSwap[i])
                        {
                            framedbuttons[i].SetButtonText(false, AllGameText.Put, "");
                        }
                        else
                        {
                            framedbuttons[i].SetButtonText(false, AllGameText.Swap, "");
                        }
                        framedbuttons[i].SetToAlternateButtonSize(2);
                    }

                }
            }
        }

        /// <summary>
        /// Draws the current buttons at their lerped scale; draws nothing before the first rebuild.
        /// </summary>
        public void DrawMonsterSwapButtons(SpriteFont GameFont, Texture2D SpriteSheet, SpriteBatch pointspritebatch, Vector2 Offset)
        {
            if (framedbuttons != null)
            {
                for (int i = 0; i < framedbuttons.Length; i++)
                {
                    framedbuttons[i].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
                }
            }
        }
    }
}
