/*
 * Supplies the cinema's text box line, chosen at random from four lines for the current
 * AdState.movieState.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI
{
    class CinemaInfo
    {
        /// <summary>
        /// Always reports that a new movie can be watched.
        /// </summary>
        public void GetStateForNewScreen(out bool CanWatchNewMovie)
        {
            CanWatchNewMovie = true; //by default... cinema movies
        }

        /// <summary>
        /// Rnd.Next(0, 4) yields 0 to 3, and 0 falls to default. Example: with MOVIE_CAN_PLAY and a
        /// roll of 2 the text is WatchMovie3. The CanWatchMovie argument is not read.
        /// </summary>
        internal static string GetStringForTextBox(bool CanWatchMovie)
        {
            string S = "NULL STRING";

            int RandomNumber = Game1.Rnd.Next(0, 4);
            
            if (AdState.movieState == MOVIE_STATE.MOVIE_CAN_PLAY) 
            {
                switch (RandomNumber)
                {
                    default:
                        S = TransitionalText.WatchMovie1;
                        break;
                    case 1:
                        S = TransitionalText.WatchMovie02;
                        break;
                    case 2:
                        S = TransitionalText.WatchMovie3;
                        break;
                    case 3:
                        S = TransitionalText.WatchMovie4;
                        break;
                }
                return S;
            }
            switch (RandomNumber)
            {
                default:
                    S = TransitionalText.CannotWatchMovie1;
                    break;
                case 1:
                    S = TransitionalText.CannotWatchMovie2;
                    break;
                case 2:
                    S = TransitionalText.CannotWatchMovie3;
                    break;
                case 3:
                    S = TransitionalText.CannotWatchMovie4;
                    break;
            }
            // In the loading state this replaces whichever cannot-watch line was rolled.
            if(AdState.movieState==MOVIE_STATE.MOVIE_STILL_LOADING){
                S = TransitionalText.MovieStillLoading;
            }
            

            return S;
        }
    }
}
