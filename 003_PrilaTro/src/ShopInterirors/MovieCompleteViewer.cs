/*
 * Shows the outcome of a movie in the cinema. Once AdState.movieState is ended-successful,
 * ended-failed or still-loading, the next update builds a fresh text box and OK button, picks the
 * text, styles the frame and, on success, saves scores. It then moves the state to
 * MOVIE_AFTER_WATCHING, so this setup runs once per result. Later updates run the box and button
 * and return the OK result, and drawing shows the box, the button and the stamp count.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;


/// Overworld
using PrilaTro.AI_Unit;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.ShopInterirors
{
    class MovieCompleteViewer
    {
        ShopTextBox shopinfobox;
        /// <summary>
        /// False until the first result arrives, then it stays true. It guards the box and button,
        /// which are null until that point.
        /// </summary>
        bool IsDrawing;
        BackOKButton okbutton;

        public MovieCompleteViewer(SpriteFont GameFont, Player localplayer)
        {
           
            // The arguments are unused; the box and button are built later in
            // UpdateMovieCompleteViewer.
            IsDrawing = false;
        }

        public bool UpdateMovieCompleteViewer(float DeltaTime, Vector2[] MultiTouchTapArray, SpriteFont GameFont, Player localplayer)
        {
        


            if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL ||
                AdState.movieState == MOVIE_STATE.MOVIE_ENDED_FAILED ||
                AdState.movieState == MOVIE_STATE.MOVIE_STILL_LOADING
                )
            {
                okbutton = new BackOKButton(localplayer);
                okbutton.BackOKButtonForInteriors(localplayer);

                IsDrawing = true;
                
               // The default text is the early-exit line, which is kept for ended-failed. Loading
               // and success replace it below.
               string MovieExitText=  PrilaTro.TransitionalText.MovieExitEarly;
                
                if (AdState.movieState == MOVIE_STATE.MOVIE_STILL_LOADING){
                    MovieExitText = TransitionalText.MovieStillLoading;
                }
                if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL)
                {
                    MovieExitText = PrilaTro.TransitionalText.MovieExitComplete;
                }

                shopinfobox = new ShopTextBox(GameFont, MovieExitText, false);

                
                // Success gets the masseuse frame style and a score save with 0. The failed and
                // loading results get the error style.
                if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL)
                {

                    shopinfobox.tutbox.paragraph.ff_frame.SetForMasseuese();
                    
                    /// save the game!
                    SaveLoad.SaveScores(localplayer, 0);

                } else {
                
                shopinfobox.tutbox.paragraph.ff_frame.SetForError();
                }

                // Moving to the after-watching state stops this block from rebuilding on the next
                // frame. The loading state is moved there too.
                AdState.movieState = MOVIE_STATE.MOVIE_AFTER_WATCHING;
            }
            bool r = false;
            if (IsDrawing)
            {

                shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
                r = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            }

            // False until a result has been shown; after that it is the OK button's result.
            return r; //no movement, so it's always waiting for the "reload".
           
        }

        public void DrawMoviewCompleteViewer(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {

            if (IsDrawing)
            {
                // The loading state was already switched to after-watching in the update, so every
                // shown result passes this test.
                if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_FAILED ||
                    AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL ||
                    AdState.movieState == MOVIE_STATE.MOVIE_AFTER_WATCHING)
                {

                    // Drawn 1024 to the left of Offset.X. Example: an Offset.X of 1024 places the
                    // box at 0.
                    shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(Offset.X - 1024, 0), HUDSheet);

                   
                    okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(Offset.X - 1024, 0));

                    // Centred at Offset.X - 512. With an Offset.X of 1024 that is 512.
                    TextFunctions.DrawJustifiedText(TransitionalText.StampsCollected + Game1.CinemaStampsCollected, 5, new Vector2(Offset.X - 1024 + 512, 320), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
                }

            }
           
        }

    }
}
