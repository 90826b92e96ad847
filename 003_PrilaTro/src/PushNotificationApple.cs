using System.Threading.Tasks;
using PrilaTro.Database;

namespace PrilaTro
{
    /// <summary>
    /// Registers where the signed-in player's push notifications go: the device token, kept as
    /// the player's endpoint in the player data table. Registration runs in the background.
    /// </summary>
    public class PushNotificationApple
    {
        public static PushNotificationApple mInstance = new PushNotificationApple();

        string mRegisteredToken = "";

        public bool IsDeviceTokenChanged()
        {
            return DeviceToken.RetrieveToken() != mRegisteredToken;
        }

        public void CreateNewEndPoint(string playerID, string deviceToken)
        {
            // Without a player or a token there is nothing to register.
            if (playerID == "NULL" || playerID == "" || deviceToken == "")
            {
                return;
            }

            Task.Run(() =>
            {
                if (PlayerDataClient.SaveDeviceEndPointToTable(playerID, deviceToken) == 0)
                {
                    mRegisteredToken = deviceToken;
                }
            });
        }
    }
}
