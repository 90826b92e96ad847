// Stand-in for starting activities (android.app.Activity.startActivity/startActivityForResult, setResult,
// finish): an intent for an activity class of this program (the game's, or a bound SDK's whose Java
// side stands in) creates that activity and runs its lifecycle; once it has finished, its result comes
// back to the caller's OnActivityResult with the request code. An intent for another app (a browser,
// an e-mail app, a store) is handed on: it is recorded (ActivityStandIn.Started) and printed.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Jvm;

namespace Android.App
{
    public partial class Activity
    {
        public virtual void StartActivity(Intent intent) => Start(intent, -1);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Start(intent, requestCode);

        public void SetResult(Result resultCode, Intent data) =>
            JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(JNIEnv.FindClass("android/app/Activity"), "setResult", "(ILandroid/content/Intent;)V"), new JValue((int)resultCode), new JValue(data));

        public virtual void Finish() =>
            JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(JNIEnv.FindClass("android/app/Activity"), "finish", "()V"));

        void Start(Intent intent, int requestCode)
        {
            var type = intent.Contents.Component;
            if (type == null)
            {
                lock (ActivityStandIn.Started)
                    ActivityStandIn.Started.Add(intent);
                Console.WriteLine("[Activity] handed to another app: " + intent);
                return;
            }
            var started = (Activity)Activator.CreateInstance(type, true);
            started.Intent = intent;
            var java = Vm.Get(started.Handle);
            Vm.Call(java, "onCreate", "(Landroid/os/Bundle;)V", (object)null);
            if (!java.Fields.TryGetValue("mFinished", out var finished) || !(bool)finished)
            {
                Vm.Call(java, "onStart", "()V");
                Vm.Call(java, "onResume", "()V");
                return;
            }
            Vm.Call(java, "onDestroy", "()V");
            if (requestCode < 0)
                return;
            var resultCode = java.Fields.TryGetValue("mResultCode", out var code) ? (int)code : (int)Result.Canceled;
            var data = java.Fields.TryGetValue("mResultData", out var h) ? GetObject<Intent>((IntPtr)h, JniHandleOwnership.DoNotTransfer) : null;
            OnActivityResult(requestCode, (Result)resultCode, data);
        }
    }

    /// <summary>What the activities of this program handed on to other apps.</summary>
    public static class ActivityStandIn
    {
        /// <summary>The intents started for other apps (those that name no activity class), in order.</summary>
        public static readonly List<Intent> Started = new List<Intent>();
    }
}
