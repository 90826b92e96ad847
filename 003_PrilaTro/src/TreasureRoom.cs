/*
 * Runs a treasure room. Chest contents are rolled at construction, and the chests are placed on
 * the first update in a row to the hero's right. After one second the first chest tapped is
 * opened, and the result is reported through out parameters. These are reset every call, so a
 * spawn request appears only on the opening frame. The room completes 1.5 s after opening once the
 * caller reports no cascade coins left to spawn. If the hero is out of stamina, no chest can be
 * picked and the room completes after 2 s.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A room of treasure chests (GameBalancing.SetTreasureChestContents) in a row to the hero's
    /// right; the player picks one. Coins come out as a cascade from the chest, which the game loop
    /// spawns (ChestID + 1 coins); an item's ID is handed back as ChestID; items, shards and uncut
    /// dice join the level's collected loot. A hero out of stamina is too tired to open any. The
    /// room is complete once the reward is out.
    /// </summary>
    class TreasureRoom
    {
        public bool RoomComplete;
        /// <summary>
        /// Seconds since the room began; it gates both the first taps and the tired exit.
        /// </summary>
        public float ScreenTimer;
        public float TargetWorldScaleAsDictatedByNumberOfTreasureChests;

        TreasureChest[] treasurechests;
        bool ChestsPlaced;
        bool TooTired;
        /// <summary>
        /// -1 until a chest is chosen; only one chest is ever opened.
        /// </summary>
        int ChosenChest = -1;
        float TimeSinceOpened;
        string RewardMessage;

        const int NumberOfChests = 3;
        const float ChestSpacing = 250f;

        public TreasureRoom()
        {
            TreasureContents[] contents = GameBalancing.SetTreasureChestContents(NumberOfChests, 0, Game1.Rnd);
            treasurechests = new TreasureChest[NumberOfChests];
            for (int i = 0; i < NumberOfChests; i++)
            {
                treasurechests[i] = new TreasureChest(contents[i], Vector2.Zero);
            }
            // Three chests and the hero fit the screen at the dungeon's usual zoom of 0.5.
            TargetWorldScaleAsDictatedByNumberOfTreasureChests = 1.5f / NumberOfChests;
            // Stamina counts only when the stamina feature is enabled.
            TooTired = Game1.Feature_SP_Stamina_Disabled == false && Player.StaminaLifeCount_SinglePlayer == 0;
            RewardMessage = TooTired ? AllGameText.HeroeIsTooTiredToCollect : AllGameText.TreasureRoom_ChooseReward;
        }

        public void UpdateTreasureRoom(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, int SelectedLocalPlayerID, out bool SpawnCoins, out int ChestID, out Vector2 ChestLocation, out bool SpawnCoinsWithValues, SpriteFont GameFont, List<Coins> coins, int CascadeCoinsWaitingToBeSpawned)
        {
            SpawnCoins = false;
            // Defaults for every frame on which no chest is opened.
            ChestID = 0;
            ChestLocation = Vector2.Zero;
            SpawnCoinsWithValues = false;
            ScreenTimer += DeltaTime;

            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            if (!ChestsPlaced)
            {
                ChestsPlaced = true;
                for (int i = 0; i < treasurechests.Length; i++)
                {
                    // Placed once, at the hero's x plus 250, 500 and 750, on the hero's y.
                    treasurechests[i].vLocation = new Vector2(hero.vLocation.X + ChestSpacing * (i + 1), hero.vLocation.Y);
                }
            }
            foreach (TreasureChest chest in treasurechests)
            {
                chest.UpdateColours(DeltaTime);
            }

            if (TooTired)
            {
                // Too tired: no chest can be chosen, and the room ends after 2 seconds.
                RoomComplete = ScreenTimer > 2f;
                return;
            }

            if (ChosenChest < 0)
            {
                // Taps in the first second are the ones that brought the player here.
                if (ScreenTimer > 1f)
                {
                    // Both loops stop once a chest is chosen, so several taps on one frame open
                    // only one chest; a negative X marks an empty tap slot.
                    for (int j = 0; j < MultiTouchTapArray.Length && ChosenChest < 0; j++)
                    {
                        if (MultiTouchTapArray[j].X >= 0)
                        {
                            for (int i = 0; i < treasurechests.Length && ChosenChest < 0; i++)
                            {
                                if (treasurechests[i].IsTapped(MultiTouchTapArray[j]))
                                {
                                    ChosenChest = i;
                                    OpenChest(treasurechests[i], hero, out SpawnCoins, out ChestID, out SpawnCoinsWithValues);
                                    // Coins pour from the chest's top edge: half the scaled height
                                    // above its centre, so height 40 at scale 2 gives 40 up.
                                    ChestLocation = treasurechests[i].vLocation - new Vector2(0, treasurechests[i].DrawRect.Height * treasurechests[i].scale * 0.5f);
                                    // The tap is spent on the chest.
                                    MultiTouchTapArray[j] = new Vector2(-10000, -10000);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                TimeSinceOpened += DeltaTime;
                // Completion needs both 1.5 s since opening and an empty coin cascade queue from
                // the caller.
                RoomComplete = TimeSinceOpened > 1.5f && CascadeCoinsWaitingToBeSpawned == 0;
            }
        }

        void OpenChest(TreasureChest chest, Hero hero, out bool SpawnCoins, out int ChestID, out bool SpawnCoinsWithValues)
        {
            chest.OpenChest();
            SpawnCoins = false;
            SpawnCoinsWithValues = false;
            ChestID = 0;
            // A chest of None gives no reward and an empty reward text.
            string Reward = "";
            int CoinsInChest = 0;
            switch (chest.contents)
            {
                // Coin chests hold 5, 10, 25 or 100.
                case TreasureContents.Money_Minimum: CoinsInChest = 5; Reward = AllGameText.Treasure_Chest_MinMoney; break;
                case TreasureContents.Money_Low: CoinsInChest = 10; Reward = AllGameText.Treasure_Chest_LowMoney; break;
                case TreasureContents.Money_Mid: CoinsInChest = 25; Reward = AllGameText.Treasure_Chest_MidMoney; break;
                case TreasureContents.MoneyUltraHigh: CoinsInChest = 100; Reward = AllGameText.Treasure_Chest_JackPotMoney; break;
                case TreasureContents.Item:
                    ChestID = GameBalancing_RandomItems.GetRandomItem(RarityOfItemToFind.Any_NotModifiedByStamina, 0, false);
                    Reward = AllGameText.Treasure_Chest_Item;
                    break;
                case TreasureContents.Item_Common:
                    ChestID = GameBalancing_RandomItems.GetRandomItem(RarityOfItemToFind.Any_StaminaModified, hero.StaminaMultiplerForTextDIsplayAndChanceMod, true);
                    Reward = AllGameText.Treasure_Chest_Item;
                    break;
                case TreasureContents.Item_UltraRare:
                    ChestID = GameBalancing_RandomItems.GetRandomItem(RarityOfItemToFind.UltraRareOrBetter, 0, false);
                    Reward = AllGameText.Treasure_Chest_ItemULTRARARE;
                    break;
                case TreasureContents.DiceSHard: AddShard(DiceShardType.Common); Reward = AllGameText.Treasure_Chest_DiceShard; break;
                case TreasureContents.DiceSHardRare_Or_Element: AddShard(DiceShardType.rare); Reward = AllGameText.Treasure_Chest_DiceShardRare; break;
                case TreasureContents.DiceShard_VeryRare: AddShard(DiceShardType.Ultra_Rare); Reward = AllGameText.Treasure_Chest_DiceShardVeryRare; break;
                case TreasureContents.Dice_Uncut_High:
                    // This chest always gives three uncut dice.
                    for (int i = 0; i < 3; i++)
                    {
                        UncutDice uncut = new UncutDice();
                        uncut.SetUpUncutDice();
                        LootDropList.CollectedUncutDice.Add(uncut);
                    }
                    Reward = AllGameText.Treasure_Chest_DiceUncutHigh;
                    break;
            }

            if (CoinsInChest > 0)
            {
                SpawnCoins = true;
                SpawnCoinsWithValues = true;
                // The coin count travels as ChestID minus one, and the game loop spawns ChestID +
                // 1 coins. Money_Mid's 25 coins is sent as 24 and spawns 25.
                ChestID = CoinsInChest - 1;
            }
            else if (chest.contents == TreasureContents.Item || chest.contents == TreasureContents.Item_Common || chest.contents == TreasureContents.Item_UltraRare)
            {
                // For items, SpawnCoins is set without SpawnCoinsWithValues and ChestID holds the
                // item ID; the item also joins the level's loot.
                SpawnCoins = true;
                LootDropList.CollectedItems.Add(new Item(ChestID, false));
            }
            // Replaces the prompt to choose with what was found.
            RewardMessage = AllGameText.Treasure_Chest + Reward;
        }

        static void AddShard(DiceShardType shardtype)
        {
            DiceShard shard = new DiceShard();
            shard.SetDiceShardType(shardtype);
            LootDropList.CollectedDiceShards.Add(shard);
        }

        public void DrawTreasureRoom(SpriteBatch pointspritebatch, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            foreach (TreasureChest chest in treasurechests)
            {
                chest.WorldOffsetDraw(pointspritebatch, SpriteSheet, chest.vLocation, chest.scale, 0, true, chest.DrawRect, chest.fAlpha, Color.White);
            }
            // The message is drawn on the top layer, centred at y 150, in every state.
            TextFunctions.DrawJustifiedText(RewardMessage, 5f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 150f), Color.Goldenrod, 1f, GameFont, pointspritebatchtoplayer, true);
        }
    }
}
