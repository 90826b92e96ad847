/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace PrilaTro.PVP_Mode
{
    internal class PVP_ResultsManager
    {
    }
}
