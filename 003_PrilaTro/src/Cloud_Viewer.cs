using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using PrilaTro.Recipes;

using PrilaTro.CloudSaveReminder;

#if ANDROID || __IOS__
using Xamarin.InAppBilling;
#endif

#if __IOS__
using UnityEngine;
#endif

#if ANDROID
using Android.Gms.Games;
using Com.KongregateMobile.Mobileandroid;
#endif

using System.Net.NetworkInformation;
using PrilaTro.MigrationManager;
using PrilaTro.AdditionalContent.AC3_Recipes;
using PrilaTro.AdditionalContent;

namespace PrilaTro
{
	class Cloud_Viewer
	{
		const float mLerpSpeed = 1.7f;

		SingleSignInMessageForSignInController SingleSignInMessage;
		bool ViewingWebSignInReimnerMessage;

		UIButton mYes;
		UIButton mNo;
		UIButton mUploadToCloud;
		UIButton mDownloadFromCloud;
		UIButton mChangeAccount;
		UIButton mBack;
		TutorialBox accbox;

		bool IconFadeToggle = true; // flip flop between drawing game center and kong
		Lerp_OffsetManager lerp_acc = new Lerp_OffsetManager ();
		Lerp_OffsetManager lerp_text = new Lerp_OffsetManager ();
		Lerp_OffsetManager lerp_logo = new Lerp_OffsetManager();
		Vector2 posAcc = new Vector2 (20, 25);
		string length = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
		float scale = 3.0f;

		bool mIsYesOrNo;
		int mIsUploadDownloadChange;
		bool mCloudAfterDownloadScreen;
		bool mIsLerping;

		bool mIsChangeAccount;
		bool mShouldTakeChangeAccID;
		string mNextAccountType;


		Rectangle[] mRect;
		MonsterHunter_CharacterPortraitManager mCharacterPortraitManager;

		TutorialBox mTutbox;
		ShopLerper mLerpText;
		Vector2 mTutPos = new Vector2 (350, 200);
		string mTutLength = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
		float mTutScale = 3f;

		GameObject mLogo = new GameObject();
		GameObject mLogoForCrossFade = new GameObject ();

		Hero mGame1Hero;
		Player mGame1LocalPlayer;
		MenuState mGame1MenuState;
		float mGameTimer;

		bool fadeUp;
		float holdCounter = 0;
		bool hasUploadedAtLeastOnce;


		public  Cloud_Viewer(){
			mRect = new Rectangle[3] {GameCentreIcon.GameCentarIconNew,GameCentreIcon.GameCenterIconClassic, GameCentreIcon.KongRectangle,};
		}
		public void ResetCloudButtons(){
			CloudSave.Reset ();
			mLerpText.LerpOffscreen ();
			mUploadToCloud.SetButtonColor(PrilaTro.UIObject.BUTTON_COLOR.BLUE);
			mDownloadFromCloud.SetButtonColor(PrilaTro.UIObject.BUTTON_COLOR.BLUE);
			mBack.SetButtonColor(PrilaTro.UIObject.BUTTON_COLOR.BLUE);

			Game1.gamestate = GameState.MenuSetUp;
			Game1.nextgamestate = GameState.MenuSetUp;
			Game1.NextMenuState = MenuState.PlayerQuitGame;
			mGame1MenuState = MenuState.PlayerQuitGame;

			Game1.CameFromCloud = true;

			SaveLoad.SaveScores (mGame1LocalPlayer,0);

			if (Game1.usingMigrationFeature && MigrationManager.MigrationManager.versionNumberFromSaveBeforeSaveCorrection < Game1.migrationVersionNumber) {
				Game1.nextgamestate = GameState.serverMigrationSetUp;
				Game1.gamestate = GameState.serverMigrationSetUp;
			}
		}

		public void Setup(SpriteFont GameFont, Hero _hero, Player _localplayer, MenuState _menuState, MenuStatusBar _menuStatusBar, Player localplayer){
			if (Game1.Platform_SingleSignIn)
			{
				if (SignInController.mInstance.mIsSignInToKongregate == true)
				{
					ViewingWebSignInReimnerMessage = false;
				}
				else
				{
					SingleSignInMessage = new SingleSignInMessageForSignInController(GameFont, localplayer);
					ViewingWebSignInReimnerMessage = true;
				}
			}

			Metrics.coudsave_exploit.UncutDiceBeforeCloudSave = Player.UncutDiceCount;
			Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.CloudSave);

			mGameTimer = 0;

			mGame1Hero = _hero;
			mGame1LocalPlayer = _localplayer;
			mGame1MenuState = _menuState;

			mLogo.DrawRect = mRect [0];
			mLogo.SetDrawOriginToCentre ();
			mLogo.scale = 2f;
			mLogo.fAlpha = 1f;
			mLogo.vLocation = new Vector2 (520f, 64f);

			mLogoForCrossFade.DrawRect = mRect [0];
			mLogoForCrossFade.SetDrawOriginToCentre ();
			mLogoForCrossFade.scale = 2f;
			mLogoForCrossFade.fAlpha = 0f;
			mLogoForCrossFade.vLocation = new Vector2 (520f, 64f);

			lerp_logo.SetUpCustomLerp (new Vector2 (mLogo.vLocation.X, -Game1.ReferenceScreenRes.Y), mLogo.vLocation);
			lerp_logo.SetLerpSpeed (2.0f);
			lerp_acc.SetUpCustomLerp (new Vector2 (-Game1.ReferenceScreenRes.X, posAcc.Y), posAcc);
			lerp_acc.SetLerpSpeed (2.0f);
			lerp_text.SetUpCustomLerp (new Vector2 (Game1.ReferenceScreenRes.X * 2f, mTutPos.Y), mTutPos);
			lerp_text.SetLerpSpeed (2.0f);

			accbox = new TutorialBox ();
			string a = SignInController.mInstance.GetSignInType ();
			if (a == "GameCentre") {
				accbox.SetUpTutorial (AllGameText.CloudViewer_AccountGameCenterDroid, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
			} else {
				accbox.SetUpTutorial (AllGameText.CloudViewer_Account + a, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
			}


			mYes = null;
			mNo = null;

			mChangeAccount = new UIButton (new Vector2 (175.0f, 400), new Vector2(300,4));
			mChangeAccount.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
			mChangeAccount.SetTitle (AllGameText.CloudViewer_ChangeAccount);

			if (SignInController.mInstance.GetSignInType () == "Kongregate") {
				//local registration kong
				mLogo.DrawRect = mRect [2];
			} else {
				mLogo.DrawRect = mRect [0];
				mLogoForCrossFade.DrawRect = mRect [1];

			}

			mDownloadFromCloud = new UIButton(new Vector2(175.0f, 475), new Vector2(300,4));
	        mDownloadFromCloud.SetTitle(AllGameText.CloudViewer_Download);
	        mDownloadFromCloud.SetupLerper (UIObject.LERP_TYPE.RIGHT, mLerpSpeed);

			if (SignInController.mInstance.GetPlayerID() == "NULL" || SignInController.mInstance.GetPlayerID() == "")
			{
				mDownloadFromCloud.SetButtonColor(UIObject.BUTTON_COLOR.GREY);
			}
			else
			{
				mDownloadFromCloud.SetButtonColor(UIObject.BUTTON_COLOR.BLUE);
			}

            mUploadToCloud = new UIButton(new Vector2(175.0f, 550), new Vector2(300,4));
            mUploadToCloud.SetTitle(AllGameText.CloudViewer_Upload);
			mUploadToCloud.SetupLerper (UIObject.LERP_TYPE.RIGHT, mLerpSpeed);

            if (SignInController.mInstance.GetPlayerID() == "NULL" || SignInController.mInstance.GetPlayerID() == "")
            {
                mUploadToCloud.SetButtonColor(UIObject.BUTTON_COLOR.GREY);
            }
            else
            {
                mUploadToCloud.SetButtonColor(UIObject.BUTTON_COLOR.BLUE);
            }

			mBack = new UIButton(new Vector2(100,625), new Vector2(150,4));
			mBack.SetupLerper (UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
			mBack.SetTitle(AllGameText.Button_Back);

			mTutbox = new TutorialBox ();
			mTutbox.SetUpTutorial (AllGameText.CloudDialog, GameFont, ActiveTutorialMode.None, true, mTutPos,mTutLength, mTutScale, false);
			mTutbox.paragraph.ff_frame.SetForSpeech ();

			mLerpText = new ShopLerper ();
			mLerpText.SetUp ();

			mCharacterPortraitManager = new MonsterHunter_CharacterPortraitManager ();
			mCharacterPortraitManager.SetUpMonsterHunterPortraits (mGame1Hero, false, 620f);
			mCharacterPortraitManager.SetupCustomLerp (new Vector2 (Game1.ReferenceScreenRes.X + 200, 620), new Vector2 (500, 680), new Vector2 (Game1.ReferenceScreenRes.X + 200, 620), new Vector2 (800, 680));
			mCharacterPortraitManager.SetUpErrorPortraits ();

			mIsYesOrNo =  false;
			mIsUploadDownloadChange = 0; //change acc = 0; download = 1; upload = 2;
			mIsLerping = false;
			mCloudAfterDownloadScreen = false;

			mIsChangeAccount = false;
			SignInController.mInstance.mKongCloseWindow = false;
			mShouldTakeChangeAccID = false;
		}
		public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont, Player localplayer){
			if(ViewingWebSignInReimnerMessage)
			{
				bool TheEnd = SingleSignInMessage.UpdateSingleSignInMessage(_deltaTime, _multiTouchTapArray, localplayer);

				return TheEnd == false;
			}

			mLerpText.Update (_deltaTime);
			mCharacterPortraitManager.UpdateMonsterHunterPortraits ((float)_deltaTime);

			mUploadToCloud.UpdateLerper (_deltaTime);
			mDownloadFromCloud.UpdateLerper (_deltaTime);
			mChangeAccount.UpdateLerper (_deltaTime);

			lerp_logo.UpdateLerp (_deltaTime);
			lerp_acc.UpdateLerp (_deltaTime);
			lerp_text.UpdateLerp (_deltaTime);
			accbox.UpdateTutorialBox (_deltaTime);

			mTutbox.CheckForTapToSkipText (_multiTouchTapArray, false, localplayer);
			mTutbox.UpdateTutorialBox (_deltaTime);

				mLogo.DrawRect = mRect[0];
				mLogoForCrossFade.DrawRect = mRect [2];
				alphaCrossFadeWithHold (mLogo, mLogoForCrossFade, _deltaTime, 0.5f, 1f, 0f, 1.5f);

			if(mYes != null)
			{
            mYes.UpdateLerper (_deltaTime);
			}
			if(mNo != null)
			{
            mNo.UpdateLerper (_deltaTime);
			}

			mBack.UpdateLerper (_deltaTime);

			if (mIsYesOrNo)
			{
				YesNoUpdate (_deltaTime, _multiTouchTapArray, GameFont);
				return true;
			}

			if(mIsLerping)
			{
				if(mBack.GetPos().X < 0 || mBack.GetPos().X > Game1.ReferenceScreenRes.X)
				{
					mIsLerping = false;
					return false; //we want to lerp all components before ending the screen
				}
			}

			if (mCloudAfterDownloadScreen) {
				if (Cloud_Download_Screen.mInstance.IsComplete ()) {
					if (Cloud_Download_Screen.mInstance.mIsCloudFile == true) {
						ResetCloudButtons ();
						return true;
					} else {
						mCloudAfterDownloadScreen = false;
						return false;
					}
				} else {
					Cloud_Download_Screen.mInstance.Update(_deltaTime, _multiTouchTapArray);
					return true;
				}
			}


			if (CloudSave.IsUploadingSuccessful)
			{
				if (mTutbox != null) {
					mTutbox.SetUpTutorial (AllGameText.CloudUploadSuccessful, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
				}


				CloudLerpOutYesNo();

				CloudSave.Reset();

			}
			else if (CloudSave.IsDownloadingSuccessful)
			{
				if (CloudSave.IsSavedFileVersionNewerThanGameVersion () == true) {
					if (mTutbox != null) {
						mTutbox.SetUpTutorial (AllGameText.CloudFileOutdated, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
						mTutbox.paragraph.ff_frame.SetForSpeech ();
					}
					CloudLerpOutYesNo();
				} else {

					mCloudAfterDownloadScreen = true;
					mLerpText.LerpOffscreen();
					Cloud_Download_Screen.mInstance.Setup(mGame1LocalPlayer, GameFont);
				}

				mIsChangeAccount = false;

				CloudSave.Reset();
			}
			else if (CloudSave.HasUploadingFailed == true)
			{
				SignInController.mInstance.IsSwitchedAccount = false;

				if (mTutbox != null) {
					mTutbox.SetUpTutorial (AllGameText.CloudUploadFailed, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
					mTutbox.paragraph.ff_frame.SetForSpeech ();
				}
				CloudLerpOutYesNo();
				CloudSave.Reset();
			}
			else if (CloudSave.HasDownloadingFailed == true)
			{
				SignInController.mInstance.IsSwitchedAccount = false;

				if(mIsChangeAccount == true)
				{
					if (SignInController.mInstance.GetSignInType () == "GameCentre") {
						SignInController.mInstance.SwitchToKongregate ();
						//local registration kong
						mLogo.DrawRect = mRect [0];

						accbox.SetUpTutorial (AllGameText.CloudViewer_AccountKongregate, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
					} else if (SignInController.mInstance.GetSignInType () == "Kongregate") {
						SignInController.mInstance.SwitchToGameCenter ();
						//local registration iOS ether/google
						mLogo.DrawRect = mRect [1];
						accbox.SetUpTutorial (AllGameText.CloudViewer_AccountGameCenterDroid, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
					}
				}
				
				if (mTutbox != null) {
					mTutbox.SetUpTutorial (AllGameText.CloudDownloadFailed, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
					mTutbox.paragraph.ff_frame.SetForSpeech ();
				}

				mIsChangeAccount = false;
				CloudLerpOutYesNo();
				CloudSave.Reset();
			}

			if(mIsChangeAccount == true)
			{
				if(mNextAccountType == "GameCentre")
				{
					mGameTimer += _deltaTime;

					bool didWeLoginIfWeDidntWeCouldBeHere = true;
					didWeLoginIfWeDidntWeCouldBeHere = Game1.GameCenter.IsAuthenticated;

					if(mGameTimer >= 7.0f)
					{
						if(didWeLoginIfWeDidntWeCouldBeHere == true)
						{
							mYes.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
							mNo.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
							mLerpText.LerpOffscreen();

							Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
							SaveLoad.SaveScores (mGame1LocalPlayer);
							SignInController.mInstance.SwitchToGameCenter ();
							CloudSave.Download (mGame1LocalPlayer);
							mNextAccountType = "";
							
							//local reg ios
							accbox.SetUpTutorial (AllGameText.CloudViewer_AccountGameCenterDroid, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
							mLogo.DrawRect = mRect [1];
						}
						else
						{
							mTutbox.SetUpTutorial (AllGameText.GameCentreLoginFailedDroid, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
							mTutbox.paragraph.ff_frame.SetForSpeech ();

							CloudLerpOutYesNo();
							mIsChangeAccount = false;
							mNextAccountType = "";
						}
					}
					else if(didWeLoginIfWeDidntWeCouldBeHere == true)
					{
						mYes.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
						mNo.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
						mLerpText.LerpOffscreen();

						Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
						SaveLoad.SaveScores (mGame1LocalPlayer);
						SignInController.mInstance.SwitchToGameCenter ();
						CloudSave.Download (mGame1LocalPlayer);
						mNextAccountType = "";
						
						//local reg ios
						accbox.SetUpTutorial (AllGameText.CloudViewer_AccountGameCenterDroid, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
						mLogo.DrawRect = mRect [1];
					}
				}
				else if(mNextAccountType == "Kongregate")
				{
					long id = 1;

					id = KongregateApple.mInstance.GetUserID();

					if(id != 0)
					{
						mNextAccountType = "";

						mYes.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
						mNo.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
						mLerpText.LerpOffscreen();

						Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
						SaveLoad.SaveScores (mGame1LocalPlayer);
						SignInController.mInstance.SwitchToKongregate ();
						CloudSave.Download (mGame1LocalPlayer);
						
						mTutbox.SetUpTutorial (AllGameText.CloudDialog, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
						mTutbox.paragraph.ff_frame.SetForSpeech ();
						
						//local switching kong
						accbox.SetUpTutorial (AllGameText.CloudViewer_AccountKongregate, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
						mLogo.DrawRect = mRect [0];
					}
					else if(SignInController.mInstance.mKongCloseWindow)
					{
						long id2 = 1;
						id2 = KongregateApple.mInstance.GetUserID();

						if(id2 == 0)
						{
							mIsChangeAccount = false;
							mNextAccountType = "";
							CloudLerpOutYesNo();
							mTutbox.SetUpTutorial (AllGameText.CloudDialog, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
							mTutbox.paragraph.ff_frame.SetForSpeech ();
						}
						SignInController.mInstance.mKongCloseWindow = false;
					}
				}

				return true;
			}
			
			if(mChangeAccount.IsButtonClicked (_deltaTime, _multiTouchTapArray) == true)
			{

                if (!Game1.Platform_SingleSignIn)
                {
                    SignInController.mInstance.IsSwitchedAccount = true;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    mIsYesOrNo = true;
                    mIsUploadDownloadChange = 0;
                    CloudLerpInYesNo();

                    //local reg kong new
                    mTutPos = new Vector2(220,200);
                    SignInController.mInstance.mKongCloseWindow = false;

                    if (mTutbox != null) {
                        if (SignInController.mInstance.GetSignInType() == "Kongregate") {
                            mTutbox.SetUpTutorial(AllGameText.CloudYesNo_ChangeToGameCentreDroid, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                        }
                        else {
                            mTutbox.SetUpTutorial(AllGameText.CloudYesNo_ChangeToKong, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                        }
                    }
                }
			}
			else if(CloudSave.IsDownloading == false &&
					CloudSave.IsUploading == false &&
					mDownloadFromCloud.IsButtonClicked (_deltaTime, _multiTouchTapArray) == true &&
			        SignInController.mInstance.localplayer != null)
			{
                if (!CloudSaveReminderScreen.isFromHintPage())
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    mIsYesOrNo = true;
                    mIsUploadDownloadChange = 1;
                    CloudLerpInYesNo();

                    //local registration
                    mTutPos = new Vector2(220, 200);
                    mTutbox.SetUpTutorial(AllGameText.CloudViewer_SureDownload, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
                }
			}
			else if(CloudSave.IsUploading == false &&
					CloudSave.IsDownloading == false &&
					mUploadToCloud.IsButtonClicked (_deltaTime, _multiTouchTapArray) == true)
			{	
				Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroConfirm);
				mIsYesOrNo = true;
				mIsUploadDownloadChange = 2;
				CloudLerpInYesNo();

                //local registration
                mTutPos = new Vector2(220, 200);
                mTutbox.SetUpTutorial(AllGameText.CloudViewer_SureUpload, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
			}

			bool heyIFuckedUp = false;

			heyIFuckedUp = mBack.IsButtonClicked(_deltaTime,_multiTouchTapArray);
			if(mGame1LocalPlayer.playerinput.BackbuttonPressed == true && mBack != null && mBack.GetPos().X >= 0)
			{
				heyIFuckedUp = true;
			}

			if(heyIFuckedUp == true)
			{
				mGame1LocalPlayer.playerinput.BackbuttonPressed = false;
				Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroCancel);
				mIsLerping = true;
				mBack.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
				mTutbox.DeactivateBox ();
				mUploadToCloud.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
				mDownloadFromCloud.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
				mChangeAccount.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
				mLerpText.LerpOffscreen ();

				lerp_logo.SetUpCustomLerp (mLogo.vLocation, new Vector2 (mLogo.vLocation.X, -Game1.ReferenceScreenRes.Y));
				lerp_logo.SetLerpSpeed (2.0f);
				lerp_acc.SetUpCustomLerp (posAcc, new Vector2 (-Game1.ReferenceScreenRes.X, posAcc.Y));
				lerp_acc.SetLerpSpeed (2.0f);
				mCharacterPortraitManager.LerpBackToPedia ();

                CloudSaveReminderScreen.setFromHintPage(false);
			}

			return true;
		}
		public void Draw(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _spriteSheet, Texture2D _HUDSheet, SpriteFont _gameFont)
		{
			if (ViewingWebSignInReimnerMessage)
			{
				SingleSignInMessage.DrawSingleSignInMessage(_pointSpriteBatchTopLayer, _gameFont, _HUDSheet, _spriteSheet);
				return;
			}

			if(mYes != null)
			{
            	mYes.DrawButton (_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
			}
			if(mNo != null)
			{
            	mNo.DrawButton (_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
			}
			if (mCloudAfterDownloadScreen) {
				Cloud_Download_Screen.mInstance.Draw (_pointSpriteBatch, _pointSpriteBatchTopLayer, _spriteSheet, _HUDSheet, _gameFont);
			}

			mLogo.Draw (_pointSpriteBatch, _HUDSheet, new Vector2 (lerp_logo.Offset.X, lerp_logo.Offset.Y), mLogo.scale, 0f, true);
			mLogoForCrossFade.Draw (_pointSpriteBatch, _HUDSheet, new Vector2 (lerp_logo.Offset.X, lerp_logo.Offset.Y), mLogoForCrossFade.scale, 0f, true);

			accbox.DrawTutorialBox(_gameFont, _pointSpriteBatch, _HUDSheet, new Vector2(lerp_acc.Offset.X, lerp_acc.Offset.Y));

			mBack.DrawButton (_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
			
            // Check if not from HelpSectionDataPage2Acc1
            if (!CloudSaveReminderScreen.isFromHintPage())
            {
                mDownloadFromCloud.DrawButton(_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
            }
            
            mUploadToCloud.DrawButton (_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);

			if(!Game1.Platform_SingleSignIn)
	            mChangeAccount.DrawButton (_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
			
			mTutbox.DrawTutorialBox(_gameFont, _pointSpriteBatch, _HUDSheet, new Vector2 (mLerpText.lerpoffsetmanager.Offset.X, mLerpText.lerpoffsetmanager.Offset.Y));
			mCharacterPortraitManager.DrawMonsterHunterPortrait (_pointSpriteBatch, _spriteSheet, new Vector2 (0, -20));
		}

		//the yes and no buttons have been drawn
		void YesNoUpdate(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont)
		{
			bool heyIFuckedUp = false;

			heyIFuckedUp = mYes.IsButtonClicked (_deltaTime, _multiTouchTapArray);

			bool heyIFuckedUp2 = false;

			heyIFuckedUp2 = mNo.IsButtonClicked (_deltaTime, _multiTouchTapArray);

			if(mGame1LocalPlayer.playerinput.BackbuttonPressed == true && mNo != null && mNo.GetPos().X >= 0)
			{
				heyIFuckedUp2 = true;
			}

			if(heyIFuckedUp == true)
			{
				Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroConfirm);
				mIsYesOrNo = false;

				mTutPos = new Vector2(350, 200);

				if (mIsUploadDownloadChange == 0) {
					mIsChangeAccount = true;

					if (SignInController.mInstance.GetSignInType () == "Kongregate") {
						//we are on kong get on iOS/Google
						bool IAMALREADYLOGGEDIN = true;

						IAMALREADYLOGGEDIN = Game1.GameCenter.IsAuthenticated;


						if(IAMALREADYLOGGEDIN == true)
						{
							mYes.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
							mNo.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
						
							Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
							SaveLoad.SaveScores (mGame1LocalPlayer);
							SignInController.mInstance.SwitchToGameCenter ();
							CloudSave.Download (mGame1LocalPlayer);

							//local reg ios
							accbox.SetUpTutorial (AllGameText.CloudViewer_AccountGameCenter, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
							mLogo.DrawRect = mRect [1];
						}
						else
						{
							System.Threading.Tasks.Task aTask = new System.Threading.Tasks.Task (() => {
								//wait here
								System.Threading.Thread.Sleep(3000);
								Game1.GClient.Connect();

							});

							aTask.Start();

							//and lerp everything off screen
							mIsChangeAccount = true;
							mNextAccountType = "GameCentre";
							mGameTimer = 0f;
							mYes.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
							mNo.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);

							mTutbox.SetUpTutorial (AllGameText.WaitingMessage, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
						}

					} else if (SignInController.mInstance.GetSignInType () == "GameCentre") {
						//we are on ios/google get on kong
						//have to check if kong logged in because it may be the first time connecting kon this user id

						long userID = 1;
						userID = KongregateApple.mInstance.GetUserID();

						if(userID != 0)
						{
							//we are connected to kong
							mYes.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
							mNo.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
						
							Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
							SaveLoad.SaveScores (mGame1LocalPlayer);
							SignInController.mInstance.SwitchToKongregate ();
							CloudSave.Download (mGame1LocalPlayer);
							
							//local switching kong
							accbox.SetUpTutorial (AllGameText.CloudViewer_AccountKongregate, GameFont, ActiveTutorialMode.None, true, posAcc, length, scale, false);
							mLogo.DrawRect = mRect [0];
						}
						else
						{
							//player isn't logged into kongregate online

							KongregateApple.mInstance.OpenKongregateWindow();

							mIsChangeAccount = true;
							//kong will switch state when screen closes here, and returns up above

							mNextAccountType = "Kongregate";
						}
					}
				}
				else
				{
					if (mIsUploadDownloadChange == 1) {
						SignInController.mInstance.IsSwitchedAccount = false;

						if (mTutbox != null) {
							mTutbox.SetUpTutorial (AllGameText.CloudYesNo_Download, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
						}
						DownloadFromCloud ();
					} else if (mIsUploadDownloadChange == 2) {
						SignInController.mInstance.IsSwitchedAccount = false;

						if (mTutbox != null) {
							mTutbox.SetUpTutorial (AllGameText.CloudYesNo_Upload, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
						}

						mYes.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
						mNo.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);

						CloudSave.Upload ();
					}
				}
			}
			else if(heyIFuckedUp2 == true)
			{
				Game1.PlaySpecificSoundEffect (SoundEffectType.MenuBtn_MicroCancel);
				CloudLerpOutYesNo();
				mIsYesOrNo = false;
				mTutPos = new Vector2(350, 200);
				mTutbox.SetUpTutorial (AllGameText.CloudViewer_Where, GameFont, ActiveTutorialMode.None, true, mTutPos, mTutLength, mTutScale, false);
				mTutbox.paragraph.ff_frame.SetForSpeech ();
			}
		}

		void CloudLerpInYesNo(){
			mYes = new UIButton(new Vector2(380, 400),new Vector2(130,5));
			mYes.SetTitle(AllGameText.CloudViewer_Yes);
			mYes.SetupLerper (UIObject.LERP_TYPE.LEFT, mLerpSpeed);

			mNo = new UIButton(new Vector2(650, 400),new Vector2(130,5));
			mNo.SetTitle(AllGameText.CloudViewer_No);
			mNo.SetupLerper (UIObject.LERP_TYPE.RIGHT, mLerpSpeed);

			//lerp off the portriats
			mCharacterPortraitManager.LerpBackToPedia();

			mChangeAccount.LerpOffScreen(UIObject.LERP_TYPE.LEFT);
			mDownloadFromCloud.LerpOffScreen(UIObject.LERP_TYPE.LEFT);
			mUploadToCloud.LerpOffScreen(UIObject.LERP_TYPE.LEFT);
			mBack.LerpOffScreen(UIObject.LERP_TYPE.LEFT);
		}

		void CloudLerpOutYesNo(){
			mLerpText.SetUp ();

			mYes.LerpOffScreen ();
			mNo.LerpOffScreen ();

			mChangeAccount.SetPos (new Vector2 (175,400));
			mChangeAccount.SetupLerper (UIObject.LERP_TYPE.LEFT, mLerpSpeed);

			mDownloadFromCloud.SetPos (new Vector2 (175,475));
			mDownloadFromCloud.SetupLerper (UIObject.LERP_TYPE.LEFT, mLerpSpeed);

			mUploadToCloud.SetPos (new Vector2 (175,550));
			mUploadToCloud.SetupLerper (UIObject.LERP_TYPE.LEFT, mLerpSpeed);

			mBack.SetPos(new Vector2(100,625));
			mBack.SetupLerper(UIObject.LERP_TYPE.LEFT, mLerpSpeed);

			mCharacterPortraitManager = new MonsterHunter_CharacterPortraitManager ();
			mCharacterPortraitManager.SetUpMonsterHunterPortraits (mGame1Hero, false, 620f);
			mCharacterPortraitManager.SetupCustomLerp (new Vector2 (Game1.ReferenceScreenRes.X + 200, 620), new Vector2 (500, 640), new Vector2 (Game1.ReferenceScreenRes.X + 200, 620), new Vector2 (800, 640));
			mCharacterPortraitManager.SetUpErrorPortraits ();
		}

		void DownloadFromCloud(){
			mYes.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
			mNo.LerpOffScreen (UIObject.LERP_TYPE.RIGHT);
			Player.CopyDateTimeArrausBeforeGettingCLoudSave (mGame1LocalPlayer);
			SaveLoad.SaveScores (mGame1LocalPlayer);

			CloudSave.Download (mGame1LocalPlayer);
		}

		void alphaCrossFadeWithHold(GameObject logo, GameObject logo2, float deltaTime, float blendTime, float min, float max, float holdTime) {
		
			logo.UpdateColours (deltaTime);
			logo2.UpdateColours (deltaTime);

			min = 0f;
			max = 1f;
			
			logo2.fAlpha = 1f - logo.fAlpha;

			if (logo.fAlpha == max || logo.fAlpha == min) {
				holdCounter -= deltaTime;

				if (holdCounter < 0) {
					holdCounter = holdTime;

					if (logo.fAlpha == min) {
						logo.SetAlpha (true, 0.5f, logo.fAlpha, max);
					} else {
						logo.SetAlpha (true, 0.5f, logo.fAlpha, min);
					}
				}
			}
		}
	}
}
