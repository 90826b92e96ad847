namespace PrilaTro.CloudSaveReminder
{
    /// <summary>
    /// Set after every tenth level won in a session, once the third area is reached: the reminder
    /// to back the save up to the cloud is due.
    /// </summary>
    public static class CloudSaveReminder
    {
        public static bool CloudSaveReminderReadyToDeploy;
    }
}
