/*
 * Runs the cloud-save screen that uploads the player's save and shows the result. The constructor
 * sets ForceSave only when the sign-in controller reports one of its two sign-ins. Only in that
 * case does it build the icon, the OK button and a text box with a randomly chosen message. Each
 * update waits half a second and then starts one upload. It then polls the CloudSave status flags,
 * marks the icon as a success or a failure, and resets CloudSave once. Only after that does it let
 * the OK button return true to exit. Update and Draw use objects that are only created when
 * ForceSave is true.
 */
using PrilaTro.AllCharacterConstants;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;
using Microsoft.Xna.Framework;
using PrilaTro.CombatEncounter;


namespace PrilaTro.CloudSaveReminder
{
    class CloudSaveAndroid_ForceSave
    {
        /// <summary>
        /// Set in the constructor. The icon, button and text box exist only when this is true.
        /// </summary>
        public bool ForceSave;

        ShopTextBox textbox;

        UniqueRandomizer randomizer;
        /// <summary>
        /// Makes sure CloudSave.Upload is called a single time per screen.
        /// </summary>
        bool CloudSaveHasBeenStarted;
        /// <summary>
        /// Latched true by either a success or a failure. It gates the one-time icon change, the
        /// reset, the OK button and its drawing.
        /// </summary>
        bool UploadComplete;
        public CloudSaveAndroid_ForceSave(SpriteFont GameFont,Player localplayer)
        {

            ForceSave = false;
            if (SignInController.mInstance.mIsSignInToGameCentre || SignInController.mInstance.mIsSignInToKongregate)
            {
               
                    UploadComplete = false;
                    ForceSave = true;

              
            }

           
       



            if (ForceSave)
            {
                saveicon = new SaveIcon();
                WasComplete = false;
                okbutton = new BackOKButton(localplayer);
                okbutton.BackOKButtonForOK(localplayer);
                CloudSaveHasBeenStarted = false;

                 if (randomizer == null)
                randomizer = new UniqueRandomizer(0, 5);

                // Any value other than 1 to 5 leaves the first message in place. The cases below
                // pick messages 2 to 6.
                int randomage = randomizer.GetValue();


                string quote = TransitionalText.AutoCloudSave1;

                switch (randomage)
                {
                    case 1:
                        quote = TransitionalText.AutoCloudSave2;
                        break;
                    case 2:
                        quote = TransitionalText.AutoCloudSave3;
                        break;
                    case 3:
                        quote = TransitionalText.AutoCloudSave4;
                        break;
                    case 4:
                        quote = TransitionalText.AutoCloudSave5;
                        break;
                    case 5:
                        quote = TransitionalText.AutoCloudSave6;
                        break;
                }

                textbox = new ShopTextBox(GameFont, quote, false);
            }

        }

        float screentimer;
        public bool UpdateCloudSaveForceSave(Vector2[] MultiTouchTapArray, Player localplayer, float DeltaTime, SpriteFont GameFont)
        {

            bool ExitOut = false;
            // Adds up elapsed time. Nothing reads it after the upload has started.
            screentimer+=DeltaTime;


            // The upload starts on the first update after more than 0.5 s have built up. At a
            // DeltaTime of 0.016 that is the 32nd call.
            if (!CloudSaveHasBeenStarted && screentimer>.5f)
            {
                CloudSaveHasBeenStarted = true;
                CloudSave.Upload();
            }


            if (CloudSaveHasBeenStarted)
            {
                if (CloudSave.IsUploading)
                {


                }

                // Success is checked before failure, so if both flags were set, success would win.
                if (CloudSave.IsUploadingSuccessful)
                {
                    if (!UploadComplete)
                    {
                        saveicon.SetToComplete(true);
                    }
                    UploadComplete = true;
                }
                else if (CloudSave.HasUploadingFailed)
                {
                    // The failure text box replaces the message only once. Without the guard, it
                    // would be rebuilt every frame and restart its own update state.
                    if (!UploadComplete)
                    {
                        saveicon.SetToComplete(false);
                        textbox = new ShopTextBox(GameFont, TransitionalText.AutoCloudSaveFail, false);
                        textbox.tutbox.paragraph.ff_frame.SetForError();
                    }

                    UploadComplete = true;
                }
            }

            saveicon.UpdateSveIcon(DeltaTime);
            // WasComplete makes CloudSave.Reset run in only one frame after completion, not every
            // frame.
            if (UploadComplete && !WasComplete)
            {
                CloudSave.Reset();
                WasComplete = true;
            }
            // Before completion the OK button isn't updated, so the screen can't be left
            // mid-upload.
            if (UploadComplete)
            {
               ExitOut = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            }
            textbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            return ExitOut;
        }


        BackOKButton okbutton;
        bool WasComplete;
        public void DrawForceCloudSaveScreen(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            // The text box is drawn 40 units lower than the offset the other elements use.
            textbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Offset + new Vector2(0, 40), HUDSheet);
            if (UploadComplete)
            {
                okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset);
            }
            saveicon.DraweSaveIcon(pointspritebatchtoplayer, SpriteSheet, Offset, GameFont);
        }


        SaveIcon saveicon;
    }
}
