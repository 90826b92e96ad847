/*
 * Checks the publisher SDK binding. InitializeNativeAPI should ready APIBootstrap.Instance, and a
 * listener added afterwards should still hear the Ready event. The services should report the user
 * id taken from KONG_USER_ID. Analytics events and stats should be recorded by PublisherSdkStandIn
 * with their values.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Com.Sollenex.Android.Api;
using Xunit;

namespace Tests.Bindings
{
    public class PublisherSdkTests
    {
        class Listener : Java.Lang.Object, IKongregateEventListener
        {
            public readonly List<string> Heard = new List<string>();
            public void OnEvent(string e) => Heard.Add(e);
        }

        /// <summary>
        /// Each test calls Init, so the API is set up afresh with the ad setting switched on
        /// through a boxed Java boolean.
        /// </summary>
        static IKongregateAPI Init() => APIBootstrap.InitializeNativeAPI(new Activity(), 0L, "YOUR_KONG_API_KEY",
            new Dictionary<string, Java.Lang.Object> { { "KONG_ADX_ENABLED", new Java.Lang.Boolean(true) } });

        [Fact]
        public void InitMakesTheApiReady_ItsListenerHearsReady_AndTheUserIsTheLocalOne()
        {
            // The user id is given as text in the environment and expected back as the long 4242.
            Environment.SetEnvironmentVariable("KONG_USER_ID", "4242");
            Init();
            Assert.True(APIBootstrap.Instance.IsReady);

            var listener = new Listener();
            APIBootstrap.Instance.AddEventListener(listener);
            // The listener is added only after Init, yet the test expects it to have heard Ready.
            Assert.Contains(KongregateEvent.Ready, listener.Heard);
            Assert.Equal(4242L, APIBootstrap.Instance.Services().UserId);
        }

        [Fact]
        public void AnAnalyticsEventAndAStatReachTheSdkWithTheirValues()
        {
            var api = Init();
            api.Analytics().AddEvent("economy", new Dictionary<string, Java.Lang.Object> { { "coins", new Java.Lang.Integer(150) }, { "shop", new Java.Lang.String("train") } });
            api.Stats().Submit("HighestLevel", 12);

            // [^1] takes the newest entry, so events that earlier tests left in the same static
            // lists do not matter.
            var e = PublisherSdkStandIn.Events[^1];
            Assert.Equal("economy", e.Key);
            Assert.Equal(150, e.Value["coins"]);
            Assert.Equal("train", e.Value["shop"]);
            Assert.Equal(new KeyValuePair<string, long>("HighestLevel", 12), PublisherSdkStandIn.Stats[^1]);
        }
    }
}
