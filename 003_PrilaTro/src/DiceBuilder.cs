using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The Dice Building Shop: the chosen hero's dice whose plans have been bought are shown, and
    /// a tap builds one from dice shards of its kind (health shards for health dice, else those of
    /// the hero's element). Back leaves.
    /// </summary>
    public class DiceBuilder
    {
        /// <summary>
        /// Shards one die takes to build. The game's data holds no per-dice recipe, so every die
        /// costs the same.
        /// </summary>
        const int ShardsPerDice = 5;

        const float mLerpSpeed = 1.7f;
        Hero hero;
        Dice[] Buildable;
        int[] BuildableSlot;
        bool[] Built;
        UIButton mBack;
        TutorialBox Message;
        SpriteFont Font;
        bool Exiting;

        /// <summary>
        /// Whether the player holds the shards this die takes; shardsfordice says how many.
        /// </summary>
        public static bool DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(Player localplayer, DiceType dicetype, Element_Or_AttackType element, out int shardsfordice)
        {
            shardsfordice = ShardsPerDice;
            return ShardsOfKind(localplayer.DiceShardInventory, dicetype, element) >= shardsfordice;
        }

        static int ShardsOfKind(DiceShardInventory shards, DiceType dicetype, Element_Or_AttackType element)
        {
            if (Dice.IsThisAHealthDice(dicetype)) return shards.HealthShardCount;
            switch (element)
            {
                case Element_Or_AttackType.Fire: return shards.FireShardCount;
                case Element_Or_AttackType.Water: return shards.WaterShardCount;
                case Element_Or_AttackType.Forest: return shards.ForestShardCount;
                default: return shards.NormalShardCount;
            }
        }

        static void SpendShards(DiceShardInventory shards, DiceType dicetype, Element_Or_AttackType element, int Count)
        {
            if (Dice.IsThisAHealthDice(dicetype)) { shards.HealthShardCount -= Count; return; }
            switch (element)
            {
                case Element_Or_AttackType.Fire: shards.FireShardCount -= Count; break;
                case Element_Or_AttackType.Water: shards.WaterShardCount -= Count; break;
                case Element_Or_AttackType.Forest: shards.ForestShardCount -= Count; break;
                default: shards.NormalShardCount -= Count; break;
            }
        }

        public void SetUpDiceBuilder(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            Font = GameFont;
            Exiting = false;
            hero = localplayer.heroes[SelectedLocalPlayerID];
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.DiceOPedia);

            System.Collections.Generic.List<int> Slots = new System.Collections.Generic.List<int>();
            for (int i = 0; i < hero.battledata.sDiceStatus.Length && i < hero.battledata.AvalableBackUpDiceTypesList.Length; i++)
            {
                if (hero.battledata.sDiceStatus[i].dicestatus == DiceStatus.Unlocked_PlansPurchased)
                {
                    Slots.Add(i);
                }
            }
            BuildableSlot = Slots.ToArray();
            Buildable = new Dice[BuildableSlot.Length];
            Built = new bool[BuildableSlot.Length];
            for (int i = 0; i < Buildable.Length; i++)
            {
                Buildable[i] = new Dice(Game1.Rnd, 1, 6, hero.battledata.AvalableBackUpDiceTypesList[BuildableSlot[i]], hero.battledata.ElementType);
                Buildable[i].vLocation = new Vector2(200 + (i % 6) * 120, 420 + (i / 6) * 120);
                Buildable[i].scale = 3f;
            }

            SetMessage(Buildable.Length > 0 ? AllGameText.DiceBuilder_RequiredInventory + ": " + ShardsPerDice : AllGameText.Dice_Build);

            mBack = new UIButton(new Vector2(100, 650), new Vector2(100, 4));
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mBack.SetTitle(AllGameText.Button_Back);
        }

        void SetMessage(string Text)
        {
            Message = new TutorialBox();
            Message.SetUpTutorial(Text, Font, ActiveTutorialMode.None, true, new Vector2(350, 200), "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
        }

        /// <summary>
        /// True on the frame Back is pressed: the screen then leaves.
        /// </summary>
        public bool UpdateDiceBuilder(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            mBack.UpdateLerper(DeltaTime);
            Message.UpdateTutorialBox(DeltaTime);
            if (Exiting)
            {
                return false;
            }

            for (int i = 0; i < Buildable.Length; i++)
            {
                for (int t = 0; t < MultiTouchTapArray.Length; t++)
                {
                    if (MultiTouchTapArray[t].X >= 0 && !Built[i] && MathStuff.CheckPointCollision(true, Buildable[i].vLocation, Buildable[i].scale, 24, 24, MultiTouchTapArray[t]))
                    {
                        MultiTouchTapArray[t] = new Vector2(-1000f, -1000f);
                        int Shards;
                        if (DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(localplayer, Buildable[i].dicetype, hero.battledata.ElementType, out Shards))
                        {
                            SpendShards(localplayer.DiceShardInventory, Buildable[i].dicetype, hero.battledata.ElementType, Shards);
                            hero.battledata.sDiceStatus[BuildableSlot[i]].dicestatus = DiceStatus.Unlocked_And_Built;
                            Built[i] = true;
                            Buildable[i].SetAlpha(true, 0.3f, 1f, 0.4f);
                            Game1.PlaySpecificSoundEffect(SoundEffectType.DiceBirth);
                            SetMessage(AllGameText.DiceBuiltPre + AllGameText.DiceBuilder_Dice + AllGameText.DiceBuiltPost);
                            SaveLoad.SaveScores(localplayer, 0);
                        }
                        else
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Wrong);
                            SetMessage(AllGameText.DiceBuilderButton_NotEnoughToCreate + " " + AllGameText.DiceBuilderButton_NotEnoughToCreateTwo);
                        }
                    }
                }
                Buildable[i].UpdateColours(DeltaTime);
            }

            bool Back = mBack.IsButtonClicked(DeltaTime, MultiTouchTapArray) || localplayer.playerinput.BackbuttonPressed;
            if (Back)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                mBack.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
                Exiting = true;
            }
            return Back;
        }

        public void DrawDiceBuilder(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer)
        {
            Message.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            for (int i = 0; i < Buildable.Length; i++)
            {
                Buildable[i].DrawDice(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero, 1, Built[i], false, GlobalInstances.GameInstance, i, false);
            }
            localplayer.DiceShardInventory.DrawInvenmtroy(pointspritebatch, SpriteSheet, GameFont, new Vector2(0, 0), HUDSheet);
            mBack.DrawButton(pointspritebatch, SpriteSheet, GameFont);
        }
    }
}
