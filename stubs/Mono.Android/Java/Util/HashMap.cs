// Stand-in for java.util.HashMap: its entries are the stand-in Java object's list of key and value handles.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Java.Util
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class HashMap : Java.Lang.Object
    {
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Removes the entry of an equal key; returns its value, or null when there was none.</summary>
        public virtual Java.Lang.Object Remove(Java.Lang.Object key)
        {
            if (Vm.Get(Handle)?.Value is not List<KeyValuePair<IntPtr, IntPtr>> entries)
                return null;
            var k = Vm.FromJava(key == null ? IntPtr.Zero : key.Handle, typeof(object));
            var i = entries.FindIndex(e => Equals(Vm.FromJava(e.Key, typeof(object)), k));
            if (i < 0)
                return null;
            var value = entries[i].Value;
            entries.RemoveAt(i);
            return GetObject<Java.Lang.Object>(value, JniHandleOwnership.DoNotTransfer);
        }
    }
}
