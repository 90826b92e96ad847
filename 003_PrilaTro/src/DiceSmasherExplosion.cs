/*
 * SetUp rolls the shards for the dice in the machine and lays out the burst. The first Update
 * spends the dice, adds the shards to the inventory and saves. ShardsGiven limits this to once per
 * SetUp. From then on, each frame animates the rays, the shards and the burst. Once 1.5 seconds
 * have passed, any tap sets the overlay mode back to DiceSmashingSetUp. Draw places shard i at
 * Centre plus its ring target scaled by the burst value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The smash itself: the dice in the machine are spent, broken into shards by the smasher's
    /// odds and added to the player's shards; the shards then fly out in a ring over spinning
    /// rays. A tap once they have landed sets the smasher up again for another go.
    /// </summary>
    public class DiceSmasherExplosion
    {
        DiceShardType[] ShardsFromSmash;
        DiceShard[] shards;
        Vector2[] ShardTargets;
        SpinningRays[] rays;
        LerpHandler_Float burstlerper;
        bool ShardsGiven;
        float Timer;

        static readonly Vector2 Centre = new Vector2(512, 384);

        public void SetUp()
        {
            // This static count is read again in the first Update, so it must not change between
            // SetUp and that call.
            int DiceSmashed = DiceMachineClass.NumberOfDiceToSmash;
            ShardsFromSmash = new DiceShardType[0];
            // DiceSmasher sets a smash up twice on one frame, so the dice are spent once, as the shards are given.
            if (DiceSmashed > 0 && DiceSmashed <= Player.UncutDiceCount)
                ShardsFromSmash = GameBalancing_UncutDiceShatter.GetDiceShardsVersion1_2013(DiceSmashed, false, 0);
            ShardsGiven = false;
            Timer = 0;

            // When no shards were rolled, these arrays are empty, the loop below never divides by
            // zero, and nothing is added to the inventory.
            shards = new DiceShard[ShardsFromSmash.Length];
            ShardTargets = new Vector2[ShardsFromSmash.Length];
            // With 4 shards, the angles are 0, a quarter, a half and three quarters of a turn.
            for (int i = 0; i < shards.Length; i++)
            {
                shards[i] = new DiceShard();
                shards[i].SetDiceShardType(ShardsFromSmash[i]);
                // Spread evenly round a ring, 250 across.
                ShardTargets[i] = MathStuff.GetRadianToVector(MathHelper.TwoPi * i / shards.Length) * 250;
            }

            rays = new SpinningRays[3];
            for (int i = 0; i < rays.Length; i++)
                rays[i] = new SpinningRays();

            burstlerper = new LerpHandler_Float();
            // The 1.5 here matches the 1.5-second wait in Update before a tap is accepted.
            burstlerper.SetLerp(true, 1, 0, 1.5f);
            Game1.PlaySpecificSoundEffect(SoundEffectType.DiceSmashExplosion);
        }

        public void UpdateDiceSmasherExplosions(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            if (!ShardsGiven)
            {
                ShardsGiven = true;
                UncutDice.AttemptToUseUncutDice(DiceMachineClass.NumberOfDiceToSmash);
                for (int i = 0; i < ShardsFromSmash.Length; i++)
                    AddShard(localplayer.DiceShardInventory, ShardsFromSmash[i]);
                // Saving straight after the counts change keeps the new shards in the save.
                SaveLoad.SaveScores(localplayer, 0);
            }

            Timer += DeltaTime;
            burstlerper.UpdateLerpHandler(DeltaTime);
            for (int i = 0; i < rays.Length; i++)
                rays[i].UpdateSpinningRay(DeltaTime);
            for (int i = 0; i < shards.Length; i++)
                shards[i].UpdateDiceShard(DeltaTime);

            if (Timer > 1.5f)
            {
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    // Only entries with X at or above 0 count as taps, so negative entries are
                    // skipped.
                    if (MultiTouchTapArray[i].X >= 0)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        // Changing the overlay mode hands control back to set-up. This object
                        // isn't reset here; it waits for the next SetUp.
                        Game1.overlaymode = OverlayMode.DiceSmashingSetUp;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each type adds one to its own counter, so Ultra_Rare goes to VeryRareShardCount. Any
        /// type not listed falls through to NormalShardCount.
        /// </summary>
        internal static void AddShard(DiceShardInventory inventory, DiceShardType shardtype)
        {
            switch (shardtype)
            {
                case DiceShardType.rare: inventory.RareShardCount++; break;
                case DiceShardType.Ultra_Rare: inventory.VeryRareShardCount++; break;
                case DiceShardType.fire: inventory.FireShardCount++; break;
                case DiceShardType.Forest: inventory.ForestShardCount++; break;
                case DiceShardType.water: inventory.WaterShardCount++; break;
                case DiceShardType.Health: inventory.HealthShardCount++; break;
                default: inventory.NormalShardCount++; break;
            }
        }

        public void DrawDiceSmasherExplosion(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            for (int i = 0; i < rays.Length; i++)
                rays[i].DrawSpinningRay(pointspritebatch, SpriteSheet, Centre);

            for (int i = 0; i < shards.Length; i++)
                shards[i].WorldDrawAsLootDrop(Centre + ShardTargets[i] * burstlerper.Value, pointspritebatch, SpriteSheet, Game1.PixelScale * 2, 1);

            TextFunctions.DrawJustifiedText(AllGameText.DiceBuilderSmashResults, 5, new Vector2(512, 80), Color.Goldenrod, 1, GameFont, pointspritebatch, true, true);
        }
    }
}
