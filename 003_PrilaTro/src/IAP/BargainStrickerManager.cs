using System.Globalization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.IAP
{
    /// <summary>
    /// Stickers on the dice pack rows telling how many more dice per unit of price each pack gives
    /// than the smallest one. A pack whose price cannot be read gets no sticker.
    /// </summary>
    public class BargainStrickerManager
    {
        string[] StickerText;
        GameObject sticker;
        float Timer;

        public BargainStrickerManager(Table_Entry[] TableentriesUncutDiceTab)
        {
            sticker = new GameObject();
            StickerText = new string[TableentriesUncutDiceTab.Length];

            float baserate = GetDicePerPrice(TableentriesUncutDiceTab[0].entrytype);
            for (int i = 1; i < TableentriesUncutDiceTab.Length; i++)
            {
                float rate = GetDicePerPrice(TableentriesUncutDiceTab[i].entrytype);
                if (baserate > 0 && rate > baserate)
                    StickerText[i] = "+" + (int)System.Math.Round((rate / baserate - 1) * 100) + "%";
            }
        }

        static float GetDicePerPrice(TableEntryType entrytype)
        {
            float price;
            string text = Game1.retrieveObserver.GetProductPrice(Game1.GetIdentifierForThisEntry(entrytype));
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out price) || price <= 0)
                return 0;
            return GameBalancing_UncutDiceToGold.GetUncutDiceCountForThisIAP(entrytype) / price;
        }

        public void UpdateBargainSticker(float DeltaTime)
        {
            Timer += DeltaTime;
            // The stickers pulse between 90% and 110% of their size.
            sticker.scale = 1 + 0.1f * (float)System.Math.Sin(Timer * 4);
        }

        /// <summary>
        /// Each sticker sits at the right end of its row, 75 units per row as the table lays them.
        /// </summary>
        public void DrawBargainStrickerManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 TableOrigin, SpriteFont GameFont)
        {
            for (int i = 0; i < StickerText.Length; i++)
            {
                if (StickerText[i] != null)
                    TextFunctions.DrawJustifiedText(StickerText[i], 3.5f * sticker.scale, TableOrigin + new Vector2(780, 75 * i + 20), Color.Goldenrod, 1, GameFont, pointspritebatch, true, true);
            }
        }
    }
}
