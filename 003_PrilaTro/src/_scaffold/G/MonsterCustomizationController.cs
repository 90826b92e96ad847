// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class MonsterCustomizationController
    {
        public bool IsMonster;
        public void LerpToFocus(bool p0) { }
        public int MonsterIDFromHeroList;
        public void SpawnMonsterInToFocus(int SelectedLocalPlayerID, Vector2 p1, float p2, bool p3, bool p4) { }
        public Customization_DiceHUDController diceHUDcontroller;
    }
}
