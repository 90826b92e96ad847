/*
 * Wraps one Monsters_andEmptySlots row of the hero's bonded monster slots, placed at a fixed
 * origin. Each update forwards the taps to that row and plays the select sound when the row
 * reports a tap. It then tells the freeze button whether a filled bonded slot is selected and
 * whether a frozen monster is selected; the frozen row's selection comes from the caller.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CryoBuilding;

namespace PrilaTro
{
    /// <summary>
    /// The cryo room's top row: the hero's bonded monster slots, one of which can be selected.
    /// It sets the freeze button's action from its selection and the frozen row's.
    /// </summary>
    class Hero_MonsterScroller
    {
        public Monsters_andEmptySlots monstersandslots;
        Vector2 Origin;

        public Hero_MonsterScroller(Player localplayer, int SelectedLocalPlayeID, Vector2 Origin)
        {
            this.Origin = Origin;
            monstersandslots = new Monsters_andEmptySlots(localplayer, SelectedLocalPlayeID, Origin);
        }

        public void UpdateHeroMonsterScroller(int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, float DeltaTime, FreezeButton freezebutton, out Vector3 SecondaryColour, out int SelectedIndex, int SelectedFrozenMonster)
        {
            // SelectedIndex and SecondaryColour come straight from the row's update.
            if (monstersandslots.UpdateMonsterAndEmptySlots(SelectedLocalPlayerID, MultiTouchTapArray, DeltaTime, Origin, out SelectedIndex, out SecondaryColour))
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);

            // Only a selected slot that holds a backup monster counts, so a selected empty slot
            // leaves BondedSelected false.
            bool BondedSelected = false;
            for (int i = 0; i < monstersandslots.monstericoncontainer.Length; i++)
            {
                if (monstersandslots.monstericoncontainer[i].monstericon.HotSelected && monstersandslots.monstericoncontainer[i].monstericon.IconType == CharacterSelectIconType.BackUpMonster_Full)
                    BondedSelected = true;
            }
            // Called on every update, so the button always reflects both rows, and a frozen index
            // of -1 passes false.
            freezebutton.SetSelection(BondedSelected, SelectedFrozenMonster > -1);
        }

        public void DrawHeroMonsterScroller(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedHeroID, float OffsetValueFromParent, SpriteBatch BlendBatch)
        {
            monstersandslots.DrawMonsters_andEmptySlots(pointspritebatch, SpriteSheet, GameFont, localplayer, SelectedHeroID, Origin + new Vector2(OffsetValueFromParent, 0), new Vector2(Game1.ReferenceScreenRes.X - 40, 100), true, OffsetValueFromParent, OffsetValueFromParent);
        }
    }
}
