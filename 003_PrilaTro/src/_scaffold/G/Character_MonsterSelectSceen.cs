// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    class Character_MonsterSelectSceen
    {
        public CharacterSelect characterselect;
    }
}
