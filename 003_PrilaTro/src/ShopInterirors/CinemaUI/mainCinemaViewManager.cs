/*
 * Updates and draws the cinema view's ticket, redemption coin, watch button and redemption-swap
 * button. All four are offset on X by this view's own lerper plus an outer offset passed in by the
 * caller. Buttons respond only when the combined offset is near zero. After the first accepted
 * watch press, TransitioningToWatchMovie blocks any further presses. Exit and SetForNoMoreVideos
 * restart the lerper; SetForNoMoreVideos also rebuilds everything in its cannot-watch form.
 */
using System;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.ShopInterirors.CinemaUI
{
    class mainCinemaViewManager
    {
        CinemaUI.CineamView.Ticket ticket;
        CinemaUI.CineamView.RedemtionCoin redemtioncoin;

        FramedButton framedbutton;
        FramedButton RedemtionSwapButton;

        LerpHandler_Float lerper;

        /// <summary>
        /// Set once a watch press is accepted and never cleared in this class, so it holds until
        /// the manager is rebuilt.
        /// </summary>
        public bool TransitioningToWatchMovie;

        public mainCinemaViewManager(Player localplayer, bool CanWatchMovie)
        {
            ticket = new CinemaUI.CineamView.Ticket(CanWatchMovie);
            redemtioncoin = new CinemaUI.CineamView.RedemtionCoin();

         
            lerper = new LerpHandler_Float();
            // Starts the slide as soon as the view is built. Its Value is added to the X of every
            // drawn element.
            lerper.SetLerp(true, 0, 1024, 1);

            framedbutton = new FramedButton(ButtonResult.SelectMonster, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 450), false, 0, 0.9f, false, 0, true, false, false, false, localplayer);
            framedbutton.scale = 5;
            framedbutton.DrawRect.Width = 30;
            framedbutton.ButtonText.scale = 4;
            // The button's colour and text follow AdState.movieState at construction time. The
            // CanWatchMovie argument only reaches the ticket.
            if (AdState.movieState == MOVIE_STATE.MOVIE_CAN_PLAY)
            {
                framedbutton.SetToGreen();
                framedbutton.SetButtonText(true, TransitionalText.WatchMovie, TransitionalText.WatchMovie2);
            }
            else
            {
                framedbutton.SetToError();
                framedbutton.SetButtonText(true, TransitionalText.NoWatchMovie, TransitionalText.NoWatchMovie2);

            }

            RedemtionSwapButton = new FramedButton(ButtonResult.SelectMonster, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 450), false, 0, 0.9f, false, 0, true, false, false, false, localplayer);
            RedemtionSwapButton.scale = 5;
            RedemtionSwapButton.DrawRect.Width = 40;
            RedemtionSwapButton.ButtonText.scale = 4;
            RedemtionSwapButton.SetButtonText(true, TransitionalText.RedemtionA, TransitionalText.RedemtionB);

        }

        public void Exit()
        {
            lerper.SetLerp(false, 1024, 0, 3);

        }
        /// <summary>
        /// Matches the constructor, except that it forces the cannot-watch ticket and error button
        /// whatever the movie state is. It then clears the flag so the rebuild runs once.
        /// </summary>
        public void SetForNoMoreVideos(Player localplayer)
        {
            ticket = new CinemaUI.CineamView.Ticket(false);
            redemtioncoin = new CinemaUI.CineamView.RedemtionCoin();

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, 1024, 1);

            framedbutton = new FramedButton(ButtonResult.SelectMonster, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 450), false, 0, 0.9f, false, 0, true, false, false, false, localplayer);
            framedbutton.scale = 5;
            framedbutton.DrawRect.Width = 30;
            framedbutton.ButtonText.scale = 4;
            framedbutton.SetToError();
            framedbutton.SetButtonText(true, TransitionalText.NoWatchMovie, TransitionalText.NoWatchMovie2);

            RedemtionSwapButton = new FramedButton(ButtonResult.SelectMonster, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 450), false, 0, 0.9f, false, 0, true, false, false, false, localplayer);
            RedemtionSwapButton.scale = 5;
            RedemtionSwapButton.DrawRect.Width = 40;
            RedemtionSwapButton.ButtonText.scale = 4;
            RedemtionSwapButton.SetButtonText(true, TransitionalText.RedemtionA, TransitionalText.RedemtionB);
         
            AdState.noMoreVideosForViewManager = false;
        }


        public void UpdateMainCinemaManager(float DeltaTime,Vector2[] MultiTouchTapArray,out bool PressedWatchMovie,float OverallLerpValue,out bool PressedSwitchToRedemtion,float VerticalExitValue)
        {
            ticket.UpdateTicket(DeltaTime);
            redemtioncoin.UpdateRedemtionCoin(DeltaTime);
            lerper.UpdateLerpHandler(DeltaTime);

            // Combined offset: the horizontal slide of this view plus the outer one, with the
            // vertical exit value as Y.
            Vector2 k = new Vector2(lerper.Value + OverallLerpValue, VerticalExitValue);
            PressedSwitchToRedemtion = false;

            // The swap button responds only within 10 units of rest. Example: a lerper of 4, an
            // outer offset of 0 and a vertical value of 3 give a length of 5, which passes.
            // Otherwise the result stays false.
            if (Math.Abs(k.Length()) < 10)
            {
                PressedSwitchToRedemtion = RedemtionSwapButton.UpdateButton(MultiTouchTapArray, DeltaTime);
            }
            // The watch button is updated every frame, whatever the offset.
            PressedWatchMovie = framedbutton.UpdateButton(MultiTouchTapArray, DeltaTime);

            // After a press has been accepted, every later press is reported as false.
            if (PressedWatchMovie && TransitioningToWatchMovie)
            {
                PressedWatchMovie = false;
                return;
            }
            
            // Only horizontal offsets are tested, with a limit of 5. A press made while the view
            // is still sliding is returned as true but does not set the transition.
            if (PressedWatchMovie && Math.Abs(OverallLerpValue + lerper.Value) < 5){
                
                 TransitioningToWatchMovie = true; //so if they keep hammering the button... they don't try to 
                 //watch like... THREE movies. Cheaters.
            }
        }
        public void DrawMainCinemManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, float OverallLerpValue, float VerticalExitValue)
        {
            //since this doesn't get drawn out the first time
            if (AdState.movieState != MOVIE_STATE.MOVIE_ENDED_FAILED &&
                AdState.movieState != MOVIE_STATE.MOVIE_ENDED_SUCCESSFUL &&
                AdState.movieState != MOVIE_STATE.MOVIE_AFTER_WATCHING
                )
            {

                // The same combined offset as in the update, so the drawn elements line up with
                // the button hit areas.
                Vector2 k = new Vector2(lerper.Value + OverallLerpValue, VerticalExitValue);
                ticket.DrawTicket(pointspritebatchtoplayer, SpriteSheet, k);
                redemtioncoin.DrawRedemtionCoin(pointspritebatchtoplayer, SpriteSheet, k);
                framedbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, k);
                RedemtionSwapButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, k);
            }
        }

    }
}
