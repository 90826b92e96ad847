/*
 * Runs the cinema's video offer, keeping its view and a slide lerp and talking to the ad player
 * through the static AdState. The constructor clears AdState, asks the ad player whether a video
 * exists and reads the answer once into CanWatchMovie. Each frame, UpdateWatchMovieManager checks
 * AdState first. An ended or after-watching state hands all input to a MovieCompleteViewer, whose
 * result becomes the return value; while a video plays, it waits for a result. Otherwise the
 * cinema view runs, and a Watch press starts the video only when AdState says it can play.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AdPlayer;
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.CinemaUI;

namespace PrilaTro
{
    /// <summary>
    /// The cinema's movie: asks the ad player whether a video is on offer, plays it when the
    /// player asks, and once it has ended shows the result, whose OK leaves the cinema.
    /// </summary>
    class WatchMovieManager
    {
        public bool CanWatchMovie;
        public mainCinemaViewManager cinemaviewmanager;
        public LerpHandler_Float overallscreenlerper;

        SponsorPayAndroid adplayer;
        MovieCompleteViewer moviecompleteviewer;
        bool Exiting;

        public WatchMovieManager(Player localplayer)
        {
            overallscreenlerper = new LerpHandler_Float();
            // Its Value moves the cinema view and places the result viewer one reference screen
            // width to its right.
            overallscreenlerper.SetLerp(true, 0, Game1.ReferenceScreenRes.X, 2);

            // Each visit starts afresh; the answer about a video comes back through AdState.
            AdState.movieState = MOVIE_STATE.NONE;
            AdState.videoResult = "";
            adplayer = new SponsorPayAndroid(Game.Activity);
            adplayer.CheckIfVideoAvailable();

            // Reads the state right after the check, so CanWatchMovie is true here only if the ad
            // player has already answered. Calling ChangeAdSettings later refreshes the flag, but
            // not the value the cinema view was built with.
            ChangeAdSettings();
            cinemaviewmanager = new mainCinemaViewManager(localplayer, CanWatchMovie);
        }

        public void ChangeAdSettings()
        {
            CanWatchMovie = AdState.movieState == MOVIE_STATE.MOVIE_CAN_PLAY;
        }

        public void Exit()
        {
            // Runs the cinema view's exit once; the flag also stops a later Watch press from
            // starting a video.
            if (!Exiting)
            {
                Exiting = true;
                cinemaviewmanager.Exit();
            }
        }

        /// <summary>
        /// True when the player leaves the cinema from the movie's result.
        /// </summary>
        public bool UpdateWatchMovieManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, Game1 Game1Instance)
        {
            overallscreenlerper.UpdateLerpHandler(DeltaTime);

            if (AdState.movieState == MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL || AdState.movieState == MOVIE_STATE.MOVIE_ENDED_FAILED || AdState.movieState == MOVIE_STATE.MOVIE_AFTER_WATCHING)
            {
                // Built on the first such frame and kept, so DrawWatchMovieManager draws it from
                // then on.
                if (moviecompleteviewer == null)
                    moviecompleteviewer = new MovieCompleteViewer(GameFont, localplayer);
                return moviecompleteviewer.UpdateMovieCompleteViewer(DeltaTime, MultiTouchTapArray, GameFont, localplayer);
            }

            if (AdState.noMoreVideosForViewManager)
                cinemaviewmanager.SetForNoMoreVideos(localplayer);

            // The video's result reaches Activity1, which leaves it in AdState.
            if (AdState.movieState == MOVIE_STATE.MOVIE_PLAYING)
            {
                if (AdState.videoResult != "")
                {
                    adplayer.OnMovieComplete();
                    // Clearing the result makes OnMovieComplete run once per result.
                    AdState.videoResult = "";
                }
                return false;
            }

            bool PressedWatchMovie, PressedSwitchToRedemtion;
            cinemaviewmanager.UpdateMainCinemaManager(DeltaTime, MultiTouchTapArray, out PressedWatchMovie, overallscreenlerper.Value, out PressedSwitchToRedemtion, 0);

            if (PressedWatchMovie && !Exiting)
            {
                // A press plays only when a video is ready and the view is moving to the movie;
                // any other press gets a cancel sound.
                if (AdState.movieState == MOVIE_STATE.MOVIE_CAN_PLAY && cinemaviewmanager.TransitioningToWatchMovie)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    adplayer.TryPlayVideo();
                }
                else
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                }
            }
            return false;
        }

        public void DrawWatchMovieManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, bool Exiting)
        {
            cinemaviewmanager.DrawMainCinemManager(pointspritebatchtoplayer, SpriteSheet, GameFont, overallscreenlerper.Value, 0);
            if (moviecompleteviewer != null)
                moviecompleteviewer.DrawMoviewCompleteViewer(pointspritebatchtoplayer, GameFont, new Vector2(Game1.ReferenceScreenRes.X + overallscreenlerper.Value, 0), HUDSheet, SpriteSheet);
        }
    }
}
