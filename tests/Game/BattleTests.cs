using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    public class BattleTests
    {
        public BattleTests()
        {
            HeroData.SetUpHeroArray();
            ItemArray.SetUpItems();
            BossDataArray.SetUpBossDataArray();
            MonsterData.SetUpMonsterArray();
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
    }
}
