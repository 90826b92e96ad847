// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class TestButton
    {
        public static bool canPressBackButton(object okbutton) { return default; }
    }
}
