/*
 * Runs the shop train car scene: it places the hero beside a shopkeeper, plus a masseuse when the
 * spa car is active, and drives one TutorialBox speech bubble. The constructor sets up the sprites
 * and their scale. SetUpShopKeeperGuy picks an intro or story text and a delay, and it must run
 * before CreateTextBox, UpdateShopKeeperGuy or DrawShopGuyTextBox, because it creates TextBox.
 * PurchaseSelected and ActivateSimpelDescription replace the bubble text when an item is picked.
 * UpdateShopKeeperGuy counts the delay down and walks the hero toward TargetPlayerCharacterOffset,
 * and the two draw methods render the characters and the bubble. Several static fields (message
 * count, randomizer, facing, target offset, first-message flag) are shared by every instance and
 * can be set from outside.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopKeeperController
    {
        /// <summary>
        /// A new box is created on each SetUpShopKeeperGuy call; CreateTextBox then refills that
        /// same box.
        /// </summary>
        TutorialBox TextBox;

        /// <summary>
        /// Static and incremented by every SetUpShopKeeperGuy call, whether or not a shopkeeper is
        /// present. While it is 0, GetShopKeeperTextForIntro returns a first-visit greeting.
        /// </summary>
        static int SHopKeeperMessageCount = 0;
        /// <summary>
        /// Static, created once by the first constructor with bounds 0 and 24, and shared by all
        /// later instances.
        /// </summary>
        static UniqueRandomizer uniquerandomizer;

        /// <summary>
        /// Seconds left before the box accepts taps and advances; it goes down by DeltaTime every
        /// update.
        /// </summary>
        float PauseTimer;
        /// <summary>
        /// Copied into PlayerCharacter.IsOpponnet on every update.
        /// </summary>
        internal static bool PlayerCharacterIsFacingLeft = false;

        GameObject ShopKeeper;
        SmartObject PlayerCharacter;

        /// <summary>
        /// Unscaled position; UpdateShopKeeperGuy multiplies it by the hero's scale.
        /// </summary>
        Vector2 PlayerLocation;
        static Vector2 DefaultPosForTextBox = new Vector2(60, 40);

        /// <summary>
        /// Starts true; SetUpShopKeeperGuy clears it for story cars without text, and no method
        /// here sets it back to true.
        /// </summary>
        bool TextBoxIsActive = true;

        /// <summary>
        /// Current walk offset in screen units; it moves toward TargetPlayerCharacterOffset at 200
        /// units per second.
        /// </summary>
        float PlayerCharacterOffset = 0;
        internal static float TargetPlayerCharacterOffset = 0;

        GameObject masseuse;

        /// <summary>
        /// Static flag consumed by the next SetUpShopKeeperGuy call, which then uses a 0.4 s delay
        /// instead of the one chosen before.
        /// </summary>
        internal static bool FirstMessageAfterSetUp;
        /// <summary>
        /// Written by PurchaseSelected and read by ActivateSimpelDescription to choose its text.
        /// </summary>
        ShopButtonType CurrentPurchaseType;

        /// <summary>
        /// Stops ActivateSimpelDescription from rebuilding the box and replaying its sound until
        /// CreateTextBox clears the flag.
        /// </summary>
        bool SimpleDescriptionActive = false;

        /// <summary>
        /// ShopKeeper is a fresh instance field, so the block below runs for every new controller.
        /// It also sets the hero's scale and bottom-centre origin, which changes the hero object
        /// passed in.
        /// </summary>
        public ShopKeeperController(Hero hero)
        {
            PlayerCharacter = hero;

            if (uniquerandomizer == null)
            {
                uniquerandomizer = new UniqueRandomizer(0, 24);
            }

            if (ShopKeeper == null)
            {
                ShopKeeper = new GameObject();
                ShopKeeper.DrawRect = CharacterRectangles.ShopKeeper;
                ShopKeeper.SetDrawOriginToCentre();
                // Moving the origin to the bottom edge anchors each sprite by its feet at
                // vLocation.
                ShopKeeper.DrawOrigin.Y = ShopKeeper.DrawRect.Height;
                ShopKeeper.vLocation = new Vector2(-106, -16);
                PlayerLocation = new Vector2(-130, -16);

                
                // The hero gets the shopkeeper's scale so the two sprites match in size.
                ShopKeeper.scale = Game1.PixelScale * ScrollingDungeonController.ScrollingDungeonScale;
                PlayerCharacter.scale = ShopKeeper.scale;
                PlayerCharacter.SetDrawOriginToCentre();
                PlayerCharacter.DrawOrigin.Y = PlayerCharacter.DrawRect.Height;

                PlayerCharacterIsFacingLeft = false;
                TargetPlayerCharacterOffset = 0;
                PlayerCharacterOffset = 0;
                TextBoxIsActive = true;
            }

            if (masseuse == null)
            {
                masseuse = new GameObject();
                masseuse.scale = Game1.PixelScale * ScrollingDungeonController.ScrollingDungeonScale;
                masseuse.DrawRect = CharacterRectangles.masseuse;
                masseuse.SetDrawOriginToCentre();
                masseuse.DrawOrigin.Y = masseuse.DrawRect.Height;
                // Its X is replaced with -250 whenever it is drawn.
                masseuse.vLocation = new Vector2(0, -16);
            }
        }

        /// <summary>
        /// Picks the opening text and delay. With a shopkeeper, it uses an intro message and a 1.5
        /// s delay, and the spa tutorial text wins over the intro. Without one, it shows story text
        /// for certain levels at (60, 530) after 0.3 s, and any other level turns the box off. A
        /// pending FirstMessageAfterSetUp then overrides the delay.
        /// </summary>
        public void SetUpShopKeeperGuy(SpriteFont GameFont)
        {
            TextBox = new TutorialBox();
            PauseTimer = 0;

            String TextToDisplay = "";

            Vector2 PosForTextBox = DefaultPosForTextBox;

            if (ShopController.ShopHasShopKeeper)
            {
                // This runs before the counter is incremented below, so the very first call sees a
                // count of 0 and gets a greeting.
                TextToDisplay = GetShopKeeperTextForIntro();
                PauseTimer = 1.5f;

                if (StaminaSpaController.StaminaTutrialActive)
                {
                    TextToDisplay = AllGameText.ShopKeeperIntro_Spa;
                }
            }
            else
            {
                // The offset shifts the mapping: level 3 gives Story01, 4 gives Story02, 5 gives
                // Story03 and 6 gives Story04.
                int NumberLevelsOffset = 1;

                PosForTextBox = new Vector2(60, 530);

                if (Game1.ActiveLevel == 2 + NumberLevelsOffset)
                {
                    TextToDisplay = AllGameText.Story01;

                }
                else if (Game1.ActiveLevel == 3 + NumberLevelsOffset)
                {
                    TextToDisplay = AllGameText.Story02;
                }
                else if (Game1.ActiveLevel == 4 + NumberLevelsOffset)
                {
                    TextToDisplay = AllGameText.Story03;
                }
                else if (Game1.ActiveLevel == 5 + NumberLevelsOffset)
                {
                    TextToDisplay = AllGameText.Story04;
                }
                else
                {
                    TextBoxIsActive = false;
                }
                PauseTimer = 0.3f;
            }



            if (FirstMessageAfterSetUp)
            {
                FirstMessageAfterSetUp = false;
                PauseTimer = 0.4f;
            }

            // Incremented even when the box is inactive or no shopkeeper is present.
            SHopKeeperMessageCount++;

            if (TextBoxIsActive)
            {

                // Selector 0 asks for the speech frame, which CreateTextBox applies only when the
                // shop has a shopkeeper.
                CreateTextBox(TextToDisplay, GameFont, PosForTextBox,0);
            }
        }

        /// <summary>
        /// The last argument picks the frame style: 0 is speech (only with a shopkeeper), 1 is
        /// shop-keeper info and 2 is masseuse. Any other value, or 0 without a shopkeeper, leaves
        /// the frame as SetUpTutorial set it. Clearing SimpleDescriptionActive lets the simple
        /// description be shown again after any new message.
        /// </summary>
        public void CreateTextBox(String TextToDisplay, SpriteFont GameFont, Vector2 PosForTextBox, int ShopKeeper_ShopKeeperInfo_Masseuse )
        {
            SimpleDescriptionActive = false;

            TextBox.SetUpTutorial(TextToDisplay, GameFont, ActiveTutorialMode.None, true, PosForTextBox, "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3, false);


            if (ShopController.ShopHasShopKeeper && ShopKeeper_ShopKeeperInfo_Masseuse == 0)
            {
                TextBox.paragraph.ff_frame.SetForSpeech();
            }
            else if (ShopKeeper_ShopKeeperInfo_Masseuse == 1)
            {
                TextBox.paragraph.ff_frame.SetForShopKeeperInfo();
            }
            else if (ShopKeeper_ShopKeeperInfo_Masseuse == 2)
            {
                TextBox.paragraph.ff_frame.SetForMasseuese();
            }
        }

        /// <summary>
        /// Shows a short description of CurrentPurchaseType once per message. A type not listed
        /// keeps the single-space text.
        /// </summary>
        public void ActivateSimpelDescription(SpriteFont GameFont)
        {
            if (!SimpleDescriptionActive)
            {
                String movesdesc = " ";

                if (CurrentPurchaseType == ShopButtonType.XPBoostSmall)
                {
                    movesdesc = AllGameText.ShopSimpleescriptionXPBoostSmall;
                }
                else if (CurrentPurchaseType == ShopButtonType.XPBoostMedium)
                {
                    movesdesc = AllGameText.ShopSimpleescriptionXPBoostMedium;
                }
                else if (CurrentPurchaseType == ShopButtonType.XPBoostLarge)
                {
                    movesdesc = AllGameText.ShopSimpleescriptionXPBoostLarge;
                }
                else if (CurrentPurchaseType == ShopButtonType.XPFocus)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionXPFocus;
                }
                else if (CurrentPurchaseType == ShopButtonType.XPShield)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionXPShield;
                }
                else if (CurrentPurchaseType == ShopButtonType.MonsterCatcher)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionMOnsterCatcher;
                }
                else if (CurrentPurchaseType == ShopButtonType.PheonixUp)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionPhoenixUp;
                }
                else if (CurrentPurchaseType == ShopButtonType.PheonixUp_Upgrade)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionPhoenixUpLevel;
                }
                else if (CurrentPurchaseType == ShopButtonType.MonsterCatcherUpgrade)
                {
                    movesdesc = AllGameText.ShopSimpleDescriptionMOnsterCatcherLevel;
                }

                // The order matters: CreateTextBox clears SimpleDescriptionActive, so the flag has
                // to be set after it. The frame colour is switched to standard after the info
                // frame that selector 1 applied.
                CreateTextBox(movesdesc, GameFont, DefaultPosForTextBox, 1);
                SimpleDescriptionActive = true;
                TextBox.paragraph.ff_frame.SetForStandardColour();

                // The sound plays only when the description is actually activated, not on repeated
                // calls.
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
            }

        }

        /// <summary>
        /// Stores the type for ActivateSimpelDescription, sets a 0.7 s delay and picks a random
        /// line. The masseuse branch is checked first and ignores buttontype. A type with no branch
        /// keeps the initial "NULL" text.
        /// </summary>
        public void PurchaseSelected(ShopButtonType buttontype, SpriteFont GameFont, bool Masseuse)
        {

            CurrentPurchaseType = buttontype;
            String CurrentMessageToDisplay = "NULL";

            PauseTimer = 0.7f;

            // 1 selects the shop-keeper info frame in CreateTextBox, and the masseuse branch
            // changes it to 2.
            int CreateTextProcessing = 1;

            if (Masseuse)
            {
                CreateTextProcessing = 2;
                // Values 0 to 5 pick the first six spa lines; every other value falls to the
                // default line.
                int indexforspa = Game1.Rnd.Next(0, 8);

                switch (indexforspa)
                {
                    case 0:
                            CurrentMessageToDisplay = AllGameText.SpaDesc001;
                        break;
                    case 1:
                            CurrentMessageToDisplay = AllGameText.SpaDesc002;
                        break;
                    case 2:
                            CurrentMessageToDisplay = AllGameText.SpaDesc003;
                        break;
                    case 3:
                            CurrentMessageToDisplay = AllGameText.SpaDesc004;
                        break;
                    case 4:
                            CurrentMessageToDisplay = AllGameText.SpaDesc005;
                        break;
                    case 5:
                            CurrentMessageToDisplay = AllGameText.SpaDesc006;
                        break;
                    default:
                            CurrentMessageToDisplay = AllGameText.SpaDesc007;                                                
                        break;                        
                }

                // The spa tutorial line replaces the random pick, although the random draw has
                // already happened.
                if (StaminaSpaController.StaminaTutrialActive)
                {
                    CurrentMessageToDisplay = AllGameText.SpaDescIntro;
                }
            }
            else if (buttontype == ShopButtonType.XPBoostSmall)
            {


               // Values 0, 1 and 2 are matched explicitly, and every other value takes the last
               // line.
               int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                        CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostSmall1;
                }
                else if (randomitem == 1)
                {
                        CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostSmall2;
                }
                else if (randomitem == 2)
                {
                        CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostSmall2;
                }
                else
                {
                        CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostSmall3;
                }
            }
            else if (buttontype == ShopButtonType.XPBoostMedium)
            {
                int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostMedium1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostMedium2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostMedium3;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostMedium4;
                }
            }
            else if (buttontype == ShopButtonType.XPBoostLarge)
            {
                int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostStrongest1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostStrongest2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostStrongest3;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPBoostStrongest4;
                }
            }
            else if (buttontype == ShopButtonType.XPFocus)
            {
                int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPFocus1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPFocus2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPFocus3;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPFocus4;
                }
            }
            else if (buttontype == ShopButtonType.XPShield)
            {
                int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPShield1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPShield2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPShield3;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_XPShield4;
                }
            }
            else if (buttontype == ShopButtonType.MonsterCatcher)
            {
                int randomitem = Game1.Rnd.Next(0, 4);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher3;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher4;
                }
            }
            else if (buttontype == ShopButtonType.PheonixUp)
            {
                // Values 0 to 6 are matched explicitly, and any other value takes the last line.
                int randomitem = Game1.Rnd.Next(0, 8);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp3;
                }
                else if (randomitem == 3)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp4;
                }
                else if (randomitem == 4)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp5;
                }
                else if (randomitem == 5)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp6;
                }
                else if (randomitem == 6)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp6;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp8;
                }
            }
            else if (buttontype == ShopButtonType.PheonixUp_Upgrade)
            {
                // Five outcomes: values 0 to 3 are matched and anything else takes the fifth line.
                int randomitem = Game1.Rnd.Next(0, 5);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp_Upgrade1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp_Upgrade2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp_Upgrade3;
                }
                else if (randomitem == 3)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp_Upgrade4;
                }
                else    
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_phoenixUp_Upgrade5;
                }
            }
            else if (buttontype == ShopButtonType.MonsterCatcherUpgrade)
            {
                int randomitem = Game1.Rnd.Next(0, 5);
                if (randomitem == 0)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher_Upgrade1;
                }
                else if (randomitem == 1)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher_Upgrade2;
                }
                else if (randomitem == 2)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher_Upgrade3;
                }
                else if (randomitem == 3)
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher_Upgrade4;
                }
                else
                {
                    CurrentMessageToDisplay = AllGameText.ShopKeeperDescription_MonsterCatcher_Upgrade5;
                }
            }

            CreateTextBox(CurrentMessageToDisplay, GameFont, DefaultPosForTextBox, CreateTextProcessing);
        }

        /// <summary>
        /// While the static count is 0, it returns one of two greetings. After that, it maps the
        /// randomizer's value 0 to 23 onto messages 01 to 24, and any other value onto message 25.
        /// For example, the second SetUpShopKeeperGuy call sees a count of 1 and uses the
        /// randomizer.
        /// </summary>
        public String GetShopKeeperTextForIntro()
        {
            String TextToSetUpText = "";

            if (SHopKeeperMessageCount == 0)
            {
                int RandomItem = Game1.Rnd.Next(0, 2);
                if (RandomItem == 0)
                {
                    TextToSetUpText = AllGameText.ShopKeeperIntro_01;
                }
                else
                {
                    TextToSetUpText = AllGameText.ShopKeeperIntro_02;
                }
            }
            else
            {
                int index = uniquerandomizer.GetValue();

                switch (index)
                {
                    case 0:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_01;
                        break;
                    case 1:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_02;
                        break;
                    case 2:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_03;
                        break;
                    case 3:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_04;
                        break;
                    case 4:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_05;
                        break;
                    case 5:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_06;
                        break;
                    case 6:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_07;
                        break;
                    case 7:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_08;
                        break;
                    case 8:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_09;
                        break;
                    case 9:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_10;
                        break;
                    case 10:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_11;
                        break;
                    case 11:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_12;
                        break;
                    case 12:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_13;
                        break;
                    case 13:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_14;
                        break;
                    case 14:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_15;
                        break;
                    case 15:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_16;
                        break;
                    case 16:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_17;
                        break;
                    case 17:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_18;
                        break;
                    case 18:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_19;
                        break;
                    case 19:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_20;
                        break;
                    case 20:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_21;
                        break;
                    case 21:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_22;
                        break;
                    case 22:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_23;
                        break;
                    case 23:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_24;
                        break;
                    default:
                        TextToSetUpText = AllGameText.ShopKeeperMessage_25;
                        break;
                }
            }
            return TextToSetUpText;
        }
        /// <summary>
        /// Counts the delay down every frame, even when the box is inactive, and only then lets the
        /// box take taps and advance. At 60 fps a 1.5 s delay holds it for about 90 frames. It then
        /// recomputes the hero's position and walks the hero toward the target offset.
        /// </summary>
        public void UpdateShopKeeperGuy(float DeltaTime, Vector2 TrainPosition, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            PauseTimer -= DeltaTime;
            if (TextBoxIsActive && PauseTimer < 0)
            {
                TextBox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
                TextBox.UpdateTutorialBox(DeltaTime);
            }

            // The unscaled spot is scaled by the hero's scale, its Y is stretched by the screen
            // ratio, and the train position and walk offset are added. With a scale of 3 this
            // gives (-390 + offset, -48 * ratio) plus the train position.
            Vector2 PosToLookAT = PlayerLocation * PlayerCharacter.scale * new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y) + TrainPosition + new Vector2(PlayerCharacterOffset,0);
            PlayerCharacter.vLocation = PosToLookAT;
            PlayerCharacter.IsOpponnet = PlayerCharacterIsFacingLeft;

            if (PlayerCharacterOffset != TargetPlayerCharacterOffset)
            {
                PlayerCharacter.animationstate = AnimationState.Walking;
                PlayerCharacter.UpdateAnimation(DeltaTime);

                // At 200 units per second and a 0.1 s frame, the hero covers 20 units per frame,
                // so a 100-unit walk takes 5 frames. Overshoot is clamped to the target, and the
                // hero then switches to standing.
                float speed = 200;
                if (PlayerCharacterOffset > TargetPlayerCharacterOffset)
                {
                    PlayerCharacterOffset -= speed * DeltaTime;
                    if (PlayerCharacterOffset < TargetPlayerCharacterOffset)
                    {
                        PlayerCharacterOffset = TargetPlayerCharacterOffset;
                        PlayerCharacter.SetStandingDrawRectangle();
                        PlayerCharacter.animationstate = AnimationState.Standing;
                    }
                }
                else
                {
                    PlayerCharacterOffset += speed * DeltaTime;
                    if (PlayerCharacterOffset > TargetPlayerCharacterOffset)
                    {
                        PlayerCharacterOffset = TargetPlayerCharacterOffset;
                        PlayerCharacter.SetStandingDrawRectangle();
                        PlayerCharacter.animationstate = AnimationState.Standing;
                    }
                }
                
            }
            else
            {
                // Covers the case where the target was set equal to the current offset while the
                // hero was still walking, so the walk animation does not carry on.
                if (PlayerCharacter.animationstate == AnimationState.Walking)
                {
                    PlayerCharacter.animationstate = AnimationState.Standing;
                    PlayerCharacter.SetStandingDrawRectangle();
                }
            }
        }

        /// <summary>
        /// Draws the masseuse (only in the spa car), then the hero, then the shopkeeper (only if
        /// present), in that order. The negative X scale mirrors the two NPC sprites. The hero is
        /// drawn with only the scroll offset, because its vLocation already includes the train
        /// position from UpdateShopKeeperGuy.
        /// </summary>
        public void DrawShopKeeperGuy(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Vector2 Trainposition, Vector2 TarinScrollOffset)
        {

            if (StaminaSpaController.StaminaSpaTrainCarActive)
            {
                masseuse.vLocation.X = -250;
                masseuse.Draw(pointspritebatch, SpriteSheet, masseuse.vLocation * masseuse.scale * new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y) + Trainposition + TarinScrollOffset, new Vector2(-masseuse.scale, masseuse.scale), 0, true, masseuse.DrawRect, masseuse.fAlpha, masseuse.GetColour());
            }

         
            PlayerCharacter.SimpleDrawCharacter(pointspritebatch, SpriteSheet, false, TarinScrollOffset);
            if (ShopController.ShopHasShopKeeper)
            {
                ShopKeeper.Draw(pointspritebatch, SpriteSheet, ShopKeeper.vLocation * ShopKeeper.scale * new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y) + Trainposition + TarinScrollOffset, new Vector2(-ShopKeeper.scale, ShopKeeper.scale), 0, true, ShopKeeper.DrawRect, ShopKeeper.fAlpha, ShopKeeper.GetColour());
            }
           
        }

        /// <summary>
        /// Kept apart from DrawShopKeeperGuy so the caller can draw the bubble in a separate pass;
        /// nothing is drawn while the box is inactive.
        /// </summary>
        public void DrawShopGuyTextBox(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet)
        {
            if (TextBoxIsActive)
            {
                TextBox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            }
        }
    }
}
