/*
 * Wraps one Dice used in the capture minigame. It tracks whether the die is still alive and
 * overlays an X icon once the die dies. SetUpCaptureDice must run before any update, draw or death
 * check, because the constructor leaves dice unset. CheckDeath subtracts each roll from the static
 * CaptureDiceHealthBars.numberlerp, so every die lowers one shared counter, and then pushes the
 * lowered target to the given bar. SetNewDiceForReRoll replaces only living dice, keeping their
 * position and scale.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
namespace PrilaTro
{
    class CaptureDice
    {
        public Dice dice;
        LerpHandler_Float lerper;
        public bool DiceIsAlive;
        GameObject XIcon;
        bool IsEmptySLot;

        public CaptureDice()
        {
            DiceIsAlive = true;
            XIcon = new GameObject();
            // The X icon starts fully transparent and is faded in only by CheckDeath, when the die
            // dies.
            XIcon.DrawRect = new Rectangle(830, 33, 25, 23);
            XIcon.SetAlpha(false, 0, 0, 0);
            XIcon.SetDrawOriginToCentre();
        }

        public void SetToEmptySlot()
        {
            IsEmptySLot = true;
        }

        public bool CheckDeath(CaptureDiceHealthBars capturehealthbars)
        {
            bool JustCameAlive = false;

            if (DiceIsAlive == true)
            {
                // A roll below 6 kills the die and subtracts its value. A 6 subtracts 6 but leaves
                // the die alive, so SetNewDiceForReRoll will replace it. For example, with a
                // counter target of 20 and a roll of 4, the die is greyed, the target drops to 16
                // and the bar is told to shrink to 16.
                if (dice.RollResult < 6) 
                {
                    DiceIsAlive = false;
                    dice.SetColours(true,0.3f, 1, 1, 1, 0.1f, 0.1f, 0.1f);
                    XIcon.scale = dice.scale;
                    XIcon.SetAlpha(true, 1, 0, 1);
                    JustCameAlive = true;

                    CaptureDiceHealthBars.numberlerp.AddOrRemoveValue(-dice.RollResult);
                    capturehealthbars.SetValue_NotCodedForAdd_OnlyRemove(CaptureDiceHealthBars.numberlerp.CurrentTargetValue_DoNotDraw);
                }
                else if (dice.RollResult == 6)
                {
                    CaptureDiceHealthBars.numberlerp.AddOrRemoveValue(-6);
                    capturehealthbars.SetValue_NotCodedForAdd_OnlyRemove(CaptureDiceHealthBars.numberlerp.CurrentTargetValue_DoNotDraw);
                }

            }

            // True only on the call that marks the die dead; a 6 or an already dead die returns
            // false.
            return JustCameAlive;
        }

        public void SetGameOver()
        {
            dice.SetAlpha(true, 0.3f, 1, 0.3f);
            if (DiceIsAlive == false)
            {
                XIcon.SetAlpha(true, 0.3f, 1, 0.3f);
            }
        }

        public void SetUpCaptureDice()
        {
            dice = new Dice(Game1.Rnd, 1, 6, DiceType.Attack, Element_Or_AttackType.None);
            DiceIsAlive = true;
        }

        public void UpdateCaptureDice(float DeltaTime)
        {
            dice.UpdateColours(DeltaTime);

            // The only location handed to UpdateDice is one point at (-10000,-10000), far outside
            // any screen position.
            Vector2[] v = new Vector2[1];
            v[0] = new Vector2(-10000, -10000);

            dice.UpdateDice(v, Game1.Rnd, DeltaTime, new Vector2(0, 0), new Vector2(0, 0), GameRoundState.PlayerAttack, true, null, -1);
            XIcon.UpdateColours(DeltaTime);
        }

        public void DrawCaptureDiceOnMenu(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, Vector2 LivingDiceOffset, SpriteFont GameFont, Game1 Game1Instance)
        {
            // Empty slots are darkened on every draw, overriding whatever colour the die had.
            if (IsEmptySLot == true)
            {
                dice.SetAllColours(0.1f,0.1f,0.1f);
            }
            dice.DrawDice(pointspritebatch, SpriteSheet, GameFont, Offset, 1, false, false, Game1Instance, 0, true);
        }


        public void DrawCaptireDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, Vector2 LivingDiceOffset, SpriteFont GameFont, Game1 Game1instance)
        {
            Vector2 DrawOffset = Offset;
            // Living dice are shifted by LivingDiceOffset and dead ones draw at Offset; the X icon
            // uses the same offset so it stays over its die.
            if (DiceIsAlive == true)
            {
                DrawOffset += LivingDiceOffset;
            }
            dice.DrawDice(pointspritebatch, SpriteSheet, GameFont, DrawOffset, 1, false, false, Game1instance, 0, false);
            XIcon.Draw(pointspritebatch, SpriteSheet, dice.vLocation + DrawOffset, dice.scale, 0, true);
        }

        public void SetNewDiceForReRoll()
        {


            if (DiceIsAlive == true)
            {
                // SetUpCaptureDice builds a new Dice object, so the old position and scale are
                // saved first and copied back. Dead dice keep their die and result.
                Vector2 currentloc = dice.vLocation;
                float currentscale = dice.scale;

                SetUpCaptureDice();

                dice.scale = currentscale;
                dice.vLocation = currentloc;
            }
        }
    }
}
