using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    /// <summary>
    /// One player's gamepad for this frame, mapped to the buttons the game reads. Tapped and
    /// Pressed mean the button went down this frame, Held that it is down, Released that it came
    /// up this frame.
    /// </summary>
    public class GamePadState_PreMap
    {
        public bool BackButtonIsTapped;
        public bool BackButtonIsHeld;
        public bool BackButtonIsReleased;
        public bool A_buttonPressed;
        public bool B_buttonPressed;
        public bool DPad_L_Pressed;
        public bool DPad_R_Pressed;

        GamePadState LastState;

        /// <summary>
        /// Call once per frame with the player's pad, before anything reads the flags.
        /// </summary>
        public void MapGamePadState(GamePadState pad)
        {
            BackButtonIsTapped = pad.Buttons.Back == ButtonState.Pressed && LastState.Buttons.Back == ButtonState.Released;
            BackButtonIsHeld = pad.Buttons.Back == ButtonState.Pressed;
            BackButtonIsReleased = pad.Buttons.Back == ButtonState.Released && LastState.Buttons.Back == ButtonState.Pressed;
            A_buttonPressed = pad.Buttons.A == ButtonState.Pressed && LastState.Buttons.A == ButtonState.Released;
            B_buttonPressed = pad.Buttons.B == ButtonState.Pressed && LastState.Buttons.B == ButtonState.Released;
            DPad_L_Pressed = pad.DPad.Left == ButtonState.Pressed && LastState.DPad.Left == ButtonState.Released;
            DPad_R_Pressed = pad.DPad.Right == ButtonState.Pressed && LastState.DPad.Right == ButtonState.Released;
            LastState = pad;
        }
    }
}
