using System;
using System.Collections.Generic;
using System.Reflection;
using Com.Sollenex.Android.Api;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;
using PrilaTro.Quests;
using Xunit;
using static Tests.Game.GameFixture;

namespace Tests.Game
{
    public class BattleTests
    {
        public BattleTests()
        {
            GameFixture.SetUpTables();
        }

        /// <summary>Runs the capture dice game, tapping to roll every frame, until it ends.</summary>
        static bool PlayCaptureGame(SmartObject monster, Hero hero)
        {
            MusicManager.CurrentlyPlayingSong = SongTitle.CaptureDice;
            StorySceneManager.BlockCaptureDiceRollButton = false;
            var overlay = new GameOverlayController();
            GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.CaptureMonsterGameSetUp;
            ContentManager music = null;
            bool subdued = false;
            for (int frame = 0; frame < 500 && GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.NoOverlay; frame++)
                subdued |= overlay.UpdateGameOverlay(new[] { new Vector2(512, 400) }, null, 0.1f, new[] { monster }, hero, null, ref music);
            return subdued;
        }

        [Theory]
        [InlineData(0, true)]      // nothing to roll off: the first roll captures it
        [InlineData(1000, false)]  // more than the dice can roll before they all die
        public void CaptureSucceedsOnlyWhenTheCaptureRollWins(int monsterCaptureDice, bool captured)
        {
            var monster = new Monster(Game1.Rnd, 0, 1, false, 0);
            monster.battledata.Health = 0;
            monster.battledata.CaptureDice = monsterCaptureDice;

            Assert.Equal(captured, PlayCaptureGame(monster, new Hero(0)));
            Assert.Equal(!captured, CaptureDiceManager.PlayerLostCaptureGameGame);
            Assert.True(monster.HasBeenCaught);
        }

        [Theory]
        [InlineData(Element_Or_AttackType.Fire, Element_Or_AttackType.Forest, -1, 200)]
        [InlineData(Element_Or_AttackType.Fire, Element_Or_AttackType.Water, -1, 50)]
        [InlineData(Element_Or_AttackType.Fire, Element_Or_AttackType.Fire, -1, 100)]
        [InlineData(Element_Or_AttackType.Fire, Element_Or_AttackType.Fire, 2, 103)]   // the amber chain: +3% to fire attacks
        public void AttackPointsAreTurnedIntoDamageByElementsAndItems(Element_Or_AttackType attacker, Element_Or_AttackType defender, int heldItem, int damage)
        {
            var a = new Monster(Game1.Rnd, 0, 1, false, 0);
            var d = new Monster(Game1.Rnd, 0, 1, false, 0);
            a.battledata.ElementType = attacker;
            d.battledata.ElementType = defender;
            a.battledata.itemsheld.items[0].ItemID = heldItem;

            ItemEffectsCalculator.SetAttackerElement(a);
            ItemEffectsCalculator.SetDefenderEnemyElement(d);
            Assert.Equal(damage, ItemEffectsCalculator.ConvertAttackPointsToValueWithItems(100));
        }

        /// <summary>Level 2 the first time: one monster in rooms 1 and 2, two in room 3, the four courtyard monsters once each.</summary>
        [Fact]
        public void TheFirstTimeSpawnOverrideDealsEachCourtyardMonsterOnce()
        {
            int level = Game1.ActiveLevel, room = Game1.CurrentRoom;
            Player.CompletedLevelsPerArea[0] = 1;
            Player.UnlockedLevelsPerArea[0] = 2;
            Game1.ActiveLevel = 2;
            var dealt = new List<int>();
            try
            {
                for (Game1.CurrentRoom = 1; Game1.CurrentRoom <= 3; Game1.CurrentRoom++)
                {
                    int count = FTUE_MonsterSpawnOverride.CheckMonterOverridesForMonsterType(true);
                    Assert.Equal(Game1.CurrentRoom == 3 ? 2 : 1, count);
                    for (int i = 0; i < count; i++) dealt.Add(FTUE_MonsterSpawnOverride.CheckMonterOverridesForMonsterType(false));
                }
                dealt.Sort();
                Assert.Equal(new[] { 2, 3, 4, 6 }, dealt);
            }
            finally { Game1.ActiveLevel = level; Game1.CurrentRoom = room; }
        }

        /// <summary>A monster set on the weakest (kind 0), whose roll can finish the hero, the weakest of the party, aims at the hero.</summary>
        [Fact]
        public void AMonsterAfterTheWeakestAimsAtTheHeroWhenTheHeroIsTheWeakest()
        {
            Hero hero = new Hero(0);
            hero.battledata.Health = 5;
            for (int i = 0; i < 2; i++)
            {
                hero.PetMonsters[i].SetUpNewBondedPetMonster(0);
                hero.PetMonsters[i].petmonster.battledata.Health = 50;
                hero.PetMonsters[i].petmonster.battledata.CurrentXPLevel = 5;
                hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] = i;
            }
            for (int seed = 0; seed < 10; seed++)
            {
                var rnd = new Random(seed);
                var ai = new MonsterAIController();
                ai.SetUpAIControllerForNewRound(rnd, false);
                ai.NumberOfDiceRollsToMake = 1;
                ai.UpdateAIController(1f, rnd, out _, out bool commit, hero, 10, 0, 0, 100, 100, 0);
                ai.SelectTargetEnemy(rnd, hero);
                Assert.True(commit);
                Assert.True(hero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player);
            }
        }
    }

    /// <summary>
    /// Battles fought through Game1's own loop, with taps given to MonoGame's touch panel. The loop is
    /// stepped a thirtieth of a second of game time a frame (real frames here are far shorter).
    /// </summary>
    [Collection("Game")]
    public class BattleLoopTests
    {
        readonly GameFixture fixture;
        public BattleLoopTests(GameFixture fixture)
        {
            this.fixture = fixture;
            // The loop is stepped far faster than the sound device plays, so more effects would sound at once than it
            // has voices for: they are left unloaded here, and the game skips an effect not loaded.
            foreach (FieldInfo field in typeof(Game1).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                if (field.FieldType == typeof(Microsoft.Xna.Framework.Audio.SoundEffect))
                    field.SetValue(null, null);
        }

        static readonly MethodInfo DoUpdate = typeof(Microsoft.Xna.Framework.Game).GetMethod("DoUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly TimeSpan Frame = TimeSpan.FromSeconds(1 / 30.0);
        static TimeSpan clock = TimeSpan.FromDays(1);

        static readonly Vector2 DiceTray = new Vector2(400, 690);
        static readonly Vector2 AttackButton = new Vector2(924, 668);

        void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                clock += Frame;
                DoUpdate.Invoke(fixture.Game, new object[] { new GameTime(clock, Frame) });
            }
        }

        bool StepUntil(Func<bool> done, int maxFrames = 3000)
        {
            for (int i = 0; i < maxFrames && !done(); i++) Step();
            return done();
        }

        void Tap(Vector2 layoutPoint)
        {
            GameFixture.Touch(layoutPoint, TouchLocationState.Pressed);
            Step();
            GameFixture.Touch(layoutPoint, TouchLocationState.Released);
            Step();
        }

        /// <summary>
        /// Level 3 of the first area (its tutorials done), one monster a room, the hero without capture dice, up to the
        /// player's first roll; from wherever the game was. A tower climb starts as the map's tower button sets it, from
        /// the tower's intro, tapped through it and the tower's store to the first floor.
        /// </summary>
        Hero StartLevel(bool tower = false)
        {
            var game = fixture.Game;
            // The publisher SDK, whose analytics record each fight, is started by the host's activity, which does not run here.
            APIBootstrap.InitializeNativeAPI(new Android.App.Activity(), 0L, "YOUR_KONG_API_KEY", new Dictionary<string, Java.Lang.Object>());
            Player.CompletedLevelsPerArea[0] = 5;
            Player.UnlockedLevelsPerArea[0] = 6;
            WorldMap.ActiveAreainWorldMap = tower ? WorldMapZone.RiskyTower : WorldMapZone.NearbyVillage;
            Game1.RiskyTowerActive = tower;
            Game1.RiskyTowerResumed = false;
            Game1.ActiveLevelAreaModifier = 0;
            Game1.ActiveLevel = tower ? 1 : 3;
            Game1.MinMonstersPerRoom = Game1.MaxMOnstersPerRoom = 1;
            Game1.overlaymode = OverlayMode.None;
            InGamePremiumPurchase.PremiumPopUpActive = false;
            game.DeactivateTutorial();
            Game1.gamestate = Game1.nextgamestate = tower ? GameState.RiskyTowerIntroSetUp : GameState.GameSetUp;
            game.screenfade.InstantFade(false);
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            hero.battledata.CaptureDice = 0;
            if (tower)
            {
                Step(40);
                Tap(Game1.ReferenceScreenRes * 0.5f);
            }
            Assert.True(StepUntil(() =>
            {
                if (Game1.gameroundstate == GameRoundState.StoryRoom) Tap(Game1.ReferenceScreenRes * 0.5f);
                return Game1.gamestate == GameState.Game && Game1.gameroundstate == GameRoundState.PlayerDiceRolling;
            }), Game1.gameroundstate.ToString());
            fixture.RunUntil(() => false, 2);   // real frames: the battle is drawn too
            return hero;
        }

        /// <summary>
        /// Kept far above any monster's hit, so that no unlucky run of rolls loses a battle a test means to win; each
        /// level's set-up heals the hero back to its own full health.
        /// </summary>
        void KeepHeroStanding(Hero hero) => hero.battledata.Health = Math.Max(hero.battledata.Health, 10000);

        /// <summary>A frame of a battle against monsters of 1 health: roll until there are points, then attack.</summary>
        void FightWeakMonsters()
        {
            KeepHeroStanding(fixture.Game.localplayer.heroes[fixture.Game.SelectedLocalPlayerID]);
            foreach (SmartObject monster in fixture.Game.monsters)
                monster.battledata.Health = Math.Min(monster.battledata.Health, 1);
            if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling)
                Tap(fixture.Game.CurrentAttackValue > 0 ? AttackButton : DiceTray);
            else
                Step();
        }

        [Fact]
        public void ABattleAgainstWeakMonstersIsWonWithXPAndCoins()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            int coins = game.localplayer.Coins;
            int xp = 0;

            // Roll until there are points, then attack; each room's monster has 1 health.
            for (int i = 0; i < 4000 && Game1.nextgamestate != GameState.QuestResultsSetUp; i++)
            {
                FightWeakMonsters();
                if (i % 20 == 0) fixture.RunUntil(() => false, 1);   // drawn now and then
                // The XP of the level, as it stands before the results (a frame on, they may have taken it in).
                if (Game1.gamestate == GameState.Game) xp = hero.battledata.NewXPEarnedThisRound;
            }

            Assert.Equal(GameState.QuestResultsSetUp, Game1.nextgamestate);
            Assert.False(Game1.LevelFailed);
            Assert.True(xp >= 3 * (GameBalanceStats.XPForAttack + GameBalanceStats.XPForAKill));
            Assert.True(game.localplayer.Coins > coins);
        }

        /// <summary>A floor of the Risky Tower won climbs to the next, where the tower's flag now stands.</summary>
        [Fact]
        public void AWonRiskyTowerFloorClimbsToTheNext()
        {
            var game = fixture.Game;
            int storeRooms = StoryCheck.RiskySToryRoomsActivated;
            try
            {
                Hero hero = StartLevel(tower: true);
                Assert.Equal((1, 1), (Game1.CurrentRoom, Player.RiskyTowerFlagPosition));
                for (int i = 0; i < 4000 && Game1.CurrentRoom == 1 && !Game1.LevelFailed; i++)
                {
                    FightWeakMonsters();
                }
                Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.PlayerDiceRolling), Game1.gameroundstate.ToString());
                Assert.Equal((2, 2), (Game1.CurrentRoom, Player.RiskyTowerFlagPosition));
                Assert.Equal(1, MiniTowerProgressRecorder.StartingFloor);
                Assert.True(hero.RiskyTowerProgress >= 1);
            }
            finally
            {
                Game1.RiskyTowerActive = false;
                StoryCheck.RiskySToryRoomsActivated = storeRooms;
                MiniTowerProgressRecorder.ResetTower();
            }
        }

        /// <summary>
        /// The Risky Tower's first treasure room (floor 6, after the floor-6 store): a chest of 5 coins opened pays them
        /// once, the room ends on a tap and the climb goes on to the next floor.
        /// </summary>
        [Fact]
        public void ATreasureRoomsCoinChestPaysItsCoinsAndTheRoomEnds()
        {
            var game = fixture.Game;
            int storeRooms = StoryCheck.RiskySToryRoomsActivated;
            try
            {
                StartLevel(tower: true);
                Game1.CurrentRoom = 5;
                StoryCheck.RiskySToryRoomsActivated = 3;
                Assert.True(StepUntil(() =>
                {
                    FightWeakMonsters();
                    return Game1.gameroundstate == GameRoundState.TreasureRoom;
                }, 4000), Game1.gameroundstate.ToString());
                Assert.Equal(6, Game1.CurrentRoom);

                // Every chest holds the least coins; the first is tapped.
                object room = Field(game, "treasureroom");
                var chests = (TreasureChest[])Field(room, "treasurechests");
                foreach (TreasureChest chest in chests) chest.contents = TreasureContents.Money_Minimum;
                Step(40);
                int coins = game.localplayer.Coins;
                Tap(Game1.TranslateLocationToWorldOffsetandScale(chests[0].vLocation - new Vector2(0, chests[0].DrawRect.Height * chests[0].scale * 0.5f)));
                Assert.True(chests[0].Opened);

                Assert.True(StepUntil(() => ((TreasureRoom)room).RoomComplete, 600));
                Assert.True(StepUntil(() =>
                {
                    if (Game1.gameroundstate == GameRoundState.TreasureRoom) Tap(Game1.ReferenceScreenRes * 0.5f);
                    return Game1.CurrentRoom == 7;
                }, 600), Game1.gameroundstate.ToString());
                Assert.Equal(coins + 5, game.localplayer.Coins);
            }
            finally
            {
                Game1.RiskyTowerActive = false;
                StoryCheck.RiskySToryRoomsActivated = storeRooms;
                MiniTowerProgressRecorder.ResetTower();
            }
        }

        [Theory]
        [InlineData(1)]  // a Phoenix-Up is stored: the hero rises and the enemies go on
        [InlineData(0)]  // none: given up, the game is over and goes to the results
        public void AHeroBroughtToZeroIsOfferedAPhoenixUpOrTheGameIsOver(int phoenixUps)
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            Player.ShopItems_PhoenixUpItemsStored = phoenixUps;
            Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)] = true;
            Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_FreePhoenixesAreOver)] = true;

            // The monster attacks the hero with more than its health.
            hero.battledata.Health = 5;
            Game1.PlayerTakingTurn = false;
            game.monsters[0].Attacking = true;
            game.CurrentAttackValue = 50;
            Game1.gameroundstate = GameRoundState.AIAttackingSetUp;
            Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
            Assert.True(hero.battledata.Health <= 0);
            Step(90);
            fixture.RunUntil(() => false, 2);

            if (phoenixUps > 0)
            {
                Tap(new Vector2(0.7f * Game1.ReferenceScreenRes.X, 410));   // Revive
                Assert.True(StepUntil(() => Game1.gameroundstate != GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
                Assert.Equal(hero.battledata.MaxHealth, hero.battledata.Health);
                Assert.Equal(0, Player.ShopItems_PhoenixUpItemsStored);
                Assert.False(Game1.LevelFailed);
            }
            else
            {
                Tap(new Vector2(0.3f * Game1.ReferenceScreenRes.X, 410));   // Give up
                Step(60);
                Tap(new Vector2(0.7f * Game1.ReferenceScreenRes.X, 410));   // and confirm
                Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.GamePlayOverFromDeath), Game1.gameroundstate.ToString());
                Assert.True(Game1.LevelFailed);
                Step(60);
                Tap(Game1.ReferenceScreenRes * 0.5f);
                Assert.Equal(GameState.ResultsSetUp, Game1.nextgamestate);
            }
        }

        /// <summary>Knocked out on a level not yet beaten, the Phoenix Up tutorial never done: the teacher gives the tutorial's intro.</summary>
        [Fact]
        public void TheFirstPhoenixUpOfAllShowsTheTutorialsIntro()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            int tutorial = TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial);
            (bool done, byte area1) = (Player.TutorialsCompletedArray[tutorial], Player.CompletedLevelsPerArea[1]);
            Player.TutorialsCompletedArray[tutorial] = false;
            Player.CompletedLevelsPerArea[0] = 2;
            Player.CompletedLevelsPerArea[1] = 0;
            try
            {
                hero.battledata.Health = 5;
                Game1.PlayerTakingTurn = false;
                game.monsters[0].Attacking = true;
                game.CurrentAttackValue = 50;
                Game1.gameroundstate = GameRoundState.AIAttackingSetUp;
                Assert.True(StepUntil(() => Game1.gameroundstate == GameRoundState.PhoenixUp), Game1.gameroundstate.ToString());
                var phoenixtutorial = (PhoenixUpTutorialSystem)Field(Field(game, "pheonixUpPopUp"), "phoenixtutorial");
                Assert.Equal(TransitionalText.PhoenixUpIntroTutorial, phoenixtutorial.TextBoxString);
            }
            finally
            {
                (Player.TutorialsCompletedArray[tutorial], Player.CompletedLevelsPerArea[1]) = (done, area1);
            }
        }

        [Theory]
        [InlineData(0, true)]    // knocked out to exactly 0: the capture dice game starts
        [InlineData(-1, false)]  // one point too many, and no monster catcher: the monster is just killed
        public void OnlyAMonsterKnockedOutExactlyStartsTheCaptureGame(int healthLeft, bool captureGame)
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            hero.battledata.CaptureDice = 2;
            Player.ShopItems_MonsterCatcherActive = false;
            Assert.True(StepUntil(() =>
            {
                KeepHeroStanding(hero);
                if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling && game.CurrentAttackValue < 4) Tap(DiceTray);
                return Game1.gameroundstate == GameRoundState.PlayerDiceRolling && game.CurrentAttackValue >= 4;
            }));

            // The attack is pressed; before it is set up, the monster is given the health its damage leaves at healthLeft.
            GameFixture.Touch(AttackButton, TouchLocationState.Pressed);
            Step();
            Assert.Equal(GameRoundState.PlayerAttackSetUp, Game1.gameroundstate);
            game.monsters[0].battledata.Health = ItemEffectsCalculator.ConvertAttackPointsToValueWithItems(game.CurrentAttackValue) + healthLeft;
            GameFixture.Touch(AttackButton, TouchLocationState.Released);

            Assert.True(StepUntil(() => GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.NoOverlay || game.monsters[0].Dead));
            Assert.Equal(captureGame, GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.NoOverlay);
            fixture.RunUntil(() => false, 2);
            GameOverlayController.gameloopOverLayMode = GameLoopOverLayMode.NoOverlay;
        }

        /// <summary>
        /// With two captured monsters and an empty party slot, the tip screen's Yes opens the hero's customization; the
        /// second monster picked on its +Monsters page and confirmed goes into the party slot and takes its turn in battle.
        /// </summary>
        [Fact]
        public void ACapturedMonsterPickedAndConfirmedJoinsThePartyAndFights()
        {
            var game = fixture.Game;
            Game1.gamestate = Game1.nextgamestate = GameState.SplashSetUp;
            Assert.True(fixture.TapUntil(Game1.ReferenceScreenRes * 0.5f, () => Game1.gamestate == GameState.Menu, 400));   // through the start
            Hero hero = game.localplayer.heroes[game.SelectedLocalPlayerID];
            Hero_PetMonsterController[] kept = (Hero_PetMonsterController[])hero.PetMonsters.Clone();
            int[] party = (int[])hero.PetMonstersAssignToParty_IndexFromPetMonsters.Clone();
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    hero.PetMonsters[i] = new Hero_PetMonsterController();
                    hero.PetMonsters[i].SetUpNewBondedPetMonster(i);
                }
                Array.Fill(hero.PetMonstersAssignToParty_IndexFromPetMonsters, -1);
                Player.CompletedLevelsPerArea[0] = Math.Max(Player.CompletedLevelsPerArea[0], (byte)1);
                game.DeactivateTutorial();
                Game1.overlaymode = OverlayMode.None;
                Game1.gamestate = Game1.nextgamestate = GameState.ShopSetUp;
                Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.TipMode, 100));
                fixture.Wait(1f);

                Assert.True(fixture.TapUntil(new Vector2(250, 500), () => CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.HeroCustomization, 50));   // Yes
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(780, 260), () => UpgradeOverlay.MonsterSelectionViewActive, 20));   // +Monsters
                fixture.Wait(1.5f);
                Assert.True(fixture.TapUntil(new Vector2(410, 200), () => hero.PetMonsters[1].petmonster.MonsterSelected, 20));   // the second monster
                fixture.Wait(0.5f);
                Assert.True(fixture.TapUntil(new Vector2(120, 376), () => !UpgradeOverlay.MonsterSelectionViewActive, 20));   // Confirm
                Assert.Equal(1, hero.PetMonstersAssignToParty_IndexFromPetMonsters[0]);
                // The customization page shows the picked monster in the hero's place, with its dice.
                Assert.True(!Game1.HeroSelectedForCustomizationRatherThanMonster && CharacterSelect.customizationController.IsMonster && CharacterSelect.customizationController.MonsterIDFromHeroList == 1);
                Assert.Equal(1, game.ActiveMenuDice_Player_Monster_MonsterSelect);

                // In battle, after the hero's attack (the monster left standing), the picked monster's turn comes.
                StartLevel();
                Assert.True(StepUntil(() =>
                {
                    KeepHeroStanding(hero);
                    game.monsters[0].battledata.Health = Math.Max(game.monsters[0].battledata.Health, 1000);
                    if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling) Tap(game.CurrentAttackValue > 0 ? AttackButton : DiceTray);
                    return hero.PetMonsters[1].petmonster.battledata.IsTakingTurnNow;
                }), Game1.gameroundstate.ToString());
            }
            finally
            {
                kept.CopyTo(hero.PetMonsters, 0);
                party.CopyTo(hero.PetMonstersAssignToParty_IndexFromPetMonsters, 0);
            }
        }

        /// <summary>Every die lands on its highest face.</summary>
        class Sixes : Random
        {
            public override int Next(int minValue, int maxValue) => maxValue - 1;
        }

        /// <summary>
        /// In the first quest the monster's first attack waits while the box that says monsters roll as many dice as they
        /// like shows, after the one that says they attack now; once it is tapped away the attack goes on.
        /// </summary>
        [Fact]
        public void TheFirstQuestsMonsterHoldsItsFirstAttackWhileTheNoLimitBoxShows()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            FieldInfo Field(string name) => typeof(Game1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            string Box() => ((string[])Field("TutorialTexts").GetValue(game))?[(int)Field("TutorialStep").GetValue(game)];
            Vector2 sky = new Vector2(512, 200);
            Random rnd = Game1.Rnd;
            try
            {
                // The first quest past its first lessons; the monster outlives the attack, and no die rolls a one.
                Player.CompletedLevelsPerArea[0] = 0;
                Field("tutorialIndex").SetValue(game, 2);
                game.monsters[0].battledata.Health = 1000;
                KeepHeroStanding(hero);
                Game1.Rnd = new Sixes();
                Assert.True(StepUntil(() =>
                {
                    if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling) Tap(game.CurrentAttackValue > 0 ? AttackButton : DiceTray);
                    return Game1.gameroundstate == GameRoundState.AIAttackingSetUp;
                }), Game1.gameroundstate.ToString());

                // The monster's attack waits under the first box, and under the no-limit box after it.
                Step(60);
                Assert.Equal((GameRoundState.AIAttackingSetUp, AllGameText.Tutorial_MonstersFirstAttack), (Game1.gameroundstate, Box()));
                for (int i = 0; i < 10 && Box() == AllGameText.Tutorial_MonstersFirstAttack; i++) { Tap(sky); Step(20); }
                Step(60);
                Assert.Equal((GameRoundState.AIAttackingSetUp, AllGameText.Tutorial_MonstersRollDice), (Game1.gameroundstate, Box()));

                // Tapped away, the attack goes on.
                for (int i = 0; i < 10 && Box() != null; i++) { Tap(sky); Step(20); }
                Assert.Null(Box());
                Assert.NotEqual(GameRoundState.AIAttackingSetUp, Game1.gameroundstate);
            }
            finally
            {
                Game1.Rnd = rnd;
                Player.CompletedLevelsPerArea[0] = 5;
                game.DeactivateTutorial();
            }
        }

        /// <summary>
        /// Three dice of the player's tray on one face: the second makes a double, the third a triple, each counted
        /// toward its quest when the level is over.
        /// </summary>
        [Fact]
        public void EqualFacesInThePlayersTrayCountTowardTheDoublesAndTriplesQuests()
        {
            Hero hero = StartLevel();
            var game = fixture.Game;
            int[] built = (int[])Player.BuildingConstructionLevel.Clone();
            DiceType[] dice = hero.battledata.ActiveDiceList;
            Random rnd = Game1.Rnd;
            SideModeSetUp.BuildQuestHouse();
            Game1.QuestTracker.questtracker.LevelIsOverCheckQuests(game.localplayer, game.SelectedLocalPlayerID);   // counts left by other tests
            SideModeSetUp.SetQuest(0, -1, QuestObjecteType.RollThisManyDoubles, 50, -1);
            SideModeSetUp.SetQuest(1, -1, QuestObjecteType.RollThisManyTriples, 2, -1);
            SideModeSetUp.SetQuest(2, -1, QuestObjecteType.BeatLevel, -1, -1);
            hero.battledata.ActiveDiceList = new[] { DiceType.Attack, DiceType.Attack, DiceType.Attack, DiceType.Locked };
            game.SetUpHeroDice(hero, 0);

            Game1.Rnd = new Sixes();
            for (int i = 0; i < 3; i++) Tap(DiceTray);
            Game1.Rnd = rnd;
            hero.battledata.ActiveDiceList = dice;
            Game1.QuestTracker.questtracker.LevelIsOverCheckQuests(game.localplayer, game.SelectedLocalPlayerID);
            Player.BuildingConstructionLevel = built;

            Assert.Equal(1, QuestManager.Quest1_ObjectiveProgressValue);
            Assert.Equal(1, QuestManager.Quest2_ObjectiveProgressValue);
        }
    }
}
