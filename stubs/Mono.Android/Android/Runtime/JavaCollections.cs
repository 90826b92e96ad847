// Stand-in for Xamarin.Android's Java collection wrappers: managed collections to and from
// stand-in java.util objects.
using System;
using System.Collections;
using System.Collections.Generic;
using Jvm;

namespace Android.Runtime
{
    public class JavaDictionary
    {
        /// <summary>
        /// These FromJniHandle stubs ignore transfer and release no reference, unlike
        /// Xamarin.Android, which takes ownership of the handle as transfer directs.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => Vm.MapToManaged(handle, typeof(object), typeof(object));
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => Vm.NewMap(dictionary);
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>)Vm.MapToManaged(handle, typeof(K), typeof(V));
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : Vm.NewMap(new Dictionary<K, V>(dictionary));
    }

    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => Vm.ListToManaged(handle, typeof(object));
        public static IntPtr ToLocalJniHandle(IList list) => Vm.NewList(list);
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList<T>)Vm.ListToManaged(handle, typeof(T));
        public static IntPtr ToLocalJniHandle(IList<T> list) => Vm.NewList(list);
    }

    public class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)Vm.ListToManaged(handle, typeof(T));
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => Vm.NewList(items, "java/util/HashSet");
    }

    public class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)Vm.ListToManaged(handle, typeof(T));
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => Vm.NewList(items);
    }
}
