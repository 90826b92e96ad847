// Stand-in for parts of the AdColony SDK that its binding (010) names but does not hold, and for the
// SDK's Java side: configured zones offer a video, and a watched video is reported as a reward.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Com.Jirbo.Adcolony
{
    [Register("com/jirbo/adcolony/AdColonyAd", DoNotGenerateAcw = true)]
    public partial class AdColonyAd : Java.Lang.Object
    {
        protected AdColonyAd(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/jirbo/adcolony/AdColonyV4VCReward", DoNotGenerateAcw = true)]
    public partial class AdColonyV4VCReward : Java.Lang.Object
    {
        static IntPtr java_class_handle;
        static IntPtr class_ref => JNIEnv.FindClass("com/jirbo/adcolony/AdColonyV4VCReward", ref java_class_handle);
        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(AdColonyV4VCReward);
        protected AdColonyV4VCReward(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_success;
        [Register("success", "()Z", "")]
        public bool Success()
        {
            if (id_success == IntPtr.Zero)
                id_success = JNIEnv.GetMethodID(class_ref, "success", "()Z");
            return JNIEnv.CallBooleanMethod(Handle, id_success);
        }
    }

    public partial class AdColonyAdAvailabilityEventArgs : EventArgs
    {
        public AdColonyAdAvailabilityEventArgs(bool p0, string p1) { P0 = p0; P1 = p1; }
        public bool P0 { get; }
        public string P1 { get; }
    }

    public partial class AdColonyV4VCEventArgs : EventArgs
    {
        public AdColonyV4VCEventArgs(AdColonyV4VCReward p0) { P0 = p0; }
        public AdColonyV4VCReward P0 { get; }
    }

    [Register("mono/com/jirbo/adcolony/AdColonyAdAvailabilityListenerImplementor")]
    internal sealed partial class IAdColonyAdAvailabilityListenerImplementor : Java.Lang.Object, IAdColonyAdAvailabilityListener
    {
        readonly object sender;
        public EventHandler<AdColonyAdAvailabilityEventArgs> Handler;
        public IAdColonyAdAvailabilityListenerImplementor(object sender) { this.sender = sender; }
        public void OnAdColonyAdAvailabilityChange(bool p0, string p1) => Handler?.Invoke(sender, new AdColonyAdAvailabilityEventArgs(p0, p1));
        internal static bool __IsEmpty(IAdColonyAdAvailabilityListenerImplementor value) => value.Handler == null;
    }

    [Register("mono/com/jirbo/adcolony/AdColonyV4VCListenerImplementor")]
    internal sealed partial class IAdColonyV4VCListenerImplementor : Java.Lang.Object, IAdColonyV4VCListener
    {
        readonly object sender;
        public EventHandler<AdColonyV4VCEventArgs> Handler;
        public IAdColonyV4VCListenerImplementor(object sender) { this.sender = sender; }
        public void OnAdColonyV4VCReward(AdColonyV4VCReward p0) => Handler?.Invoke(sender, new AdColonyV4VCEventArgs(p0));
        internal static bool __IsEmpty(IAdColonyV4VCListenerImplementor value) => value.Handler == null;
    }

    /// <summary>The AdColony SDK's Java side: configured zones have a video ready.</summary>
    [JavaClass("com/jirbo/adcolony/AdColony")]
    public static class AdColonyStandIn
    {
        static readonly List<string> zones = new List<string>();
        static readonly List<IntPtr> rewardListeners = new List<IntPtr>();
        static readonly List<IntPtr> availabilityListeners = new List<IntPtr>();

        /// <summary>
        /// The activity, options and app ID are ignored. Every configured zone is reported
        /// available at once, but only to listeners registered before this call, while the SDK
        /// reports a zone only once its video is ready.
        /// </summary>
        [JavaMethod("configure")]
        static void Configure(IntPtr activity, string options, string appId, string[] zoneIds)
        {
            zones.Clear();
            zones.AddRange(zoneIds ?? new string[0]);
            foreach (var l in availabilityListeners.ToArray())
                foreach (var z in zones)
                    Vm.Call(Vm.Get(l), "onAdColonyAdAvailabilityChange", "(ZLjava/lang/String;)V", true, z);
        }

        [JavaMethod("addV4VCListener")] static void AddV4VCListener(IntPtr l) => rewardListeners.Add(l);
        [JavaMethod("removeV4VCListener")] static void RemoveV4VCListener(IntPtr l) => rewardListeners.Remove(l);
        [JavaMethod("addAdAvailabilityListener")] static void AddAvailability(IntPtr l) => availabilityListeners.Add(l);
        [JavaMethod("removeAdAvailabilityListener")] static void RemoveAvailability(IntPtr l) => availabilityListeners.Remove(l);
        /// <summary>
        /// Any configured zone counts as V4VC here, while the SDK answers by the zone's own
        /// setting.
        /// </summary>
        [JavaMethod("isZoneV4VC")] static bool IsZoneV4VC(string zone) => zones.Contains(zone);
        /// <summary>
        /// Only "active" or "invalid" come back, while the SDK also reports states such as loading
        /// or off.
        /// </summary>
        [JavaMethod("statusForZone")] static string StatusForZone(string zone) => zones.Contains(zone) ? "active" : "invalid";

        /// <summary>A video of the zone was watched to the end: every reward listener is told.</summary>
        public static void VideoWatched(string zone)
        {
            // The reward gets only a success flag and a name, so its amount is never set in this
            // stub.
            var reward = Vm.New("com/jirbo/adcolony/AdColonyV4VCReward");
            reward.Fields["success"] = true;
            reward.Fields["name"] = Vm.NewString(zone);
            foreach (var l in rewardListeners.ToArray())
                Vm.Call(Vm.Get(l), "onAdColonyV4VCReward", "(Lcom/jirbo/adcolony/AdColonyV4VCReward;)V", reward);
        }
    }

    [JavaClass("com/jirbo/adcolony/AdColonyV4VCReward")]
    static class AdColonyV4VCRewardJava
    {
        [JavaMethod("success")] static bool Success(JObj self) => self.Fields.TryGetValue("success", out var v) && (bool)v;
    }
}
