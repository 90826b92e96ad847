// Stand-in for the publisher SDK's Java side behind its binding (009): ready once initialized, a local user, nothing bought, and records of what it is given (analytics events with the app's common properties).
using System;
using System.Collections.Generic;
using Jvm;

namespace Com.Sollenex.Android.Api
{
    /// <summary>
    /// APIBootstrap: initializeNativeAPI makes the one API object and readies it. The user is the
    /// local one named by the settings KONG_USER_ID and KONG_USERNAME; the store holds nothing;
    /// stats, analytics events, tracked purchases and panel requests are kept in the lists below,
    /// and the SDK's events go to the registered listeners.
    /// </summary>
    [JavaClass("com/kongregate/android/api/APIBootstrap")]
    public static class PublisherSdkStandIn
    {
        static readonly object gate = new object();
        static JObj api;
        static bool ready;
        static readonly List<IntPtr> listeners = new List<IntPtr>();
        static readonly List<string> undelivered = new List<string>();

        public static readonly List<KeyValuePair<string, long>> Stats = new List<KeyValuePair<string, long>>();
        public static readonly List<KeyValuePair<string, Dictionary<object, object>>> Events = new List<KeyValuePair<string, Dictionary<object, object>>>();
        public static readonly List<string> Purchases = new List<string>();
        public static int PanelRequests;

        [JavaMethod("initializeNativeAPI")]
        static JObj InitializeNativeAPI(IntPtr context, long applicationId, string apiKey, IntPtr options)
        {
            lock (gate)
            {
                if (api != null)
                    return api;
                api = Vm.New("standin/publisher/KongregateAPI");
                foreach (var part in new[] { "Services", "Mtx", "Mobile", "Stats", "Analytics" })
                    api.Fields[part] = Vm.New("standin/publisher/" + part).Handle;
                ready = true;
            }
            Tell(KongregateEvent.Ready);
            return api;
        }

        [JavaMethod("getInstance")]
        static JObj GetInstance() => api;

        internal static bool IsReady => ready;

        /// <summary>An event raised while no listener is registered waits for the first one
        /// (the game registers its listener only once the API is ready).</summary>
        internal static void Tell(string e)
        {
            IntPtr[] to;
            lock (gate)
            {
                if (listeners.Count == 0)
                {
                    undelivered.Add(e);
                    return;
                }
                to = listeners.ToArray();
            }
            foreach (var l in to)
                Vm.Call(Vm.Get(l), "onEvent", "(Ljava/lang/String;)V", e);
        }

        internal static void AddListener(IntPtr listener)
        {
            string[] waiting;
            lock (gate)
            {
                listeners.Add(listener);
                waiting = undelivered.ToArray();
                undelivered.Clear();
            }
            foreach (var e in waiting)
                Tell(e);
        }
    }

    [JavaClass("standin/publisher/KongregateAPI", Interfaces = new[] { "com/kongregate/android/api/KongregateAPI" })]
    static class KongregateAPIJava
    {
        [JavaMethod("isReady")] static bool IsReady(JObj self) => PublisherSdkStandIn.IsReady;
        [JavaMethod("addEventListener")] static void AddEventListener(JObj self, IntPtr listener) => PublisherSdkStandIn.AddListener(listener);
        [JavaMethod("services")] static IntPtr Services(JObj self) => (IntPtr)self.Fields["Services"];
        [JavaMethod("mtx")] static IntPtr Mtx(JObj self) => (IntPtr)self.Fields["Mtx"];
        [JavaMethod("mobile")] static IntPtr Mobile(JObj self) => (IntPtr)self.Fields["Mobile"];
        [JavaMethod("stats")] static IntPtr Stats(JObj self) => (IntPtr)self.Fields["Stats"];
        [JavaMethod("analytics")] static IntPtr Analytics(JObj self) => (IntPtr)self.Fields["Analytics"];
        [JavaMethod("onPause")] static void OnPause(JObj self, IntPtr context) { }
        [JavaMethod("onResume")] static void OnResume(JObj self, IntPtr context) { }
    }

    /// <summary>The signed-in user: the local one of the settings (defaults: id 1, the machine's user name).</summary>
    [JavaClass("standin/publisher/Services", Interfaces = new[] { "com/kongregate/android/api/KongregateServices" })]
    static class KongregateServicesJava
    {
        [JavaMethod("getUserId")] static long GetUserId(JObj self) => long.Parse(Environment.GetEnvironmentVariable("KONG_USER_ID") ?? "1");
        [JavaMethod("getUsername")] static string GetUsername(JObj self) => Environment.GetEnvironmentVariable("KONG_USERNAME") ?? Environment.UserName;
    }

    /// <summary>The store: nothing is bought here, so the user's item list is empty.</summary>
    [JavaClass("standin/publisher/Mtx", Interfaces = new[] { "com/kongregate/android/api/MicrotransactionServices" })]
    static class MicrotransactionServicesJava
    {
        [JavaMethod("hasItem")] static bool HasItem(JObj self, string item) => false;
        [JavaMethod("requestUserItemList")] static void RequestUserItemList(JObj self) => PublisherSdkStandIn.Tell(KongregateEvent.UserInventory);
    }

    /// <summary>The panel has no one to show it to: it opens and closes at once.</summary>
    [JavaClass("standin/publisher/Mobile", Interfaces = new[] { "com/kongregate/android/api/MobileServices" })]
    static class MobileServicesJava
    {
        [JavaMethod("openKongregateWindow", "(Landroid/content/Context;)V")]
        static void OpenKongregateWindow(JObj self, IntPtr context)
        {
            PublisherSdkStandIn.PanelRequests++;
            PublisherSdkStandIn.Tell(KongregateEvent.OpeningKongregate);
            PublisherSdkStandIn.Tell(KongregateEvent.ClosedKongregate);
        }

        [JavaMethod("trackPurchase")] static void TrackPurchase(JObj self, string purchase) => PublisherSdkStandIn.Purchases.Add(purchase);
    }

    [JavaClass("standin/publisher/Stats", Interfaces = new[] { "com/kongregate/android/api/StatServices" })]
    static class StatServicesJava
    {
        [JavaMethod("submit")] static void Submit(JObj self, string stat, long value) => PublisherSdkStandIn.Stats.Add(new KeyValuePair<string, long>(stat, value));
    }

    /// <summary>Each event is recorded with the common properties of the evaluator the app set, read as the event comes.</summary>
    [JavaClass("standin/publisher/Analytics", Interfaces = new[] { "com/kongregate/android/api/AnalyticsServices" })]
    static class AnalyticsServicesJava
    {
        [JavaMethod("setCommonPropertiesEvaluator")] static void SetCommonPropertiesEvaluator(JObj self, IntPtr evaluator) => self.Fields["evaluator"] = evaluator;

        [JavaMethod("addEvent", "(Ljava/lang/String;Ljava/util/Map;)V")]
        static void AddEvent(JObj self, string name, IntPtr fields)
        {
            var e = Vm.MapOf(fields);
            if (self.Fields.TryGetValue("evaluator", out var evaluator))
                foreach (var p in Vm.MapOf((IntPtr)Vm.Call(Vm.Get((IntPtr)evaluator), "getCommonProperties", "()Ljava/util/Map;")))
                    e.TryAdd(p.Key, p.Value);
            PublisherSdkStandIn.Events.Add(new KeyValuePair<string, Dictionary<object, object>>(name, e));
        }
    }
}
