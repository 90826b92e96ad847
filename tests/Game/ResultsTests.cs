/*
 * Drives the end of a battle through the shared running game and checks what it leaves behind:
 * hero and pet XP, level-ups, monsters seen and caught, Risky Tower boss draws, the party frames
 * on the results screen, and risky dice coins. StartBattle gives every game test the same starting
 * point: a new player, plain village settings on level 2, room 3, and a first hero with one pet in
 * its party and chosen XP and pet health. The tests then call SetUpResults or a
 * ResultsScreenController as the game would. Game1's flags are static and shared by the "Game"
 * collection, so each test clears any flag it sets, and Dispose restores the fixture's own player.
 * ResultsTests covers the tower recorder, the slot-unlock screens, a treasure room and a portrait
 * on their own, with players from NewPlayer.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.RiskyDice;
using PrilaTro.RiskyTower;
using Xunit;

namespace Tests.Game
{
    /// <summary>The end of a battle through Game1's own members: results, XP, Risky Tower bosses and risky dice.</summary>
    [Collection("Game")]
    public class ResultsGameTests : System.IDisposable
    {
        readonly GameFixture fixture;
        readonly Player player;
        readonly int heroID;
        /// <summary>
        /// Keeps the fixture's player and selected hero ID from before any test replaces them, so
        /// that Dispose can put them back.
        /// </summary>
        public ResultsGameTests(GameFixture fixture) => (this.fixture, player, heroID) = (fixture, fixture.Game.localplayer, fixture.Game.SelectedLocalPlayerID);

        /// <summary>The game's own player back: the tests' player has the null monster (no health) in its party, who would lie dying in the battles of the tests after.</summary>
        public void Dispose() => (fixture.Game.localplayer, fixture.Game.SelectedLocalPlayerID) = (player, heroID);


        /// <summary>
        /// Builds a battle that every result test starts from: a new player selected at index 0, no
        /// PVP, no tower and no freedom room, the nearby village on level 2 at room 3. The first
        /// hero's pet 0 goes into party slot 0 with the given health, and the given XP is set on
        /// hero and pet. A pet health of 0 makes a fallen pet.
        /// </summary>
        Hero StartBattle(int HeroXP, int PetXP, int PetHealth)
        {
            Game1 game = fixture.Game;
            game.localplayer = ResultsTests.NewPlayer();
            game.SelectedLocalPlayerID = 0;
            // These flags are static and other tests turn them on, and each one changes the XP a
            // battle gives, so all three are cleared here.
            Game1.PVP_Active = false;
            Game1.RiskyTowerActive = false;
            Game1.FreedomRoomActive = false;
            WorldMap.ActiveAreainWorldMap = WorldMapZone.NearbyVillage;
            Game1.ActiveLevelAreaModifier = 0;
            Game1.ActiveLevel = 2;
            Game1.CurrentRoom = 3;
            Hero hero = game.localplayer.heroes[0];
            hero.PetMonsters[0].SetUpNewBondedPetMonster(0);
            hero.PetMonsters[0].petmonster.battledata.Health = PetHealth;
            // Pet 0 counts as a party member only while a party slot points at it; without this it
            // would get no share of the bonus.
            hero.PetMonstersAssignToParty_IndexFromPetMonsters[0] = 0;
            hero.battledata.NewXPEarnedThisRound = HeroXP;
            hero.PetMonsters[0].petmonster.battledata.NewXPEarnedThisRound = PetXP;
            return hero;
        }

        [Fact]
        public void AWonBattleGivesTheHeroAndPartyTheirXPAndLevelUps()
        {
            // Hero 10 XP, pet 0 XP, pet alive at 50 health.
            Hero hero = StartBattle(10, 0, 50);
            Game1.LevelFailed = false;
            int HeroHealth = hero.battledata.MaxHealth;

            fixture.Game.SetUpResults();
            // 45 for finishing and 2 a room for the 3 rooms.
            Assert.Equal(10 + 45 + 6, hero.battledata.NewXPEarnedThisRound);
            // The pet is alive, so it gets the same 45 + 6 bonus on top of its 0: 51.
            Assert.Equal(45 + 6, hero.PetMonsters[0].petmonster.battledata.NewXPEarnedThisRound);
            // Winning level 2 writes 2 into the area's entry at index 0.
            Assert.Equal(2, Player.CompletedLevelsPerArea[0]);

            var results = new ResultsScreenController();
            // Seen, caught and did-not-fit counts, all zero and sized to the monster table; each
            // argument gets its own copy.
            int[] none = new int[MonsterData.monstersdataobjects.Length];
            results.SetUpResultsController(hero, none, none.ToArray(), fixture.Game.localplayer, new ScrollingBackground(Game1.Rnd), none.ToArray(), new List<Vector3>(), new List<int>(), new SmartObject[0], fixture.Game);
            // 600 frames at 1/60 s is ten seconds of screen time, with the tap off screen
            // throughout, so the XP bars can fill and carry over with nothing pressed.
            for (int frame = 0; frame < 600; frame++)
                results.UpdateResultsController(1 / 60f, ResultsTests.NoTap);

            // Both pass level 1's target and carry the rest into level 1.
            int Target = XPBar.GetXPTargetForNextLevel(0);
            Assert.Equal(1, hero.battledata.CurrentXPLevel);
            // 61 total minus level 1's target is the hero's carry; the pet carries 51 minus the
            // same target. Both asserts need that target to be at most 51.
            Assert.Equal(61 - Target, hero.battledata.CurrentXPProgressInToThisLevel);
            Assert.True(hero.battledata.MaxHealth > HeroHealth);
            Assert.Equal(1, hero.PetMonsters[0].petmonster.battledata.CurrentXPLevel);
            Assert.Equal(51 - Target, hero.PetMonsters[0].petmonster.battledata.CurrentXPProgressInToThisLevel);
            // SomethingLevelledUp is static and the controller sets it while it runs.
            Assert.True(ResultsScreenController.SomethingLevelledUp);
        }

        /// <summary>The results of a battle in which three kinds of monster were seen and one of them caught: the stats count three seen and one kind caught.</summary>
        [Fact]
        public void ABattlesResultsCountTheMonstersSeenAndCaughtInTheStats()
        {
            Hero hero = StartBattle(0, 0, 50);
            int[] seen = new int[MonsterData.monstersdataobjects.Length], caught = new int[seen.Length];
            // Monster IDs 3, 5 and 7 were seen, and 5 was also caught, so the stats should read 3
            // seen and 1 kind caught.
            seen[3] = seen[5] = seen[7] = 1;
            caught[5] = 1;
            new ResultsScreenController().SetUpResultsController(hero, seen, caught, fixture.Game.localplayer, new ScrollingBackground(Game1.Rnd), new int[seen.Length], new List<Vector3>(), new List<int>(), new SmartObject[0], fixture.Game);
            Assert.Equal((3, 1), (Player.MonstersSeen, Player.UniqueMonstersCaught));
        }

        /// <summary>A failed quest in which one monster was caught and another did not fit: both are lost, kept neither in a slot nor as caught, while the monsters seen still count.</summary>
        [Fact]
        public void AFailedQuestLosesItsCapturesButCountsItsMonstersSeen()
        {
            Hero hero = StartBattle(0, 0, 50);
            int[] seen = new int[MonsterData.monstersdataobjects.Length], caught = new int[seen.Length], notfit = new int[seen.Length];
            seen[3] = seen[5] = 1;
            caught[5] = 1;
            notfit[7] = 1;
            // The failed flag is on only around the set-up call and is cleared straight after,
            // before the asserts, so a failing assert can't leave it set for later tests.
            Game1.LevelFailed = true;
            new ResultsScreenController().SetUpResultsController(hero, seen, caught, fixture.Game.localplayer, new ScrollingBackground(Game1.Rnd), notfit, new List<Vector3>(), new List<int>(), new SmartObject[0], fixture.Game);
            Game1.LevelFailed = false;
            // Seen 3 and 5 still count as 2, while the caught 5 and the 7 that did not fit leave
            // nothing caught.
            Assert.Equal((2, 0), (Player.MonstersSeen, Player.UniqueMonstersCaught));
            Assert.DoesNotContain(hero.PetMonsters, p => p.MonsterID == 5);
        }

        /// <summary>
        /// Room 0 takes away the per-room bonus, leaving 10 + 45 = 55 for a plain win. The other
        /// expected values fit 55 halved with the fraction dropped (27) for PVP, and 55 times 1.8
        /// (99) for the tower.
        /// </summary>
        [Theory]
        [InlineData(false, false, 55)]
        [InlineData(true, false, 27)]
        [InlineData(false, true, 99)]
        public void PVPHalvesAndTheTowerRaisesTheRoundsXP(bool PVP, bool Tower, int HeroXP)
        {
            Hero hero = StartBattle(10, 0, 50);
            Game1.CurrentRoom = 0;
            Game1.LevelFailed = false;
            Game1.PVP_Active = PVP;
            Game1.RiskyTowerActive = Tower;
            fixture.Game.SetUpResults();
            // Cleared before the assert, so a failing case leaves no mode switched on.
            Game1.PVP_Active = false;
            Game1.RiskyTowerActive = false;
            Assert.Equal(HeroXP, hero.battledata.NewXPEarnedThisRound);
        }

        /// <summary>
        /// A lost level adds no bonus, so the hero keeps exactly its 10. The pet, at 0 health,
        /// keeps its 8 only with the XP shield on and has 0 without it.
        /// </summary>
        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 8)]
        public void ALostLevelGivesNoBonusAndAFallenPetKeepsItsXPOnlyUnderTheShield(bool XPShield, int PetXP)
        {
            Hero hero = StartBattle(10, 8, 0);
            Game1.LevelFailed = true;
            Player.ShopItems_XPShieldActive = XPShield;
            fixture.Game.SetUpResults();
            Player.ShopItems_XPShieldActive = false;
            Game1.LevelFailed = false;
            Assert.Equal(10, hero.battledata.NewXPEarnedThisRound);
            Assert.Equal(PetXP, hero.PetMonsters[0].petmonster.battledata.NewXPEarnedThisRound);
        }

        [Fact]
        public void EachTowerFloorDrawsAnUnusedBossOfItsBand()
        {
            // Loads the tower's boss table, then marks every boss unused, so draws from earlier
            // tests don't shrink the pool.
            RiskyTower_MonsterData.SetUpRiskyTowerMonsterData();
            RiskyTower_MonsterData.ResetRiskyTowerMonsterArray();
            Game1.CurrentRoom = 12;
            var drawn = new List<int>();
            // Five draws on floor 12: none may repeat, so each draw must take its boss out of the
            // pool, and the band must hold at least five bosses.
            for (int i = 0; i < 5; i++)
            {
                RiskyTower_MonsterData.GetBaseMonsterIDFromRiskyTowerBossMonster(out int id, fixture.Game);
                drawn.Add(id);
            }
            Assert.Equal(drawn.Count, drawn.Distinct().Count());
            // InRange takes the floor (12) as the value, bounded by the boss's lowest level and
            // one above its highest.
            Assert.All(drawn, id => Assert.InRange(12, RiskyTower_MonsterData.RiskyTowerMonsterData[id].LowestLevelCanAppear, RiskyTower_MonsterData.RiskyTowerMonsterData[id].HighestLevelCanAppear + 1));
        }

        /// <summary>On the first floor of a band the bosses of the band before, still unused, are no longer drawn.</summary>
        [Fact]
        public void TheFirstFloorOfABandDrawsABossOfThatBand()
        {
            RiskyTower_MonsterData.SetUpRiskyTowerMonsterData();
            RiskyTower_MonsterData.ResetRiskyTowerMonsterArray();
            // Floor 11 is the first floor of a band, so the boss drawn must start exactly there
            // rather than come from the band before.
            Game1.CurrentRoom = 11;
            RiskyTower_MonsterData.GetBaseMonsterIDFromRiskyTowerBossMonster(out int id, fixture.Game);
            Assert.Equal(11, RiskyTower_MonsterData.RiskyTowerMonsterData[id].LowestLevelCanAppear);
        }

        /// <summary>The Scientist with four monsters in the party: the results show the five frames each in a place of its own, on two rows.</summary>
        [Fact]
        public void AFullPartyOfFiveHasEachFrameInItsOwnPlaceOnTheResults()
        {
            Hero hero = StartBattle(0, 0, 50);
            hero = fixture.Game.localplayer.heroes[8];   // the Scientist, the one hero with four monster slots
            // Bonds pets 0 to 3 and puts each in the party slot of the same number, filling all
            // four slots.
            for (int i = 0; i < 4; i++)
            {
                hero.PetMonsters[i].SetUpNewBondedPetMonster(i);
                hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] = i;
            }
            var results = new ResultsScreenController();
            int[] none = new int[MonsterData.monstersdataobjects.Length];
            results.SetUpResultsController(hero, none, none.ToArray(), fixture.Game.localplayer, new ScrollingBackground(Game1.Rnd), none.ToArray(), new List<Vector3>(), new List<int>(), new SmartObject[0], fixture.Game);

            // Reads the private portrait array and its frames by field name through the fixture.
            var frames = (GameObject[])GameFixture.Field(GameFixture.Field(results, "portraitarray"), "FrameArray");
            // One frame for the hero and one for each of the four pets.
            Assert.Equal(5, frames.Length);
            Assert.Equal(5, frames.Select(f => f.vLocation).Distinct().Count());
            // A frame still at (0,0) would be one that was never placed.
            Assert.DoesNotContain(Vector2.Zero, frames.Select(f => f.vLocation));
        }

        [Theory]
        [InlineData(false, 3)]
        [InlineData(true, 0)]
        public void RiskyDicePayACoinEachFromTheHero(bool RiskyDiceDisabled, int CoinsSpawned)
        {
            Game1 game = fixture.Game;
            game.localplayer = ResultsTests.NewPlayer();
            game.SelectedLocalPlayerID = 0;
            // A pool of ten inactive coins; spawning is seen only through how many of these become
            // active.
            game.coins = Enumerable.Range(0, 10).Select(i => new Coins(0)).ToList();
            var riskydice = new RiskyDiceController();
            // With the feature disabled, AddNewDice adds nothing. The flag is cleared again before
            // SpawnCoins, so the spawn step runs the same way in both cases and only the number of
            // dice added differs.
            Game1.Feature_RiskyDiceDisabled = RiskyDiceDisabled;
            for (int i = 0; i < 3; i++)
                riskydice.AddNewDice();
            Game1.Feature_RiskyDiceDisabled = false;
            riskydice.SpawnCoins(game);
            Assert.Equal(CoinsSpawned, game.coins.Count(c => c.bActive));
            // Spawning pays out every die and leaves the static die count at zero.
            Assert.Equal(0, RiskyDiceController.NumberOFRiskyDice);
        }
    }

    /// <summary>The results, treasure and Risky Tower classes on their own.</summary>
    public class ResultsTests
    {
        /// <summary>
        /// An off-screen tap position, so update loops run with nothing pressed.
        /// </summary>
        internal static readonly Vector2[] NoTap = { new Vector2(-1, -1) };

        /// <summary>
        /// Loads the game tables before building each player, so the player is made against them.
        /// </summary>
        internal static Player NewPlayer()
        {
            GameFixture.SetUpTables();
            return new Player();
        }

        [Fact]
        public void ATowerClimbRecordsItsFloorsAndHandsOnToTheNextHero()
        {
            Player player = NewPlayer();
            player.heroes[1].IsUnlocked = true;
            // Clears the tower records before floors 1 to 4 are recorded for hero 0.
            MiniTowerProgressRecorder.ResetTower();
            for (Game1.CurrentRoom = 1; Game1.CurrentRoom <= 4; Game1.CurrentRoom++)
                MiniTowerProgressRecorder.SetTowerResults(player.heroes[0]);
            // The loop leaves the room at 5, one past the last floor recorded, so the room is set
            // back to 4, the floor where the hero falls.
            Game1.CurrentRoom = 4;
            Assert.Equal(4, Player.RiskyTowerFlagPosition);

            // The hero falls on floor 4: three floors cleared, a new best, and the next hero's turn.
            Game1.LevelFailed = true;
            // The tower is given 50 rooms, so falling on floor 4 is not the top.
            Game1.MaximumRoomsOnThisLevel = 50;
            int selected = 0;
            // Only the constructor is called; it records the climb and moves the selected hero
            // index, passed by ref, from 0 to the next unlocked hero, 1.
            new RiskyTowerResultsManager(new CharacterSelect(), player, ref selected, null, null);
            Game1.LevelFailed = false;
            // Falling on floor 4 counts 3 floors cleared, which is also the player's best so far.
            Assert.Equal(3, player.heroes[0].RiskyTowerProgress);
            Assert.Equal(3, player.HighestLevelReachedInRiskyTower);
            Assert.True(player.heroes[0].HasBattledInRiskyTowerThisGame);
            Assert.Equal(1, selected);

            // The next hero goes on from floor 4; the tower's flag follows.
            MiniTowerProgressRecorder.SetTowerResults(player.heroes[1]);
            Game1.CurrentRoom = 5;
            // Hero 1 starts on floor 4 and records floor 5, so the flag moves to 5 and the
            // recorder keeps 4 as this climb's starting floor.
            MiniTowerProgressRecorder.SetTowerResults(player.heroes[1]);
            Assert.Equal(5, Player.RiskyTowerFlagPosition);
            Assert.Equal(4, MiniTowerProgressRecorder.StartingFloor);
        }

        [Fact]
        public void AHeroLevelUpCountsTheUpgradesPassedAndTheNextOnesGap()
        {
            HeroData.SetUpHeroArray();
            Hero hero = new Hero(0);
            hero.battledata.CurrentXPLevel = 9;
            var unlocked = new NewDiceSlotsUnlockedScreen();
            // From level 3 up to level 9, the hero passes dice at 4, a combat slot at 8, and
            // storage at 5 and 8. The next ones are 25, 20 and 15, which are 16, 11 and 6 levels
            // away from 9.
            unlocked.SetUpNewDiceSlotsUnlocked(hero, 3);
            // The adventurer's dice open at 4 and 25, combat slots at 8 and 20, storage at 2, 5, 8 and 15.
            Assert.Equal((1, 16), (unlocked.DiceslotsUnlocked, unlocked.ClosestDiceSlotUnlock));
            Assert.Equal((1, 11), (unlocked.NewPrimaryMonsterSlotsUnlocked, unlocked.ClosestPrimaryMonsterSlotUnlock));
            Assert.Equal((2, 6), (unlocked.newBackUpMonsterSLotsUnlocked, unlocked.ClosestBackUpMonsterSlotUnlock));
        }

        [Fact]
        public void TheLevelUpNoticeNamesTheNearerMonsterSlotInView()
        {
            GameFixture.SetUpTables();
            Hero hero = new Hero(0);
            hero.battledata.CurrentXPLevel = 9;
            var unlocked = new NewDiceSlotsUnlockedScreen();
            unlocked.SetUpNewDiceSlotsUnlocked(hero, 3);
            var notice = new NewSlotsAvailableDisplayHandler();
            // The notice builds its text lines from the unlock screen's counts and gaps for this
            // hero.
            notice.SetUpNew_DiceslotChecker(unlocked, hero);
            // The combat slot, 11 levels off, is out of view; the storage slot, 6 off, is the line's.
            object last = ((object[])GameFixture.Field(notice, "slotstrings")).Last();
            Assert.Equal(hero.CharacterName + AllGameText.NewSlots_Is + 6 + AllGameText.NewSlots_Levels + AllGameText.NewSlots_StorageSlot, GameFixture.Field(last, "TextToDisplay"));
        }

        [Fact]
        public void APickedChestPaysOutWhatItHolds()
        {
            Player player = NewPlayer();
            LootDropList.ResetLootDropResultsListForGame();
            // A fixed world origin and scale, so the chest's translated tap position is the same
            // on every run.
            Game1.WorldOriginandScale = new Vector3(0, 0, 1);
            var room = new TreasureRoom();
            Hero hero = player.heroes[0];
            // The tap goes 250 to the right of the hero and half the chest's closed height, in
            // screen pixels, above it.
            Vector2 Chest = hero.vLocation + new Vector2(250, -TreasureChest.ClosedRect.Height * Game1.PixelScale * 0.5f);
            Vector2[] tap = { Game1.TranslateLocationToWorldOffsetandScale(Chest) };

            // The first update takes the tap at 0.5 s, and nothing is paid yet.
            room.UpdateTreasureRoom(0.5f, tap, player, 0, out bool coins, out int id, out _, out bool withvalues, null, new List<Coins>(), 0);
            Assert.False(coins);
            // The second update, at 0.6 s, reports the payout. Exactly one of the three branches
            // below applies, depending on what the chest held.
            room.UpdateTreasureRoom(0.6f, tap, player, 0, out coins, out id, out Vector2 from, out withvalues, null, new List<Coins>(), 0);
            if (withvalues)
                Assert.Contains(id + 1, new[] { 5, 10, 25, 100 });
            else if (coins)
                Assert.Equal(id, LootDropList.CollectedItems.Single().ItemID);
            else
                Assert.NotEmpty(LootDropList.CollectedDiceShards.Cast<object>().Concat(LootDropList.CollectedUncutDice));

            // With no tap, the first full second still leaves the room open; only the second one
            // completes it.
            room.UpdateTreasureRoom(1f, ResultsTests.NoTap, player, 0, out _, out _, out _, out _, null, new List<Coins>(), 0);
            Assert.False(room.RoomComplete);
            room.UpdateTreasureRoom(1f, ResultsTests.NoTap, player, 0, out _, out _, out _, out _, null, new List<Coins>(), 0);
            Assert.True(room.RoomComplete);
        }

        [Fact]
        public void APortraitSlidesOnFromAboveAndEndsExactlyOnItsPlace()
        {
            var portrait = new PortaitObject(new Vector2(300, 400), 7);
            // Starting from above puts the portrait one reference screen height over its place.
            portrait.SetUpLerp(true, false, true);
            Assert.Equal(400 - Game1.ReferenceScreenRes.Y, portrait.vLocation.Y);
            // Forty frames at 1/60 s. The exact Vector2 match below needs the slide to finish on
            // its target, not just close to it.
            for (int i = 0; i < 40; i++)
                portrait.UpdateablePortraitObject(1 / 60f);
            Assert.Equal(new Vector2(300, 400), portrait.vLocation);
        }
    }
}
