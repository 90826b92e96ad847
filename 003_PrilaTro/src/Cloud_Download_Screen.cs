/*
 * Shows a shared single screen for a cloud download. Setup resets the flags and builds four
 * sliding buttons. Update runs two steps: Use opens a confirmation, where Yes sets mIsCloudFile
 * and completes and No returns to the first step. Back, or the device back key, reloads this
 * device's save and completes with mIsCloudFile left false. The caller polls IsComplete and then
 * reads mIsCloudFile. Draw counts its figures from the player given to Setup.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.SaveSystem;

namespace PrilaTro
{
    /// <summary>
    /// Shown once a cloud save has been loaded into the player: its heroes, monsters and uncut
    /// dice, with Use (then a confirmation) to keep it, or Back to go back to the save on this
    /// device, which was written just before the download.
    /// </summary>
    public class Cloud_Download_Screen
    {
        const float mLerpSpeed = 1.7f;

        /// <summary>
        /// The instance is created when the type loads and is reused. Setup must run before each
        /// showing, because it is what clears mComplete, mConfirming and mIsCloudFile.
        /// </summary>
        public static Cloud_Download_Screen mInstance = new Cloud_Download_Screen();

        public bool mIsCloudFile;

        Player mLocalPlayer;
        bool mComplete;
        bool mConfirming;

        UIButton mUse;
        UIButton mBack;
        UIButton mYes;
        UIButton mNo;

        public void Setup(Player localplayer, SpriteFont GameFont)
        {
            mLocalPlayer = localplayer;
            mComplete = false;
            mConfirming = false;
            mIsCloudFile = false;

            mUse = new UIButton(new Vector2(650, 550), new Vector2(150, 4));
            mUse.SetTitle(AllGameText.CloudDownloadScreen_Use);
            mUse.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);

            mBack = new UIButton(new Vector2(100, 625), new Vector2(150, 4));
            mBack.SetTitle(AllGameText.Button_Back);
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);

            mYes = new UIButton(new Vector2(380, 550), new Vector2(130, 5));
            mYes.SetTitle(AllGameText.CloudViewer_Yes);
            mYes.SetupLerper(UIObject.LERP_TYPE.LEFT, mLerpSpeed);

            // No shares its spot with Use. Because of mConfirming, the two are never drawn or
            // tested on the same frame.
            mNo = new UIButton(new Vector2(650, 550), new Vector2(130, 5));
            mNo.SetTitle(AllGameText.CloudViewer_No);
            mNo.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
        }

        public bool IsComplete()
        {
            return mComplete;
        }

        public void Update(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            // All four lerpers advance every frame, whichever pair is shown.
            mUse.UpdateLerper(DeltaTime);
            mBack.UpdateLerper(DeltaTime);
            mYes.UpdateLerper(DeltaTime);
            mNo.UpdateLerper(DeltaTime);

            // Only one branch runs per frame. While confirming, the device back key is neither
            // read nor cleared.
            if (mConfirming)
            {
                if (mYes.IsButtonClicked(DeltaTime, MultiTouchTapArray))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    mIsCloudFile = true;
                    mComplete = true;
                }
                else if (mNo.IsButtonClicked(DeltaTime, MultiTouchTapArray))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    mConfirming = false;
                }
            }
            else if (mUse.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                mConfirming = true;
            }
            else if (mBack.IsButtonClicked(DeltaTime, MultiTouchTapArray) || mLocalPlayer.playerinput.BackbuttonPressed)
            {
                mLocalPlayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                // This reloads this device's save over the downloaded data before the screen
                // completes.
                SaveSelectionHandler.LoadForCorrectDataSystem(mLocalPlayer);
                mComplete = true;
            }
        }

        public void Draw(SpriteBatch pointspritebatch, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            int heroes = mLocalPlayer.heroes.Count(hero => hero.IsUnlocked);
            // A pet slot counts when its MonsterID isn't -1. Pets are counted on every hero,
            // locked ones too, while the hero count above includes only unlocked heroes. For
            // example, pets [5, -1, 7] and [-1, -1, -1] give 2.
            int monsters = mLocalPlayer.heroes.Sum(hero => hero.PetMonsters.Count(pet => pet.MonsterID != -1));

            TextFunctions.DrawJustifiedText(AllGameText.CloudDownloadScreen_Heros + ": " + heroes, 4, new Vector2(512, 250), Color.Goldenrod, 1f, GameFont, pointspritebatchtoplayer, true);
            TextFunctions.DrawJustifiedText(AllGameText.CloudDownloadScreen_Monsters + ": " + monsters, 4, new Vector2(512, 330), Color.Goldenrod, 1f, GameFont, pointspritebatchtoplayer, true);
            // The uncut dice count is read from the static Player.UncutDiceCount, not from
            // mLocalPlayer.
            TextFunctions.DrawJustifiedText(AllGameText.CloudDownloadScreen_UncutDice + ": " + Player.UncutDiceCount, 4, new Vector2(512, 410), Color.Goldenrod, 1f, GameFont, pointspritebatchtoplayer, true);

            if (mConfirming)
            {
                TextFunctions.DrawJustifiedText(AllGameText.CloudDownloadScreen_Confirm, 4, new Vector2(512, 480), Color.White, 1f, GameFont, pointspritebatchtoplayer, true);
                mYes.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
                mNo.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
            }
            else
            {
                mUse.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
                mBack.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont);
            }
        }
    }
}
