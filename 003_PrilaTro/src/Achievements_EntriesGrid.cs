/*
 * Builds every achievement tile once, splits the tiles into pages of twelve, and runs hit tests,
 * updates and drawing only for the page shown. SetUpEntriesGrid must run before any other call,
 * because everything else reads mEntries. The page-turn methods store the page being left in
 * mPageBeingLeft, so the two draw calls can show the outgoing and incoming pages at their own
 * offsets. A tap found by IsAnyAchievementSelected is kept in mSelectedEntry and read back through
 * GetSelectedAchievement. Both arrow tiles use the same AchievementType and differ only in the
 * number passed after it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The achievements screen's pages: a 4 by 3 grid of entries per page, in AchievementType
    /// order, with an arrow tile to each side while there is a page that way.
    /// </summary>
    class Achievements_EntriesGrid
    {
        const int Columns = 4;
        const int EntriesPerPage = 12;
        /// <summary>
        /// Gives three pages of 12, 12 and 9. Entry i is built for (AchievementType)i, so mEntries
        /// is indexed by the enum value.
        /// </summary>
        const int NumberOfAchievements = 33;

        Achievement_Entry[] mEntries;
        Achievement_Entry mPreviousPageArrow;
        Achievement_Entry mNextPageArrow;
        Achievement_Entry mSelectedEntry;
        int mPage;
        int mPageBeingLeft;

        public void SetUpEntriesGrid()
        {
            mEntries = new Achievement_Entry[NumberOfAchievements];
            for (int i = 0; i < mEntries.Length; i++)
            {
                int PlaceOnPage = i % EntriesPerPage;
                // Positions repeat on every page, and only the shown page is tested and drawn. For
                // example, i = 17 gives PlaceOnPage 5, which is column 1 and row 1, so the tile
                // sits at (412, 400).
                Vector2 Location = new Vector2(212 + 200 * (PlaceOnPage % Columns), 230 + 170 * (PlaceOnPage / Columns));
                mEntries[i] = new Achievement_Entry((AchievementType)i, 0, Location);
            }
            mPreviousPageArrow = new Achievement_Entry(AchievementType.Level_AnyHeroToLevel1, 1, new Vector2(60, 400));
            // Both arrows sit at height 400, 60 in from the left and right edges of the reference
            // width.
            mNextPageArrow = new Achievement_Entry(AchievementType.Level_AnyHeroToLevel1, 2, new Vector2(Game1.ReferenceScreenRes.X - 60, 400));
            mPage = 0;
            mPageBeingLeft = 0;
            mSelectedEntry = null;
        }

        int NumberOfPages
        {
            // Ceiling division: (33 + 11) / 12 = 3. An empty array gives 0.
            get { return (mEntries.Length + EntriesPerPage - 1) / EntriesPerPage; }
        }

        public Achievement_Entry GetAchievementEntry(AchievementType _type)
        {
            // _type must be below NumberOfAchievements. A larger value is outside mEntries and
            // throws.
            return mEntries[(int)_type];
        }

        /// <summary>
        /// The tile tapped last: an achievement or a page arrow.
        /// </summary>
        public Achievement_Entry GetSelectedAchievement()
        {
            return mSelectedEntry;
        }

        public void GoToNextPage()
        {
            // This is stored even when the page can't move, so on the last page both draw calls
            // show the same page.
            mPageBeingLeft = mPage;
            if (mPage < NumberOfPages - 1)
            {
                mPage++;
            }
        }

        public void GoToPreviousPage()
        {
            mPageBeingLeft = mPage;
            if (mPage > 0)
            {
                mPage--;
            }
        }

        /// <summary>
        /// True when a tap lands on a tile of the page shown (hit-tested at _offset, where the
        /// page is drawn); GetSelectedAchievement then gives that tile.
        /// </summary>
        public bool IsAnyAchievementSelected(float _deltaTime, Vector2[] _multiTouchTapArray, Vector2 _offset)
        {
            // Each arrow is tested only under the condition DrawPage uses to draw it, so a hidden
            // arrow can't be tapped. Arrows are tested before entries, and the first hit wins.
            // When nothing is hit, mSelectedEntry keeps its earlier value.
            if (mPage > 0 && mPreviousPageArrow.IsEntryTapped(_multiTouchTapArray, _offset))
            {
                mSelectedEntry = mPreviousPageArrow;
                return true;
            }
            if (mPage < NumberOfPages - 1 && mNextPageArrow.IsEntryTapped(_multiTouchTapArray, _offset))
            {
                mSelectedEntry = mNextPageArrow;
                return true;
            }
            // On page 2 this covers indexes 24 to 32.
            for (int i = FirstEntry(mPage); i < LastEntry(mPage); i++)
            {
                if (mEntries[i].IsEntryTapped(_multiTouchTapArray, _offset))
                {
                    mSelectedEntry = mEntries[i];
                    return true;
                }
            }
            return false;
        }

        public void UpdateAchievmentGrid(float _deltaTime)
        {
            // Only the tiles of the shown page are updated.
            for (int i = FirstEntry(mPage); i < LastEntry(mPage); i++)
            {
                mEntries[i].UpdateEntry(_deltaTime);
            }
        }

        /// <summary>
        /// The page shown.
        /// </summary>
        public void DrawAchievementGrid2(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 _offset)
        {
            DrawPage(mPage, _pointSpriteBatch, _spriteSheet, _gameFont, _offset);
        }

        /// <summary>
        /// The page being turned away from.
        /// </summary>
        public void DrawAchievementGrid3(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 _offset)
        {
            DrawPage(mPageBeingLeft, _pointSpriteBatch, _spriteSheet, _gameFont, _offset);
        }

        void DrawPage(int _page, SpriteBatch _pointSpriteBatch, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 _offset)
        {
            // The arrows are drawn with the same offset as the page's tiles.
            for (int i = FirstEntry(_page); i < LastEntry(_page); i++)
            {
                mEntries[i].DrawEntry(_pointSpriteBatch, _spriteSheet, _gameFont, _offset);
            }
            if (_page > 0)
            {
                mPreviousPageArrow.DrawEntry(_pointSpriteBatch, _spriteSheet, _gameFont, _offset);
            }
            if (_page < NumberOfPages - 1)
            {
                mNextPageArrow.DrawEntry(_pointSpriteBatch, _spriteSheet, _gameFont, _offset);
            }
        }

        int FirstEntry(int _page)
        {
            return _page * EntriesPerPage;
        }

        int LastEntry(int _page)
        {
            // The end index is exclusive and is clamped on the last page. For page 2, Min(33, 36)
            // gives 33.
            return System.Math.Min(mEntries.Length, FirstEntry(_page) + EntriesPerPage);
        }
    }
}
