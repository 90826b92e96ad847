/*
 * Base for small sprites drawn from a sheet, holding static state shared by every instance: two
 * sprite batches and a name-keyed texture table. InitSpriteBatches and AddSpriteSheet must run
 * before any Draw, because Draw reads the batch field and the sheet registered under
 * "SpriteSheet". Subclasses set the inherited DrawRect and override Draw; Init and Update are
 * empty hooks.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Simple sprite class
    /// </summary>
    public class SimpleSprite : GameObject
    {
        #region Members

        protected static SpriteBatch mPointSpriteBatch = null;
        protected static SpriteBatch mPointBlendBatch = null;
        /// <summary>
        /// Created by the first AddSpriteSheet call, so GetTexture and Draw need at least one sheet
        /// added before they run.
        /// </summary>
        protected static Dictionary<string, Texture2D> mSpriteSheets;

        #endregion

        #region Properties

        public static SpriteBatch PointSpriteBatch
        {
            get
            {
                return mPointSpriteBatch;
            }
        }

        public static SpriteBatch PointBlendBatch
        {
            get
            {
                return mPointBlendBatch;
            }
        }

        /// <summary>
        /// Dictionary indexer: an unknown name throws KeyNotFoundException rather than returning
        /// null.
        /// </summary>
        public static Texture2D GetTexture(string name)
        {
            return mSpriteSheets[name];
        }

        #endregion

        #region Methods

        public static void InitSpriteBatches(SpriteBatch pointSpriteBatch, SpriteBatch pointBlendBatch)
        {
            mPointSpriteBatch = pointSpriteBatch;
            mPointBlendBatch = pointBlendBatch;
        }

        public static void AddSpriteSheet(string spriteName, Texture2D sprite)
        {
            if (mSpriteSheets == null)
            {
                mSpriteSheets = new Dictionary<string, Texture2D>();
            }
            // Adding a name that already exists replaces its texture instead of throwing.
            if (!mSpriteSheets.ContainsKey(spriteName))
                mSpriteSheets.Add(spriteName, sprite);
            else
                mSpriteSheets[spriteName] = sprite;
        }
        #endregion

        #region Virtual Methods

        public virtual void Init() { }

        /// <summary>
        /// Draw
        /// </summary>
        public virtual void Draw(Vector2 translate, float relativescale)
        {
            // Convenience overload with no rotation and full opacity.
            Draw(translate, relativescale, 0.0f, 1.0f);
        }

        public virtual void Draw(Vector2 translate, float relativescale, float rotation, float alpha)
        {
            Rectangle temp = DrawRect;
            // Uniform scale on both axes, tinted by GetColour, with the inherited DrawRect as
            // source rectangle.
            WorldOffsetDraw(mPointSpriteBatch, mSpriteSheets["SpriteSheet"], translate, new Vector2(relativescale), rotation, true, DrawRect, alpha, GetColour());
        }

        public virtual void Update(float DeltaTime) { }
        #endregion
    }
}
