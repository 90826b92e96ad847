/*
 * Decides from saved progress whether a menu tutorial is due, or whether the town reveal tutorial
 * is running. Each "about to start" check pairs an exact progress condition, such as an area's
 * unlocked or completed level count or a building level, with the tutorial's entry in
 * Player.TutorialsCompletedArray still being false.
 * ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked ORs all of these checks, so the shortcut stays
 * blocked while any of them holds.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro
{
	class TutorialArrayConverter
	{




		public static bool isAboutToStartDiceSmashingMenuTutorial()
		{
			var tocheck = GetTutorialToInt(TutorialType.MenuDiceSmashingIn);
			if (Player.TutorialsCompletedArray[tocheck])
				return false;

			// Uses exact equality, so the check holds only while area 1 has exactly three unlocked
			// levels.
			return Player.UnlockedLevelsPerArea[1] == 3;
		}


		public static bool IsAboutToShowAssignMonsterTutorialInMenu()
		{
			if (Player.UnlockedLevelsPerArea[0] != 3)
				return false;

			var tocheck = GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu);
			return Player.TutorialsCompletedArray[tocheck] == false;
		}

		public static bool isAboutToStartTownRevealTutorial(Game1 Game1Instance)
		{

			// The Options menu suppresses this tutorial entirely.
			if (Game1Instance.menustate == MenuState.Options)
				return false;

			// All three must hold: area 0 has exactly two unlocked levels, exactly one level has
			// been played, and the monster-select building is still at level 0.
			if (Player.UnlockedLevelsPerArea[0] != 2 ||
				Player.LevelsPlayed != 1 ||
				Player.BuildingConstructionLevel[PrilaTro.Overworld.BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_MonsterSelect)] != 0)
				return false;

			var tocheck = GetTutorialToInt(TutorialType.TownRevealInMenu);

			if (Player.TutorialsCompletedArray[tocheck])
				return false;

			return true;
		}

		public static bool IsAboutToStartEcoTutorialInMenu()
		{
			// Due only when area 0 has exactly four completed levels, the tutorial is not done,
			// and the eco house is still at level 0.
			if (Player.CompletedLevelsPerArea[0] != 4)
				return false;

			var tocheck = GetTutorialToInt(TutorialType.Menu_EcoFreedomePeopleBuildHouse);

			if (Player.TutorialsCompletedArray[tocheck])
				return false;
			return Player.BuildingConstructionLevel[PrilaTro.Overworld.BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_EcoHouse)] == 0;
		}

		public static bool IsAboutToStartDiceBuilderMenuTutorial()
		{
			// Needs area 1 at exactly one unlocked level, area 0 at seven completed levels, and
			// area 1 at none completed.
			if (Player.UnlockedLevelsPerArea[1] != 1)
				return false;


			if (Player.CompletedLevelsPerArea[0] != 7)
				return false;

			if (Player.CompletedLevelsPerArea[1] != 0)
				return false;

			var tocheck = GetTutorialToInt(TutorialType.MenuDiceBuildingTutorial);
			return Player.TutorialsCompletedArray[tocheck] == false;
		}

		public static bool IsAboutToStartCaptureDiceMenuTutorial()
		{
			var tocheck = GetTutorialToInt(TutorialType.MenuCaptureDiceTutorial);
			if (Player.TutorialsCompletedArray[tocheck])
				return false;

			return Player.UnlockedLevelsPerArea[1] == 2;
		}

		internal static bool IsAboutToStartMenuItemsTutorial()
		{
			var tocheck = GetTutorialToInt(TutorialType.MenuItemsTutorial);
			if (Player.TutorialsCompletedArray[tocheck])
				return false;

			// Holds only while area 2 has exactly one completed level.
			return Player.CompletedLevelsPerArea[2] == 1;
		}

		internal static bool IsCurrentlyInTownRevealTutorial()
		{
			// True for any of the six town-reveal modes.
			return
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_IntroduceTown ||
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_IntroduceTown2 ||
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding ||
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_Repaired ||
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_WaitToReturnToMapView ||
				Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_WaitClickOnAreaName;
		}

		internal static int GetTutorialToInt(TutorialType tutorialtype)
		{
			// The enum's numeric value is the array index, so TutorialType values must stay within
			// TutorialsCompletedArray's length and match the order the save loader reads.
			int optionsarrayindex = (int)tutorialtype;

			return optionsarrayindex;
		}

		internal static bool ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked(Game1 Game1Instance)
		{
			// Evaluated left to right with short-circuiting, so later checks are skipped once one
			// returns true.
			return
				isAboutToStartDiceSmashingMenuTutorial() ||
				IsAboutToShowAssignMonsterTutorialInMenu() ||
				isAboutToStartTownRevealTutorial(Game1Instance) ||
				IsAboutToStartDiceBuilderMenuTutorial() ||
				IsAboutToStartCaptureDiceMenuTutorial() ||
				IsAboutToStartEcoTutorialInMenu() ||
				IsAboutToStartMenuItemsTutorial() ||
				IsCurrentlyInTownRevealTutorial()
						;
		}
	}
}
