// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class TurnBanners
    {
        public static bool NameJustChanged;
        public void SetTurnBannerTransition(bool p0, bool p1) { }
        public void forceresetallturnbannersAtStartOfSCreen() { }
    }
}
