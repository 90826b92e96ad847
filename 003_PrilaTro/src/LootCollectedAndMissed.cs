using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A row, at the height given, of the loot collected so far this level (LootDropList's
    /// collected lists), headed "Quest Loot:" when it is kept or "Loot Lost:" when it is about to be
    /// lost. NumberOfThings is how many pieces the row holds.
    /// </summary>
    public class LootCollectedAndMissed : GameObject
    {
        public int NumberOfThings;
        List<GameObject> loot;
        float RowHeight;

        const float IconSpacing = 50f;

        public void SetUpLootCollectedAndMissed(int Height)
        {
            RowHeight = Height;
            loot = new List<GameObject>();
            AddAll(LootDropList.CollectedItems);
            AddAll(LootDropList.CollectedDiceShards);
            AddAll(LootDropList.CollectedUncutDice);
            AddAll(LootDropList.CollectedTrophyDice);
            AddAll(LootDropList.CollectedPhoenixUps);
            AddAll(LootDropList.CollectedBuildingMaterials);
            NumberOfThings = loot.Count;
            SetAlpha(false, 0.5f, 0f, 1f);
        }

        void AddAll<T>(List<T> collected) where T : GameObject
        {
            if (collected != null)
            {
                loot.AddRange(collected);
            }
        }

        public void UpdateLootCollectedAndMissed(float DeltaTime)
        {
            UpdateColours(DeltaTime);
        }

        public void DrawLootCOllectedAndMissed(SpriteBatch PoinstSpriteBatch, Texture2D SpriteSheet, SpriteFont GameFont, bool LootIsKept)
        {
            string Heading = LootIsKept ? AllGameText.Loot_SeenAndCollected : AllGameText.Loot_SeenAndCollectedLost;
            TextFunctions.DrawJustifiedText(Heading, 3f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, RowHeight - 40f), Color.White, fAlpha, GameFont, PoinstSpriteBatch, true);

            // The row is centred, one icon every IconSpacing units.
            float Left = (Game1.ReferenceScreenRes.X - IconSpacing * (loot.Count - 1)) * 0.5f;
            for (int i = 0; i < loot.Count; i++)
            {
                loot[i].Draw(PoinstSpriteBatch, SpriteSheet, new Vector2(Left + IconSpacing * i, RowHeight), 3f, 0, true, loot[i].DrawRect, fAlpha, Color.White);
            }
        }
    }
}
