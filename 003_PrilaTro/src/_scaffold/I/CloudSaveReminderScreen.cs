// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.CloudSaveReminder
{
    public class CloudSaveReminderScreen
    {
        public static bool isFromHintPage() { return default; }
        public static void setFromHintPage(bool p0) { }
    }
}
