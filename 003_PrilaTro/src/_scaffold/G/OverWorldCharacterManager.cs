// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using PrilaTro.Overworld;

namespace PrilaTro
{
    static class OverWorldCharacterManager
    {
        public static List<CharacterForBuilding> charactersforbuilding;
    }
}
