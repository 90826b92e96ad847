/*
 * Turns one player's raw input into boolean action flags each time SetPlayerInputState is called.
 * The inputs are the gamepad state for that player, the static PC_KeyState keyboard state and the
 * mobile button state. Every flag is reassigned on each call, so the flags reflect only the latest
 * input snapshot and drop back to false once their sources are released.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;


//this is where input is mapped
namespace PrilaTro
{   [System.Serializable]
    public class PlayerInputMap
    {
        public bool StopDice1Tapped = false;
        public bool StopDice2Tapped = false;
        public bool StopDice3Tapped = false;
        public bool StopDice4Tapped = false;
        public bool StopAllDiceButtonTaped = false;
        public bool BackButtonHeld;
        public bool BackbuttonPressed;
        public bool BackButtonReleased;
        public bool DoReRoll = false;
        public bool ConfirmAttack = false;
        public bool LockSelectedDice = false;

        public bool LeftNavTapped;
        public bool RightNavTapped;

        /// <summary>
        /// Keyboard Backspace and the mobile back button count only when PlayerIndex is 0. Space,
        /// Enter, the arrow keys and the number keys are not gated by index, so they set flags for
        /// any player this map is called for.
        /// </summary>
        public void SetPlayerInputState(GamePadState_PreMap gamepadstateforthisplayer, int PlayerIndex, Vector2[] MultiTouchTapArray, MobileButtonState_PreMap mobilebuttons)
        {
    
            if (gamepadstateforthisplayer.BackButtonIsTapped || (PC_KeyState.BackSpace_Pressed &&(PlayerIndex==0)) || (mobilebuttons.MobileBackButtonIsTapped && PlayerIndex == 0))
            {

                BackbuttonPressed = true;
            }
            else
            {

                BackbuttonPressed = false;
            }
            if (gamepadstateforthisplayer.BackButtonIsTapped || (PC_KeyState.BackSpace_Pressed && (PlayerIndex == 0)) || (mobilebuttons.MobileBackButtonIsTapped && PlayerIndex == 0))
            {

                BackbuttonPressed = true;
            }
            else
            {

                BackbuttonPressed = false;
            }
            // Pressed, held and released are tested independently, so one call can set more than
            // one of them if the sources report it.
            if (gamepadstateforthisplayer.BackButtonIsHeld || (PC_KeyState.BackSpace_Held && (PlayerIndex == 0)) || (mobilebuttons.MobileBackButtonIsHeld &&  PlayerIndex == 0))
            {

                BackButtonHeld = true;
            }
            else
            {
                BackButtonHeld = false;
            }
            if (gamepadstateforthisplayer.BackButtonIsReleased|| (PC_KeyState.BackSpace_Released && (PlayerIndex == 0)) || (mobilebuttons.MobileBackButtonIsReleased && PlayerIndex == 0))
            {

                BackButtonReleased = true;
            }
            else
            {
                BackButtonReleased = false;
            }

            // Space or the A button sets re-roll and dice lock together; after this block the two
            // flags are always equal.
            if (gamepadstateforthisplayer.A_buttonPressed || PC_KeyState.Space_Pressed)
            {
                LockSelectedDice = true;
                DoReRoll = true;
            }
            else if (!gamepadstateforthisplayer.A_buttonPressed && !PC_KeyState.Space_Pressed)
            {
                DoReRoll = false;
                LockSelectedDice = false;
                
            }

            // Left and right navigation take the D-pad or the arrow keys.
            if (gamepadstateforthisplayer.DPad_L_Pressed || PC_KeyState.Left_Pressed)
            {
                LeftNavTapped = true;
            }
            else
            {
                LeftNavTapped = false;
            }
            if (gamepadstateforthisplayer.DPad_R_Pressed || PC_KeyState.Right_Pressed)
            {
                RightNavTapped = true;
            }
            else
            {
                RightNavTapped = false;
            }

            

                // Keys 1 to 4 stop the matching die and key 5 stops all dice; these flags come
                // only from the keyboard.
                StopDice1Tapped = PC_KeyState.Key_1IsTapped;
                StopDice2Tapped = PC_KeyState.Key_2IsTapped;
                StopDice3Tapped = PC_KeyState.Key_3IsTapped;
                StopDice4Tapped = PC_KeyState.Key_4IsTapped;
                StopAllDiceButtonTaped = PC_KeyState.Key_5IsTapped;
            
            // B or Enter confirms the attack; the flag clears on the next call once both are up.
            if (gamepadstateforthisplayer.B_buttonPressed || PC_KeyState.Enter_Pressed)
            {
                ConfirmAttack = true;
            }
            else if(!gamepadstateforthisplayer.B_buttonPressed && !PC_KeyState.Enter_Pressed)
            {
                ConfirmAttack = false;
            }
        }
        
    }
} 
