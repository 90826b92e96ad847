// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    class ScrollingBGParralaxManager
    {
        public void UpdateParralaxManager(ScrollingBackground scrollingbackgroundformenu) { }
    }
}
