using System.Collections.Generic;
using Com.Sollenex.Android.Api;

namespace PrilaTro.Metrics
{
    /// <summary>
    /// The properties sent with every analytics event: the player's metrics id and the game's
    /// version, read as each event is sent.
    /// </summary>
    public static class Common
    {
        class CommonPropertiesEvaluator : Java.Lang.Object, ICommonPropertiesEvaluator
        {
            public IDictionary<string, Java.Lang.Object> CommonProperties
            {
                get
                {
                    return new Dictionary<string, Java.Lang.Object>
                    {
                        { "uid", new Java.Lang.String(Player.Metrics_UID ?? "null") },
                        { "game_version", new Java.Lang.Float(Game1.VersionNumber) },
                    };
                }
            }
        }

        public static void InitializeCommonMetrics(Game1 _gameInstance)
        {
            APIBootstrap.Instance.Analytics().SetCommonPropertiesEvaluator(new CommonPropertiesEvaluator());
        }
    }
}
