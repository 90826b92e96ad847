// Stand-in for Xamarin.Android's Java.Interop helpers used by the bindings.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registrations = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (registrations)
                registrations.Add((packages, lookups));
        }

        /// <summary>Finds "javaType:Managed.Type, Assembly" in a sorted mapping table; null when absent.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            if (mappings == null)
                return null;
            foreach (var m in mappings)
                if (m.StartsWith(javaType + ":", StringComparison.Ordinal))
                    return m.Substring(javaType.Length + 1);
            return null;
        }
    }

    public static class EventHelper
    {
        /// <summary>Registers one listener object with Java on the first handler, then adds each handler to it.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>Removes a handler, and unregisters the listener from Java once it has none left.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
            => instance == null ? null : (TResult)Vm.GetObject(instance.Handle, typeof(TResult));
    }
}
