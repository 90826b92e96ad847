// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum CosplayCharacter
    {
        Adventure,
        Link,
        MasterChef,
        Tyrant,
    }
}
