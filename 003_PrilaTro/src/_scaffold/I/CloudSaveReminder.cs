// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.CloudSaveReminder
{
    public static class CloudSaveReminder
    {
        public static bool CloudSaveReminderReadyToDeploy;
    }
}
