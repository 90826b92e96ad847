/*
 * Runs the cinema's info screen: a text box and a back/OK button around a WatchMovieManager. While
 * CinemaWaitingScreen.WaitingForMoviePlayer is set, only the waiting screen is updated and drawn.
 * Changes come in through static AdState flags. adStateChanged makes the screen re-run the movie
 * checks and rebuild the view and its text. noMoreVideosForInfoManager rebuilds the screen with
 * the cannot-watch text. UpdateCinemaInfo is called each frame and returns true when the player
 * leaves, through OK, the back button or the movie manager's close button.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.ShopInterirors
{
    class CinemaInfoManager
    {
        private ShopTextBox shopinfobox;
        public BackOKButton okbutton;

        private WatchMovieManager watchnommanager;

        string s;

        private PrilaTro.ShopInterirors.CinemaUI.CinemaWaitingScreen cinemawaitscreen;

        public CinemaInfoManager(SpriteFont GameFont, Player localplayer)
        {
            // Building the waiting screen sets the static WaitingForMoviePlayer to true, so update
            // and draw show only that screen until the flag is cleared elsewhere.
            cinemawaitscreen = new PrilaTro.ShopInterirors.CinemaUI.CinemaWaitingScreen();

            // Created before the text is picked, because the text lookup is given its
            // CanWatchMovie.
            watchnommanager = new WatchMovieManager(localplayer);

            //Getting which string we show on the main text box.
            s = CinemaUI.CinemaInfo.GetStringForTextBox(watchnommanager.CanWatchMovie);

            shopinfobox = new ShopTextBox(GameFont, s, false);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);
         
            if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL)
            {
                s = TransitionalText.MovieExitComplete;
            }

        }

        //For after the first failure.
        public void SetForAfterNoMoreMovies(SpriteFont GameFont, Player localplayer)
        {
            // Passes false, although GetStringForTextBox picks its text from AdState.movieState
            // and does not read this argument.
            s = CinemaUI.CinemaInfo.GetStringForTextBox(false);

            shopinfobox = new ShopTextBox(GameFont, s, false);
            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);

            // Clearing the flag makes the rebuild run once. Left set, UpdateCinemaInfo would build
            // a new box and button every frame.
            AdState.noMoreVideosForInfoManager = false;
        }
	 /// <summary>
	 /// Replaces the whole text box, so any progress of the old box is dropped along with its text.
	 /// </summary>
	 public void ChangeInfoSettings(SpriteFont GameFont)
        {
            s = CinemaUI.CinemaInfo.GetStringForTextBox(watchnommanager.CanWatchMovie);
            shopinfobox = new ShopTextBox(GameFont, s, false);
        }

		 

        /// <summary>
        /// Order per frame: the waiting screen or ad-change handling, then the text box, then the
        /// OK/back buttons, then the exit override, then the movie manager, which can still force a
        /// true return.
        /// </summary>
        public bool UpdateCinemaInfo(float DeltaTime, Vector2[] MultiTouchTapArray, bool Exiting, Player localplayer, SpriteFont GameFont, Game1 Game1Instance)
        {

            bool CinemaInfoReturnState = false;


            if (CinemaUI.CinemaWaitingScreen.WaitingForMoviePlayer)
            {
                cinemawaitscreen.UpdateCinemaWaitingScreen(DeltaTime);

            }
            else {


                /// A trigger state has changed -- We should try and properly check if they can watch the 
                /// movie.

                if (AdState.adStateChanged)
                {
                    // Cleared before the rebuild so that one change in ad state causes exactly one
                    // rebuild.
                    AdState.adStateChanged = false;


                    // try rerunning all of the checks again:
                    watchnommanager.ChangeAdSettings();



                    // Rebuilt after ChangeAdSettings so that the new view is given the updated
                    // CanWatchMovie.
                    watchnommanager.cinemaviewmanager = new CinemaUI.mainCinemaViewManager(localplayer, watchnommanager.CanWatchMovie);


                    ChangeInfoSettings(GameFont);
                }



                shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

                 //Don't update the OK Button if we're still playing all the animations
                if (watchnommanager.overallscreenlerper.Value == 0)
                {
                    // OK and back are read only while the slide offset is exactly 0, that is,
                    // while the screen is at rest.
                    CinemaInfoReturnState = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                    if (localplayer.playerinput.BackbuttonPressed)
                    {
                        CinemaInfoReturnState = true;
                    }
                    // The back press is consumed here, so it does not carry over to later frames.
                    // This happens only while the screen is at rest.
                    localplayer.playerinput.BackbuttonPressed = false;
                }

                if (Exiting)
                {
                    // Exiting cancels an OK/back result and starts the manager's exit. The movie
                    // manager's result below can still set the return to true.
                    CinemaInfoReturnState = false;
                    watchnommanager.Exit();
                }

                //we will always check the WatchMovieManager ... because it contains the logic for 
                //when a movie is supposed to be launched. 
                bool WatchMovie = watchnommanager.UpdateWatchMovieManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, Game1Instance);
                //if the watch movie returns true, this means the player has pressed the "x" button
                //it's time to leave the cinema.
                if (WatchMovie)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    CinemaInfoReturnState = true;
                }


                if (AdState.noMoreVideosForInfoManager)
                {
                    SetForAfterNoMoreMovies(GameFont, localplayer);
                }
            }


            return CinemaInfoReturnState;
        }

        public void DrawCinemaUIManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet, bool Exiting)
        {
            if (CinemaUI.CinemaWaitingScreen.WaitingForMoviePlayer)
            {
                cinemawaitscreen.DrawCinemaWaitingScreen(GameFont, SpriteSheet, pointspritebatchtoplayer);
            }
            else
            {
                // The box and button are hidden in the same three states in which
                // MovieCompleteViewer draws its own box.
                if (AdState.movieState != MOVIE_STATE.MOVIE_ENDED_FAILED &&
                    AdState.movieState != MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL &&
                    AdState.movieState != MOVIE_STATE.MOVIE_AFTER_WATCHING

                    )
                {
                    shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(watchnommanager.overallscreenlerper.Value, VerticalOffset), HUDSheet);
                    okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(VerticalOffset + watchnommanager.overallscreenlerper.Value, 0));
                }
                watchnommanager.DrawWatchMovieManager(pointspritebatchtoplayer, SpriteSheet, GameFont, HUDSheet, Exiting);
            }

        }


    }
}
