// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class Mobile_SwipeToTownManager
    {
        public static LerpHandler_Float lerperforpagesonMap = new LerpHandler_Float();
    }
}
