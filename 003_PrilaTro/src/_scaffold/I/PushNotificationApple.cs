// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class PushNotificationApple
    {
        public void CreateNewEndPoint(string mPlayerID, string p1) { }
        public bool IsDeviceTokenChanged() { return default; }
        public static PushNotificationApple mInstance;
    }
}
