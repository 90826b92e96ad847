/*
 * Runs the dice-smashing machine. It counts how many of the player's uncut dice are loaded and
 * keeps the add, remove and smash buttons' enabled states in step with that count. It draws the
 * machine, its falling dice, a glass front and a count readout. SetUpDiceMachine must run first,
 * and only after ShopEnvironment has set FloorHeight, because the machine takes its floor position
 * from it. Each frame, UpdateDiceMachine hit-tests the buttons, changes the count through
 * AddUncutDiceToMachine or RemoveUncutDiceFromMachine, and reports a smash through its out
 * parameter; DrawDiceMachine then renders everything at the same vertical float offset. The count
 * is static, so any other instance shares it and the rest of the assembly can read it.
 */
using PrilaTro.NetworkCommunicationCode;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro.UtilityClasses;
using System.Collections.Generic;


namespace PrilaTro
{
    class DiceMachineClass : GameObject
    {
        /// <summary>
        /// Fixed pool of animated dice shown inside the machine; one is dropped for each successful
        /// add and one is sucked up for each remove.
        /// </summary>
        DiceSmashMachine_UncutDiceManager uncutDiceManager;
        /// <summary>
        /// Vertical offset added to every draw position and every button hit-test position, so the
        /// machine and its buttons move as one.
        /// </summary>
        public LerpHandler_Float floatLerp;

        /// <summary>
        /// Front panel drawn after the falling dice, so the dice appear behind it.
        /// </summary>
        GameObject Glass;

        /// <summary>
        /// Number of dice currently loaded; static, reset to 0 in SetUpDiceMachine, and kept
        /// between 0 and MaxDiceThatCanBeSmashed by the add and remove methods.
        /// </summary>
        internal static int NumberOfDiceToSmash;
        private DiceSmasherButton AddButton;
        private DiceSmasherButton RemoveButton;
        private DiceSmasherButton SmashButton;
        /// <summary>
        /// This value also sizes the dice pool when DiceSmashMachine_UncutDiceManager is
        /// constructed, so changing it afterwards does not resize the pool.
        /// </summary>
        internal static int MaxDiceThatCanBeSmashed = 10;

        /// <summary>
        /// Holds only colour and alpha state for the count text; it is never drawn as a sprite
        /// itself.
        /// </summary>
        GameObject ReadOut;

        /// <summary>
        /// Counts calls to DiceSmasherProbabilityDisplay.SetUpScreen, so that call happens only on
        /// this machine's first add press.
        /// </summary>
        int test;

        public void SetUpDiceMachine()
        {
            ReadOut = new GameObject();
            Metrics.iap_Transactions.SetLocation(5);

            uncutDiceManager = new DiceSmashMachine_UncutDiceManager();

            floatLerp = new LerpHandler_Float();
            floatLerp.SetLerp(true, 0, 500, 2);

            NumberOfDiceToSmash = 0;
            AddButton = new DiceSmasherButton(SmashButtonType.Add);
            RemoveButton = new DiceSmasherButton(SmashButtonType.Remove);
            SmashButton = new DiceSmasherButton(SmashButtonType.Smash);
            // Must run after all three buttons exist, since it sets each one's limit state; at a
            // count of 0, smash and remove start limited and add depends on the player's dice.
            SetUpButtonLimits();

            DrawRect = new Rectangle(163, 306, 51, 64);
            SetDrawOriginToCentre();
            // With a 64-pixel-high source rect, an origin Y of 63 puts the sprite's bottom row on
            // vLocation, so the machine stands on the floor line.
            DrawOrigin.Y = (63);
            scale = Game1.PixelScale * Game1.ScreenRationReductionMultiplier.Y;
            // Reads the static floor height, so ShopEnvironment.SetUpForDiceSmasher must already
            // have run.
            vLocation = new Vector2(828, ShopEnvironment.FloorHeight);

            Glass = new GameObject();
            Glass.DrawRect = new Rectangle(219, 338, 38, 21);
            // Shares the machine's origin X so both are centred alike; origin Y is 30 plus the
            // rect height of 21, giving 51, which lifts the glass's bottom edge 30 source pixels
            // above the machine's anchor.
            Glass.DrawOrigin = new Vector2(DrawOrigin.X, 30 + Glass.DrawRect.Height);
            Glass.scale = Game1.PixelScale * Game1.ScreenRationReductionMultiplier.Y;
            test = 0;
        }

        /// <summary>
        /// Returns true only when an add press actually loaded a die; CommitToSmash is set only
        /// when smash is pressed with at least one die loaded.
        /// </summary>
        public bool UpdateDiceMachine(float DeltaTime, Vector2[]MultiTouchTapArray, Vector2[] MultiTouchTouchLocations, out bool CommitToSmash)
        {
            CommitToSmash = false;
            bool addednew = false;
            UpdateColours(DeltaTime);

            floatLerp.UpdateLerpHandler(DeltaTime);
            uncutDiceManager.UpdateSuckerDice(DeltaTime, vLocation, scale);

            // The readout colour signals the count: a red pulse at zero, one colour cycle at the
            // maximum, and another cycle in between.
            if (NumberOfDiceToSmash == 0)
            {
                ReadOut.SetAllColours(1f, 0.2f, 0.2f);
                ReadOut.AlphaCycle(0.2f, 1.0f, 0.0f);
            }
            else
                if (NumberOfDiceToSmash == MaxDiceThatCanBeSmashed)
                {
                    ReadOut.ColourCycle(0.1f, 1f, 1f, 0, 0f, 1, 0);
                    ReadOut.AlphaCycle(0.1f, 1.0f, 0.5f);
                }
                else
                {
                    ReadOut.ColourCycle(0.4f,0, 1f, 0, 0.5f, 1, 0.2f);

                    ReadOut.AlphaCycle(0.3f, 1.0f, 0.8f);
                }

            ReadOut.UpdateColours(DeltaTime);

            bool add = false;
            bool removed = false;
            bool smashed = false;
            // Buttons are hit-tested at the same floated position they are drawn at. The caller
            // sets justPressedSmash only after this method returns, so add and remove are blocked
            // from the next frame on, not in the frame of the smash.
            smashed = SmashButton.UpdateSmashButton(MultiTouchTouchLocations, vLocation + new Vector2 (0, floatLerp.Value), DeltaTime);
            if (smashed)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Smash);
                // A smash with nothing loaded only plays the sound and shows the button pressed;
                // with dice loaded it also disables the screen's other buttons and requests the
                // smash.
                if (NumberOfDiceToSmash> 0)
                {
                    DiceSmasher.DisableButtonsForDiceSmasher = true;
                    CommitToSmash = true;
                }
                SmashButton.SetPressed(true);
            }

            add = AddButton.UpdateButton(MultiTouchTouchLocations, vLocation + new Vector2(0, floatLerp.Value), DeltaTime);
            // Ignored once a smash has been accepted, so the loaded count cannot change during the
            // lead-in to the explosion.
            if (add && !DiceSmasher.justPressedSmash)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
                // The probability display below is told about the add even when this call refuses
                // it at a limit.
                addednew= AddUncutDiceToMachine();
                AddButton.SetPressed(true);
                if (test < 1)
                {
                    DiceSmasherProbabilityDisplay.SetUpScreen();
                    test++;
                }
                DiceSmasherProbabilityDisplay.AddDiceToFrame();
            }
            removed = RemoveButton.UpdateButton(MultiTouchTouchLocations, vLocation + new Vector2(0, floatLerp.Value), DeltaTime);
            if (removed && !DiceSmasher.justPressedSmash)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Prev);
                RemoveUncutDiceFromMachine();
                RemoveButton.SetPressed(true);
                DiceSmasherProbabilityDisplay.RemoveDiceFromFrame();
            }

            return addednew;
        }

        /// <summary>
        /// Re-evaluated after every add or remove. Example: a player with 3 uncut dice can add
        /// three times; at a count of 3 the add button is limited, while remove and smash stay
        /// enabled until the count drops back to 0.
        /// </summary>
        private void SetUpButtonLimits()
        {
            if (NumberOfDiceToSmash >= Player.UncutDiceCount || NumberOfDiceToSmash >= MaxDiceThatCanBeSmashed)
            {
                AddButton.LimitReached();
            }
            else { AddButton.NoLimit(); }

            if (NumberOfDiceToSmash > 0)
            {
                SmashButton.NoLimit();
            }
            else
            {
                SmashButton.LimitReached();
            }

            if (NumberOfDiceToSmash > 0)
            {
                RemoveButton.NoLimit();
            }
            else
            {
                RemoveButton.LimitReached();

            }
        }

        private bool AddUncutDiceToMachine()
        {
            bool wentin = false;
            // Both caps apply, the player's uncut dice and the machine maximum, so the lower one
            // decides.
            if (Player.UncutDiceCount > NumberOfDiceToSmash && NumberOfDiceToSmash < MaxDiceThatCanBeSmashed)
            {
                wentin = true;
                NumberOfDiceToSmash++;
                uncutDiceManager.CreateNewFallingDice(vLocation, scale);
            }
            // Runs even when nothing was added, so the button states still reflect the current
            // counts.
            SetUpButtonLimits();
            return wentin;

        }
        private void RemoveUncutDiceFromMachine()
        {
            // At zero this does nothing except refresh the buttons.
            if (NumberOfDiceToSmash > 0)
            {
                NumberOfDiceToSmash--;
                uncutDiceManager.RemoveFallingDice();
            }
            SetUpButtonLimits();
        }

        public void LerpOffScreen()
        {
            // Replaces the float-in lerp; every draw and hit-test position follows its Value, so
            // the whole machine moves together.
            floatLerp.SetLerp(true, -800, 0, 2f);
        }

        public void DrawDiceMachine(SpriteBatch pointspritebatch, Texture2D DungeonTiles, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 Offset)
        {
            Draw(pointspritebatch, DungeonTiles, vLocation + Offset + new Vector2(0, floatLerp.Value), scale, 0, true);
            uncutDiceManager.DrawSuckerDice(pointspritebatch, vLocation + Offset + new Vector2(0, floatLerp.Value), SpriteSheet, scale, DungeonTiles);
            Glass.Draw(pointspritebatch, DungeonTiles, vLocation + Offset + new Vector2(0, floatLerp.Value), scale, 0, true);
            SmashButton.DrawButton(pointspritebatch, DungeonTiles, vLocation + Offset + new Vector2(0, floatLerp.Value));
            AddButton.DrawButton(pointspritebatch, DungeonTiles, vLocation + Offset + new Vector2(0, floatLerp.Value));
            RemoveButton.DrawButton(pointspritebatch, DungeonTiles, vLocation + Offset + new Vector2(0, floatLerp.Value));
            // The count is shown as a number, except at the maximum, where a text label is drawn
            // at half the height (3.5 instead of 7).
            string number = "" + NumberOfDiceToSmash;

            float htest = 7f; // normal text size
            if (NumberOfDiceToSmash == MaxDiceThatCanBeSmashed)
            {
                number = AllGameText.DiceMachine_Max;
                htest = 3.5f; // smaller text height
            }
            // The text sits 19.2 scaled units right of the anchor and 42.5 scaled units up, with
            // the upward part adjusted by the screen-ratio multiplier; it uses ReadOut's current
            // colour and alpha.
            TextFunctions.DrawJustifiedText(number, htest, vLocation + Offset + new Vector2(0, floatLerp.Value) + new Vector2(19.2f * scale, -42.5f*scale *Game1.ScreenRatioUpwardsMultiplier.Y), ReadOut.GetColour(), ReadOut.fAlpha , GameFont, pointspritebatch, true, false);
        }
    }
}
