// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class CharacterSelect_MonsterSellSystem
    {
        public static bool CameFromTownMap;
        public static Monster MonsterBeingSetFree;
    }
}
