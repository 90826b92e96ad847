/*
 * Detects when the live platform sign-in (Game Center or Kongregate, chosen by SignInController's
 * sign-in type) reports an identity that differs from the one SignInController has stored, and
 * runs a screen telling the player about it. CheckSignInForChange adopts the live ID and name when
 * either the stored primary or secondary value matches. Otherwise it records the old and new names
 * in static fields and switches the game into the sign-in change setup state. SetUpSignInCHange
 * builds its message from those static fields, so it only makes sense after a check that found a
 * conflict. UpdateSigninChange repeats the check every frame and returns to splash setup once the
 * conflict is gone.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class SignInChange
    {
        /// <summary>
        /// These three statics are written by the static check and read by the instance setup,
        /// which is how the conflict details reach the message text.
        /// </summary>
        static string OldID;
        static string NewConfictingID;
        static string Type;
        TutorialBox tutbox;
        KongButton kongbutton;

        /// <summary>
        /// Set true when the conflict came from Kongregate and false when it came from Game Center.
        /// </summary>
        static bool KongLocked = false;
        internal static bool CheckSignInForChange()
        {
            string IDtype = SignInController.mInstance.GetSignInType();
            bool FoundConflictingID = false;
            // Any sign-in type other than these two strings skips both branches, so the method
            // returns false and never changes state.
            if (IDtype=="GameCentre")
            {
                Type = "Google Play";
                // A check only happens when the stored ID or name differs from Game Center's and
                // Game Center is authenticated. When both already match, nothing is rewritten.
                if ((SignInController.mInstance.GetPlayerID() != Game1.GameCenter.PlayerID || SignInController.mInstance.GetDisplayName() != Game1.GameCenter.PlayerDisplayName) && Game1.GameCenter.IsAuthenticated)
                {
                    bool FoundMatch = false;
                    // A match on the display name, against either the stored primary or secondary
                    // name, adopts the live ID and name. The ID test below can also fire, and it
                    // writes the same values, so a double match does no harm.
                    if (SignInController.mInstance.GetSecondaryDisplayName() == Game1.GameCenter.PlayerDisplayName || SignInController.mInstance.GetDisplayName() == Game1.GameCenter.PlayerDisplayName)
                    {
                        SignInController.mInstance.SetPlayerID(Game1.GameCenter.PlayerID);
                        SignInController.mInstance.SetDisplayName(Game1.GameCenter.PlayerDisplayName);
                        FoundMatch = true;
                    }
                    if (SignInController.mInstance.GetSecondaryID() == Game1.GameCenter.PlayerID || SignInController.mInstance.GetPlayerID() == Game1.GameCenter.PlayerID)
                    {
                        SignInController.mInstance.SetPlayerID(Game1.GameCenter.PlayerID);
                        SignInController.mInstance.SetDisplayName(Game1.GameCenter.PlayerDisplayName);
                        FoundMatch = true;
                    }

                    // Neither the name nor the ID matched anything stored, so this is a real
                    // identity change. Only the display names are kept for the message.
                    if (FoundMatch == false)
                    {
                        FoundConflictingID = true;
                        OldID = SignInController.mInstance.GetDisplayName();
                        NewConfictingID = Game1.GameCenter.PlayerDisplayName;
                        KongLocked = false;
                        Game1.GClient.Connect();
                    }
                }
            }
            else if (IDtype == "Kongregate")
            {
                Type = "Kongregate";
                // The Kongregate user ID is numeric, so it is turned into a string to compare it
                // with the stored ID.
                if (SignInController.mInstance.GetPlayerID() != KongregateApple.mInstance.GetUserID().ToString() || SignInController.mInstance.GetDisplayName() != KongregateApple.mInstance.GetUsername())
                {
                    // A user ID of 0 skips matching, so no conflict is reported while Kongregate
                    // gives that value.
                    if (KongregateApple.mInstance.GetUserID() != 0)
                    {
                        bool FoundMatch = false;
                        if (SignInController.mInstance.GetSecondaryDisplayName() == KongregateApple.mInstance.GetUsername() || SignInController.mInstance.GetDisplayName() == KongregateApple.mInstance.GetUsername())
                        {
                            SignInController.mInstance.SetPlayerID(KongregateApple.mInstance.GetUserID().ToString());
                            SignInController.mInstance.SetDisplayName(KongregateApple.mInstance.GetUsername());
                            FoundMatch = true;
                        }
                        if (SignInController.mInstance.GetSecondaryID() == KongregateApple.mInstance.GetUserID().ToString() || SignInController.mInstance.GetPlayerID() == KongregateApple.mInstance.GetUserID().ToString())
                        {
                            SignInController.mInstance.SetPlayerID(KongregateApple.mInstance.GetUserID().ToString());
                            SignInController.mInstance.SetDisplayName(KongregateApple.mInstance.GetUsername());
                            FoundMatch = true;
                        }
        
                        if (FoundMatch == false)
                        {
                            FoundConflictingID = true;
                            OldID = SignInController.mInstance.GetDisplayName();
                            NewConfictingID = KongregateApple.mInstance.GetUsername();
                            KongLocked = true;
                        }
                    }
                }
            }

            // The state is only switched when the change screen is not already showing. Without
            // this guard, the per-frame re-check from UpdateSigninChange would keep restarting the
            // setup.
            if (FoundConflictingID && Game1.gamestate != GameState.SignInChange)
            {
                Game1.nextgamestate = GameState.SignInChangeSetUp;
                Game1.gamestate = GameState.SignInChangeSetUp;
            }
          

            return FoundConflictingID;
        }

        /// <summary>
        /// Builds the message box and the Kongregate button. Type, NewConfictingID and OldID must
        /// already hold the values from a conflicting CheckSignInForChange, or the message is built
        /// from nulls or stale names.
        /// </summary>
        public void SetUpSignInCHange(SpriteFont GameFont, ScrollingBackground scrollingBG1)
        {
            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(AllGameText.SignInChange_The + Type + AllGameText.SignInChange_IDChanged + NewConfictingID + AllGameText.SignInChange_SignIn  + OldID + AllGameText.SignInChange_Beginning, GameFont, ActiveTutorialMode.None, true, new Vector2(200f, 180f), "KKKKKKKKKKKKKKKKKKKKKKKKKKKKKKKK"
                ,4f, false);
            kongbutton = new KongButton();
            kongbutton.vLocation = new Vector2(512, 600);
            kongbutton.SetAlpha(false, 1f, 0f, 1f);
            if (scrollingBG1 == null)
            {
                Random r = new Random();
                scrollingBG1 = new ScrollingBackground(r);
            }
        }

        /// <summary>
        /// Each frame this animates the background, message box and button. A tap opens the
        /// Kongregate window only once its ready flag is set. It then re-runs the check, which may
        /// adopt matching IDs as a side effect, and leaves for splash setup as soon as no conflict
        /// remains.
        /// </summary>
        public void UpdateSigninChange(float DeltaTime, ScrollingBackground scrollingbackgroundformenu, Vector2[] MultiTouchTapArray)
        {
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            tutbox.UpdateTutorialBox(DeltaTime);
            kongbutton.UpdateColours(DeltaTime);
            if (kongbutton.CheckButtonSelected(MultiTouchTapArray, false, Vector2.Zero) && KongregateApple.mInstance.GetReadyFlag())
            {
                KongregateApple.mInstance.OpenKongregateWindow();
            }
            if (!CheckSignInForChange())
            {
                Game1.gamestate = GameState.SplashSetUp;
                Game1.nextgamestate = GameState.SplashSetUp;
            }
        }
        /// <summary>
        /// Draw order sets layering: background first, then the message box, the flashing title,
        /// and the button on top.
        /// </summary>
        public void DrawSigninCHange(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet, ScrollingBackground scrollingBG, Texture2D SpriteSheet)
        {
            scrollingBG.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
            tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            TextFunctions.DrawJustifiedText(AllGameText.SignInChange_SignInChange, 7, new Vector2(512,100), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
            kongbutton.DrawKongButton(pointspritebatch, HUDSheet, Vector2.Zero);
        }

    }
}
