// Stand-in for the Java side of android.app.Activity's result: setResult and finish keep the result code,
// the result intent and the finished state on the activity's Java object, as Android's mResultCode,
// mResultData and mFinished fields do.
using System;
using Jvm;

namespace Android.App
{
    [JavaClass("android/app/Activity")]
    static class ActivityResultJava
    {
        [JavaMethod("setResult", "(ILandroid/content/Intent;)V")]
        static void SetResult(JObj self, int resultCode, IntPtr data)
        {
            self.Fields["mResultCode"] = resultCode;
            self.Fields["mResultData"] = data;
        }

        [JavaMethod("finish", "()V")]
        static void Finish(JObj self) => self.Fields["mFinished"] = true;
    }
}
