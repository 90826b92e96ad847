/*
 * Creates, advances and draws the XP bars and text under each results-screen frame. Set_XP_Bars
 * runs once per screen: it applies the upgrade-tree XP bonus, builds the hero's bar and then one
 * for each filled pet slot that still has a frame, and clears the round's XP and HP counters. It
 * also records the pet indices in party order, so entry i belongs to frame i+1. UpdateXPBars does
 * nothing to the bars until the slide-in offset is exactly zero and more than a second has passed.
 * After that it ticks every bar each call. DrawXPBars places each bar, its two text lines and any
 * shop icons at its frame plus the offset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Text;
using PrilaTro.PVP_UpgradeTree;

namespace PrilaTro
{
    class ResultsScreen_XPBars
    {
        int[] MonsterIDArrayForSlots;
        float ScreenTimer;
        public bool BarsAreComplete;

        public void Set_XP_Bars(Hero CurrentHero, GameObject[] FramePositions, Game1 Game1Instance)
        {
            // The timer is reset here, so the one-second delay in UpdateXPBars counts from this
            // call.
            ScreenTimer = 0.0f;

            Vector2 VerticalOffset = new Vector2(0, -20);

            // The bonus is applied before the earned value is read below; true marks the hero and
            // false marks pets.
            CurrentHero.battledata.NewXPEarnedThisRound = PVP_UpgradeTree_EventChecker.CheckXPBonus(CurrentHero.battledata.NewXPEarnedThisRound, true, Game1Instance, CurrentHero.battledata.ElementType);
            // In this case the hero's earned XP is raised so that progress exceeds
            // GetXPTargetForNextLevel(3) by 10. For example, with progress 100, target 500 and
            // earned 200: 300 < 500, so earned becomes 500 - 100 + 10 = 410.
            if (Game1.ActiveLevel == 6 && Player.UnlockedLevelsPerArea[1] == 0 && CurrentHero.battledata.CurrentXPLevel < 4)
            {
                int Target = XPBar.GetXPTargetForNextLevel(3);
                if (CurrentHero.battledata.NewXPEarnedThisRound + CurrentHero.battledata.CurrentXPProgressInToThisLevel < Target)
                {
                    CurrentHero.battledata.NewXPEarnedThisRound = Target - CurrentHero.battledata.CurrentXPProgressInToThisLevel + 10;
                }
            }
            int TargetToSet = CurrentHero.battledata.CurrentXPProgressInToThisLevel;
            int newvalue = CurrentHero.battledata.NewXPEarnedThisRound;
            // At the player level cap, the bar is created with zero progress and zero gain.
            if (CurrentHero.battledata.CurrentXPLevel == GameBalancing_LevelCap.playerLevelCap)
            {
                TargetToSet = 0;
                newvalue = 0;
            }

            CurrentHero.battledata.xpbar.CreateNewXPBar(TargetToSet, newvalue, VerticalOffset, CurrentHero.battledata.CurrentXPLevel, 1.5f);
            // The round's counters are cleared once the bar holds the values.
            CurrentHero.battledata.NewXPEarnedThisRound = 0;
            CurrentHero.battledata.NewHPEarnedThisRound = 0;
            int CountFrames = 1;
            for (int i = 0; i < CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                // Bars are created only while frames remain, starting after frame 0, which is the
                // hero's.
                if (CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1 && CountFrames < FramePositions.Length)
                {
                    CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound = PVP_UpgradeTree_EventChecker.CheckXPBonus(CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound, false, Game1Instance, CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.ElementType);
                    int TargetToSet2 = CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.CurrentXPProgressInToThisLevel;
                    int newvalue2 = CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound;
                    int Rank = CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.Rank_WorstZero_S5;
                    // A pet's cap depends on its rank through GetLevelCap; the hero uses the fixed
                    // playerLevelCap.
                    if (CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.CurrentXPLevel == GameBalancing_LevelCap.GetLevelCap(Rank))
                    {
                        TargetToSet2 = 0;
                        newvalue2 = 0;
                    }

                    CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.xpbar.CreateNewXPBar(TargetToSet2, newvalue2, VerticalOffset, CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.CurrentXPLevel, 1.5f);
                    CountFrames++;
                    CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewXPEarnedThisRound = 0;
                    CurrentHero.PetMonsters[CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.NewHPEarnedThisRound = 0;
                }
            }

            // The flag is reset, so a new setup waits again for the bars to finish.
            BarsAreComplete = false;

            // A count-then-fill pass builds MonsterIDArrayForSlots from every filled slot, without
            // the frame cap used above.
            int Count = 0;
            for (int i = 0; i < CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    Count++;
                }
            }
            MonsterIDArrayForSlots = new int[Count];
            Count = 0;
            for (int i = 0; i < CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    // This stores the index into PetMonsters, not the slot number. For example,
                    // party {3,-1,0} gives {3,0}.
                    MonsterIDArrayForSlots[Count] = CurrentHero.PetMonstersAssignToParty_IndexFromPetMonsters[i];
                    Count++;
                }
            }
        }

        public void UpdateXPBars(Hero CurrentHero, float DeltaTime, Vector3 Offset)
        {
            // The timer keeps running even after the bars are complete.
            ScreenTimer += DeltaTime;
            if (BarsAreComplete == false)
            {
                // The bars start only when the offset equals zero exactly, so they wait until the
                // lerp lands on zero.
                if (Offset == Vector3.Zero)
                {
                    if (ScreenTimer > 1.0f)
                    {
                        // Completion is assumed first, and any bar with ValueForXpToGoUpBy still
                        // above zero after its update clears it. The flag therefore becomes true
                        // on the first tick where every bar has nothing left to add. The hero
                        // passes -1 as its rank.
                        BarsAreComplete = true;
                        CurrentHero.battledata.xpbar.UpdateXPBar(DeltaTime, CurrentHero.battledata, -1);
                        if (CurrentHero.battledata.xpbar.ValueForXpToGoUpBy > 0)
                        {
                            BarsAreComplete = false;
                        }
                        for (int i = 0; i < MonsterIDArrayForSlots.Length; i++)
                        {

                            CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata.xpbar.UpdateXPBar(DeltaTime, CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata, CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.Rank_WorstZero_S5);
                            if (CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata.xpbar.ValueForXpToGoUpBy > 0)
                            {
                                BarsAreComplete = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // Once complete, the bars are still updated every frame.
                CurrentHero.battledata.xpbar.UpdateXPBar(DeltaTime, CurrentHero.battledata, -1);
                for (int i = 0; i < MonsterIDArrayForSlots.Length; i++)
                {
                    CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata.xpbar.UpdateXPBar(DeltaTime, CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata, CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.Rank_WorstZero_S5);
                }
            }
        }

        public void DrawXPBars(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Hero CurrentHero, GameObject[] Frames, Vector2 Offset)
        {
            //each xp bar has the name above it, we need to draw that too but we can position vertically below the monster at an offet of (-80,-280)
            Vector2 LevelNamePositionOffset = new Vector2(-80, -280 * Game1.ScreenRatioUpwardsMultiplier.Y);
            Vector2 XPNumbersOffset = new Vector2(-80, -260 * Game1.ScreenRatioUpwardsMultiplier.Y);
            Vector2 ShopPointsOffset = new Vector2(25, -170 * Game1.ScreenRatioUpwardsMultiplier.Y);

            // Each bar and its text multiply in the frame's alpha, so they fade with their
            // portrait frame.
            CurrentHero.battledata.xpbar.DrawXPBar(pointspritebatch, SpriteSheet, GameFont, Frames[0].vLocation + Offset, Frames[0].fAlpha);
            // The ?? "" turns a null string into an empty one. The first line is scaled by
            // PrimaryStringScaleMult, and the second uses a fixed 3.
            TextFunctions.DrawTextWithDropShadow(Portait_TextStringController.GetString(CurrentHero.battledata) ?? "", 3 * Portait_TextStringController.PrimaryStringScaleMult, Frames[0].vLocation + LevelNamePositionOffset + Offset, Color.White, Portait_TextStringController.TextAlphaObject.fAlpha * Frames[0].fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
            TextFunctions.DrawTextWithDropShadow(Portait_TextStringController.GetSecondStringString(CurrentHero.battledata) ?? "", 3, Frames[0].vLocation + XPNumbersOffset + Offset, Color.White, Portait_TextStringController.TextAlphaObject.fAlpha * Frames[0].fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);

            // Slot 0 in ShieldIndexes and MonsterIndexForFocus refers to the hero.
            if (ShopController.shopinventorystatus != null)
            {
                bool ShieldVisible = false;
                if (Shop_PurchasedItemsWaitingForTransfer.ShieldIndexes != null)
                {
                    // Any matching entry sets the flag, so duplicate indexes change nothing.
                    foreach (int index in Shop_PurchasedItemsWaitingForTransfer.ShieldIndexes)
                    {
                        if (index == 0)
                        {
                            ShieldVisible = true;
                        }
                    }
                }

                bool XPVisible = false;
                if (Player.ShopItems_XPFocusActive)
                {
                    if (Shop_PurchasedItemsWaitingForTransfer.MonsterIndexForFocus == 0)
                    {
                        XPVisible = true;
                    }
                }

                ShopController.shopinventorystatus.DrawItemsOnXPUp(Frames[0].vLocation + ShopPointsOffset + Offset, pointspritebatch, SpriteSheet, Frames[0].fAlpha, XPVisible, ShieldVisible);
            }

            // Pet i is drawn against Frames[i + 1], which assumes one frame for each entry in
            // MonsterIDArrayForSlots.
            for (int i = 0; i < MonsterIDArrayForSlots.Length; i++)
            {
                CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata.xpbar.DrawXPBar(pointspritebatch, SpriteSheet, GameFont, Frames[i + 1].vLocation + Offset, Frames[i + 1].fAlpha);
                TextFunctions.DrawTextWithDropShadow(Portait_TextStringController.GetString(CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata) ?? "", 3 * Portait_TextStringController.PrimaryStringScaleMult, Frames[i + 1].vLocation + LevelNamePositionOffset + Offset, Color.White, Portait_TextStringController.TextAlphaObject.fAlpha * Frames[i+1].fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);
                TextFunctions.DrawTextWithDropShadow(Portait_TextStringController.GetSecondStringString(CurrentHero.PetMonsters[MonsterIDArrayForSlots[i]].petmonster.battledata) ?? "", 3, Frames[i + 1].vLocation + XPNumbersOffset + Offset, Color.White, Portait_TextStringController.TextAlphaObject.fAlpha * Frames[i + 1].fAlpha, GameFont, pointspritebatch, Game1.ReferenceScreenRes);

                if (ShopController.shopinventorystatus != null)
                {
                    bool ShieldVisible = false;                    
                    // Pet shield icons are hidden while PVP_Active is set; the hero's shield check
                    // has no such condition.
                    if (Game1.PVP_Active == false)
                    {
                        if (Shop_PurchasedItemsWaitingForTransfer.ShieldIndexes != null)
                        {
                            foreach (int index in Shop_PurchasedItemsWaitingForTransfer.ShieldIndexes)
                            {
                                if (index == i + 1)
                                {
                                    ShieldVisible = true;
                                }
                            }
                        }
                    }

                    bool XPVisible = false;
                    if (Player.ShopItems_XPFocusActive)
                    {
                        // The focus index is compared in frame numbering, so pet i matches i+1.
                        if (Shop_PurchasedItemsWaitingForTransfer.MonsterIndexForFocus == i+1)
                        {
                            XPVisible = true;
                        }
                    }

                    ShopController.shopinventorystatus.DrawItemsOnXPUp(Frames[i + 1].vLocation + ShopPointsOffset + Offset, pointspritebatch, SpriteSheet, Frames[i + 1].fAlpha, XPVisible, ShieldVisible);
                }
            }
        }
    }
}
