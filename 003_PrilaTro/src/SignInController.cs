/*
 * Runs a sign-in screen for two account services and keeps the player's current identity, and also
 * holds static helpers that settle PvP dice counts for the player and an opponent. One shared
 * instance, mInstance, holds primary and secondary IDs and display names, with the string "NULL"
 * marking an unset value. SetSignInType fills these from Game1.GameCenter and KongregateApple,
 * then creates the online-table client, registers a push endpoint and runs
 * SignInChange.CheckSignInForChange. SetUpSignInCentre must run before UpdateSignInCentre and
 * DrawSignInCentre, because it creates tutorialbox and sets initStatus. initStatus records which
 * services are signed in (0 none, 1 Kongregate, 2 GameCentre, 3 both); the per-frame update and
 * the sign-in and sign-out handlers read and change it.
 */
#define PLATFORM_ANDROID

using System;
using System.Security.Policy;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;

using PrilaTro.Database;

namespace PrilaTro
{
	internal class SignInController
	{
		/// <summary>
		/// Set by SetUpSignInCentre; UpdateSignInCentre reads its hardware back-button flag, so it
		/// must be assigned before the first update.
		/// </summary>
		public Player localplayer;
		
		/// <summary>
		/// Every identity field starts as the literal string "NULL" rather than null, and the
		/// comparisons in IsAccountCorrect and SetSignInType test for that string.
		/// </summary>
		private string mSecondaryPlayerID = "NULL";
		private string mSecondaryDisplayName = "NULL";
		
		private string mPlayerID = "NULL";
		private string mDisplayName = "NULL";
		private string mSignInType = "NULL";

		/// <summary>
		/// The "Ori" values are the identity to compare against in IsAccountCorrect; the m-prefixed
		/// fields above hold the identity currently signed in.
		/// </summary>
		private string mOriID = "NULL";
		private string mOriSecondaryID = "NULL";
		private string mOriDisName = "NULL";
		private string mOriSecondaryDisName = "NULL";

		public bool IsSwitchedAccount = false;
		
		
		/// <summary>
		/// A static mutable struct, so the dice helpers below change its fields in place on the
		/// shared copy.
		/// </summary>
		internal static PlayerDataClient.MultiPlayerDiceStruct PlayerDiceData;
		
		private KongButton kongbutton = new KongButton();
		private GameCentreButton gamebutton = new GameCentreButton();

		
		public bool mIsOptionMenu = false;
		public bool mIsLeaderboardPage = false;
		public bool mKongCloseWindow = false;
		
		
		
		
		private TutorialBox tutorialbox;
		
		private DiceSmasherCancelButton cancelButton = new DiceSmasherCancelButton();
		private MonsterHunter_CharacterPortraitManager characterportraitmanager = new MonsterHunter_CharacterPortraitManager();

		/// <summary>
		/// The time values are durations passed to the lerp handlers; the upper and lower targets
		/// are the end values a button moves toward on sign-in and sign-out.
		/// </summary>
		private float alphaTime = 1.0f;
		private float alphaUpperTarget = 1.0f;
		private float alphaLowerTarget = 1.0f;
		
		private float colorTime = 1.0f;
		private float colorUpperTarget = 1.0f;
		private float colorLowerTarget = 0.30f;
		
		private float scaleTime = 1.0f;
		/// <summary>
		/// A signed-in button grows to 5.30 and a signed-out one shrinks to 4.70; when both
		/// services are signed in, setup uses 5.0, the midpoint.
		/// </summary>
		private float scaleUpperTarget = 5.30f;
		private float scaleLowerTarget = 4.70f;
		
		private Vector2 posKong = new Vector2(80, 100);
		private Vector2 posGame = new Vector2(80, 220);
		private Vector2 posText = new Vector2(350, 120);
		private string length = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
		
		private float scale = 3.0f;
		
		private LerpHandler_Float lerp_scale = new LerpHandler_Float();
		private LerpHandler_Float lerp_color = new LerpHandler_Float();
		private LerpHandler_Float lerp_alpha = new LerpHandler_Float();
		 
		/// <summary>
		/// 1 means the scale lerp drives the Kongregate button and 2 means it drives the game
		/// button; 0 means neither is driven.
		/// </summary>
		private int isSelected = 0;
		private int initStatus = 0;
		
		/// <summary>
		/// The randomizers pick which message variant to show: the first two choose between two
		/// texts and the third among seven (0 to 6).
		/// </summary>
		private UniqueRandomizer randomizerKong = new UniqueRandomizer(0,1);
		private UniqueRandomizer randomizerGame = new UniqueRandomizer(0,1);
		private UniqueRandomizer randomizerGameKong = new UniqueRandomizer(0, 6);
		
		private ShopLerper lerp_text = new ShopLerper();
		private Lerp_OffsetManager lerp_game = new Lerp_OffsetManager();
		private Lerp_OffsetManager lerp_kong = new Lerp_OffsetManager();
		
		private SpriteFont CopyGameFont;

		private bool mIsKongregateMode = false;
		private bool mIsGameCentreMode = false;

		public bool mIsSignInToGameCentre = false;
		public bool mIsSignInToKongregate = false;

		private float mKongregateReadyTimer = 0.0f;
		private float mGameTimer = 0.0f;

		/// <summary>
		/// The single shared instance; SetSignInType and SetUpSignInCentre read its sign-in flags
		/// even when called on another instance.
		/// </summary>
		public static SignInController mInstance = new SignInController();

		internal static void SetUpDataFromPlayerDataDice()
		{
			// Seeds the dice record from the local trophy count when the record has no private
			// dice yet; for example, a TrophyDiceCount of 12 sets both PrivateDice and TrophyDice
			// to 12.
			if(Player.TrophyDiceCount != 0 && PlayerDiceData.PrivateDice == 0)
			{
				PlayerDiceData.PrivateDice = Player.TrophyDiceCount;
				PlayerDiceData.TrophyDice = Player.TrophyDiceCount;
			}
			
			//Get New Frozen Dice
			float hoursSinceLastBattle;
			bool playerDiceDataInvalid;
			
			// The validator writes straight into PVP_GameManager.PlayerNewFrozenDice; the branches
			// below then replace that raw output with the final count.
			GameBalancing_PVPDiceVallidator.GetDefrostedDice(PlayerDiceData.PrivateDice, PlayerDiceData.TrophyDice, PlayerDiceData.TimeStamp, ServerDateTime.ServerDataTime, out hoursSinceLastBattle, out PVP_GameManager.PlayerNewFrozenDice, out playerDiceDataInvalid);

			
			//Process New Frozen Dice
			if(playerDiceDataInvalid)
			{
				PVP_GameManager.PlayerHoursSinceLastBattle = 0;
				PVP_GameManager.PlayerNewFrozenDice = Math.Max(0, PlayerDiceData.FrozenDice);
				
				PVP_GameManager.PlayerDiceDataIsInvalid = true;
			}
			else
			{
				// The validator's output is taken from the stored frozen count; for example,
				// FrozenDice 10 and an output of 3 give 7 new frozen dice.
				PVP_GameManager.PlayerNewFrozenDice = PlayerDiceData.FrozenDice - PVP_GameManager.PlayerNewFrozenDice;	
				PVP_GameManager.PlayerDiceDataIsInvalid = false;
				PVP_GameManager.PlayerHoursSinceLastBattle = (int)hoursSinceLastBattle;
				
				// Trophy dice may not fall below frozen dice; continuing the example, a TrophyDice
				// of 5 is raised to 7.
				if (PlayerDiceData.TrophyDice < PVP_GameManager.PlayerNewFrozenDice)
				{
					PlayerDiceData.TrophyDice = PVP_GameManager.PlayerNewFrozenDice;
				}
			}
			
			// Both branches end by copying the settled trophy count back to the local player.
			Player.TrophyDiceCount = PlayerDiceData.TrophyDice;
		}
		
		internal static void RestPlayerDataDiceAndUpload()
		{
			// Raises the frozen count to at least the baseline derived from TrophyDice and never
			// lowers it; a baseline of 4 with a current count of 2 gives 4.
			PVP_GameManager.PlayerNewFrozenDice = Math.Max(GameBalancing_PVPDiceVallidator.GetFrozenDiceBaseLineValue(PlayerDiceData.TrophyDice), PVP_GameManager.PlayerNewFrozenDice);
		}
		
		internal static void SetUpDataFromOpponentDataDice()
		{
			float hoursSinceLastBattle;
			bool opponentDataIsInvalid;
			
			// Same reconciliation as the player version, applied to
			// PVP_GameManager.OpponentDataDice.
			GameBalancing_PVPDiceVallidator.GetDefrostedDice(PVP_GameManager.OpponentDataDice.PrivateDice, PVP_GameManager.OpponentDataDice.TrophyDice, PVP_GameManager.OpponentDataDice.TimeStamp, ServerDateTime.ServerDataTime, out hoursSinceLastBattle, out PVP_GameManager.OpponentNewFrozenDice, out opponentDataIsInvalid);
			
			if (opponentDataIsInvalid)
			{
				PVP_GameManager.OpponentHoursSinceBattle = 0;
				PVP_GameManager.OpponentNewFrozenDice = Math.Max(0, PVP_GameManager.OpponentDataDice.FrozenDice);
				PVP_GameManager.OpponentDIceDataIsInvalid = true;
				// The early return leaves OpponentNewTrophyDice as it was before this call.
				return;
			}
			else
			{
				// Stored frozen dice minus the validator output, as in the player version.
				PVP_GameManager.OpponentNewFrozenDice = PVP_GameManager.OpponentDataDice.FrozenDice - PVP_GameManager.OpponentNewFrozenDice;
				
				PVP_GameManager.OpponentDIceDataIsInvalid = false;
				
				//Update The player privateDice and frozenDice counts
				PVP_GameManager.OpponentHoursSinceLastBattle = (int)hoursSinceLastBattle;
				
				//Update the Opponent Trophy Dice if needed (trophyDice must at least == frozenDice)
				if (PVP_GameManager.OpponentDataDice.TrophyDice < PVP_GameManager.OpponentNewFrozenDice)
				{
					PVP_GameManager.OpponentDataDice.TrophyDice = PVP_GameManager.OpponentNewFrozenDice;
				}
			}
			// Published only on the valid path, after any raise to match the frozen count.
			PVP_GameManager.OpponentNewTrophyDice = PVP_GameManager.OpponentDataDice.TrophyDice;
		}

		public void SetOriPlayerID(string id)
		{
			mOriID = id;
		}
		public void SetOriSecondaryPlayerID(string id)
		{
			mOriSecondaryID = id;
		}
		public void SetOriDisplayName(string alias)
		{
			mOriDisName = alias;
		}
		public void SetOriSecondaryDisplayName(string alias)
		{
			mOriSecondaryDisName = alias;
		}
		public void SetPlayerID(string id)
		{
			mPlayerID = id;
		}
		public void SetSecondaryPlayerID(string id)
		{
			mSecondaryPlayerID = id;
		}
		public void SetDisplayName(string alias)
		{
			mDisplayName = alias;
		}
		public void SetSecondaryDisplayName(string alias)
		{
			mSecondaryDisplayName = alias;
		}

		/// <summary>
		/// Both checks must pass. An ID passes if it matches either stored original ID, or if no
		/// original is stored ("NULL"); for example, player "A" with originals "B" and "A" passes.
		/// Display names are checked the same way.
		/// </summary>
		public bool IsAccountCorrect()
		{
			bool IsIDAlright = false;
			bool IsDisplayNameAlright = false;

			if(mPlayerID == mOriID || mPlayerID == mOriSecondaryID || mOriID == "NULL")
			{
				IsIDAlright = true;
			}
			if(mDisplayName == mOriDisName || mDisplayName == mOriSecondaryDisName || mOriDisName == "NULL")
			{
				IsDisplayNameAlright = true;
			}
			if(IsIDAlright && IsDisplayNameAlright)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public string GetPlayerID()
		{
			return mPlayerID;
		}
		
		public string GetDisplayName()
		{
			return mDisplayName;
		}

		/// <summary>
		/// Restores the message matching initStatus, or leaves the page when it was opened from the
		/// option menu.
		/// </summary>
		public void AndroidCloseEvent()
		{
			if(!mIsOptionMenu)
			{
				if(initStatus == 0)
				{
					SignedInToNoneMessage();
				}
				else if(initStatus == 1)
				{
					SignedInToKongMessage();
				}
				else if(initStatus == 2)
				{
					SignedInToGameCentreMessage();
				}
				else
				{
					SignedInToBothMessage();
				}
			}
			else
			{
				ExitSignInPage();
			}

			if (KongregateApple.mInstance.GetUserID() != 0)
			{
				SetSignInType("GameCentre");
			}
		}

		/// <summary>
		/// Stores the sign-in type directly, without the ID bookkeeping that SetSignInType does.
		/// </summary>
		public void LoadSignInType(string _type)
		{
			mSignInType = _type;
			
			if(_type == "GameCentre")
			{
				// The game service signs in when it is the stored type, or when the stored flag
				// says both services were signed in.
				Game1.GameCenter.SignIn();
			}
			else
			{
				if (Player.IsLoggedInToGameCenterAndKongregate)
				{
					Game1.GameCenter.SignIn();
				}
			}

			// For any stored type other than "NULL", the push endpoint is recreated only when the
			// device token has changed.
			if (_type != "NULL")
			{
				if (PushNotificationApple.mInstance.IsDeviceTokenChanged())
				{
					PushNotificationApple.mInstance.CreateNewEndPoint (GetPlayerID(), DeviceToken.RetrieveToken ());
				}
			}
		}

		public void LoadPlayerID(string _playerID)
		{
			SetPlayerID(_playerID);
		}

		public void LoadDisplayName(string _name)
		{
			SetDisplayName(_name);
		}

		public void LoadSecondaryID(string _playerID)
		{
			SetSecondaryPlayerID(_playerID);
		}

		public void LoadSecondaryDisplayName(string _name)
		{
			SetSecondaryDisplayName(_name);
		}

		public string GetSecondaryID()
		{
			return mSecondaryPlayerID;
		}

		public string GetSecondaryDisplayName()
		{
			return mSecondaryDisplayName;
		}

		/// <summary>
		/// Assigns primary and secondary identities from the two services according to which one is
		/// already primary. The first service to sign in becomes the primary when mSignInType is
		/// still "NULL".
		/// </summary>
		public void SetSignInType(string _type, bool noSave = false)
		{
			if(_type == "GameCentre")
			{
				// With Kongregate already primary, the game service can only become the secondary
				// account.
				if(mSignInType == "Kongregate")
				{
					//Kongregate is signed in, and we want GameCentre but only if GameCenter is initialized
					if(Game1.GameCenter.PlayerID != "NULL")
					{
						SetSecondaryPlayerID(Game1.GameCenter.PlayerID);
						SetSecondaryDisplayName(Game1.GameCenter.PlayerDisplayName);
						
						mIsSignInToGameCentre = true;
					}
					else
					{
						if (noSave == true)
						{
							// The task sleeps 2000 ms on a pool thread before connecting, so this
							// call returns at once and does not block the caller.
							var sendToServerTask = new Task(() =>
							                                {
								//Have keeper sleep timer to make sure Game Center is initialized
								System.Threading.Thread.Sleep(2000);
								
								//Return elements from Server after sleep is complete
								Game1.GClient.Connect();	
							});
							
							//Start the send to server task
							sendToServerTask.Start();
						}
					}
				}
				else
				{
					// The connect task is queued before the ID check, so the identity below is
					// read from whatever Game1.GameCenter holds at this moment.
					if (noSave == true)
					{
						var sendToServerTask = new Task(() =>
						                                {
							//Have keeper sleep timer to make sure Game Center is initialized
							System.Threading.Thread.Sleep(2000);
							
							//Return elements from Server after sleep is complete
							Game1.GClient.Connect();	
						});
						
						//Start the send to server task
						sendToServerTask.Start();
					}

					if(Game1.GameCenter.PlayerID != "NULL")
					{
						SetPlayerID(Game1.GameCenter.PlayerID);
						SetDisplayName(Game1.GameCenter.PlayerDisplayName);
					}
					//no other sign in type
					if(mSignInType == "NULL")
					{
						mSignInType = _type;
					}
					mIsSignInToGameCentre = true;
				}
			}
			else if(_type == "Kongregate")
			{
				long kongregateServerID = KongregateApple.mInstance.GetUserID();
				// A user ID of 0 means no Kongregate account; the return also skips the client
				// setup, push registration and change check at the end of this method.
				if(kongregateServerID == 0)
				{
					return;
				}
				// With the game service primary, the Kongregate account is stored only as the
				// secondary.
				if(mSignInType == "GameCentre")
				{
					SetSecondaryPlayerID(kongregateServerID.ToString());
					SetSecondaryDisplayName(KongregateApple.mInstance.GetUsername());	
				}
				else
				{
					SetPlayerID(kongregateServerID.ToString());
					SetDisplayName(KongregateApple.mInstance.GetUsername());
					
					// When Kongregate becomes primary, an existing game-service player is moved
					// into the secondary slot.
					if(Game1.GameCenter.PlayerID != "NULL")
					{
						SetSecondaryPlayerID(Game1.GameCenter.PlayerID);
						SetSecondaryDisplayName(Game1.GameCenter.PlayerDisplayName);
						
						mIsSignInToGameCentre = true;
					}
					//no other sign in type
					if(mSignInType == "NULL")
					{
						mSignInType = _type;
					}
				}
			}
			
			// The online tables' client, at the address of the setting DYNAMODB_ENDPOINT (this machine's local server).
			var client = new Amazon.DynamoDBv2.AmazonDynamoDBClient(new Amazon.Runtime.BasicAWSCredentials("local", "local"),
				new Amazon.DynamoDBv2.AmazonDynamoDBConfig { ServiceURL = "http://" + (Environment.GetEnvironmentVariable("DYNAMODB_ENDPOINT") ?? "127.0.0.1:4567") });
			// The same client object is handed to both data clients, so they share one connection
			// setup.
			PlayerDataClient.SetClient(client);
			HeroPartyClient.SetClient(client);

			// sending info of device id and player to server for GCM
			PushNotificationApple.mInstance.CreateNewEndPoint (mPlayerID, DeviceToken.RetrieveToken());

			// The combined flag is true only when both sign-in flags on the shared instance are
			// set.
			Player.IsLoggedInToGameCenterAndKongregate = mInstance.mIsSignInToGameCentre && mInstance.mIsSignInToKongregate;

			SignInChange.CheckSignInForChange();
		}
		
		public string GetSignInType()
		{
			return mSignInType;
		}
		
		/// <summary>
		/// Resets every flag and timer, then slides both buttons in from one screen width off the
		/// left edge at speed 2. It must run before the update and draw methods because it creates
		/// tutorialbox.
		/// </summary>
		public void SetUpSignInCentre(SpriteFont GameFont, Hero hero, Player _localPlayer)
		{
			localplayer = _localPlayer;
			cancelButton.SetUpBackButton(_localPlayer);

			mIsGameCentreMode = false;
			mIsKongregateMode = false;

			mIsSignInToGameCentre = false;
			mIsSignInToKongregate = false;

			isSelected = 0;
			mGameTimer = 0.0f;
			mKongregateReadyTimer = 0.0f;
			
			CopyGameFont = GameFont;
			kongbutton.vLocation = posKong;
			gamebutton.vLocation = posGame;

			lerp_text.SetUp();
			lerp_kong.SetUpCustomLerp(new Vector2(-Game1.ReferenceScreenRes.X, posKong.Y), posKong);
			lerp_kong.SetLerpSpeed(2.0f);
			
			lerp_game.SetUpCustomLerp(new Vector2(-Game1.ReferenceScreenRes.X, posGame.Y), posGame);
			lerp_game.SetLerpSpeed(2.0f);

			characterportraitmanager.SetUpMonsterHunterPortraits(hero, false, 620f);
			characterportraitmanager.SetUpKongregatePortraits();
			
			// A service counts as signed in only when a sign-in type is stored; with mSignInType
			// "NULL", both flags stay false even if a service is authenticated.
			if(Game1.GameCenter.IsAuthenticated && mSignInType != "NULL")
			{
				mIsSignInToGameCentre = true;
			}
			
			//Check for Kongregate
			if(KongregateApple.mInstance.GetUserID() != 0 && mSignInType != "NULL")
			{
				mIsSignInToKongregate = true;
			}
			
			// Example: a nonzero Kongregate ID, an authenticated game service and a stored type of
			// "GameCentre" give initStatus 3.
			if(mIsSignInToKongregate && mIsSignInToGameCentre)
			{
				initStatus = 3;
			}
			else if(mIsSignInToKongregate)
			{
				initStatus = 1;
			}
			else if(mIsSignInToGameCentre)
			{
				initStatus = 2;
			}
			else
			{
				initStatus = 0;
			}
			
			Player.IsLoggedInToGameCenterAndKongregate = mInstance.mIsSignInToGameCentre && mInstance.mIsSignInToKongregate;

			tutorialbox = new TutorialBox();
			
			// Each state picks its opening message, and the signed-in button starts at the upper
			// scale while the other starts at the lower one.
			if(initStatus == 0)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignInToGameCentre, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
				
				gamebutton.scale = scaleLowerTarget;
				kongbutton.scale = scaleLowerTarget;
			}
			else if(initStatus == 1)
			{
				SignedInToKongMessage();
				
				gamebutton.scale = scaleLowerTarget;
				kongbutton.scale = scaleUpperTarget;
			}
			else if(initStatus == 2)
			{
				SignedInToGameCentreMessage();
				
				gamebutton.scale = scaleUpperTarget;
				kongbutton.scale = scaleLowerTarget;
			}
			else if (initStatus == 3)
			{
				SignedInToBothMessage();
				
				gamebutton.scale = 5.0f;
				kongbutton.scale = 5.0f;
			}

			// From the option menu, the message set above is replaced with a leaderboard or
			// cloud-save text.
			if(mIsOptionMenu)
			{
				if(mIsLeaderboardPage)
				{
					if(tutorialbox != null)
					{
						tutorialbox.SetUpTutorial(AllGameText.LeaderBoardLoginGameCentreDroid, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					}
				}
				else
				{
					if(tutorialbox != null)
					{
						tutorialbox.SetUpTutorial(AllGameText.CloudSave_One, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
						tutorialbox.paragraph.ff_frame.SetForSpeech();	
					}
				}

			}
		}


		/// <summary>
		/// With nothing signed in, both buttons pulse through AlphaCycle; otherwise each button's
		/// alpha is fixed at 1.0 when its service is signed in and 0.4 when it is not.
		/// </summary>
		public void setButtonAlphaValues(float DeltaTime)
		{
			alphaLowerTarget = 0.40f;
			alphaUpperTarget = 1.00f;

			if(initStatus == 0)
			{
				kongbutton.AlphaCycle(0.50f, 1.00f, 0.40f);
				gamebutton.AlphaCycle(0.50f, 1.00f, 0.40f);

				kongbutton.UpdateColours(DeltaTime);
				gamebutton.UpdateColours(DeltaTime);
			}
			else if (initStatus == 1)
			{
				gamebutton.fAlpha = alphaLowerTarget;
				kongbutton.fAlpha = alphaUpperTarget;
			}
			else if (initStatus == 2)
			{
				gamebutton.fAlpha = alphaUpperTarget;
				kongbutton.fAlpha = alphaLowerTarget;
			}
			else if (initStatus == 3)
			{
				gamebutton.fAlpha = alphaUpperTarget;
				kongbutton.fAlpha = alphaUpperTarget;
			}
		}

		public void resetButtonAlphas()
		{
			kongbutton.fAlpha = 0.40f;
			gamebutton.fAlpha = 0.40f;
		}
		
		/// <summary>
		/// Runs once per frame: alpha, back button, tutorial, portraits, lerps, and then taps on
		/// the buttons.
		/// </summary>
		public void UpdateSignInCentre(float DeltaTime, Vector2[] MultiTouchTapArray)
		{
			setButtonAlphaValues(DeltaTime);

			bool PressedBackButton = false;
			
			PressedBackButton = 
				cancelButton.UpdateBackButton(MultiTouchTapArray, DeltaTime);
			
			// The hardware back button replaces the result from the on-screen button for this
			// frame.
			if (localplayer.playerinput.BackbuttonPressed == true)
			{
				PressedBackButton = 
					TestButton.canPressBackButton(cancelButton);
			}
			
			if(PressedBackButton)
			{
				Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
				// Clearing the flag makes one hardware back press exit the page only once.
				localplayer.playerinput.BackbuttonPressed = false;
				ExitSignInPage();
			}
			
			tutorialbox.UpdateTutorialBox(DeltaTime);

			characterportraitmanager.UpdateMonsterHunterPortraits(DeltaTime);

			lerp_text.Update(DeltaTime);
			lerp_kong.UpdateLerp(DeltaTime);
			lerp_game.UpdateLerp(DeltaTime);
			
			lerp_scale.UpdateLerpHandler(DeltaTime);
			lerp_color.UpdateLerpHandler(DeltaTime);
			lerp_alpha.UpdateLerpHandler(DeltaTime);
			
			// Applies the running scale lerp to whichever button was last signed in or out.
			if(isSelected != 0)
			{
				if(isSelected == 1)
				{
					kongbutton.scale = lerp_scale.Value;
				}
				else if (isSelected == 2)
				{
					gamebutton.scale = lerp_scale.Value;
				}
			}


			// After the Kongregate button is tapped, taps are ignored until at least 1.0 s has
			// built up and the service reports ready; then the window opens once and the mode
			// ends.
			if(mIsKongregateMode)
			{
				mKongregateReadyTimer += DeltaTime;

				if(mKongregateReadyTimer >= 1.0f && KongregateApple.mInstance.GetReadyFlag())
				{
					KongregateApple.mInstance.OpenKongregateWindow();
					mIsKongregateMode = false;
				}
			}
			else
			{
				// While the client is connected, the game button draws from a different region of
				// the HUD sheet.
				if(Game1.GClient.IsConnected)
				{
					gamebutton.DrawRect = new Rectangle(855, 992, 32, 32);
				}

				if(kongbutton.CheckButtonSelected(MultiTouchTapArray, true, new Vector2(lerp_kong.Offset.X, lerp_kong.Offset.Y)))
				{
					mIsKongregateMode = true;

					WaitingMessage();

					// Returning here keeps the game button from also being checked in the same
					// frame.
					return;
				}

				if(gamebutton.CheckButtonSelected(MultiTouchTapArray, gamebutton.vLocation, true))
				{
					// A tap on the game button does nothing when that service is already signed
					// in.
					if(!mIsSignInToGameCentre)
					{
						//for google play only, connect to server if not
						var sendToServerTask = new Task(() =>
						                                {
							//Have keeper sleep timer to make sure Game Center is initialized
							System.Threading.Thread.Sleep(2000);
							
							//Return elements from Server after sleep is complete
							Game1.GClient.Connect();	
						});
						
						//Start the send to server task
						sendToServerTask.Start();

						mIsGameCentreMode = true;

						mGameTimer = 0.0f;

						WaitingMessage();
					}
				}
			}
		}

		/// <summary>
		/// PlayerID is set before SetSignInType so that its "NULL" check sees the new player, and
		/// SignInGameCentre then updates initStatus and the visuals.
		/// </summary>
		public void SetupGooglePlay(string inPlayerID, string inPlayerName)
		{
			Game1.GameCenter.PlayerID = inPlayerID;
			Game1.GameCenter.PlayerDisplayName = inPlayerName;

			SetSignInType("GameCentre");
			
			SignInGameCentre();
		}

		public void SignOutGooglePlay()
		{
			// Putting back the "NULL" string makes the later PlayerID checks treat the game
			// service as signed out.
			Game1.GameCenter.PlayerID = "NULL";
			Game1.GameCenter.PlayerDisplayName = "NULL";

			mIsSignInToGameCentre = false;
		}

		public void DrawSignInCentre(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, Vector2 Offset)
		{
			cancelButton.DrawBackButton(pointspritebatch, SpriteSheet, GameFont);
			
			// Each element is drawn at its current lerp offset, so they slide in and out with
			// those lerps.
			tutorialbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet, new Vector2(lerp_text.lerpoffsetmanager.Offset.X, lerp_text.lerpoffsetmanager.Offset.Y));

			characterportraitmanager.DrawMonsterHunterPortrait(pointspritebatch, SpriteSheet, Offset);

			kongbutton.DrawKongButton(pointspritebatch, HUDSheet, new Vector2(lerp_kong.Offset.X, lerp_kong.Offset.Y));
			gamebutton.DrawGameCentreButton(pointspritebatch, HUDSheet, new Vector2(lerp_game.Offset.X, lerp_game.Offset.Y));
		}

		/// <summary>
		/// Like AndroidCloseEvent, but records a Kongregate sign-in once the service has a nonzero
		/// user ID.
		/// </summary>
		public void KongCloseEvent()
		{
			if(!mIsOptionMenu)
			{
				if(initStatus == 0)
				{
					SignedInToNoneMessage();
				}
				else if(initStatus == 1)
				{
					SignedInToKongMessage();
				}
				else if(initStatus == 2)
				{
					SignedInToGameCentreMessage();
				}
				else
				{
					SignedInToBothMessage();
				}
			}
			else
			{
				ExitSignInPage();
			}

			if (KongregateApple.mInstance.GetUserID() != 0)
			{
				SetSignInType("Kongregate");
			}
		}

		/// <summary>
		/// Starts the grow, colour and alpha lerps from the button's current values. initStatus 0
		/// or 1 becomes 1, and 2 or 3 becomes 3.
		/// </summary>
		public void SignInKong()
		{
			lerp_scale.SetLerp(true, scaleUpperTarget, kongbutton.scale, scaleTime);
			lerp_color.SetLerp(true, colorUpperTarget, kongbutton.fRed, colorTime);
			lerp_alpha.SetLerp(true, alphaUpperTarget, kongbutton.fAlpha, alphaTime);

			if(initStatus == 0 || initStatus == 1)
			{
				initStatus = 1;
			}
			else
			{
				initStatus = 3;
			}

			mIsSignInToKongregate = true;
			isSelected = 1;
			// Checks Kongregate inventory on every Kongregate sign-in.
			ShopInterirors.CosPlayConventionHall.KongregateInventoryChecker.CheckForKongregateTyrantInventoryAtLogIn();
		}

		/// <summary>
		/// Shrinks and dims the Kongregate button. initStatus 1 becomes 0 and 3 becomes 2; other
		/// values stay as they are.
		/// </summary>
		public void SignOutKong()
		{
			lerp_scale.SetLerp(true, scaleLowerTarget, kongbutton.scale, scaleTime);
			lerp_color.SetLerp(true, colorLowerTarget, kongbutton.fRed, colorTime);
			lerp_alpha.SetLerp(true, alphaLowerTarget, kongbutton.fAlpha, alphaTime);

			if(initStatus == 1)
			{
				initStatus = 0;
			}
			else if(initStatus == 3)
			{
				initStatus = 2;
			}

			mIsSignInToKongregate = false;
			isSelected = 1;

			resetButtonAlphas();
		}

		public void KongUnavailableMessage()
		{
			if(tutorialbox != null)
			{
				tutorialbox.SetUpTutorial(AllGameText.SignInController_KongDown, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
				tutorialbox.paragraph.ff_frame.SetForSpeech();
			}
		}
		
		public void SignInGameCentre()
		{
			// initStatus 1 becomes 3 and 0 becomes 2.
			mIsSignInToGameCentre = true;

			if(initStatus == 1)
			{
				initStatus = 3;
			}
			else
			{
				initStatus = 2;
			}

			// From the option menu, the page is left instead of animating the button.
			if(!mIsOptionMenu)
			{
				if(initStatus == 2)
				{
					SignedInToGameCentreMessage();
				}
				else if (initStatus == 3)
				{
					SignedInToBothMessage();
				}

				lerp_scale.SetLerp(true, scaleUpperTarget, gamebutton.scale, scaleTime);
				lerp_color.SetLerp(true, colorUpperTarget, gamebutton.fRed, colorTime);
				lerp_alpha.SetLerp(true, alphaUpperTarget, gamebutton.fAlpha, alphaTime);
			}
			else
			{
				ExitSignInPage();
			}
		}

		public void SignOutGameCentre()
		{
			// Only the flag is cleared; initStatus keeps its value and picks the message shown.
			mIsSignInToGameCentre = false;

			if(initStatus == 0)
			{
				SignedInToNoneMessage();
			}
			else if(initStatus == 1)
			{
				SignedInToKongMessage();
			}

			lerp_scale.SetLerp(true, scaleLowerTarget, gamebutton.scale, scaleTime);
			lerp_color.SetLerp(true, colorLowerTarget, gamebutton.fRed, colorTime);
			lerp_alpha.SetLerp(true, alphaLowerTarget, gamebutton.fAlpha, alphaTime);

			resetButtonAlphas();
		}
		
		public void GameCentreUnavailable()
		{
			
		}

		/// <summary>
		/// Makes Kongregate the primary account and moves an existing game-service player into the
		/// secondary slot.
		/// </summary>
		public void SwitchToKongregate()
		{
			mSignInType = "Kongregate";
			
			SetPlayerID(KongregateApple.mInstance.GetUserID().ToString());
			SetDisplayName(KongregateApple.mInstance.GetUsername());	
			
			if(Game1.GameCenter.PlayerID != "NULL")
			{
				SetSecondaryPlayerID(Game1.GameCenter.PlayerID);
				SetSecondaryDisplayName(Game1.GameCenter.PlayerDisplayName);
			}
			
			SignInChange.CheckSignInForChange();
		}

		/// <summary>
		/// Any type other than "GameCentre", including "NULL", switches to the game service.
		/// </summary>
		public void SwapSignIn()
		{
			if(mSignInType == "GameCentre")
			{
				SwitchToKongregate();
			}
			else
			{
				SwitchToGameCenter();
			}
		}
		
		public void SwitchToGameCenter()
		{
			mSignInType = "GameCentre";
			
			if(Game1.GameCenter.PlayerID != "NULL")
			{
				SetPlayerID(Game1.GameCenter.PlayerID);
				SetDisplayName(Game1.GameCenter.PlayerDisplayName);
			}
			
			// Unlike SwitchToKongregate, a Kongregate account already present becomes the
			// secondary identity here.
			if(KongregateApple.mInstance.GetUserID() != 0)
			{
				SetSecondaryPlayerID(KongregateApple.mInstance.GetUserID().ToString());
				SetSecondaryDisplayName(KongregateApple.mInstance.GetUsername());
			}
			
			SignInChange.CheckSignInForChange();
		}

		public void ExitSignInPage()
		{
			// Leaving from the option menu clears the flag and routes the next menu state back to
			// Options.
			if(mIsOptionMenu)
			{
				mIsOptionMenu = false; 
				Game1.NextMenuState = MenuState.Options; 
			}
			
			// Slides every element off screen and deactivates the message box; isSelected is reset
			// so no scale lerp drives a button afterwards.
			cancelButton.LerpOffScreen();
			Game1.OverlayExiting = true;

			lerp_text.LerpOffscreen();
			characterportraitmanager.LerpBackToPedia();

			lerp_game.SetUpCustomLerp(posGame, new Vector2(-Game1.ReferenceScreenRes.X, posKong.Y));
			lerp_kong.SetUpCustomLerp( posKong, new Vector2(-Game1.ReferenceScreenRes.X, posGame.Y));
			
			if(tutorialbox != null)
			{
				tutorialbox.DeactivateBox();
			}

			isSelected = 0;
		}

		private void WaitingMessage()
		{
			if(tutorialbox != null)
			{
				tutorialbox.SetUpTutorial(AllGameText.WaitingMessage, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
			}
		}

		private void SignedInToNoneMessage()
		{
			if(tutorialbox != null)
			{
				tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignInToGameCentre, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
				tutorialbox.paragraph.ff_frame.SetForSpeech();	
			}
		}
		
		/// <summary>
		/// A randomizer value of 0 picks the first text and any other value picks the second.
		/// </summary>
		private void SignedInToKongMessage()
		{
			int pickText = randomizerKong.GetValue();
			
			if(pickText == 0)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToKongregateOneDroid, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToKongregateTwo, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();
				}
			}
		}
		
		private void SignedInToGameCentreMessage()
		{
			int pickText = randomizerGame.GetValue();
			
			if(pickText == 0)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToGooglePlayOne, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToGooglePlayTwo, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
		}
		
		private void SignedInToBothMessage()
		{
			// Each value from 0 to 6 maps to one text; any other value leaves the current message
			// as it is.
			int pickText = randomizerGameKong.GetValue();
			
			if(pickText == 0)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothDroid, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 1)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothTwoDroid, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 2)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothThree, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 3)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothFour, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 4)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.LeaderBoardLoginGameCentreDroid, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 5)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothSix, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
			else if(pickText == 6)
			{
				if(tutorialbox != null)
				{
					tutorialbox.SetUpTutorial(AllGameText.NetworkGuy_SignedInToBothSeven, CopyGameFont, ActiveTutorialMode.None, true, posText, length, scale);
					tutorialbox.paragraph.ff_frame.SetForSpeech();	
				}
			}
		}
		
	}
}
