using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen
{
    /// <summary>
    /// One sticker set in the album: the stickers of one tier and set side by side on a panel with
    /// the set's name, in world space (vLocation is the panel's centre). A set is complete when the
    /// player holds at least one of each of its stickers; a complete set can be traded up.
    /// </summary>
    public class rev_StickerSetFrame : GameObject
    {
        List<rev_Sticker> stickers;
        public bool SelectedForTradeUp;
        public bool StickerSetHasStickers;
        public bool SetComplete;
        public Vector2 Size;
        internal int Teir;
        string SetName;

        static float StickerPad = 2;
        static float NameHeight = 11;

        public rev_StickerSetFrame(int TeirSelectIndex, int StickerSelectIndex, Player localplayer)
        {
            Teir = TeirSelectIndex;
            SetName = rev_StickerGroupName.GetStickerGroupName(TeirSelectIndex, StickerSelectIndex);
            stickers = new List<rev_Sticker>();
            StickerSetHasStickers = false;
            SelectedForTradeUp = false;
            SetAllColours(0.1f, 0.35f, 0.75f);
            // The panel is the white pixel stretched to Size, centred on vLocation.
            DrawOrigin = new Vector2(0.5f, 0.5f);
        }

        public void SetUpIndividualSticker(int i, Player localplayer)
        {
            stickers.Add(new rev_Sticker(i, localplayer, stickers.Count));
            StickerSetHasStickers = true;
        }

        public void CheckStickerSetComplete()
        {
            SetComplete = StickerSetHasStickers && stickers.TrueForAll(s => s.CollectedNumber > 0);
        }

        /// <summary>
        /// Lays the stickers out left to right, each on its own count frame, and sizes the panel
        /// around them with room for the name above and the counts below.
        /// </summary>
        public void SetSize()
        {
            float HighestMonsterHeight = 0;
            float Width = StickerPad;
            foreach (rev_Sticker sticker in stickers)
            {
                HighestMonsterHeight = System.Math.Max(HighestMonsterHeight, sticker.DrawRect.Height);
                Width += sticker.DrawRect.Width + StickerPad * 2;
            }
            Size = new Vector2(Width, HighestMonsterHeight + 2 * (rev_StickerFrame_SingleSticker.TextAreaHeight + NameHeight));

            float XPos = -Width * 0.5f + StickerPad;
            foreach (rev_Sticker sticker in stickers)
            {
                XPos += StickerPad + sticker.DrawRect.Width * 0.5f;
                sticker.SetPosition(XPos, HighestMonsterHeight);
                XPos += sticker.DrawRect.Width * 0.5f + StickerPad;
            }
        }

        public void ActivateNewSticker(int CurrentID)
        {
            rev_Sticker sticker = stickers.Find(s => s.MonsterArrayID == CurrentID);
            if (sticker != null)
            {
                sticker.BeginNewStickerTransition();
            }
        }

        /// <summary>
        /// Trading the set in uses up one of each of its stickers.
        /// </summary>
        internal void TradeInSet(Player localplayer)
        {
            foreach (rev_Sticker sticker in stickers)
            {
                localplayer.MonsterStickersCollected[sticker.MonsterArrayID]--;
                sticker.CollectedNumber--;
            }
            CheckStickerSetComplete();
        }

        /// <summary>
        /// Returns true when a released tap lands on the panel.
        /// </summary>
        public bool UpdateStickerFrame(float DeltaTime, Vector2[] ReleaseTapArray)
        {
            if (!StickerSetHasStickers)
            {
                return false;
            }
            UpdateColours(DeltaTime);

            foreach (rev_Sticker sticker in stickers)
            {
                // A reveal that has just finished may have completed the set.
                if (sticker.UpdateSticker(DeltaTime, vLocation))
                {
                    CheckStickerSetComplete();
                }
            }

            bool Tapped = false;
            for (int i = 0; i < ReleaseTapArray.Length; i++)
            {
                if (ReleaseTapArray[i].X >= 0 && MathStuff.CheckPointCollision(true, vLocation, 1, Size.X, Size.Y, Game1.TranslateInputToWorldOffsetandScale(ReleaseTapArray[i])))
                {
                    Tapped = true;
                }
            }
            return Tapped;
        }

        public void DrawStickerSetFrame(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer)
        {
            if (!StickerSetHasStickers)
            {
                return;
            }
            Color PanelColour = SelectedForTradeUp ? Color.Goldenrod : SetComplete ? Color.Green : GetColour();
            WorldOffsetDraw(pointspritebatch, SpriteSheet, vLocation, Size, 0, true, Game1.WhitePixelRect, 0.6f, PanelColour);

            foreach (rev_Sticker sticker in stickers)
            {
                sticker.DrawSTicker(pointspritebatch, SpriteSheet, GameFont, vLocation, pointspritebatchtoplayer);
            }

            TextFunctions.DrawJustifiedText(SetName, Game1.WorldOriginandScale.Z, Game1.TranslateLocationToWorldOffsetandScale(vLocation - new Vector2(0, Size.Y * 0.5f - NameHeight * 0.5f)), Color.White, 1, GameFont, pointspritebatch, true);
        }
    }
}
