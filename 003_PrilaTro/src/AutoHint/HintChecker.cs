/*
 * Builds the list of upgrade hints shown in an overlay and drives its sideways paging animation.
 * SetUpNewHintList tallies the player's shards, distinct item types and distinct seen or captured
 * monsters, works out which coin purchases are affordable, and creates a CharacterHintData for
 * each unlocked hero and each filled pet slot. Entries are kept only when they have a major
 * upgrade, unless all characters are requested. SetUpNewHintList and SetUpForOverlayView must both
 * run before UpdateEntry or DrawEntry, which index characters_with_hints and read lerper.
 * UpdateEntry returns the possibly changed index, and the caller passes it back into the next
 * UpdateEntry and DrawEntry calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.AutoHint
{
    class HintChecker
    {
        /// <summary>
        /// Horizontal offset of the shown entry. Its Value is the X offset for drawing and for
        /// arrow hit tests, and it moves between 0 and plus or minus 1024 during a page change.
        /// </summary>
        public LerpHandler_Float lerper;
        /// <summary>
        /// Rebuilt from scratch on each SetUpNewHintList call. UpdateEntry and DrawEntry index it
        /// directly, so it must hold at least one entry while the overlay is shown.
        /// </summary>
        public List<CharacterHintData> characters_with_hints;

        /// <summary>
        /// Counts item slots with a positive count, not the total number of items; for example
        /// [0,3,1] gives 2.
        /// </summary>
        int NumberOfItems;
        int NumberOfShards;
        /// <summary>
        /// Number of monsters with a positive seen or captured value, passed to each entry's
        /// DrawEntry.
        /// </summary>
        int NumberOfDNA;

        /// <summary>
        /// Only incremented once at the end of SetUpNewHintList, so after that call it is 0 or 1.
        /// </summary>
        public int NumberofMajorEntries;

        public bool UpdatesAreReadyForLevelSelectScreen;
        public bool HasSomethingToUpgrade;
        public bool HasSOmetingMajorToUpgrade;

        /// <summary>
        /// True while a slide started by an arrow tap is running. UpdateEntry uses it to act once
        /// when that slide reaches its target.
        /// </summary>
        bool IsLateralLerping;

        /// <summary>
        /// Counts shards, distinct items and distinct seen monsters, works out what the player can
        /// afford, then builds one hint per unlocked hero and per filled pet slot. NumberOfItems,
        /// NumberOfDNA and the upgrade flags are reset at the start of each call.
        /// </summary>
        public void SetUpNewHintList(Player localplayer, bool IncludeAllCharacters)
        {
            this.NumberofMajorEntries = 0;
            this.UpdatesAreReadyForLevelSelectScreen = false;
            this.NumberOfItems = 0;
            this.NumberOfDNA = 0;
            this.HasSomethingToUpgrade = false;
            this.HasSOmetingMajorToUpgrade = false;
            // Sum of the seven shard counts. It is assigned, not added to, so repeated calls do
            // not accumulate.
            this.NumberOfShards = localplayer.DiceShardInventory.FireShardCount + localplayer.DiceShardInventory.ForestShardCount + localplayer.DiceShardInventory.HealthShardCount + localplayer.DiceShardInventory.NormalShardCount + localplayer.DiceShardInventory.RareShardCount + localplayer.DiceShardInventory.VeryRareShardCount + localplayer.DiceShardInventory.WaterShardCount;
            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
            {
                if (localplayer.ItemsCollected_Unassigned[i] > 0)
                {
                    NumberOfItems++;
                }
            }
            for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
            {
                if (localplayer.MonstersSeenOrCaptured[i] > 0)
                {
                    NumberOfDNA++;
                }
            }
            this.characters_with_hints = new List<CharacterHintData>();

            int NumberOfLevelsAffordable = 0;
            bool IsPhoenixUpAffordableToUpgrade = false;
            bool MonsterCatcherAffordable = false;

            if (localplayer.Coins >= GameBalancing_ItemCosts.ItemCosts_PheonixUp)
            {
                // Number of PhoenixUp purchases the coins cover; for example 250 coins at a cost
                // of 100 gives floor(2.5) = 2. It stays 0 when coins are below the cost.
                NumberOfLevelsAffordable = (int)Math.Floor((float)localplayer.Coins / (float)GameBalancing_ItemCosts.ItemCosts_PheonixUp);
            }

            if (localplayer.Coins >= GameBalancing_ItemCosts.GetCostOfNextMonsterCatcherLevel())
            {
                MonsterCatcherAffordable = true;
            }

            if (localplayer.Coins >= GameBalancing_ItemCosts.GetCostOfNextLevelOfPhoenixUp())
            {
                IsPhoenixUpAffordableToUpgrade = true;
            }

            // Sums the counts rather than counting slots: [0,3,1] gives 4 here, while
            // NumberOfItems is 2.
            int TotalItemNumber = 0;
            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
            {
                if (localplayer.ItemsCollected_Unassigned[i] > 0)
                {
                    TotalItemNumber += localplayer.ItemsCollected_Unassigned[i];
                }
            }

            // Relies on heroes holding at least Game1.TotalNumberOfHeroes entries. Locked heroes
            // and their pets produce no entries.
            for (int i = 0; i < Game1.TotalNumberOfHeroes; i++)
            {
                if (localplayer.heroes[i].IsUnlocked)
                {
                    CharacterHintData characterhintdata = new CharacterHintData();

                    characterhintdata.SetUpCharacterHintData(localplayer.heroes[i], true, localplayer, NumberOfItems,
                        NumberOfShards, Player.LevelsPlayed > 2, null, IsPhoenixUpAffordableToUpgrade, MonsterCatcherAffordable,
                        NumberOfLevelsAffordable, TotalItemNumber);
                    // Whether an entry is kept and whether the overall flags are raised are
                    // decided separately. HasSomethingToUpgrade is set even for entries dropped
                    // because they have no major upgrade.
                    if (characterhintdata.HasSOmetingMajorToUpgrade || IncludeAllCharacters)
                    {
                        this.characters_with_hints.Add(characterhintdata);
                        if (characterhintdata.HasSOmetingMajorToUpgrade)
                        {
                            HasSOmetingMajorToUpgrade = true;
                        }
                    }
                    if (characterhintdata.HasSomethingToUpgrade)
                    {
                        HasSomethingToUpgrade = true;
                    }

                    // A MonsterID of -1 or below marks an empty pet slot. Each filled slot gets
                    // its own entry, built from the same affordability values as its hero.
                    for (int s = 0; s < localplayer.heroes[i].PetMonsters.Length; s++)
                    {
                        if (localplayer.heroes[i].PetMonsters[s].MonsterID > -1)
                        {
                            characterhintdata = new CharacterHintData();
                            characterhintdata.SetUpCharacterHintData(localplayer.heroes[i].PetMonsters[s].petmonster, false, localplayer, NumberOfItems,
                                NumberOfShards, Player.LevelsPlayed > 2, localplayer.heroes[i].PetMonsters[s], IsPhoenixUpAffordableToUpgrade, MonsterCatcherAffordable,
                                NumberOfLevelsAffordable, TotalItemNumber);
                            if (characterhintdata.HasSOmetingMajorToUpgrade || IncludeAllCharacters)
                            {
                                this.characters_with_hints.Add(characterhintdata);
                                if (characterhintdata.HasSOmetingMajorToUpgrade)
                                {
                                    HasSOmetingMajorToUpgrade = true;
                                }
                            }
                            if (characterhintdata.HasSomethingToUpgrade)
                            {
                                HasSomethingToUpgrade = true;
                            }
                        }
                    }
                }
            }

            if (HasSOmetingMajorToUpgrade)
            {
                this.NumberofMajorEntries++;
            }
        }

        public void SetUpForOverlayView()
        {
            this.IsLateralLerping = false;
            this.lerper = new LerpHandler_Float();
            this.lerper.SetLerp(true, 0, 1024, 3);
        }
        public int UpdateEntry(float DeltaTime, int EntryIndex,Vector2[] MultiTouchTapArray)
        {
            this.lerper.UpdateLerpHandler(DeltaTime);

            bool Left; bool Right;
            this.characters_with_hints[EntryIndex].UpdateArrowTaps(MultiTouchTapArray, new Microsoft.Xna.Framework.Vector2(this.lerper.Value,0), out Left, out Right, characters_with_hints.Count());
            // Taps are acted on only when the target is 0 and the value is within 30 of it. A new
            // slide therefore cannot start while the entry is still moving.
            if (Math.Abs(lerper.Value - lerper.TargetValue) < 30
                    && this.lerper.TargetValue == 0)
            {
                if (Left)
                {
                    this.IsLateralLerping = true;
                    this.lerper.SetLerp(true, 1024, 0, 4);
                }
                else if (Right)
                {
                    this.IsLateralLerping = true; 
                    this.lerper.SetLerp(true, -1024, 0, 4);
                }
            }
            // Runs once per finished slide, because IsLateralLerping is cleared inside. Ending at
            // -1024 moves to the next entry and ending at 1024 moves to the previous one, each
            // wrapping. For example, with 3 entries a right tap on index 2 gives index 0.
            if (this.IsLateralLerping 
                && this.lerper.Value == this.lerper.TargetValue)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                this.IsLateralLerping = false;
                if (this.lerper.Value == -1024)
                {
                    EntryIndex++;
                    this.lerper.SetLerp(true, 0, 1024, 4);
                    if (EntryIndex > this.characters_with_hints.Count() - 1)
                    {
                        EntryIndex = 0;
                    }
                }
                else if (this.lerper.Value == 1024)
                {
                    EntryIndex--;
                    this.lerper.SetLerp(true, 0, -1024, 4);
                    if (EntryIndex < 0)
                    {
                        EntryIndex = this.characters_with_hints.Count() - 1;
                    }
                }
            }
            return EntryIndex;
        }
        public void DrawEntry(int EntryIndex,SpriteFont GameFont, SpriteBatch pointspritebatch,
           Texture2D SpriteSheet, Vector2 Offset)
        {
            // The entry is shifted by the lerper value plus the caller's Offset. The DNA and shard
            // counts come from the last SetUpNewHintList call.
            this.characters_with_hints[EntryIndex].DrawEntry(GameFont, pointspritebatch,
                SpriteSheet, new Vector2(this.lerper.Value,0) + Offset, NumberOfDNA,NumberOfShards,this.characters_with_hints.Count());
        }
    }
}
