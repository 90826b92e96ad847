using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;

namespace Com.Sollenex.Android.Api {
    /// <summary>
    /// Kept so code that names the constants through this type still compiles. It derives from
    /// SollenexAPI, so every constant can be written as SollenexAPIConsts.X and gives the same
    /// value as SollenexAPI.X. The attribute sets no error flag, so each use gives a build warning,
    /// not a build failure.
    /// </summary>
    [global::System.Obsolete ("Use the 'SollenexAPI' type. This type will be removed in Mono for Android 5.0.")]
    public abstract class SollenexAPIConsts : global::Com.Sollenex.Android.Api.SollenexAPI {
        /// <summary>
        /// Private, and the class is abstract, so this type can never be instantiated and no type
        /// outside its own body can derive from it. Its implicit base call goes to the internal
        /// SollenexAPI constructor, which it can reach only because both types are in the same
        /// assembly.
        /// </summary>
        private SollenexAPIConsts() {}
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']"
    [global::Android.Runtime.Register ("com/sollenex/android/api/SollenexAPI")]
    public abstract class SollenexAPI {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='CLOUD_GAME']"
        [Register ("CLOUD_GAME")]
        public const string CloudGame = (string)"CLOUD";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='DISABLE_ALL']"
        [Register ("DISABLE_ALL")]
        public const string DisableAll = (string)"DISABLE_ALL";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='ENABLE_ALL']"
        [Register ("ENABLE_ALL")]
        public const string EnableAll = (string)"ENABLE_ALL";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='GUEST_GAME_AUTH_TOKEN']"
        [Register ("GUEST_GAME_AUTH_TOKEN")]
        public const string GuestGameAuthToken = (string)"Guest_Game_Auth_Token";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='GUEST_USERNAME']"
        [Register ("GUEST_USERNAME")]
        public const string GuestUsername = (string)"Guest";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='GUEST_USER_ID']"
        [Register ("GUEST_USER_ID")]
        public const long GuestUserId = (long)0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_API_VERSION']"
        [Register ("SOLLENEX_API_VERSION")]
        public const string SollenexApiVersion = (string)"1.1.4.4";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_ADX_ENABLED']"
        [Register ("SOLLENEX_OPTION_ADX_ENABLED")]
        public const string SollenexOptionAdxEnabled = (string)"KONG_ADX_ENABLED";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_ADX_UPGRADE']"
        [Register ("SOLLENEX_OPTION_ADX_UPGRADE")]
        public const string SollenexOptionAdxUpgrade = (string)"KONG_ADX_UPGRADE";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_ALLOW_IMMERSIVE_MODE']"
        [Register ("SOLLENEX_OPTION_ALLOW_IMMERSIVE_MODE")]
        public const string SollenexOptionAllowImmersiveMode = (string)"KONG_OPTION_ALLOW_IMMERSIVE_MODE";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_ANALYTICS_MODE']"
        [Register ("SOLLENEX_OPTION_ANALYTICS_MODE")]
        public const string SollenexOptionAnalyticsMode = (string)"KONG_OPTION_ANALYTICS_FLAG";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_AUTO_ANALYTICS_FILTER']"
        [Register ("SOLLENEX_OPTION_AUTO_ANALYTICS_FILTER")]
        public const string SollenexOptionAutoAnalyticsFilter = (string)"KONG_AUTO_ANALYTICS_FILTER";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_DEBUG']"
        [Register ("SOLLENEX_OPTION_DEBUG")]
        public const string SollenexOptionDebug = (string)"KONG_OPTION_DEBUG";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_DEBUG_WEBVIEW']"
        [Register ("SOLLENEX_OPTION_DEBUG_WEBVIEW")]
        public const string SollenexOptionDebugWebview = (string)"KONG_OPTION_DEBUG_WEBVIEW";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_DOMAIN']"
        [Register ("SOLLENEX_OPTION_DOMAIN")]
        public const string SollenexOptionDomain = (string)"KONG_OPTION_DOMAIN";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_KEEN_PROJECT_ID']"
        [Register ("SOLLENEX_OPTION_KEEN_PROJECT_ID")]
        public const string SollenexOptionKeenProjectId = (string)"KONG_OPTION_PROJECT_ID";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_KEEN_WRITE_KEY']"
        [Register ("SOLLENEX_OPTION_KEEN_WRITE_KEY")]
        public const string SollenexOptionKeenWriteKey = (string)"KONG_OPTION_WRITE_KEY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_SHOW_SYSTEM_UI']"
        [Register ("SOLLENEX_OPTION_SHOW_SYSTEM_UI")]
        public const string SollenexOptionShowSystemUi = (string)"KONG_OPTION_SYSTEM_UI";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_SWRVE_API_KEY']"
        [Register ("SOLLENEX_OPTION_SWRVE_API_KEY")]
        public const string SollenexOptionSwrveApiKey = (string)"KONG_API_KEY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_OPTION_SWRVE_APP_ID']"
        [Register ("SOLLENEX_OPTION_SWRVE_APP_ID")]
        public const string SollenexOptionSwrveAppId = (string)"KONG_APP_ID";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_APP_STORE']"
        [Register ("SOLLENEX_SWRVE_APP_STORE")]
        public const string SollenexSwrveAppStore = (string)"swrve.appStore";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_APP_VERSION']"
        [Register ("SOLLENEX_SWRVE_APP_VERSION")]
        public const string SollenexSwrveAppVersion = (string)"swrve.appVersion";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_AUTO_DOWNLOAD']"
        [Register ("SOLLENEX_SWRVE_AUTO_DOWNLOAD")]
        public const string SollenexSwrveAutoDownload = (string)"swrve.autoDownload";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_AUTO_SHOW_MESSAGE_AFTER_DOWNLOAD_EVENTS']"
        [Register ("SOLLENEX_SWRVE_AUTO_SHOW_MESSAGE_AFTER_DOWNLOAD_EVENTS")]
        public const string SollenexSwrveAutoShowMessageAfterDownloadEvents = (string)"swrve.autoShowMessageAfterDownloadEventNames";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_CACHE_DIR']"
        [Register ("SOLLENEX_SWRVE_CACHE_DIR")]
        public const string SollenexSwrveCacheDir = (string)"swrve.cacheDir";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_DB_NAME']"
        [Register ("SOLLENEX_SWRVE_DB_NAME")]
        public const string SollenexSwrveDbName = (string)"swrve.dbName";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_LANGUAGE']"
        [Register ("SOLLENEX_SWRVE_LANGUAGE")]
        public const string SollenexSwrveLanguage = (string)"swrve.language";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_LINK_TOKEN']"
        [Register ("SOLLENEX_SWRVE_LINK_TOKEN")]
        public const string SollenexSwrveLinkToken = (string)"swrve.linkToken";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_MAX_CONCURRENT_DOWNLOADS']"
        [Register ("SOLLENEX_SWRVE_MAX_CONCURRENT_DOWNLOADS")]
        public const string SollenexSwrveMaxConcurrentDownloads = (string)"swrve.maxConcurrentDownloads";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_MAX_DB_SIZE']"
        [Register ("SOLLENEX_SWRVE_MAX_DB_SIZE")]
        public const string SollenexSwrveMaxDbSize = (string)"swrve.maxDbSize";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_MAX_EVENTS_PER_FLUSH']"
        [Register ("SOLLENEX_SWRVE_MAX_EVENTS_PER_FLUSH")]
        public const string SollenexSwrveMaxEventsPerFlush = (string)"swrve.maxEventsPerFlush";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_PREFIX']"
        [Register ("SOLLENEX_SWRVE_PREFIX")]
        public const string SollenexSwrvePrefix = (string)"swrve.";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_SENDER_ID']"
        [Register ("SOLLENEX_SWRVE_SENDER_ID")]
        public const string SollenexSwrveSenderId = (string)"swrve.senderId";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/class[@name='SollenexAPI']/field[@name='SOLLENEX_SWRVE_TALK_ENABLED']"
        [Register ("SOLLENEX_SWRVE_TALK_ENABLED")]
        public const string SollenexSwrveTalkEnabled = (string)"swrve.talkEnabled";

        /// <summary>
        /// Internal, so other assemblies can neither subclass nor instantiate this abstract type.
        /// It serves only to hold the constants above. Every member is const, so the compiler
        /// copies each value into the calling assembly. Changing a key string here has no effect on
        /// game code that is already built until that code is rebuilt. The Register attribute on
        /// each member only names the matching Java field. The C# value comes from its own literal
        /// and is not read from that field, so a value changed on the Java side is not seen here.
        /// GuestUserId is a long of 0, while the other guest values and all option keys are
        /// strings. Callers that compare user ids or look up settings must use these exact types
        /// and spellings.
        /// </summary>
        internal SollenexAPI() {}
    }
}
