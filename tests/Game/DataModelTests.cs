/*
 * Checks the game's data rules against its real tables: hero save and load, dice plans, level and
 * area unlocking, health and damage, and loot collection. xUnit makes a new instance for each
 * test, so the constructor's table set-up, which also puts the Player statics back to their
 * defaults, runs before every test. Many checks read static fields such as
 * Player.CompletedLevelsPerArea or LootDropList's lists, so each test sets the ones it needs
 * first. BarText reads the health bar's private shown value by reflection to rebuild the numbers
 * the bar draws.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.WorldMapNewAreaReveal;
using Xunit;

namespace Tests.Game
{
    /// <summary>The player, heroes, monsters, level unlocking and loot, through the game's own tables.</summary>
    public class DataModelTests
    {
        public DataModelTests()
        {
            GameFixture.SetUpTables();
        }

        [Fact]
        public void HeroSavedAndLoadedBackKeepsItsValues()
        {
            // Hero 3 is saved so that a loaded Hero(0) can only match its type by reading it from
            // the stream.
            var hero = new Player().heroes[3];
            hero.skin_Appearance = 1;
            hero.battledata.CurrentXPLevel = 12;
            hero.battledata.MaxHealth = 180;
            hero.battledata.itemsheld.items[2].ItemID = 5;
            // Bonded to monster 42; the load must rebuild the pet monster itself, since its name
            // is checked against the monster table.
            hero.PetMonsters[1].SetUpNewBondedPetMonster(42);
            hero.PetMonstersAssignToParty_IndexFromPetMonsters[0] = 1;

            var stream = new MemoryStream();
            hero.SaveServer(new BinaryWriter(stream));
            // Rewound so the load reads from the first byte written.
            stream.Position = 0;
            var loaded = new Hero(0);
            loaded.LoadServer(new BinaryReader(stream));

            // Reading stops exactly at the stream's end, so the load takes in everything the save
            // wrote, no more and no less.
            Assert.Equal(stream.Length, stream.Position);
            Assert.Equal(hero.herotype, loaded.herotype);
            Assert.Equal(1, loaded.skin_Appearance);
            Assert.Equal(12, loaded.battledata.CurrentXPLevel);
            Assert.Equal(180, loaded.battledata.MaxHealth);
            Assert.Equal(5, loaded.battledata.itemsheld.items[2].ItemID);
            Assert.Equal(42, loaded.PetMonsters[1].MonsterID);
            Assert.Equal(MonsterData.monstersdataobjects[42].Name, loaded.PetMonsters[1].petmonster.CharacterName);
            Assert.Equal(1, loaded.PetMonstersAssignToParty_IndexFromPetMonsters[0]);
        }

        [Theory]
        [InlineData(DiceStatus.Locked, false)]
        [InlineData(DiceStatus.Unlocked_And_Built, false)]
        [InlineData(DiceStatus.Hidden_NewDicePlanTobeShown, true)]
        public void OnlyAHiddenNewDicePlanCountsAsANewPlan(DiceStatus status, bool isNew)
        {
            var player = new Player();
            Hero hero = player.heroes[0];
            // Every dice slot gets the same status, so the result depends on that status alone.
            foreach (var slot in hero.battledata.sDiceStatus)
                slot.dicestatus = status;

            // Only the new-plan flag is checked; the other outputs are discarded.
            DIcePlansUnlockingCalculator.GetNumberOfPlansReadyForPurchaseForThisHero(hero, hero.herotype, out bool hasNew, out _, out _, player);

            Assert.Equal(isNew, hasNew);
        }

        [Theory]
        [InlineData(DiceType.Attack, true)]
        [InlineData(DiceType.Attack_GreaterThanOne, false)]
        public void OnlyRiskyDiceRollAOne(DiceType dicetype, bool rollsAOne)
            => Assert.Equal(rollsAOne, Dice.DoesThisDiceTypeRollAOne(dicetype));

        [Theory]
        [InlineData(0, WorldMapZone.NearbyVillage, "Battle School")]
        [InlineData(9, WorldMapZone.Lake, "Atlantian Ruins")]
        [InlineData(10, WorldMapZone.Lake, "Aqueous Lake Of water 11")]
        public void LevelsAreNamedFromTheTextTable(int levelIndex, WorldMapZone zone, string name)
            => Assert.Equal(name, Game1.GetLevelName(levelIndex, zone));

        /// <summary>
        /// Beating level n opens level n + 1 (0 gives 1, 1 gives 2), but seven beaten stays at
        /// seven without the area's goal; the new-level check is true just where more levels are
        /// open than beaten.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(1, 2)]
        [InlineData(7, 7)]
        public void TheNextLevelOpensOnceTheLastIsBeaten(byte completed, byte unlocked)
        {
            var player = new Player();
            // Index 0 is read as the NearbyVillage entry, the zone passed below.
            Player.CompletedLevelsPerArea[0] = completed;

            // The result is true while the area is locked, so the starting area must give false.
            bool locked = LevelUnlockingCalculator.CheckForAreanUnlocked(WorldMapZone.NearbyVillage, player);

            Assert.False(locked);
            Assert.Equal(unlocked, Player.UnlockedLevelsPerArea[0]);
            Assert.Equal(unlocked > completed, LevelUnlockingCalculator.DoesThisZoneHaveANewLevel(true, WorldMapZone.NearbyVillage, player));
        }

        [Theory]
        [InlineData(9999, 7)]
        [InlineData(10000, 8)]
        public void LevelsPastTheSeventhWaitForTheAreasGoal(int diceRolled, byte unlocked)
        {
            var player = new Player();
            Player.CompletedLevelsPerArea[0] = 7;
            // With seven beaten, 9999 dice rolled keeps the eighth level shut and 10000 opens it,
            // so the goal counts as met at 10000 inclusive.
            player.Stat_TotalDiceRolled = diceRolled;

            LevelUnlockingCalculator.DoesThisZoneHaveANewLevel(true, WorldMapZone.NearbyVillage, player);

            Assert.Equal(unlocked, Player.UnlockedLevelsPerArea[0]);
        }

        [Theory]
        [InlineData(6, true)]
        [InlineData(7, false)]
        public void AnAreaOpensWhenThePreviousAreaHasSevenLevelsBeaten(byte completedBefore, bool stillLocked)
        {
            var player = new Player();
            Player.CompletedLevelsPerArea[1] = completedBefore;
            // Index 1 is the area before CavesofHotFire and index 2 the caves' unlocked count: six
            // beaten leaves the caves locked at 0, seven opens them with one level and raises the
            // reveal flag, which is cleared first so a leftover true cannot pass. ForestofTrees
            // stays locked in both cases.
            WorldMapReveal.ShowingNewAreaUnlocked = false;

            Assert.Equal(stillLocked, LevelUnlockingCalculator.CheckForAreanUnlocked(WorldMapZone.CavesofHotFire, player));
            Assert.Equal(stillLocked ? 0 : 1, Player.UnlockedLevelsPerArea[2]);
            Assert.Equal(!stillLocked, WorldMapReveal.ShowingNewAreaUnlocked);
            Assert.True(LevelUnlockingCalculator.CheckForAreanUnlocked(WorldMapZone.ForestofTrees, player));
        }

        [Fact]
        public void AMonsterTakesDamageAndDiesAtZero()
        {
            // A seeded Random gives the same monster on every run; its full health is read rather
            // than assumed.
            var monster = new Monster(new Random(1), 0, 42, false, 0);
            int full = monster.battledata.Health;

            monster.TakeDamage(5, DicePointsType.Attack);
            Assert.Equal(full - 5, monster.battledata.Health);
            Assert.Equal($"{full - 5}/{full}", BarText(monster));

            // Twice its full health: health stops at 0 rather than going below it, and the bar
            // shows 0 as well.
            monster.TakeDamage(full * 2, DicePointsType.Attack);
            Assert.Equal(0, monster.battledata.Health);
            Assert.Equal($"0/{full}", BarText(monster));
        }

        [Theory]
        [InlineData(10, 10)]
        [InlineData(40, 30)]
        public void AHealthBarCountsAddedHealthUpToFull(int healed, int counted)
        {
            var hero = new Player().heroes[0];
            int full = hero.battledata.MaxHealth;
            // After 30 damage, healing 10 counts all 10 as bonus, but healing 40 counts only the
            // 30 missing, so the bonus never takes health past full.
            hero.TakeDamage(30, DicePointsType.Attack);

            hero.IncreaseHealth(healed);

            Assert.Equal(counted, hero.battledata.characterhealthbar.HealthBonusValue);
            // 120 frames of 1/60 s give the bar two seconds to fold the bonus into its shown
            // health, after which the bonus reads 0 and the text shows the healed total.
            for (int frame = 0; frame < 120; frame++)
                hero.UpdateHero(1f / 60);
            Assert.Equal(0, hero.battledata.characterhealthbar.HealthBonusValue);
            Assert.Equal($"{full - 30 + counted}/{full}", BarText(hero));
        }

        [Fact]
        public void LootDropListsCountWhatWasCollectedAndMissed()
        {
            var player = new Player();
            // The lists are static, so they are emptied before the three drops are made.
            GameBalancing_LootDrop.ResetLootList();
            var collected = Drop(LootType.PhoenixUp);
            Drop(LootType.PhoenixUp);
            Drop(LootType.BuildingMaterials);

            // Only the first phoenix drop is collected; GivePlayerItemsFromList then sorts all
            // three into collected and missed, and only collected items reach the player's stores.
            collected.AddCollectedItemsToPlayer(player);
            LootDropList.GivePlayerItemsFromList(player);

            Assert.Single(LootDropList.CollectedPhoenixUps);
            Assert.Single(LootDropList.MissedPhoenixUps);
            Assert.Empty(LootDropList.CollectedBuildingMaterials);
            Assert.Single(LootDropList.MissedBuildingMaterials);
            Assert.Equal(1, Player.ShopItems_PhoenixUpItemsStored);
            Assert.Equal(0, Player.NumberOfBuildingPiecesStored);
        }

        static Coins Drop(LootType loottype)
        {
            var loot = new LootObject();
            loot.SetUpLootItem(loottype, -1, DiceShardType.Count, 1);
            var coin = new Coins(0);
            // The spawn must report success for the drop to be tested at all.
            Assert.True(coin.SpawnCoins(Vector2.Zero, new Random(1), 0, false, loot));
            return coin;
        }

        /// <summary>The numbers a health bar shows, read from what it draws.</summary>
        static string BarText(SmartObject character)
        {
            var bar = character.battledata.characterhealthbar;
            // ShownHealth is private, so it is read by reflection; if the name does not match a
            // field, GetField returns null and the call throws.
            int shown = (int)typeof(CharacterHealthBar).GetField("ShownHealth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bar);
            return (shown + bar.HealthBonusValue) + "/" + bar.FullHealthValue;
        }
    }
}
