// Stand-in for android.content.Intent: its action, data, type, target and extras live in the
// stand-in Java object, so Java-side stand-ins and managed code see the same intent.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Android.Content
{
    /// <summary>The contents of a stand-in intent.</summary>
    public sealed class IntentData
    {
        public string Action;
        public string Type;
        public Android.Net.Uri Data;
        public System.Type Component;
        public Dictionary<string, object> Extras = new Dictionary<string, object>();
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        public Intent() { Init(); }
        public Intent(string action) { Init().Action = action; }
        public Intent(string action, Android.Net.Uri uri) { var d = Init(); d.Action = action; d.Data = uri; }
        /// <summary>
        /// The context is ignored and the managed Type itself is kept as the target, while Android
        /// builds a component from the context's package and the class name.
        /// </summary>
        public Intent(Context packageContext, Type type) { Init().Component = type; }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        IntentData Init()
        {
            var d = new IntentData();
            Vm.Get(Handle).Value = d;
            return d;
        }

        /// <summary>The intent's contents (made empty for an intent that came from Java without any).</summary>
        public IntentData Contents
        {
            get
            {
                var o = Vm.Get(Handle);
                if (o.Value is not IntentData d)
                    o.Value = d = new IntentData();
                return d;
            }
        }

        public string Action { get => Contents.Action; set => Contents.Action = value; }
        public string Type => Contents.Type;
        public Android.Net.Uri Data => Contents.Data;

        public Intent PutExtra(string name, string value) { Contents.Extras[name] = value; return this; }
        public Intent PutExtra(string name, string[] value) { Contents.Extras[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { Contents.Extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { Contents.Extras[name] = value; return this; }
        public Intent PutExtra(string name, long value) { Contents.Extras[name] = value; return this; }
        public string GetStringExtra(string name) => Contents.Extras.TryGetValue(name, out var v) ? v as string : null;
        public string[] GetStringArrayExtra(string name) => Contents.Extras.TryGetValue(name, out var v) ? v as string[] : null;
        public bool GetBooleanExtra(string name, bool defaultValue) => Contents.Extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public int GetIntExtra(string name, int defaultValue) => Contents.Extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public bool HasExtra(string name) => Contents.Extras.ContainsKey(name);
        /// <summary>
        /// Setting the type here leaves any earlier data in place, unlike Android's setType, which
        /// clears it.
        /// </summary>
        public Intent SetType(string type) { Contents.Type = type; return this; }
        /// <summary>
        /// Setting data keeps any type set earlier, unlike Android's setData, which clears it.
        /// </summary>
        public Intent SetData(Android.Net.Uri data) { Contents.Data = data; return this; }

        /// <summary>
        /// The layout is this stub's own, since Android's Intent.toString writes typ= and shows
        /// extras only as (has extras).
        /// </summary>
        public override string ToString() => $"Intent {{ act={Action} type={Type} dat={Data} cmp={Contents.Component?.Name} extras={Contents.Extras.Count} }}";
    }

    /// <summary>The Java side of intents, for stand-ins and bindings that read or fill them through JNI.</summary>
    [JavaClass("android/content/Intent")]
    static class IntentJava
    {
        static IntentData Of(JObj self) => self.Value as IntentData ?? (IntentData)(self.Value = new IntentData());

        [JavaMethod("<init>", "()V")] static void Init(JObj self) => Of(self);
        [JavaMethod("getStringExtra")] static string GetStringExtra(JObj self, string name) => Of(self).Extras.TryGetValue(name, out var v) ? v as string : null;
        [JavaMethod("putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;")]
        static JObj PutExtra(JObj self, string name, string value) { Of(self).Extras[name] = value; return self; }
        [JavaMethod("getAction")] static string GetAction(JObj self) => Of(self).Action;
    }
}
