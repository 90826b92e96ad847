/*
 * Lists player progress statistics; only building materials used is defined.
 */
namespace PrilaTro
{
    public enum PlayerProgressStatValues
    {
        StatsBuildingMaterialsUsed,
    }
}
