namespace PrilaTro.CloudSaveReminder
{
    /// <summary>
    /// Where the cloud save page was opened from: from the help pages it offers upload only (no
    /// download), and leaving it clears the mark.
    /// </summary>
    public class CloudSaveReminderScreen
    {
        static bool fromHintPage;

        public static bool isFromHintPage()
        {
            return fromHintPage;
        }

        public static void setFromHintPage(bool FromHintPage)
        {
            fromHintPage = FromHintPage;
        }
    }
}
