using System.Collections.Generic;
using PrilaTro.Overworld;

namespace PrilaTro
{
    /// <summary>
    /// The keepers standing at the town's buildings; each BuildingManager adds its own.
    /// </summary>
    static class OverWorldCharacterManager
    {
        public static List<CharacterForBuilding> charactersforbuilding = new List<CharacterForBuilding>();
    }
}
