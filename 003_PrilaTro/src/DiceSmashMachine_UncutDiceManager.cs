/*
 * Keeps a fixed pool of animated uncut dice for the smash machine, one slot for each die the
 * machine can hold. An add activates the first idle slot. A remove starts a suck-up on the first
 * active slot that is not already being sucked, so dice leave in slot order rather than in the
 * order they arrived. Every slot is updated and drawn each frame, active or not, and each die
 * handles its own state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class DiceSmashMachine_UncutDiceManager
    {
        UncutDice_WithSucker[] SuckerDice;

        public DiceSmashMachine_UncutDiceManager()
        {
            // Sized from the machine's static maximum at construction time, so the pool holds at
            // most that many dice.
            SuckerDice = new UncutDice_WithSucker[DiceMachineClass.MaxDiceThatCanBeSmashed];
            for (int i = 0; i < SuckerDice.Length; i++) { SuckerDice[i] = new UncutDice_WithSucker(); }
        }

        public void CreateNewFallingDice(Vector2 DiceMachineLocation, float DiceMachineScale)
        {
            bool foundone = false;
            for (int i=0; i<SuckerDice.Length;i ++)
            {
                // Only the first idle slot is used; when every slot is active, nothing is dropped.
                if (!foundone && !SuckerDice[i].Active)
                {
                    foundone = true;
                    SuckerDice[i].DropNewSuckerDice(DiceMachineLocation, DiceMachineScale);
                    SuckerDice[i].Active = true;
                }
            }

        }

        public void RemoveFallingDice()
        {
            bool hasASuck = false;

            for (int i = 0; i < SuckerDice.Length; i++)
            {
                // Skips dice that are already sucking, so repeated removes pick different dice;
                // e.g. with slots 0 to 2 active and slot 0 sucking, the next remove takes slot 1.
                if (!hasASuck && SuckerDice[i].Active && SuckerDice[i].Suck == false)
                {
                    SuckerDice[i].SuckUp();
                    hasASuck = true;
                }
            }
        }

        public void UpdateSuckerDice(float DeltaTime, Vector2 DiceMachineLocaion, float DiceMachineScale)
        {
            foreach (UncutDice_WithSucker dice in SuckerDice)
            {
                dice.UpdateSuckerDice(DeltaTime, DiceMachineLocaion, DiceMachineScale);
            }
        }

        public void DrawSuckerDice(SpriteBatch pointspritebatch, Vector2 DiceMachinePosition, Texture2D SpriteSheet, float DiceMachineScale, Texture2D DungeonTiles)
        {
            for (int i=0; i <SuckerDice.Length; i++) { SuckerDice[i].DrawSuckerDice(pointspritebatch, DiceMachinePosition, SpriteSheet, DiceMachineScale, DungeonTiles); }

        }




    }
}
