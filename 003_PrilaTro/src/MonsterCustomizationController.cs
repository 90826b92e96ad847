using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The pet monster shown on the customization page in the hero's place while that monster is
    /// being customized: it slides into focus and back out, and owns the dice HUD it uses.
    /// </summary>
    class MonsterCustomizationController
    {
        /// <summary>
        /// Whether a monster (not an empty slot) is in focus.
        /// </summary>
        public bool IsMonster;

        /// <summary>
        /// The focused monster's index in the hero's pet monsters.
        /// </summary>
        public int MonsterIDFromHeroList = -1;

        public Customization_DiceHUDController diceHUDcontroller = new Customization_DiceHUDController();

        Monster FocusMonster;
        float Scale;
        LerpHandler_Float lerper = new LerpHandler_Float();
        const float OutOfFocus = -700f;

        public MonsterCustomizationController()
        {
            lerper.SetLerp(true, OutOfFocus, OutOfFocus, 3);
        }

        /// <summary>
        /// Brings the selected pet monster of the hero into focus, ScaleMultiplier times its
        /// menu size; Instant skips the slide, FromRight slides it in from the other side.
        /// </summary>
        public void SpawnMonsterInToFocus(int SelectedLocalPlayerID, Vector2 Offset, float ScaleMultiplier, bool Instant, bool FromRight)
        {
            Hero hero = GlobalInstances.GameInstance.localplayer.heroes[SelectedLocalPlayerID];
            MonsterIDFromHeroList = CharacterSelect.SelectedPetMonsterControllerID;
            IsMonster = MonsterIDFromHeroList >= 0 && hero.PetMonsters[MonsterIDFromHeroList].MonsterID >= 0;
            FocusMonster = IsMonster ? hero.PetMonsters[MonsterIDFromHeroList].petmonster : null;
            Scale = Game1.PixelScale * ScaleMultiplier;
            float Start = FromRight ? -OutOfFocus : OutOfFocus;
            lerper.SetLerp(true, Offset.X, Instant ? Offset.X : Start, 3);
        }

        /// <summary>
        /// IntoFocus slides the monster back into view; otherwise out of it.
        /// </summary>
        public void LerpToFocus(bool IntoFocus)
        {
            lerper.SetLerp(false, IntoFocus ? 0 : OutOfFocus, 0, 3);
        }

        public void UpdateMonsterCustomization(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            diceHUDcontroller.UpdateDiceHUD(DeltaTime);
        }

        public void DrawMonsterCustomization(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Location)
        {
            if (FocusMonster != null && lerper.Value > OutOfFocus && lerper.Value < -OutOfFocus)
            {
                FocusMonster.Draw(pointspritebatch, SpriteSheet, Location + new Vector2(lerper.Value, 0), Scale, 0f, true);
            }
        }
    }
}
