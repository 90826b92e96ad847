using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A framed text box for tutorials, speech and messages: the frame opens downwards, the
    /// paragraph types itself out, a tap shows it all at once, and DeactivateBox closes the frame
    /// again.
    /// </summary>
    class TutorialBox
    {
        public Paragraph paragraph;

        LerpHandler_Float OpenLerper;
        bool BoxIsActive;
        bool UseCursor;
        GameObject Cursor;

        /// <summary>
        /// Sets the box up with Message, written at mTutScale from the top left corner mTutPos and
        /// wrapped to the width mTutLength has in the font. TypeOutText types the text out
        /// letter by letter. A TutorialMode other than None makes that mode the game's tutorial
        /// mode. UseCursor shows a flashing cursor at the end of the finished text, to say a tap
        /// goes on.
        /// </summary>
        public void SetUpTutorial(string Message, SpriteFont _gameFont, ActiveTutorialMode TutorialMode, bool TypeOutText, Vector2 mTutPos, string mTutLength, float mTutScale, bool UseCursor = false)
        {
            float Width = _gameFont.MeasureString(mTutLength).X * mTutScale;
            paragraph = new Paragraph(Message, _gameFont, mTutPos, Width, mTutScale, TypeOutText);

            if (TutorialMode != ActiveTutorialMode.None)
            {
                Game1.tutorialmode = TutorialMode;
            }

            this.UseCursor = UseCursor;
            Cursor = new GameObject();

            OpenLerper = new LerpHandler_Float();
            OpenLerper.SetLerp(true, 1f, 0f, 0.3f);
            BoxIsActive = true;
        }

        /// <summary>
        /// Any tap shows the rest of the text on the next update, so the same tap does not also
        /// count as one on the finished text. The flag and the player do not change this.
        /// </summary>
        public void CheckForTapToSkipText(Vector2[] MultiTouchTapArray, bool HasPhoenixUpBeenViewedHowChanged, Player localplayer)
        {
            if (!BoxIsActive || paragraph.ParagraphIsComplete)
            {
                return;
            }
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    paragraph.SkipToEnd();
                }
            }
        }

        public void DeactivateBox()
        {
            BoxIsActive = false;
            OpenLerper.SetLerp(false, 0f, 1f, 0.3f);
        }

        public void UpdateTutorialBox(float DeltaTime)
        {
            OpenLerper.UpdateLerpHandler(DeltaTime);
            if (BoxIsActive)
            {
                paragraph.UpdateParagraph(DeltaTime);
            }
            Cursor.AlphaCycle(0.3f, 1f, 0f);
            Cursor.UpdateColours(DeltaTime);
        }

        public void DrawTutorialBox(SpriteFont _gameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset = default)
        {
            if (OpenLerper.Value <= 0f)
            {
                return;
            }
            paragraph.ff_frame.DrawFF_Frame(pointspritebatch, HUDSheet, OpenLerper.Value, Offset);
            if (OpenLerper.Value == 1f)
            {
                paragraph.DrawParagraph(pointspritebatch, _gameFont, Offset, 1f);
                if (UseCursor && paragraph.ParagraphIsComplete)
                {
                    paragraph.DrawCursor(pointspritebatch, _gameFont, Offset, Cursor.fAlpha);
                }
            }
        }
    }
}
