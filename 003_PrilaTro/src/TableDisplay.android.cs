/*
 * Builds and runs a two-tab shop table. One tab has five rows that turn uncut dice into gold. The
 * other tab, offset one reference screen width to the right, has six uncut-dice packs sold through
 * in-app purchase. AddEntriesForIAP fills both row arrays and the bargain sticker manager, and it
 * must run before UpdateTable or DrawTable, which index those arrays without null checks. Each
 * frame UpdateTable hit-tests rows against the tap positions and either converts dice to gold
 * through ConvetDiceToCoins or hands a pressed pack row to the game's purchase call. The sale flag
 * is read when the table is constructed; it switches pack labels to show bonus dice and replaces
 * the bargain stickers with a flashing sale banner.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System.Runtime.Serialization.Json;
using PrilaTro.SaleSystem;
using PrilaTro;

namespace PrilaTro
{
    /// <summary>
    /// Lays out rows in fixed columns and keeps two separate row arrays, one per tab, that share
    /// the same column and row sizes.
    /// </summary>
    class TableDisplay
    {
        /// <summary>
        /// Column count and widths are static, so every TableDisplay shares them and each new
        /// instance resets them to three columns of 100, 620 and 100 units, 820 in all.
        /// </summary>
        static int TableColumns;
        static float[] ColumnWidths;
        float RowHeight;
		/// <summary>
		/// Static and public, so other code can read whether a sale was active when the last table
		/// was constructed; SaleManager.CheckSaleActive is called once per construction.
		/// </summary>
		public static bool SaleActiveThirtyPercent;
		float saleMultiplier = 1.4f; //40% more uncut dice during the sale

        /// <summary>
        /// Five gold-for-dice rows; row index i is passed as PurchaseLevel i to ConvetDiceToCoins,
        /// so reordering these rows changes which conversion a press triggers.
        /// </summary>
        Table_Entry[] Tableentries;
		/// <summary>
		/// Six uncut-dice pack rows, hit-tested and drawn with DiceTabOrigin added to the caller's
		/// origin.
		/// </summary>
		Table_Entry[] TableentriesUncutDiceTab;
		/// <summary>
		/// Both UpdateTable and DrawTable add this same offset, so the touch areas stay over the
		/// drawn pack rows.
		/// </summary>
		Vector2 DiceTabOrigin = new Vector2(Game1.ReferenceScreenRes.X, 0);//tab placed one screen width to the right

		/// <summary>
		/// Built from the pack rows at the end of AddEntriesForIAP and stays null until then, yet
		/// UpdateTable calls it first thing.
		/// </summary>
		PrilaTro.IAP.BargainStrickerManager bargainstickers;

		/// <summary>
		/// Only reads the sale state and sets the layout sizes; no rows are created here, so
		/// AddEntriesForIAP must follow before the table is updated or drawn.
		/// </summary>
		public TableDisplay()
		{
			SaleActiveThirtyPercent = SaleManager.CheckSaleActive();

			TableColumns = 3;

			ColumnWidths = new float[3];

			ColumnWidths [0] = 100;
			ColumnWidths [1] = 620;
			ColumnWidths [2] = 100;

			RowHeight = 75;
		}

		#region AddEntries

		/// <summary>
		/// Rebuilds both row arrays from scratch, replacing any earlier rows and the sticker
		/// manager. The last argument of each gold row is whether the static Player.UncutDiceCount
		/// covers that level's dice cost. It is evaluated only here, so the affordability a row
		/// holds reflects the dice count at build time.
		/// </summary>
		public void AddEntriesForIAP(Player localplayer, Game1.InAppRetrieveObserver retrieveObserver)
        {
			if (SaleActiveThirtyPercent)
				Tableentries = new Table_Entry[5]; //sale active
			else
				Tableentries = new Table_Entry[5];//sale inactive

            int curtableentrynumber = 0;

            // Each gold row's label text is built from the balancing cost and gold return for that
            // level; only level 1 uses the single-die middle wording, and levels 2 to 5 use the
            // multiple-dice wording.
            Tableentries[curtableentrynumber] = new Table_Entry();
            Tableentries[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.Gold_FromUncutDice_Lvl1, curtableentrynumber, RowHeight,
                "", AllGameText.GoldForDice_Top + GameBalancing_UncutDiceToGold.GetUncutDiceCostForThisButton(TableEntryType.Gold_FromUncutDice_Lvl1) + " " + AllGameText.GoldFor1Dice_Mid + " " + 
				GameBalancing_UncutDiceToGold.GetGoldReturnForThisButton(TableEntryType.Gold_FromUncutDice_Lvl1) + AllGameText.GoldForDice_Botton, "",
                GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl1 <= Player.UncutDiceCount);
            curtableentrynumber ++;

            Tableentries[curtableentrynumber] = new Table_Entry();
            Tableentries[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.Gold_FromUncutDice_Lvl2, curtableentrynumber, RowHeight,
				"", AllGameText.GoldForDice_Top + GameBalancing_UncutDiceToGold.GetUncutDiceCostForThisButton(TableEntryType.Gold_FromUncutDice_Lvl2) + " " + AllGameText.GoldForMultipleDice_Mid + " " + 
				GameBalancing_UncutDiceToGold.GetGoldReturnForThisButton(TableEntryType.Gold_FromUncutDice_Lvl2) + AllGameText.GoldForDice_Botton, "",
                GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl2 <= Player.UncutDiceCount);
            curtableentrynumber++;

            Tableentries[curtableentrynumber] = new Table_Entry();
            Tableentries[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.Gold_FromUncutDice_Lvl3, curtableentrynumber, RowHeight,
				"", AllGameText.GoldForDice_Top +  GameBalancing_UncutDiceToGold.GetUncutDiceCostForThisButton(TableEntryType.Gold_FromUncutDice_Lvl3) + " " + AllGameText.GoldForMultipleDice_Mid + " " +  
				GameBalancing_UncutDiceToGold.GetGoldReturnForThisButton(TableEntryType.Gold_FromUncutDice_Lvl3) + AllGameText.GoldForDice_Botton, "",
                GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl3 <= Player.UncutDiceCount);
            curtableentrynumber++;

            Tableentries[curtableentrynumber] = new Table_Entry();
            Tableentries[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.Gold_FromUncutDice_Lvl4, curtableentrynumber, RowHeight,
				"", AllGameText.GoldForDice_Top + GameBalancing_UncutDiceToGold.GetUncutDiceCostForThisButton(TableEntryType.Gold_FromUncutDice_Lvl4) + " " + AllGameText.GoldForMultipleDice_Mid + " " +
				GameBalancing_UncutDiceToGold.GetGoldReturnForThisButton(TableEntryType.Gold_FromUncutDice_Lvl4) + AllGameText.GoldForDice_Botton, "",
                GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl4 <= Player.UncutDiceCount);
            curtableentrynumber++;

            Tableentries[curtableentrynumber] = new Table_Entry();
            // The row index is written as 4 here, which equals curtableentrynumber at this point;
            // the counter is not advanced afterwards because the five-slot gold array is full.
            Tableentries[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.Gold_FromUncutDice_Lvl5, 4, RowHeight,
				"", AllGameText.GoldForDice_Top + GameBalancing_UncutDiceToGold.GetUncutDiceCostForThisButton(TableEntryType.Gold_FromUncutDice_Lvl5) + " " + AllGameText.GoldForMultipleDice_Mid + " " +
				GameBalancing_UncutDiceToGold.GetGoldReturnForThisButton(TableEntryType.Gold_FromUncutDice_Lvl5) + AllGameText.GoldForDice_Botton, "",
                GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl5 <= Player.UncutDiceCount);

			//line 2
			TableentriesUncutDiceTab = new Table_Entry[6];
			// The counter is reused for the pack tab and restarts at row 0.
			curtableentrynumber = 0;

			#region NormalUncutDicePurchase

			// Each pack row is first built with the plain dice count and the store price that
			// GetCostForThisIAP returns for its product ID and the retrieve observer. Every pack
			// row gets true as its last argument, unlike the gold rows' dice-count check.
			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl1, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl1) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t02_hard", retrieveObserver), "", true);

			// During a sale the same entry object is built a second time with a label that shows
			// the bonus separately, so the sale text replaces the plain one.
			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl1);

				// Bonus dice are the rounded-up 40% total minus the base: for a base of 7, 7 × 1.4
				// is about 9.8, Math.Ceiling gives 10, and the label shows 7 + 3.
				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl1, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t02_hard", retrieveObserver), "", true);
			}

			curtableentrynumber++;

			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl2, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl2) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t05_hard", retrieveObserver), "", true);

			// Same two-step build as the first pack: plain label first, then the sale label
			// overwrites it on the same entry.
			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl2);

				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl2, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t05_hard", retrieveObserver), "", true);
			}

			curtableentrynumber++;

			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl3, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl3) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t10_hard", retrieveObserver), "", true);

			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl3);

				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl3, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t10_hard", retrieveObserver), "", true);
			}

			curtableentrynumber++;

			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl4, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl4) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t20_hard", retrieveObserver), "", true);

			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl4);

				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl4, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t20_hard", retrieveObserver), "", true);
			}

			curtableentrynumber++;

			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl5, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl5) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t50_hard", retrieveObserver), "", true);

			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl5);

				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl5, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t50_hard", retrieveObserver), "", true);
			}

			curtableentrynumber++;

			TableentriesUncutDiceTab[curtableentrynumber] = new Table_Entry();
			// The sixth pack fills the last slot of the six-entry array, so another pack would
			// need a larger array here.
			TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl6, curtableentrynumber, RowHeight,
				"", AllGameText.UncutDicePuchaseString + GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(TableEntryType.UncutDice_Pack_Lvl6) + " " + AllGameText.UncutDicePuchaseString2 +
				AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t60_hard", retrieveObserver), "", true);

			if (SaleActiveThirtyPercent)
			{
				int baseAmount = GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP (TableEntryType.UncutDice_Pack_Lvl6);

				TableentriesUncutDiceTab[curtableentrynumber].CreateIAPTableEntry(TableColumns, ColumnWidths, TableEntryType.UncutDice_Pack_Lvl6, curtableentrynumber, RowHeight,
					"", AllGameText.UncutDicePuchaseString + baseAmount + " + " +
					((int)Math.Ceiling(baseAmount * saleMultiplier) - baseAmount) + " " + AllGameText.UncutDicePuchaseString2 +
					AllGameText.TableDisplay_For + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t60_hard", retrieveObserver), "", true);
			}

			#endregion

			// Created only after all six pack rows exist, since the manager is given the whole
			// pack array.
			bargainstickers = new IAP.BargainStrickerManager(TableentriesUncutDiceTab);
        }
        #endregion

        #region Update

		/// <summary>
		/// Handles at most one press per tab per frame. It returns true when a pack row was pressed
		/// and a purchase attempt was started, not when a purchase completed. The out flags report
		/// a gold row press, split by that row's CanBuy.
		/// </summary>
		public bool UpdateTable(Vector2 TableOrigin, Vector2[] MultiTouchTapArray, float DeltaTime, Game1 game1instance, Player localplayer, out bool PlayerPurchedCoins, out bool PlayerPressedNotEnoughCoins)
        {
			// Stickers advance every frame, even during a sale when DrawTable does not show them.
			bargainstickers.UpdateBargainSticker (DeltaTime);

            PlayerPurchedCoins = false;
            PlayerPressedNotEnoughCoins = false;
			bool boughtUncutDice = false;

			#region Update
			// Once one gold row reports a press, later rows in this loop are not updated at all in
			// this frame, so at most one conversion happens per frame.
			bool ButtonPushInFrame = false;
            for (int i = 0; i < Tableentries.Length; i++)
            {
                if (!ButtonPushInFrame)
                {
                    ButtonPushInFrame = Tableentries[i].UpdateTableEntry(DeltaTime, MultiTouchTapArray, TableOrigin);

                    //anything pressed?
                    if (ButtonPushInFrame && !Game1.PDelay.bActive)
                    {
                        // Conversion runs before CanBuy is checked; ConvetDiceToCoins itself only
                        // grants gold when UncutDice.AttemptToUseUncutDice returns true.
                        ConvetDiceToCoins(i, localplayer);

                        // CanBuy decides only which out flag is set and whether the confirm sound
                        // plays.
                        if (Tableentries[i].CanBuy)
                        {
                            PlayerPurchedCoins = true;
							Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
						}
                        else
                        {
                            PlayerPressedNotEnoughCoins = true;
                        }
                    }
                }
            }

			// Reset so the pack tab can register its own press in the same frame, independent of
			// the gold tab.
			ButtonPushInFrame = false;

			for (int i = 0; i < TableentriesUncutDiceTab.Length; i++)
			{
				if (!ButtonPushInFrame)
				{
					// Hit-testing uses the shifted origin so taps match the pack rows drawn one
					// screen width to the right.
					ButtonPushInFrame = TableentriesUncutDiceTab[i].UpdateTableEntry(DeltaTime, MultiTouchTapArray, TableOrigin + DiceTabOrigin);

					//anything pressed?
					if (ButtonPushInFrame && !Game1.PDelay.bActive)
					{
						// The row's entry type is the only information passed on to the purchase
						// call.
						game1instance.AttemptPurchase(TableentriesUncutDiceTab[i].entrytype);

						// Set whatever AttemptPurchase does, since its result is not read here.
						boughtUncutDice = true;
					}
				}
			}
			#endregion

			return boughtUncutDice;
        }

        /// <summary>
        /// Maps a gold row index to a conversion level, with 0 giving level 1 up to 4 giving level
        /// 5; any other value changes nothing. For a matching level, dice are spent first. Only if
        /// that succeeds are coins added, both soft-currency stats raised and an economy
        /// transaction recorded.
        /// </summary>
        public void ConvetDiceToCoins(int PurchaseLevel, Player localplayer)
        {
            if (PurchaseLevel == 0)
            {
                // If AttemptToUseUncutDice returns false, no coins, stats or metrics change for
                // this level.
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl1))
                {
                    localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl1);
                    Player.Stat_SoftCurrencyPurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl1;
                    Player.Stat_AllTimeSoftCurrencypurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl1;
                    // The transaction records the number of dice spent, not the gold gained.
                    Metrics.economy_transactions.SetEconomyTransaction(Metrics.economytransaction_type.spend_hardcurrency_to_coins1, PrilaTro.LootType.UncutDice, GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl1, localplayer);
                }
            }

            // Separate ifs rather than else-if; the levels are distinct values, so at most one
            // block runs per call.
            if (PurchaseLevel == 1)
            {
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl2))
                {
                    localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl2);
                    Player.Stat_SoftCurrencyPurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl2;
                    Player.Stat_AllTimeSoftCurrencypurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl2;
                    Metrics.economy_transactions.SetEconomyTransaction(Metrics.economytransaction_type.spend_hardcurrency_to_coins2, PrilaTro.LootType.UncutDice, GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl2, localplayer);
                }
            }

            if (PurchaseLevel == 2)
            {
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl3))
                {
                    localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl3);
                    Player.Stat_SoftCurrencyPurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl3;
                    Player.Stat_AllTimeSoftCurrencypurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl3;
                    Metrics.economy_transactions.SetEconomyTransaction(Metrics.economytransaction_type.spend_hardcurrency_to_coins3, PrilaTro.LootType.UncutDice, GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl3, localplayer);
                }
            }

            if (PurchaseLevel == 3)
            {
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl4))
                {
                    localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl4);
                    Player.Stat_SoftCurrencyPurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl4;
                    Player.Stat_AllTimeSoftCurrencypurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl4;
                    Metrics.economy_transactions.SetEconomyTransaction(Metrics.economytransaction_type.spend_hardcurrency_to_coins4, PrilaTro.LootType.UncutDice, GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl4, localplayer);
                }
            }

            if (PurchaseLevel == 4)
            {
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl5))
                {
                    localplayer.AddOrRemoveCoins(GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl5);
                    Player.Stat_SoftCurrencyPurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl5;
                    Player.Stat_AllTimeSoftCurrencypurchased += GameBalancing_UncutDiceToGold.UncutTransaltesToThisMuchGold_Lvl5;
                    Metrics.economy_transactions.SetEconomyTransaction(Metrics.economytransaction_type.spend_hardcurrency_to_coins5, PrilaTro.LootType.UncutDice, GameBalancing_UncutDiceToGold.UnctDiceToCoins_DiceCountLvl5, localplayer);
                }
            }
        }
        #endregion

        #region Draw
		/// <summary>
		/// The caller's offset is used for the gold tab and is shifted by DiceTabOrigin for the
		/// pack tab, matching the origins used in UpdateTable.
		/// </summary>
		public void DrawTable(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 OriginAndOffset)
        {
			// The banner lines sit at X 512 and at 100, 55 and 20 units above the origin's Y,
			// which is 50, 95 and 130 minus 150. The first line's alpha is 0.3 plus 0.7 of the
			// fast flash value, so it stays at least 0.3 while that value is not negative.
			if (SaleActiveThirtyPercent)
			{
				TextFunctions.DrawJustifiedText("!!!!!!SALE!!!!!!", 5.0f, new Vector2(512.0f, 50.0f + OriginAndOffset.Y - 150.0f), Color.Goldenrod, 0.3f + CharacterSelect.FastFlashingForSelect.fRed * 0.7f, GameFont, pointspritebatch, true, true);

				TextFunctions.DrawJustifiedText("40% extra uncut dice!", 4.0f, new Vector2(512.0f, 95.0f + OriginAndOffset.Y - 150.0f), Color.Goldenrod, CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointspritebatch, true, true);
				TextFunctions.DrawJustifiedText("offer lasts until February 5th!", 3.0f, new Vector2(512.0f, 130.0f + OriginAndOffset.Y - 150.0f), Color.Goldenrod, CharacterSelect.MidFlashingForSelect.fRed, GameFont, pointspritebatch, true, true);
			}

			for (int i = 0; i < Tableentries.Length; i++)
                Tableentries[i].DrawTableEntry(pointspritebatch, SpriteSheet, OriginAndOffset, GameFont);

			for (int i = 0; i < TableentriesUncutDiceTab.Length; i++)
				TableentriesUncutDiceTab[i].DrawTableEntry(pointspritebatch, SpriteSheet, OriginAndOffset + DiceTabOrigin, GameFont);

			// Bargain stickers are drawn over the pack tab only outside a sale, where the sale
			// banner takes their place.
			if (!SaleActiveThirtyPercent)
				bargainstickers.DrawBargainStrickerManager (pointspritebatch, SpriteSheet, OriginAndOffset + DiceTabOrigin, GameFont);
        }
        #endregion
    }
}
