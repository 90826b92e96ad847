/*
 * Shows the phoenix item tutorial: a teacher character and a phoenix shop icon slide in beside a
 * speech box. The box's text depends on whether this tutorial was completed before and whether
 * this is the final free phoenix. The constructor picks the text, builds the box and adds one
 * stored phoenix item to the player. Each frame, Updatephoenixtutorial advances the box and the
 * character lerp and lets taps finish the text, and DrawPhoenixUpTutorialSystem renders it. Exit
 * slides the character back, closes the box and records the tutorial flags.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    class PhoenixUpTutorialSystem
    {
        bool IsFirstTutoial;
        public string TextBoxString;

        public LerpHandler_Float lerper;
        LerpHandler_Float characterlerper;

        TutorialBox tutbox;

        GameObject Character;
        float ScreenTimer;

        bool IsExiting;

        bool IsFinalMessage;



        Shop_ItemIconButton shopicon;

        public PhoenixUpTutorialSystem(bool FreePheonixes, bool IsFinalMessageTellingPlayerToPay, SpriteFont GameFont)
        {
            // True while this tutorial has not been completed yet; the first-time intro text is
            // picked only then.
            IsFirstTutoial = !Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)];
            IsFinalMessage = IsFinalMessageTellingPlayerToPay;
            ScreenTimer = 0;

            IsExiting = false;

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, -1000, 3);

            Character = new GameObject();
            Character.DrawRect = CharacterRectangles.Teacher;
            Character.scale = 12;
            // The centred origin is then overridden so the sprite is anchored at its bottom-left
            // corner, letting vLocation (150, 650) mark where the feet stand.
            Character.SetDrawOriginToCentre();
            Character.DrawOrigin.X = 0;
            Character.DrawOrigin.Y = Character.DrawRect.Height;
            Character.vLocation = new Vector2(150, 650);

            characterlerper = new LerpHandler_Float();
            characterlerper.SetLerp(true, 0, -600, 3);

            // Each construction adds one phoenix to the player's stored shop items, whichever
            // message is shown.
            Player.ShopItems_PhoenixUpItemsStored++;

            if (IsFirstTutoial)
            {
                TextBoxString = TransitionalText.PhoenixUpIntroTutorial;
            }
            else
            {
                // Values 0 to 2 pick their own comment; any other value falls to the fourth.
                int RandomComment = Game1.Rnd.Next(0, 4);

                switch (RandomComment)
                {
                    case 0:
                        TextBoxString = TransitionalText.PhoenixUpIntroTutorialComment01;
                        break;

                    case 1:
                        TextBoxString = TransitionalText.PhoenixUpIntroTutorialComment02;
                        break;

                    case 2:
                        TextBoxString = TransitionalText.PhoenixUpIntroTutorialComment03;
                        break;

                    default:
                        TextBoxString = TransitionalText.PhoenixUpIntroTutorialComment04;
                        break;
                }
            }

            // The last-free-phoenix messages override the text chosen above. When this is also the
            // first tutorial, the variant for a player who never got a first free phoenix wins.
            if (IsFinalMessageTellingPlayerToPay)
                TextBoxString = TransitionalText.PhoenixUpLastFreePhoenix;


            if(IsFinalMessageTellingPlayerToPay && IsFirstTutoial)
                TextBoxString = TransitionalText.PhoenixUpLastFreePhoenix_NoFirstFreePhoenix;


            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(TextBoxString, GameFont, ActiveTutorialMode.None, true, new Vector2(100, 100), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 4, true);
            tutbox.paragraph.ff_frame.SetForSpeech();

            shopicon = new Shop_ItemIconButton();
            shopicon.SetUpShopIconButton(ShopButtonType.PheonixUp, new Vector2(800, 550));
            shopicon.scale = 6;
        }

        public void Exit()
        { 
            characterlerper.SetLerp(false, -600, 0, 3);
            tutbox.DeactivateBox();

            // Marking the tutorial complete makes later constructions take the random-comment
            // branch instead of the intro text.
            Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_PhoenixTutorial)] = true;


            if (IsFinalMessage)
            {
                Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.InGame_FreePhoenixesAreOver)] = true;
            }
        }
        public bool Updatephoenixtutorial(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            bool IsDone = false;
            ScreenTimer += DeltaTime;
            tutbox.UpdateTutorialBox(DeltaTime);
            characterlerper.UpdateLerpHandler(DeltaTime);

            // Calling tutorialbox update
            if (MultiTouchTapArray[0].X >= 0)
            {
                if (!tutbox.paragraph.ParagraphIsComplete)
                    tutbox.UpdateTutorialBox(10);
                else if (!IsExiting)
                {
                    IsExiting = true;
                }
            }
            return IsDone;
        }


        public void DrawPhoenixUpTutorialSystem(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            // The same lerp value moves the teacher by +Value and the shop icon by -Value, so they
            // slide in opposite directions.
            Character.Draw(pointspritebatchtoplayer, SpriteSheet, Character.vLocation + new Vector2(characterlerper.Value, 0), Character.scale, 0, true);


            shopicon.DrawShopIconButton(pointspritebatchtoplayer, SpriteSheet, new Vector2(-characterlerper.Value, 0), 1, false, 1, false);

            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet);
        }
    }
}
