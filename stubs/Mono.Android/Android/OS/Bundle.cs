// Stand-in for android.os.Bundle: string keys to values, kept in the stand-in Java object.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        public Bundle() { Vm.Get(Handle).Value = new Dictionary<string, object>(); }
        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        Dictionary<string, object> Map
        {
            get
            {
                var o = Vm.Get(Handle);
                if (o.Value is not Dictionary<string, object> d)
                    o.Value = d = new Dictionary<string, object>();
                return d;
            }
        }

        /// <summary>
        /// A null key throws ArgumentNullException here, in this and the other key methods, where
        /// Android's Bundle, kept in an ArrayMap, accepts a null key.
        /// </summary>
        public void PutString(string key, string value) => Map[key] = value;
        public string GetString(string key) => Map.TryGetValue(key, out var v) ? v as string : null;
        public void PutInt(string key, int value) => Map[key] = value;
        public int GetInt(string key) => Map.TryGetValue(key, out var v) && v is int i ? i : 0;
        public bool ContainsKey(string key) => Map.ContainsKey(key);
        public ICollection<string> KeySet() => Map.Keys;
    }

    [JavaClass("android/os/Bundle")]
    static class BundleJava
    {
        static Dictionary<string, object> Of(JObj self) => self.Value as Dictionary<string, object> ?? (Dictionary<string, object>)(self.Value = new Dictionary<string, object>());
        [JavaMethod("<init>", "()V")] static void Init(JObj self) => Of(self);
        [JavaMethod("getString")] static string GetString(JObj self, string key) => Of(self).TryGetValue(key, out var v) ? v as string : null;
        [JavaMethod("putString")] static void PutString(JObj self, string key, string value) => Of(self)[key] = value;
    }
}
