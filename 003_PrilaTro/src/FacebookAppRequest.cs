using System.Linq;

namespace PrilaTro
{
    /// <summary>
    /// One received request. Data holds the raw string, and RealData holds its parsed form.
    /// </summary>
    public class FacebookAppRequest
    {
        public FacebookFriend Sender;
        /// <summary>
        /// The ID of the request
        /// </summary>
        public string RequestID;
        /// <summary>
        /// Has the request been used already
        /// </summary>
        public bool IsActive;

        public RequestType RequestType;

        /// <summary>
        /// The original data string passed from AppRequest.Data
        /// </summary>
        public string Data;

        public AppRequestData RealData;
        
    }

    public class AppRequestData
    {
        public string OriginalString;

        /// <summary>
        /// A plain int here, while FacebookAppRequest carries the RequestType enum.
        /// </summary>
        public int RequestType;

        /// <summary>
        /// UID of Facebookfriend that send request
        /// </summary>
        public string FacebookUID;
        /// <summary>
        /// UID of PrilaTro/Kongregate player that send request
        /// </summary>
        public string GameUserUID;
    }

    /// <summary>
    /// Request data that also carries a unit's scale, colour and type.
    /// </summary>
    public class AppArmyRequestData : AppRequestData
    {
        public float Unit_Scale;
        public Microsoft.Xna.Framework.Vector3 Unit_Color;
        public int Unit_Type;
    }
}
