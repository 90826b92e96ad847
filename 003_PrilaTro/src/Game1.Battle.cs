using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.attack;
using PrilaTro.RiskyTower;

namespace PrilaTro
{
	/// <summary>
	/// The battle driver under UpdateGameLoop (Game1.GameLoop.cs): setting up a level and its rooms, the
	/// dice tray and its rolls, the HUD's taps, the enemies' dice, and the attacks.
	///
	/// A level is MaximumRoomsOnThisLevel rooms of monsters, the last holding the level's boss when
	/// it has one; a story (StoryCheck) may follow, then the results. The active character rolls its
	/// dice one tap at a time; each roll adds its points (attack, poison or health; multiplier dice
	/// multiply). A one on a die that can roll one loses the turn's points and the turn. Once every
	/// die of the set has been rolled the set comes back for another round of rolls, the points
	/// kept, until the player attacks or rolls a one. The monsters roll the same way, their
	/// MonsterAIController deciding when to roll and when to attack.
	/// </summary>
	public partial class Game1
	{
		public bool AllowEnemiesToAttack;
		public CharacterDamagePercentOverlay CharacterDamagePercentOverlay;
		public bool useRollAllButton;

		/// <summary>
		/// Seconds a rolled-out set of dice stays before it comes back for more rolls.
		/// </summary>
		public static float ReRollTimerStart = 0.6f;

		/// <summary>
		/// The character whose dice are in the tray.
		/// </summary>
		SmartObject ActiveDiceRoller;

		/// <summary>
		/// Per monster of the room: its health once the player's last attack on it landed, below 0
		/// by the overkill; whether its kill has been credited.
		/// </summary>
		int[] HealthLeftAfterPlayerAttack;
		bool[] KillCredited;

		bool LevelCompleteLeavingDungeon;
		float DyingTimer;

		const float DungeonIntroTime = 1.5f;
		const float DyingTime = 1f;
		static readonly Vector2 AttackButtonLocation = new Vector2(924, 668);
		const float AttackButtonSize = 160;
		/// <summary>
		/// The dice tray: the bottom of the screen left of the attack button.
		/// </summary>
		static readonly Rectangle DiceTrayArea = new Rectangle(0, 560, 820, 208);
		const float DiceRowHeight = 690;
		const float DiceSpacing = 110;
		const float DiceScale = 5;

		#region Level and rooms
		public void SetUpGame()
		{
			Vallidation.Vallidator.VallidatDice(localplayer, SelectedLocalPlayerID);

			gameOverlaycontroller = new GameOverlayController();
			GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.NoOverlay;
			gameloopcoincounter = new GameLoopCoinCounter();
			riskydicecontroller = new RiskyDice.RiskyDiceController();
			poisoneffect = new PoisonDeathEffect();
			healthupeffect = new HealthUpEffect();
			deathskull = new DeathSkull();
			turnbanner = new TurnBanners();
			CharacterDamagePercentOverlay = new CharacterDamagePercentOverlay();
			pausemanager = new PauseManager(pointspritebatchtoplayer, SpriteSheet, GameFont, SFXVolume, MusicVolume);
			pheonixebirthFX = new PheonixUp_RebirthEffect();
			HUDFrame = new HudFrame();
			CharacterPointer = new TutorialArrow(false);
			tutorialhand = new TutorialHand();
			DungeonRoomNumberGameObject = new GameObject();
			pvp_trphyChestManager = new PVP_Criticals.PVP_Trophychest_Manager();
			pvp_criticalManager = new PVP_Criticals.PVP_Critical_Manager();
			coins = new List<Coins>();
			Gamedice = null;

			MonstersSeenThisRound_Temp = new int[MonsterData.monstersdataobjects.Length];
			MonstersCapturedThisRound_Temp = new int[MonsterData.monstersdataobjects.Length];
			MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp = new int[MonsterData.monstersdataobjects.Length];
			for (int i = 0; i < IDForMonstersCaptured_SecondaryColour.Count; i++)
			{
				IDForMonstersCaptured_SecondaryColour[i] = -1;
				MonstersCapturedSecondaryColours_Temp[i] = new Vector3(20f / 255, 20f / 255, 20f / 255);
			}
			MonsterCaughtinOrderDuringThisGame.Clear();

			EnemiesKilledThisRound = 0;
			DiceRolledThisRound = 0;
			EnemiesCapturedThisRound = 0;
			NewEnemiesEncounteredThisRound = 0;
			AttackPointsRolledThisRound = 0;

			LevelFailed = false;
			GamePaused = false;
			GameOverFromPoisonDamage = false;
			AllowEnemiesToAttack = true;
			WaitForFadeBeforeGoingToDungeonIntroSetUp = false;
			LevelCompleteLeavingDungeon = false;
			StoryRoomActiveNow = false;
			TreasureRoomActiveNow = false;
			BossActiveNow = false;
			PlayerTakingTurn = true;

			// A tower climbed on by the next hero goes on from the floor its flag stands on.
			CurrentRoom = RiskyTowerActive && RiskyTowerResumed ? Player.RiskyTowerFlagPosition : 0;
			MaximumRoomsOnThisLevel = 3;
			if (PVP_Active)
			{
				MaximumRoomsOnThisLevel = 1;
			}
			else if (RiskyTowerActive)
			{
				MaximumRoomsOnThisLevel = RiskyTowerFloors;
			}

			SetUpDungeonDataArrays();
			// The loop steps the dungeon before its intro makes each room's own.
			dungeon = new Dungeon(Rnd, localplayer, null, false, false, SelectedLocalPlayerID);
			FTUE_MonsterSpawnOverride.SetUpMonserSPawnOverried_CallAtSetUpGame();
			GameBalancing_LootDrop.ResetLootList();

			// The party starts the level healed and alive, off to the left, and walks in.
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			foreach (SmartObject member in PartyMembers(hero))
			{
				member.ResetForGame();
				member.battledata.Dying = false;
				member.battledata.Dead = false;
				member.battledata.Health = member.battledata.MaxHealth;
				member.battledata.characterhealthbar.SetHealthBarToFull();
				member.IsOpponnet = false;
			}

			gameroundstate = GameRoundState.DungeonIntroSetUp;
		}

		/// <summary>
		/// How the levels of each area look (Dungeon reads them by level): in their plainest form,
		/// one look per area, the same for each of its levels.
		/// </summary>
		static void SetUpDungeonDataArrays()
		{
			DungeonDataArray_NearbyVillage = AreaDungeons(DungeonFloorType.LargeTiles, DungeonWallType.WallAndBricks, DungeonFeatureType.OriginalPillar, DungeonFarBackgroundType.Hills, SkyFeatureType.Clouds1, new Color(120, 180, 255));
			DungeonDataArray_ValleyOfTombs = AreaDungeons(DungeonFloorType.Sand, DungeonWallType.MouldyStones, DungeonFeatureType.Gravestone, DungeonFarBackgroundType.Ruins, SkyFeatureType.None, new Color(230, 190, 120));
			DungeonDataArray_CavesofHotFire = AreaDungeons(DungeonFloorType.Lava, DungeonWallType.OrangeBricks, DungeonFeatureType.Lava, DungeonFarBackgroundType.LavaMountains, SkyFeatureType.None, new Color(120, 30, 20));
			DungeonDataArray_ForestOfTrees = AreaDungeons(DungeonFloorType.JungleFloor, DungeonWallType.Forest, DungeonFeatureType.BigTree, DungeonFarBackgroundType.DenseForest, SkyFeatureType.Clouds1, new Color(140, 200, 140));
			DungeonDataArray_Lake = AreaDungeons(DungeonFloorType.Riverside, DungeonWallType.Moss, DungeonFeatureType.Mangrove, DungeonFarBackgroundType.Sea, SkyFeatureType.Clouds1, new Color(100, 170, 230));
		}

		/// <summary>
		/// Enough levels for an area's level numbers (level 0 to 15).
		/// </summary>
		const int LevelsPerAreaTable = 16;

		static DungeonDefiniton[] AreaDungeons(DungeonFloorType floor, DungeonWallType wall, DungeonFeatureType feature, DungeonFarBackgroundType farbackground, SkyFeatureType sky, Color SkyColour)
		{
			DungeonDefiniton[] levels = new DungeonDefiniton[LevelsPerAreaTable];
			for (int i = 0; i < levels.Length; i++)
			{
				levels[i] = new DungeonDefiniton
				{
					dungeontheme = DungeonTheme.Custom,
					dungeonfloortype = floor,
					dungeonwalltype = wall,
					dungeonfeaturetype = feature,
					farbackgroundtype = farbackground,
					skyfeaturetype = sky,
					SkyClr = SkyColour,
					SkyClrBottom = Color.Lerp(SkyColour, Color.White, 0.5f),
					FarBackGroundClr = Color.Lerp(SkyColour, Color.Gray, 0.5f),
					WallClr = Color.White,
					FloorClr = Color.White,
					FeatureClr = Color.White,
				};
			}
			return levels;
		}

		/// <summary>
		/// The floors of the Risky Tower (its boss table runs to floor 50).
		/// </summary>
		const int RiskyTowerFloors = 50;

		/// <summary>
		/// Sets up the next room of the level: a room of monsters, a treasure room, a story room, or,
		/// when the level is over, the fade to what follows it. The dungeon itself is already new.
		/// </summary>
		public void SetUpDungeon()
		{
			bool StoryRoomJustPlayed = StoryRoomActiveNow;
			StoryRoomActiveNow = false;
			TreasureRoomActiveNow = false;
			DungeonIntroTimer = 0.01f;

			if (LevelCompleteLeavingDungeon)
			{
				return;
			}

			if (RiskyTowerActive)
			{
				if (CurrentRoom >= MaximumRoomsOnThisLevel)
				{
					FinishLevel();
					return;
				}
				// The tower's stores come as story rooms between floors. StoryCheck is asked on the
				// floor just left and on the next: it counts the floors it has seen, and steps the
				// floor back when a store takes the room, so the store uses no floor up.
				StoryRoomActiveNow = StoryCheck.CheckLevelCompleteForStory(ActiveLevel);
				CurrentRoom++;
				if (StoryRoomActiveNow == false)
				{
					StoryRoomActiveNow = StoryCheck.CheckLevelCompleteForStory(ActiveLevel);
				}
			}
			else if (StoryRoomJustPlayed)
			{
				FinishLevel();
				return;
			}
			else if (CurrentRoom >= MaximumRoomsOnThisLevel)
			{
				if (PVP_Active == false && StoryCheck.CheckLevelCompleteForStory(ActiveLevel))
				{
					StoryRoomActiveNow = true;
				}
				else
				{
					FinishLevel();
					return;
				}
			}
			else
			{
				CurrentRoom++;
			}

			if (StoryRoomActiveNow == false && PVP_Active == false && Array.IndexOf(TreasureRoomIndexes, CurrentRoom) >= 0)
			{
				TreasureRoomActiveNow = true;
				treasureroom = new TreasureRoom();
			}

			if (StoryRoomActiveNow || TreasureRoomActiveNow || FreedomRoomActive)
			{
				monsters = new SmartObject[0];
			}
			else if (PVP_Active)
			{
				PVP_GameManager.SetUpOpponentSmartObjectsForPVP(ref monsters);
			}
			else
			{
				SpawnMonsters();
			}
			NumberOfMonsters = monsters.Length;
			CurrentNumberOfMonstersAlive = monsters.Length;
			HealthLeftAfterPlayerAttack = new int[monsters.Length];
			KillCredited = new bool[monsters.Length];
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			for (int i = 0; i < monsters.Length; i++)
			{
				monsters[i].IsOpponnet = true;
				monsters[i].ReadyToAttack = false;
				monsters[i].Attacking = false;
				monsters[i].HasBeenCaught = false;
				monsters[i].HiddenSelectedForAttack = false;
				monsters[i].AllowCharacterMovement = true;
				HealthLeftAfterPlayerAttack[i] = monsters[i].battledata.Health;
				monsters[i].battledata.capturemessage.setIsBoss(monsters[i].Boss);
				monsters[i].battledata.capturemessage.SetUpCaptuerMessage(monsters[i].battledata.Health, hero.battledata.CaptureDice <= 0);
			}

			dungeon.SetMonsterCount_and_Height(localplayer, monsters, Rnd, TreasureRoomActiveNow, SelectedLocalPlayerID);
			// The far background is laid out for the zoom the room has just been given.
			dungeon.SetUpFarBackGroundLayer();
			foreach (SmartObject member in PartyMembers(hero))
			{
				member.AllowCharacterMovement = true;
				// The party walks in from the left at the start of the level.
				if (CurrentRoom <= 1)
				{
					member.vLocation.X = member.TargetWorldPosition.X - ReferenceScreenRes.X;
				}
			}

			PlayerTakingTurn = true;
			ActiveDiceRoller = null;
			Gamedice = null;
			ResetAttack_Health_Poison_Values();
			DiceHudOffset = OffScreenOffset;
			DiceHudTargetOffset = OffScreenOffset;
			DungeonRoomNumberGameObject.SetAlpha(false, 0.5f, 0, 1);
		}

		/// <summary>
		/// The level is over: the screen, black already, stays black and the game goes on to the
		/// quest results (or the tower's rewards).
		/// </summary>
		void FinishLevel()
		{
			LevelCompleteLeavingDungeon = true;
			dungeon.SetUpFarBackGroundLayer();
			screenfade.BeginFade(true);
			nextgamestate = RiskyTowerActive ? GameState.RiskyTowerRewardScreenSetUp : GameState.QuestResultsSetUp;
		}

		/// <summary>
		/// Fills the room: in the tower one monster from its table; in the last room of a level with
		/// a boss, the boss; otherwise MinMonstersPerRoom to MaxMOnstersPerRoom monsters found in
		/// this level, or those the first-time-user override deals.
		/// </summary>
		void SpawnMonsters()
		{
			int BossIndex = -1;
			if (CurrentRoom == MaximumRoomsOnThisLevel && RiskyTowerActive == false)
			{
				for (int i = 1; i < BossDataArray.bossDataArray.Length; i++)
				{
					if (BossDataArray.bossDataArray[i].AssociatedLevel == ActiveLevel)
					{
						BossIndex = i;
					}
				}
			}

			List<SmartObject> spawned = new List<SmartObject>();
			if (RiskyTowerActive)
			{
				int TowerIndex;
				spawned.Add(NewMonster(RiskyTower_MonsterData.GetBaseMonsterIDFromRiskyTowerBossMonster(out TowerIndex, this)));
			}
			else if (BossIndex > 0 && BossData.GetBaseMonsterIDFromBossMonster(BossIndex) > -1)
			{
				BossData boss = BossDataArray.bossDataArray[BossIndex];
				Monster bossmonster = NewMonster(BossData.GetBaseMonsterIDFromBossMonster(BossIndex));
				bossmonster.Boss = true;
				bossmonster.scale *= boss.ScaleMultiplier;
				bossmonster.battledata.SetStartingHealth(boss.Health);
				bossmonster.battledata.characterhealthbar = new CharacterHealthBar(boss.Health);
				spawned.Add(bossmonster);
			}
			else
			{
				int NumberOfMonstersInRoom = FTUE_MonsterSpawnOverride.CheckMonterOverridesForMonsterType(true);
				bool Overridden = NumberOfMonstersInRoom > -1;
				if (Overridden == false)
				{
					NumberOfMonstersInRoom = Rnd.Next(MinMonstersPerRoom, MaxMOnstersPerRoom + 1);
				}
				List<int> MonstersOfThisLevel = GetMonstersFoundInLevel(ActiveLevel);
				for (int i = 0; i < NumberOfMonstersInRoom; i++)
				{
					int MonsterID = Overridden ? FTUE_MonsterSpawnOverride.CheckMonterOverridesForMonsterType(false) : MonstersOfThisLevel[Rnd.Next(0, MonstersOfThisLevel.Count)];
					spawned.Add(NewMonster(MonsterID));
				}
			}
			monsters = spawned.ToArray();
		}

		Monster NewMonster(int MonsterID)
		{
			Monster monster = new Monster(Rnd, 0, MonsterID, false, 0);
			monster.PokeSpawn(true);
			// Between one roll and one more roll than the monster has dice before it attacks.
			monster.monsterAIcontroller.MinNumberOfDiceRolls = 1;
			monster.monsterAIcontroller.MaxNumberOfDiceRolls = RollableDiceCount(monster) + 2;
			return monster;
		}

		/// <summary>
		/// The monsters (not bosses) whose LevelsFoundIn names the level; any monster but the null
		/// entry 0 when none does.
		/// </summary>
		static List<int> GetMonstersFoundInLevel(int Level)
		{
			List<int> found = new List<int>();
			for (int i = 1; i < MonsterData.monstersdataobjects.Length; i++)
			{
				if (MonsterData.monstersdataobjects[i].IsBoss == false && Array.IndexOf(MonsterData.monstersdataobjects[i].LevelsFoundIn, Level) >= 0)
				{
					found.Add(i);
				}
			}
			if (found.Count == 0)
			{
				for (int i = 1; i < MonsterData.monstersdataobjects.Length; i++)
				{
					found.Add(i);
				}
			}
			return found;
		}

		/// <summary>
		/// The room's intro: the party and the monsters walk to their places, then the room's play
		/// begins (the story room takes over in UpdateGameLoop itself).
		/// </summary>
		public void UpdateDungeonIntro()
		{
			DungeonIntroTimer += DeltaTime;
			if (gameroundstate == GameRoundState.DungeonIntroSetUp)
			{
				gameroundstate = GameRoundState.DungeonIntro;
			}
			if (LevelCompleteLeavingDungeon || StoryRoomActiveNow || DungeonIntroTimer < DungeonIntroTime)
			{
				return;
			}

			if (TreasureRoomActiveNow)
			{
				gameroundstate = GameRoundState.TreasureRoomSetUp;
			}
			else if (FreedomRoomActive)
			{
				gameroundstate = GameRoundState.FreedomRoomSetUp;
			}
			else if (PVP_Active)
			{
				gameroundstate = GameRoundState.PVP_DiceStakesSetUp;
			}
			else
			{
				gameroundstate = GameRoundState.PlayerTurnSetUp;
			}
		}

		/// <summary>
		/// The room number shows as a room begins and fades once its play has started.
		/// </summary>
		public void UpdateDungeonRoomNumberGameObject()
		{
			if (DungeonIntroTimer > DungeonIntroTime && DungeonRoomNumberGameObject.fTargetAlpha != 0)
			{
				DungeonRoomNumberGameObject.SetAlpha(true, 0.5f, 1, 0);
			}
			DungeonRoomNumberGameObject.UpdateColours(DeltaTime);
		}
		#endregion

		#region Characters
		/// <summary>
		/// The hero, then the pets assigned to the party in slot order.
		/// </summary>
		static IEnumerable<SmartObject> PartyMembers(Hero hero)
		{
			yield return hero;
			for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
			{
				if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
				{
					yield return hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster;
				}
			}
		}

		/// <summary>
		/// The enemies and the party's pets walk, fade and bob (the hero is UpdateGameLoop's); a
		/// monster killed by poison is gone once it has faded.
		/// </summary>
		public void UpdateMonsters()
		{
			for (int i = 0; i < monsters.Length; i++)
			{
				if (monsters[i] is Monster monster)
				{
					monster.GenericSmartObjectUpdate(DeltaTime);
					monster.UpdateFlightSin(DeltaTime);
				}
				else
				{
					((Hero)monsters[i]).UpdateHero(DeltaTime);
				}
				monsters[i].battledata.capturemessage.UpdateCanCapture(DeltaTime, monsters[i].battledata.CurrentPoisonValue);

				if (monsters[i].battledata.Dying && monsters[i].Dead == false && monsters[i].fAlpha == 0)
				{
					monsters[i].Dead = true;
					QuestTracker.questtracker.MonsterKilled(monsters[i].TemplateCharacterArrayIndexID, monsters[i].battledata.SpecialMonsterLevel, BossActiveNow);
				}
			}

			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
			{
				if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
				{
					hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].UpdatePetMonsterDuriangGame(DeltaTime);
				}
			}
		}

		/// <summary>
		/// The pets of the party shown in the hero's menu.
		/// </summary>
		public void UpdateMonsterParty()
		{
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
			{
				if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
				{
					hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].UpdatePetMonsterForMenu(DeltaTime);
				}
			}
		}
		#endregion

		#region Dice
		/// <summary>
		/// The character's turn begins: its dice go in the tray, all its slots, unrolled.
		/// </summary>
		public void SetUpHeroDice(SmartObject character, int CurrentAttackValue)
		{
			character.battledata.TotalDiceSpawnedThisTurn = 0;
			SetUpDiceTray(character);
			DiceRollingHUD.SetDiceRollingHUDClr(true, false);
		}

		public void SetUpMonsterDice(SmartObject monster)
		{
			monster.battledata.TotalDiceSpawnedThisTurn = 0;
			SetUpDiceTray(monster);
		}

		/// <summary>
		/// The character's dice in the tray, all its slots, unrolled; the points of the turn so far
		/// are kept.
		/// </summary>
		void SetUpDiceTray(SmartObject character)
		{
			ActiveDiceRoller = character;
			DiceType[] dicelist = character.battledata.ActiveDiceList;
			Gamedice = new Dice[dicelist.Length];
			for (int i = 0; i < dicelist.Length; i++)
			{
				Gamedice[i] = new Dice(Rnd, 1, 6, dicelist[i], character.battledata.ElementType);
				Gamedice[i].scale = DiceScale;
				Gamedice[i].vLocation = new Vector2(DiceTrayArea.Center.X + (i - (dicelist.Length - 1) * 0.5f) * DiceSpacing, DiceRowHeight);
			}
			NumberOfDiceRolling = 0;
			RollComplete = false;
			Rerolled = false;
			ReRollTimer = ReRollTimerStart;
		}

		/// <summary>
		/// Dice types in slots that hold a die to roll, rather than an empty, locked or unbuilt slot.
		/// </summary>
		static bool IsRollableDice(DiceType dicetype)
		{
			return dicetype < DiceType.InactiveDice_LockedForever || dicetype >= DiceType.MultiHealth;
		}

		static int RollableDiceCount(SmartObject character)
		{
			int count = 0;
			for (int i = 0; i < character.battledata.ActiveDiceList.Length; i++)
			{
				if (IsRollableDice(character.battledata.ActiveDiceList[i]))
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// The faces a die can land on, named in its type: a "GreaterThanTwo" (or "GreaterThan2")
		/// rolls 3 to 6, a "Multiplier1_4" 1 to 4, a "Result3_6" 3 to 6; any other 1 to 6.
		/// </summary>
		static void GetDiceRange(DiceType dicetype, out int Low, out int High)
		{
			string name = dicetype.ToString();
			Low = 1;
			High = 6;
			Match GreaterThan = Regex.Match(name, "GreaterThan(One|Two|Three|1|2|3)$");
			if (GreaterThan.Success)
			{
				string Over = GreaterThan.Groups[1].Value;
				Low = 2 + Math.Max(Array.IndexOf(new[] { "One", "Two", "Three" }, Over), Array.IndexOf(new[] { "1", "2", "3" }, Over));
			}
			Match Range = Regex.Match(name, "([1-6])_([1-6])$");
			if (Range.Success)
			{
				Low = Range.Groups[1].Value[0] - '0';
				High = Range.Groups[2].Value[0] - '0';
			}
		}

		/// <summary>
		/// How many times its face a die counts, named in its type: a "TimesThree" (or "Times3",
		/// "Times_3") die counts three times.
		/// </summary>
		static int GetDiceTimes(DiceType dicetype)
		{
			Match Times = Regex.Match(dicetype.ToString(), "Times_?(two|three|four|five|six|[2-6])$", RegexOptions.IgnoreCase);
			if (Times.Success == false)
			{
				return 1;
			}
			int Word = Array.IndexOf(new[] { "two", "three", "four", "five", "six" }, Times.Groups[1].Value.ToLowerInvariant());
			return Word >= 0 ? Word + 2 : Times.Groups[1].Value[0] - '0';
		}

		/// <summary>
		/// Updates the dice in the tray; on the player's roll a tap in the tray (or the roll-all
		/// button) rolls the next die, and a rolled-out set comes back after ReRollTimerStart.
		/// </summary>
		public void UpdateDice()
		{
			Dice.UpdateHighlight(DeltaTime);
			for (int i = 0; i < Gamedice.Length; i++)
			{
				Gamedice[i].UpdateDice(MultiTouchTapArray, Rnd, DeltaTime, DiceHudOffset, AttackHudOffset, gameroundstate, PlayerTakingTurn, ActiveDiceRoller, i);
			}

			if (gameroundstate != GameRoundState.PlayerDiceRolling || ActiveDiceRoller == null || GamePaused)
			{
				return;
			}

			if (AllDiceRolled())
			{
				ReRollTimer -= DeltaTime;
				if (ReRollTimer <= 0)
				{
					SetUpDiceTray(ActiveDiceRoller);
					Rerolled = true;
				}
				return;
			}

			bool TrayTapped = false;
			for (int i = 0; i < MultiTouchTapArray.Length; i++)
			{
				if (MultiTouchTapArray[i].X >= 0 && DiceTrayArea.Contains(MultiTouchTapArray[i]))
				{
					TrayTapped = true;
				}
			}
			if (TrayTapped || rollAllDice)
			{
				RollNextDice();
				if (AllDiceRolled() || gameroundstate != GameRoundState.PlayerDiceRolling)
				{
					rollAllDice = false;
				}
			}
		}

		bool AllDiceRolled()
		{
			return NextDiceToRoll() < 0;
		}

		int NextDiceToRoll()
		{
			for (int i = NumberOfDiceRolling; i < Gamedice.Length; i++)
			{
				if (IsRollableDice(Gamedice[i].dicetype))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Rolls the next die of the tray for the active character and counts it. A one on a die
		/// that can roll one ends the turn (PlayerRoundOverFromRollingOne or AIRoundOverSetUp).
		/// Returns false when it did so.
		/// </summary>
		bool RollNextDice()
		{
			int index = NextDiceToRoll();
			SmartObject roller = ActiveDiceRoller;
			DiceType dicetype = Gamedice[index].dicetype;

			int Low, High;
			GetDiceRange(dicetype, out Low, out High);
			if (Dice.DoesThisDiceTypeRollAOne(dicetype))
			{
				int SafeLow, SafeHigh;
				roller.battledata.GetDiceValues(out SafeLow, out SafeHigh, Rnd, roller.IsOpponnet == false, PlayerTakingTurn, CurrentDiceThatCanRollAOneValue, this);
				Low = Math.Max(Low, SafeLow);
			}
			Gamedice[index].SetUpRoll(Rnd, Low, High);
			int Rolled = Gamedice[index].RollResult;

			NumberOfDiceRolling = index + 1;
			roller.battledata.TotalDiceSpawnedThisTurn++;
			DiceRolledThisRound++;
			if (PlayerTakingTurn)
			{
				localplayer.Stat_TotalDiceRolled++;
				localplayer.heroes[SelectedLocalPlayerID].Stat_DiceRolled++;
				QuestTracker.questtracker.DiceRolled(Gamedice.Take(index).Count(d => IsRollableDice(d.dicetype) && d.RollResult == Rolled));
			}
			AttackPowerCalculator.DiceRolled(dicetype, Rolled, roller);

			if (Dice.DoesThisDiceTypeRollAOne(dicetype) && Rolled == 1)
			{
				RolledAOne(roller);
				return false;
			}

			roller.battledata.NonOnesRolled++;
			PlaySpecificSoundEffect(Rolled == 6 ? SoundEffectType.StopDice6 : (PlayerTakingTurn ? SoundEffectType.StopDice : SoundEffectType.StopDiceAI));
			AddDicePoints(dicetype, Rolled);
			if (Dice.DoesThisDiceTypeRollAOne(dicetype))
			{
				CurrentDiceThatCanRollAOneValue += Rolled;
			}
			UpdateDicePoints();

			if (PlayerTakingTurn)
			{
				SmartObject target = GetPlayerTarget();
				if (target != null)
				{
					target.battledata.capturemessage.DiceRolled(CurrentAttackValue, false);
				}
			}
			return true;
		}

		/// <summary>
		/// What a roll adds: poison dice to the poison, health dice to the health bonus, attack
		/// dice to the attack, each counted its "Times" over; multiplier dice multiply the attack,
		/// health multipliers the health bonus.
		/// </summary>
		void AddDicePoints(DiceType dicetype, int Rolled)
		{
			int Points = Rolled * GetDiceTimes(dicetype);
			// The "Multi" dice reach every enemy (or heal the whole party).
			bool MultiTarget = dicetype >= DiceType.MultiHealth;
			if (Dice.IsThisAPoisonDice(dicetype))
			{
				MultiTargetDicePoison |= MultiTarget;
				CurrentPoisonAttackValue += Points;
				CurrentRollingPoisonDiceValue_JustDice += Points;
			}
			else if (Dice.IsThisAHealthDice(dicetype))
			{
				MultiTargetDiceForHealth |= MultiTarget;
				if (Dice.IsThisAMultiplierDice(dicetype))
				{
					CurrentHealthBonusValue *= Rolled;
				}
				else
				{
					CurrentHealthBonusValue += Points;
				}
				CurrentRollingHealthBonusValue_JustDice = CurrentHealthBonusValue;
			}
			else if (Dice.IsThisAnAttackDice(dicetype))
			{
				MultiTargetDiceAttack |= MultiTarget;
				if (Dice.IsThisAMultiplierDice(dicetype))
				{
					CurrentAttackValue *= Rolled;
				}
				else
				{
					CurrentAttackValue += Points;
					CurrentRollingAttackDiceValue_JustDice += Points;
				}
			}
		}

		/// <summary>
		/// The points of the turn are lost and the turn ends, with the skull over the roller.
		/// </summary>
		void RolledAOne(SmartObject roller)
		{
			PlaySpecificSoundEffect(SoundEffectType.StopDiceOne);
			roller.battledata.OnesRolledForThisRoundWithoutOverride++;
			if (roller.battledata.TotalDiceSpawnedThisTurn == 1)
			{
				roller.battledata.RolledAOneWithFirstDice = true;
			}
			deathskull.SpawnSkull(roller.vLocation - new Vector2(0, (roller.DrawRect.Height + roller.FlightHeight) * roller.scale));

			if (PlayerTakingTurn)
			{
				AttackPowerCalculator.metrics_player_onesrolled++;
				SmartObject target = GetPlayerTarget();
				if (target != null)
				{
					target.battledata.capturemessage.RollAOne(target.battledata.Health);
				}
				riskydicecontroller.Reset();
				gameroundstate = GameRoundState.PlayerRoundOverFromRollingOne;
			}
			else
			{
				AttackPowerCalculator.metrics_enemy_onesrolled++;
				gameroundstate = GameRoundState.AIRoundOverSetUp;
				// In the first quest the first enemy one is explained, the battle held until the
				// box is tapped away.
				if (IsTutorialQuest() && tutorialIndex == 4)
				{
					AddTutorialBoxes(new[] { ActiveTutorialMode.EnemyRollsAOneHold }, new[] { AllGameText.Tutorial_MonstersRollOne }, ActiveTutorialMode.None);
					tutorialIndex = 5;
				}
			}
			ResetAttack_Health_Poison_Values();
			WaitTimer = 0;
		}

		/// <summary>
		/// Keeps the calculator's view of the points of the turn so far.
		/// </summary>
		public void UpdateDicePoints()
		{
			AttackPowerCalculator.ActiveAttackPoints = CurrentAttackValue;
			AttackPowerCalculator.ActivePoisonPoints = CurrentPoisonAttackValue;
		}

		public void ResetAttack_Health_Poison_Values()
		{
			CurrentAttackValue = 0;
			CurrentPoisonAttackValue = 0;
			CurrentHealthBonusValue = 0;
			CurrentDiceThatCanRollAOneValue = 0;
			CurrentRollingAttackDiceValue_JustDice = 0;
			CurrentRollingElementalDiceValue_JustDice = 0;
			CurrentRollingAttackValue_WithItems = 0;
			CurrentRollingPoisonValue_WithItems = 0;
			CurrentRollingElementalValue_WithItems = 0;
			CurrentRollingHealthValue_WithItems = 0;
			CurrentRollingHealthBonusValue_JustDice = 0;
			CurrentRollingPoisonDiceValue_JustDice = 0;
			MultiTargetDiceForHealth = false;
			MultiTargetDiceAttack = false;
			MultiTargetDicePoison = false;
			NumberOfDiceRolling = 0;
			rollAllDice = false;
			UpdateDicePoints();
		}
		#endregion

		#region HUD
		public void CreateAttackButton()
		{
			Sword = new GameObject();
			Sword.DrawRect = new Rectangle(0, 100, 40, 40);
			Sword.scale = AttackButtonSize / Sword.DrawRect.Width;
			Sword.vLocation = AttackButtonLocation;
			Sword.SetDrawOriginToCentre();

			AttackButtonHighLight = new GameObject();
			AttackButtonHighLight.DrawRect = Sword.DrawRect;
			AttackButtonHighLight.scale = Sword.scale;
			AttackButtonHighLight.vLocation = AttackButtonLocation;
			AttackButtonHighLight.SetDrawOriginToCentre();
			AttackButtonHighLight.SetAlpha(false, 0, 0, 0);
		}

		public void CreateRollAllButton()
		{
			RollAllButton = new GameObject();
			RollAllButton.DrawRect = new Rectangle(40, 100, 40, 40);
			RollAllButton.scale = 2;
			RollAllButton.vLocation = AttackButtonLocation - new Vector2(0, AttackButtonSize);
			RollAllButton.SetDrawOriginToCentre();
		}

		/// <summary>
		/// The battle HUD: the dice tray and attack button slide to their targets; on the player's
		/// roll a tap on an enemy picks it as the target, a tap on the attack button (with points
		/// rolled) attacks it, and the roll-all button rolls the rest of the tray.
		/// </summary>
		public void UpdateHUD(SpriteFont GameFont)
		{
			HUDFrame.UpdateHudFrame(DeltaTime);
			MathStuff.LerpVector(DeltaTime, 0.2f, 0.2f, ref DiceHUDLerpTimer, DiceHudTargetOffset, ref DiceHudOffset);
			MathStuff.LerpVector(DeltaTime, 0.2f, 0.2f, ref AttackHuDLerpTimer, AttackHudTargetOffset, ref AttackHudOffset);

			bool CanAttack = CurrentAttackValue > 0 || CurrentPoisonAttackValue > 0 || CurrentHealthBonusValue > 0;
			if (CanAttack && AttackButtonHighLight.fTargetAlpha == 0)
			{
				AttackButtonHighLight.SetAlpha(false, 0.2f, 0, 1);
			}
			else if (CanAttack == false && AttackButtonHighLight.fTargetAlpha != 0)
			{
				AttackButtonHighLight.SetAlpha(true, 0.2f, 1, 0);
			}
			AttackButtonHighLight.UpdateColours(DeltaTime);

			if (gameroundstate != GameRoundState.PlayerDiceRolling || GamePaused ||
				GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.NoOverlay)
			{
				return;
			}

			for (int i = 0; i < MultiTouchTapArray.Length; i++)
			{
				Vector2 tap = MultiTouchTapArray[i];
				if (tap.X < 0)
				{
					continue;
				}
				if (MathStuff.CheckPointCollision(true, AttackButtonLocation + AttackHudOffset, 1, AttackButtonSize, AttackButtonSize, tap))
				{
					if (CanAttack && GetPlayerTarget() != null)
					{
						SelectTarget(GetPlayerTarget());
						gameroundstate = GameRoundState.PlayerAttackSetUp;
						return;
					}
				}
				else if (useRollAllButton && MathStuff.CheckPointCollision(true, RollAllButton.vLocation, RollAllButton.scale, RollAllButton.DrawRect.Width, RollAllButton.DrawRect.Height, tap))
				{
					rollAllDice = true;
				}
				else
				{
					Vector2 WorldTap = TranslateInputToWorldOffsetandScale(tap);
					for (int m = 0; m < monsters.Length; m++)
					{
						if (monsters[m].battledata.Health > 0 && IsPointOnCharacter(monsters[m], WorldTap))
						{
							SelectTarget(monsters[m]);
						}
					}
				}
			}
		}

		static bool IsPointOnCharacter(SmartObject character, Vector2 WorldPoint)
		{
			float HalfWidth = character.DrawRect.Width * character.scale * 0.5f;
			float Top = character.vLocation.Y - (character.DrawRect.Height + character.FlightHeight) * character.scale;
			return Math.Abs(WorldPoint.X - character.vLocation.X) <= HalfWidth && WorldPoint.Y >= Top && WorldPoint.Y <= character.vLocation.Y;
		}

		void SelectTarget(SmartObject target)
		{
			for (int m = 0; m < monsters.Length; m++)
			{
				monsters[m].HiddenSelectedForAttack = monsters[m] == target;
			}
			MonsterSelected = true;
			ItemEffectsCalculator.SetDefenderEnemyElement(target);
			ItemEffectsCalculator.GetTotalPercentModifier();
			CharacterDamagePercentOverlay.newEnemyTapped();
		}

		/// <summary>
		/// The enemy the player attacks: the one picked, or else the first still standing.
		/// </summary>
		SmartObject GetPlayerTarget()
		{
			SmartObject first = null;
			for (int m = 0; m < monsters.Length; m++)
			{
				if (monsters[m].battledata.Health > 0)
				{
					if (monsters[m].HiddenSelectedForAttack)
					{
						return monsters[m];
					}
					if (first == null)
					{
						first = monsters[m];
					}
				}
			}
			return first;
		}
		#endregion

		#region Enemies' dice
		/// <summary>
		/// The attacking monster's roll: its AI says when to roll the next die and when to attack;
		/// on attacking it picks its target in the party.
		/// </summary>
		public void UpdateAI()
		{
			SmartObject monster = null;
			for (int i = 0; i < monsters.Length; i++)
			{
				if (monsters[i].Attacking)
				{
					monster = monsters[i];
				}
			}
			if (monster == null)
			{
				return;
			}

			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			bool LockDice, CommitToAttack;
			monster.monsterAIcontroller.UpdateAIController(DeltaTime, Rnd, out LockDice, out CommitToAttack, hero, CurrentAttackValue, CurrentPoisonAttackValue, CurrentHealthBonusValue, monster.battledata.Health, monster.battledata.MaxHealth, monster.TemplateCharacterArrayIndexID);

			if (LockDice)
			{
				if (AllDiceRolled())
				{
					SetUpDiceTray(monster);
				}
				if (RollNextDice() == false)
				{
					return;
				}
			}
			if (CommitToAttack)
			{
				monster.monsterAIcontroller.SelectTargetEnemy(Rnd, hero);
				gameroundstate = GameRoundState.AIAttackingSetUp;
			}
		}
		#endregion

		#region Attacks
		/// <summary>
		/// Starts the attack: the player's active character on its target (every enemy standing for
		/// multi-target dice), or the attacking monster on the party member its AI picked.
		/// </summary>
		public void SetUpAttackInfo(bool PlayerIsAttacking)
		{
			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			List<SmartObject> targets = new List<SmartObject>();
			SmartObject attacker;

			if (PlayerIsAttacking)
			{
				attacker = ActiveDiceRoller;
				if (MultiTargetDiceAttack || MultiTargetDicePoison)
				{
					for (int m = 0; m < monsters.Length; m++)
					{
						if (monsters[m].battledata.Health > 0)
						{
							targets.Add(monsters[m]);
						}
					}
				}
				else if (GetPlayerTarget() != null)
				{
					targets.Add(GetPlayerTarget());
				}
				foreach (SmartObject target in targets)
				{
					HealthLeftAfterPlayerAttack[Array.IndexOf(monsters, target)] = target.battledata.Health - CurrentAttackValue;
				}
				DiceHudTargetOffset = OffScreenOffset;
			}
			else
			{
				attacker = null;
				for (int m = 0; m < monsters.Length; m++)
				{
					if (monsters[m].Attacking)
					{
						attacker = monsters[m];
					}
				}
				if (MultiTargetDiceAttack || MultiTargetDicePoison)
				{
					foreach (SmartObject member in PartyMembers(hero))
					{
						if (member.battledata.Health > 0)
						{
							targets.Add(member);
						}
					}
				}
				else
				{
					targets.Add(CameraControllerForGame.GetCharacterSelectedForAttackTarget(hero));
				}
				ItemEffectsCalculator.SetDefenderEnemyElement(targets[0]);
				CurrentAttackValue = ItemEffectsCalculator.ConvertAttackPointsToValueWithItems(CurrentAttackValue);
			}

			drawattack = true;
			foreach (SmartObject target in targets)
			{
				AttackController.StartAttack(GetAttackSequenceFor(attacker), attacker, target, CurrentAttackValue, CurrentPoisonAttackValue);
			}
		}

		static AttackInitSequenceHandler GetAttackSequenceFor(SmartObject attacker)
		{
			bool IsHero = attacker is Hero;
			int Index = IsHero ? (int)((Hero)attacker).herotype : attacker.TemplateCharacterArrayIndexID;
			bool Flying = attacker is Monster && ((Monster)attacker).Flying;
			return GetAttackSequence.GetFromIndex(Index, IsHero, Flying, attacker.battledata.ElementType);
		}

		/// <summary>
		/// Plays the attacks until they have all landed. When the player's attack is done the
		/// capture notes take the damage in, and each enemy it knocked out earns its attacker the
		/// kill's XP.
		/// </summary>
		public void UpdatePlayerAttack(out bool PlayerAttackComplete)
		{
			AttackController.Update(DeltaTime);
			PlayerAttackComplete = AttackController.IsAttackOngoing() == false;
			if (PlayerAttackComplete == false)
			{
				return;
			}
			drawattack = false;

			if (PlayerTakingTurn)
			{
				Hero hero = localplayer.heroes[SelectedLocalPlayerID];
				for (int m = 0; m < monsters.Length; m++)
				{
					monsters[m].battledata.capturemessage.AttackPerformed();
					if (monsters[m].battledata.Health <= 0 && KillCredited[m] == false)
					{
						KillCredited[m] = true;
						if (ActiveDiceRoller != null)
						{
							ActiveDiceRoller.battledata.NewXPEarnedThisRound += GameBalanceStats.XPForAKill;
						}
						hero.Stat_EnemiesKilled++;
						localplayer.Stat_TotalEnemiesKilled++;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Sends the best attack of the player to the leaderboard, when signed in to the game
		/// service.
		/// </summary>
		public void SaveScoreToIosGameCenter()
		{
			if (GameCenter.IsAuthenticated)
			{
				GameCenter.SubmitScore("com.aldezo.tinydicedungeon.highestvaluerolled", Player.Stat_HighestAttackValue);
			}
		}
	}
}
