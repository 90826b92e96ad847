/*
 * Lays out and draws tutorial text. The constructor wraps the message into lines and sizes an
 * FF_Frame to fit them. Each update reveals more letters until all are shown, and SkipToEnd makes
 * the next update show everything. Drawing spends the revealed letter count across the lines in
 * order, so the text types out line by line. The cursor is drawn after the end of the last line.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The text of a tutorial box in its frame: wrapped to the box's width (a tilde starts a new
    /// line) and typed out a letter at a time until ParagraphIsComplete.
    /// </summary>
    class Paragraph
    {
        /// <summary>
        /// At 60 letters a second, a 120-letter paragraph takes two seconds to type out.
        /// </summary>
        const float LettersPerSecond = 60f;

        public bool ParagraphIsComplete;
        public FF_Frame ff_frame;

        List<string> Lines;
        int TotalLetters;
        float LettersShown;
        bool ShowAllOnNextUpdate;
        Vector2 TopLeft;
        float TextScale;
        float LineHeight;

        /// <summary>
        /// TypeOut types the text out; otherwise it is all there at once.
        /// </summary>
        public Paragraph(string Message, SpriteFont GameFont, Vector2 _TopLeft, float Width, float _TextScale, bool TypeOut)
        {
            TopLeft = _TopLeft;
            TextScale = _TextScale;
            LineHeight = GameFont.LineSpacing * TextScale;
            // MeasureString gives unscaled sizes, so the width is divided by the scale before
            // wrapping. A null message becomes empty, which still gives one empty line.
            Lines = WrapText(Message ?? "", GameFont, Width / TextScale);

            TotalLetters = 0;
            // Only letters kept in wrapped lines are counted. The spaces lost at wrap points are
            // not typed.
            foreach (string line in Lines)
            {
                TotalLetters += line.Length;
            }

            // The frame is as tall as the number of wrapped lines times the scaled line height.
            ff_frame = new FF_Frame(TopLeft, new Vector2(Width, Lines.Count * LineHeight), TextScale);

            LettersShown = TypeOut ? 0 : TotalLetters;
            ParagraphIsComplete = !TypeOut;
        }

        static List<string> WrapText(string Message, SpriteFont GameFont, float Width)
        {
            List<string> Wrapped = new List<string>();
            foreach (string HardLine in Message.Split('~'))
            {
                string Line = "";
                // Empty pieces from repeated spaces are skipped, so "a  b" wraps as "a b".
                foreach (string Word in HardLine.Trim().Split(' '))
                {
                    if (Word.Length == 0)
                    {
                        continue;
                    }
                    string Longer = Line.Length == 0 ? Word : Line + " " + Word;
                    // A new line starts only when the current one already holds a word. A single
                    // word wider than the box is never split and stays on its own line.
                    if (Line.Length > 0 && GameFont.MeasureString(Longer).X > Width)
                    {
                        Wrapped.Add(Line);
                        Line = Word;
                    }
                    else
                    {
                        Line = Longer;
                    }
                }
                // Each tilde-separated part adds at least one line, even if it is empty: "a~~b"
                // gives three lines.
                Wrapped.Add(Line);
            }
            return Wrapped;
        }

        /// <summary>
        /// The next update shows the whole text.
        /// </summary>
        public void SkipToEnd()
        {
            // Only sets a flag; the letters are revealed on the next UpdateParagraph.
            ShowAllOnNextUpdate = true;
        }

        public void UpdateParagraph(float DeltaTime)
        {
            if (ShowAllOnNextUpdate)
            {
                LettersShown = TotalLetters;
            }
            else
            {
                LettersShown += DeltaTime * LettersPerSecond;
            }
            // Clamping keeps the count from passing the total, and marks the paragraph complete.
            if (LettersShown >= TotalLetters)
            {
                LettersShown = TotalLetters;
                ParagraphIsComplete = true;
            }
        }

        public void DrawParagraph(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 Offset, float Alpha)
        {
            // The fraction is dropped. With lines "Hello" and "World" and 7.9 letters shown, all
            // of "Hello" and then "Wo" are drawn.
            int LettersLeft = (int)LettersShown;
            for (int i = 0; i < Lines.Count && LettersLeft > 0; i++)
            {
                string Shown = Lines[i].Length > LettersLeft ? Lines[i].Substring(0, LettersLeft) : Lines[i];
                LettersLeft -= Lines[i].Length;
                pointspritebatch.DrawString(GameFont, Shown, TopLeft + Offset + new Vector2(0, i * LineHeight), Color.White * Alpha, 0f, Vector2.Zero, TextScale, SpriteEffects.None, 0f);
            }
        }

        /// <summary>
        /// A cursor just after the last letter of the text.
        /// </summary>
        public void DrawCursor(SpriteBatch pointspritebatch, SpriteFont GameFont, Vector2 Offset, float Alpha)
        {
            // The last line is measured in full, whatever has been typed so far. Lines is never
            // empty, because splitting always yields at least one part.
            string LastLine = Lines[Lines.Count - 1];
            // The measured width is multiplied by the scale because MeasureString returns unscaled
            // sizes.
            Vector2 EndOfText = TopLeft + new Vector2(GameFont.MeasureString(LastLine).X * TextScale, (Lines.Count - 1) * LineHeight);
            pointspritebatch.DrawString(GameFont, "_", EndOfText + Offset, Color.White * Alpha, 0f, Vector2.Zero, TextScale, SpriteEffects.None, 0f);
        }
    }
}
