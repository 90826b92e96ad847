// Stand-ins for the java.util and java.lang.ref types the bindings name.
using System;
using Android.Runtime;
using Jvm;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
        public Date() { Vm.Get(Handle).Value = DateTime.Now; }
        public Date(int year, int month, int day, int hour, int minute)
        {
            // java.util.Date counts years from 1900 and months from 0.
            Vm.Get(Handle).Value = new DateTime(1900 + year, 1, 1).AddMonths(month).AddDays(day - 1).AddHours(hour).AddMinutes(minute);
        }
        protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public DateTime Value => Vm.Get(Handle)?.Value is DateTime d ? d : default;
    }
}

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public partial class WeakReference : Java.Lang.Object
    {
        /// <summary>
        /// Holds the referent strongly, so it is never cleared, unlike Java's WeakReference.
        /// </summary>
        public WeakReference(Java.Lang.Object referent) { Vm.Get(Handle).Value = referent; }
        protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
