namespace PrilaTro
{
	/// <summary>
	/// Shop prices and upgrade constants, kept as mutable statics.
	/// </summary>
	class GameBalancing_ItemCosts
	{
		internal static int ItemCost_XPBoost_Light = 150;
		internal static int ItemCost_XPBoost_Medium = 400;
		internal static int ItemCost_XPBoost_HIGH = 900;
		internal static int ItemCost_XPProtectorForMonsters = 150;
		internal static int ItemCost_XPFocus = 250;
		internal static int ItemCosts_MonsterCatcher = 250;
		internal static int ItemCosts_PheonixUp = 500;
		internal static int ItemCosts_BuildingMaterials = 500;
		internal static int PVP_ShuffleCostInUncutDice = 2;


		internal static int ItemCosts_PheonixUp_UpgardeBase = 500;
		internal static float ItemCosts_PheonixUp_BaseCostMultiplier = 2.0f;
		internal static int PhoenixUp_StartingHealthPerItemLevel = 25;

		internal static int ItemCosts_MonsterCatcher_upgradeBaseCost = 1000;
		internal static float ItemCosts_MonsterCatcher_BaseCostMultiplier = 2.0f;
		internal static int PhoenixUp_MonsterCatcher_OverRollPointsPerLevel = 25;


		internal static int CostToResetStaminaPerHero = 1;
		internal static int CostToResetMultiPlayerStaminaPerHero = 1;




		#region "Public Functions"
		/// <summary>
		/// Reads the Phoenix Up upgrade level and prices it from the Phoenix Up base cost and
		/// multiplier.
		/// </summary>
		internal static int GetCostOfNextLevelOfPhoenixUp()
		{
			int Cost = ItemCosts_PheonixUp_UpgardeBase;

			/* If our level is greater than level 1, get a multiple */
			if (Player.ShopItems_PheonixUp_UpgradeLevelLevel > 1)
			{
				/* Multiple the cost of next level by the base cost multiple level - 1, because the
				 * level cost starts off as 1. */
				Cost = (int)(Cost * (ItemCosts_PheonixUp_BaseCostMultiplier * (Player.ShopItems_PheonixUp_UpgradeLevelLevel - 1)));
			}

			return Cost;
		}



		/// <summary>
		/// This is a triangular sum. At level n the cost is 1000 + 1000 * (0 + 1 + ... + n), so
		/// level 2 costs 4000 and level 3 costs 7000.
		/// </summary>
		internal static int GetCostOfNextMonsterCatcherLevel()
		{
			int Cost = ItemCosts_MonsterCatcher_upgradeBaseCost;

			// At level 0 or below the loop is skipped and the base cost of 1000 is returned.
			if (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel > 0)
			{
				for (int i = 0; i < Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1; i++)
				{
					Cost += i * ItemCosts_MonsterCatcher_upgradeBaseCost;
				}
			}

			return Cost;
		}

		#endregion
	}
}
