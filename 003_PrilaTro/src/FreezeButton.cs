using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The cryo room's action button. What it does follows what is selected: a bonded monster
    /// alone is frozen, a frozen monster alone is thawed into a free slot, both are swapped.
    /// With nothing to do it is greyed and takes no taps.
    /// </summary>
    public class FreezeButton
    {
        public bool IsFreeze;
        public bool IsSwap;
        public bool IsUnfreeze;

        FramedButton button;
        string HeroName;
        bool HeroHasFreeSlot;

        public FreezeButton(string HeroName, bool NeedsFreezingButton)
        {
            this.HeroName = HeroName;
            HeroHasFreeSlot = NeedsFreezingButton;
            button = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 420), false, 0, 1, false, 0, false, false, false, false, GlobalInstances.GameInstance.localplayer);
            button.scale = 5;
            button.DrawRect.Width = 40;
            SetSelection(false, false);
        }

        /// <summary>
        /// Sets the action from the two selections.
        /// </summary>
        internal void SetSelection(bool BondedMonsterSelected, bool FrozenMonsterSelected)
        {
            IsSwap = BondedMonsterSelected && FrozenMonsterSelected;
            IsFreeze = BondedMonsterSelected && !FrozenMonsterSelected;
            IsUnfreeze = !BondedMonsterSelected && FrozenMonsterSelected && HeroHasFreeSlot;

            if (IsSwap)
                button.SetButtonText(false, "Swap", "");
            else if (IsUnfreeze)
                button.SetButtonText(false, "Thaw", "");
            else
                button.SetButtonText(false, TransitionalText.Freeze, "");

            if (IsSwap || IsFreeze || IsUnfreeze)
            {
                button.SetToGreen();
                button.SetEnabled();
            }
            else
                button.SetDisabled();
        }

        public bool UpdateFreeezeButton(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            bool pressed = button.UpdateButton(MultiTouchTapArray, DeltaTime);
            return pressed && (IsSwap || IsFreeze || IsUnfreeze);
        }

        public void DrawFreezeButton(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 Offset)
        {
            button.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
            TextFunctions.DrawJustifiedText(HeroName, 3, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 340) + Offset, Color.White, 1, GameFont, pointspritebatch, true, true);
        }
    }
}
