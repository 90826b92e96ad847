using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The player's trophy dice as a pile beside the upgrade tree, one die for every fifth of a
    /// tier's cost, so the pile stands as high as the tiers the dice reach; frozen dice sit at the
    /// bottom in ice blue. The dice drop into place one after another.
    /// </summary>
    public class TrophyDiceStacker
    {
        /// <summary>
        /// Where the pile stands, in the tree's space (tier 0 at the bottom).
        /// </summary>
        internal static readonly Vector2 StackBase = new Vector2(250, 660);
        const float DieScale = 2f;
        const float DropTime = 0.05f;

        List<TrophyDice> dice = new List<TrophyDice>();
        List<LerpHandler_Float> drops = new List<LerpHandler_Float>();
        float Timer;

        public void SetUpTrophyDiceForStack()
        {
            int TrophyDicePerDie = GameBalanceStats.PVP_UpgradeTreeTrophyDiceCostPerTeir / 5;
            int Count = (Player.TrophyDiceCount + TrophyDicePerDie - 1) / TrophyDicePerDie;
            int Frozen = PVP_GameManager.PlayerNewFrozenDice / TrophyDicePerDie;
            float DieHeight = 12 * DieScale * Game1.ScreenRatioUpwardsMultiplier.Y;
            for (int i = 0; i < Count; i++)
            {
                dice.Add(new TrophyDice(i < Frozen, new Vector2(0, -DieHeight * i), DieScale));
                LerpHandler_Float drop = new LerpHandler_Float();
                drop.Value = -Game1.ReferenceScreenRes.Y;
                drop.TargetValue = drop.Value;
                drops.Add(drop);
            }
        }

        public void UpdateTrophyDiceStack(float DeltaTime)
        {
            Timer += DeltaTime;
            for (int i = 0; i < dice.Count; i++)
            {
                if (drops[i].TargetValue != 0 && Timer > i * DropTime)
                {
                    drops[i].SetLerp(false, 0, 0, 0.4f);
                }
                drops[i].UpdateLerpHandler(DeltaTime);
                dice[i].UpdateTrophyDice();
            }
        }

        public void DrawTrophyDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch pointspritebatchtoplayer, Vector2 Offset)
        {
            for (int i = 0; i < dice.Count; i++)
            {
                dice[i].Draw(pointspritebatch, SpriteSheet, StackBase + Offset + dice[i].vLocation + new Vector2(0, drops[i].Value), dice[i].scale, dice[i].Rotation, true, dice[i].DrawRect, dice[i].fAlpha, dice[i].GetColour());
            }
        }
    }
}
