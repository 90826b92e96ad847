// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class GetMonsterLocations
    {
        public static string GetMonsterLocationsAsString(int SelectedMonsterID, out bool capturemechanicspresent, Hero p2) { capturemechanicspresent = default; return default; }
    }
}
