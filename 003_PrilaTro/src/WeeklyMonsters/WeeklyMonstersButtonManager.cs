/*
 * Back button on the world map for the weekly monsters feature. It exists only when the internet
 * was available at construction time and no world map reveal is active. It slides to x = 0 in the
 * map view and to 1024 otherwise. It only reads taps when it is at rest at 0 and the caller's
 * horizontal offset is also 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.ShopHelpMenus;
using PrilaTro.WeeklyMonsters;
using PrilaTro.WorldMapNewAreaReveal;

namespace PrilaTro.WeeklyMonsters
{
    class WeeklyMonstersButtonManager
    {
        #region Variables

        BackOKButton backbutton;

        LerpHandler_Float lerper;

        bool ServerDateTimeIsUpdated;

        /// <summary>
        /// Static, so every construction resets it. The internet check of the most recently built
        /// instance applies to all instances.
        /// </summary>
        static bool WeeklyMonsterFeatureAllowed;
        #endregion

        #region Constructor

        public WeeklyMonstersButtonManager(
            Player localplayer
            )
        {
            WeeklyMonsterFeatureAllowed = true;

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true,0,1024,3);

            backbutton = new BackOKButton(localplayer);
            backbutton.BackOKButtonForWeeklyMonsters(localplayer);

            if (!PlatformState.InternetIsAvailable)
            {
                WeeklyMonsterFeatureAllowed = false;
            }
        }
        #endregion

        #region Update

        /// <summary>
        /// if it returns true, it means exit
        /// </summary>
        /// <param name="MultiTouchTapArray"></param>
        /// <param name="DeltaTime"></param>
        /// <returns></returns>
        public bool UpdateWeeklyMonstersButton(
            Vector2[] MultiTouchTapArray,
            float DeltaTime,
            Vector2 Offset)
        {
            bool Exit = false;

            // While the feature is off or a reveal is active, the lerp does not advance and no
            // taps are read.
            if (WeeklyMonsterFeatureAllowed && !WorldMapReveal.ScreenIsActive)
            {
                lerper.UpdateLerpHandler(DeltaTime);


                if (WorldMap.ViewingMapNotQuests)
                {
                    // Retargets only when the target changes, so the slide is not restarted every
                    // frame.
                    if (lerper.TargetValue != 0)
                    {
                        lerper.SetLerp(false, 0, 0, 3);
                    }
                }
                else
                {
                    if (lerper.TargetValue != 1024)
                    {
                        lerper.SetLerp(false, 1024, 1024, 3);
                    }
                }

                #region Buttons

                // Presses count only when both the caller's screen and this button are fully in
                // place.
                if (Offset.X == 0 && lerper.Value == 0)
                {
                    Exit = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                }


                #endregion
            }

            return Exit;
        }

        #endregion

        #region Drawing
        public void DrawWeeklyMonstersButton(
            SpriteBatch pointspritebatchtoplayer,
            Texture2D SpriteSheet,
            SpriteFont GameFont,
            Vector2 Offset)
        {
            if (WeeklyMonsterFeatureAllowed && !WorldMapReveal.ScreenIsActive)
            {
                // Drawn under the same condition as the update, shifted sideways by the lerp
                // value.
                backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset + new Vector2(lerper.Value, 0));
            }
        }
        #endregion

    }
}
