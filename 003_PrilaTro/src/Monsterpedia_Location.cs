/*
 * Runs the monsterpedia's location panel: a button that, when tapped, slides a panel in from the
 * right showing the selected monster's name and its location text, plus a back control that slides
 * the panel away again. UpdateMonsterpedia_Location handles the tap, builds the panel text once
 * per opening and advances a single float lerp. Each update copies that lerp value into the static
 * TrasitionToInfoOffset, which the drawing uses to shift content horizontally. ViewingLocations
 * stays true from the tap until the panel has nearly returned, and it gates both the panel's
 * update and its drawing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro;

namespace PrilaTro
{
    class Monsterpedia_Location
    {
        LocationsButton locationsbutton;

        LerpHandler_Float lerper;

        public bool ViewingLocations;
        TutorialBox tutbox;
        bool HasBeenSeen;
        string Heading1;
        string Heading2;

        /// <summary>
        /// Shared horizontal offset, copied from the lerp value on every update: 0 while the panel
        /// is closed and heading toward -1024 while it is open, which moves the page left by 1024.
        /// </summary>
        internal static Vector2 TrasitionToInfoOffset = Vector2.Zero;

        BackOKButton backbutton;

        public Monsterpedia_Location(Player localplayer)
        {
            backbutton = new BackOKButton(localplayer);
            backbutton.SetUpAltBB(localplayer);

            ViewingLocations = false;

            // Reset here because the field is static and could still hold an offset left over from
            // an earlier instance.
            TrasitionToInfoOffset = Vector2.Zero;

            locationsbutton = new LocationsButton(localplayer);

            lerper = new LerpHandler_Float();
        }

        public void MonsterDeselected()
        {
            locationsbutton.LerpOff();
        }

        public void UpdateMonsterpedia_Location(float DeltaTime, Vector2[] MultiTouchTapArray, int SelectedMonsterID, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            // A value of -1 is treated as the first hero, so the heroes lookup below always gets a
            // usable index.
            if (SelectedLocalPlayerID == -1) SelectedLocalPlayerID = 0;

            bool locationclicked = locationsbutton.UpdateLocationsButton(MultiTouchTapArray, DeltaTime);
         
            // The panel opens only from the closed state; taps while it is already showing start
            // nothing new.
            if (locationclicked && ViewingLocations == false)
            {
                lerper.SetLerp(false, -1024, 0, 3);

                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);

                ViewingLocations = true;

                HasBeenSeen = false;
                Heading2 = AllGameText.MonsterpediaLocation_Mystery;

                // Any seen/captured entry of -1 or above counts as seen; lower values keep the
                // monster's name hidden behind the unknown heading.
                if (localplayer.MonstersSeenOrCaptured[SelectedMonsterID] >= -1)
                {
                    HasBeenSeen = true;

                    Heading1 = MonsterData.monstersdataobjects[SelectedMonsterID].Name;
                    Heading2 = AllGameText.MonsterpediaLocation_Found;

                }
                else
                {
                    Heading1 = AllGameText.MonsterpediaLocation_Unknown;
                }


                // Falls back to the unknown heading when the monster's data has no name.
                if (Heading1 == null) Heading1 = AllGameText.MonsterpediaLocation_Unknown;

                // A new box is built on every opening, so its text matches the monster selected at
                // that moment.
                tutbox = new TutorialBox();

                if (HasBeenSeen == true)
                {
                    bool capturemechanicspresent = false;
                    string children = GetMonsterLocations.GetMonsterLocationsAsString(SelectedMonsterID, out capturemechanicspresent, localplayer.heroes[SelectedLocalPlayerID]);
                  
                    if (capturemechanicspresent == true && HasBeenSeen == true) Heading2 = AllGameText.MonsterpediaLocation_Found;

                    tutbox.SetUpTutorial(Heading2 + children, GameFont, ActiveTutorialMode.None, true, new Vector2(130, 250), "XXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
                }
                else
                {
                    tutbox.SetUpTutorial(Heading2 + AllGameText.MonsterpediaLocation_Location, GameFont, ActiveTutorialMode.None, true, new Vector2(130, 250), "XXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
                }
            }

        
                lerper.UpdateLerpHandler(DeltaTime);
           
            
            
            TrasitionToInfoOffset = new Vector2(lerper.Value, 0);

            if (ViewingLocations == true)
            {
                // The back control responds only while opening and once the panel has travelled
                // past -900, so it can't be pressed mid-slide or while closing.
                if (lerper.Value < -900 && lerper.TargetValue == -1024)
                {
                    bool backbuttonclicked = false;
                    backbuttonclicked = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                    // A hardware back press replaces the tap result, checked through
                    // canPressBackButton for the same button.
                    if (localplayer.playerinput.BackbuttonPressed == true)
                        backbuttonclicked = TestButton.canPressBackButton(backbutton);
                    if (backbuttonclicked)
                    {
                        // Cleared so the same key press isn't handled again on the next update.
                        localplayer.playerinput.BackbuttonPressed = false;
                        lerper.SetLerp(false, 0, 0, 2);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    }
                }
                tutbox.UpdateTutorialBox(DeltaTime);

                // Viewing ends just before the lerp reaches 0, once the value is above -30; after
                // that the panel is no longer updated or drawn.
                if (lerper.TargetValue == 0 && lerper.Value > -30)
                {
                    ViewingLocations = false;
                }

            }





        }

        public void DrawMonsterpedia_Location(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet)
        {
            // The locations button uses the same offset, so it slides out to the left as the panel
            // comes in.
            locationsbutton.DrawLocationsButton(pointspritebatch, SpriteSheet, GameFont, TrasitionToInfoOffset);




            if (ViewingLocations == true)
            {
                // Drawn at x = 1124 plus the offset: at -1024 the heading lands at x 100, and at 0
                // it sits 1124 units to the right, past a 1024-wide screen.
                TextFunctions.DrawTextWithDropShadow(Heading1, 6, new Vector2(1024 + 100, 150) + TrasitionToInfoOffset, Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, false);

                // The back button's offset is the lerp value plus 1024, which is 0 when the panel
                // is fully open.
                backbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont,new Vector2(lerper.Value+1024,0));

                tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet, TrasitionToInfoOffset + new Vector2(1024, 0));
            }


        }

    }




}
