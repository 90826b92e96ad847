// Stand-in for Xamarin.Android's JNIEnv: classes, members, strings, arrays and object creation,
// answered by the stand-in Java VM (Jvm.Vm).
using System;
using System.Collections.Generic;
using Jvm;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        /// <summary>
        /// In this stub this is always IntPtr.Zero, whereas Xamarin.Android returns the current
        /// thread's JNIEnv pointer.
        /// </summary>
        public static IntPtr Handle => IntPtr.Zero;

        public static IntPtr FindClass(string classname) => Vm.ClassHandle(Vm.Class(classname));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(Type type) => Vm.ClassHandle(Vm.ClassFor(type));

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Vm.MemberId(Vm.ClassOf(kls), name, signature, false, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => Vm.MemberId(Vm.ClassOf(kls), name, signature, true, false);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Vm.MemberId(Vm.ClassOf(kls), name, signature, false, true);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Vm.MemberId(Vm.ClassOf(kls), name, signature, true, true);

        public static IntPtr GetObjectClass(IntPtr jobject) => Vm.Get(jobject) is JObj o ? Vm.ClassHandle(o.Class) : IntPtr.Zero;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Vm.Get(obj) is JObj o && Vm.ClassOf(clazz) is JCls c && o.Class.Is(c.Name);
        public static string GetClassNameFromInstance(IntPtr jobject) => Vm.Get(jobject)?.Class.Name;

        // References: every handle names one stand-in object for as long as the process runs.
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr NewLocalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteWeakGlobalRef(IntPtr jobject) { }

        public static IntPtr NewString(string text) => Vm.NewString(text);
        /// <summary>
        /// transfer is ignored in this stub and no reference is released, unlike Xamarin.Android,
        /// which disposes of the reference as transfer directs.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Vm.GetString(value);
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr ToJniHandle(IJavaObject value) => ToLocalJniHandle(value);

        // ---- object creation: a managed subclass gets a Java object of its own generated class
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] parms) => Vm.StartCreate(Vm.ClassFor(type));
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* parms) => Vm.StartCreate(Vm.ClassFor(type));
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] parms) => Vm.StartCreate(Vm.Class(jniClassName));
        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* parms) => Vm.StartCreate(Vm.Class(jniClassName));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] parms) => Vm.StartCreate(Vm.ClassOf(jclass));
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* parms) => Vm.StartCreate(Vm.ClassOf(jclass));

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] parms) => Vm.FinishCreate(instance, null, jniCtorSignature, parms);
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* parms) => Vm.FinishCreate(instance, null, jniCtorSignature, Vm.Copy(jniCtorSignature, parms));
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms) => Vm.FinishCreate(instance, Vm.ClassOf(jclass), Vm.Signature(constructorId), parms);
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) => Vm.FinishCreate(instance, Vm.ClassOf(jclass), Vm.Signature(constructorId), Vm.Copy(constructorId, parms));

        public static IntPtr CreateInstance(Type type, string signature, params JValue[] parms)
        {
            var h = StartCreateInstance(type, signature, parms);
            FinishCreateInstance(h, signature, parms);
            return h;
        }

        // ---- arrays
        public static IntPtr NewArray<T>(T[] array) => Vm.NewArray(array);
        public static IntPtr NewArray(Array array, Type elementType) => Vm.NewArray(array);
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => Vm.GetArray(array_ptr, element_type ?? typeof(Java.Lang.Object));
        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])Vm.GetArray(array_ptr, typeof(T));
        public static void CopyArray<T>(IntPtr src, T[] dest) { if (dest != null) Vm.CopyFromJava(src, dest); }
        public static void CopyArray<T>(T[] src, IntPtr dest) => Vm.CopyToJava(src, dest);
        public static void CopyArray(IntPtr src, Array dest, Type elementType) { if (dest != null) Vm.CopyFromJava(src, dest); }
        public static void CopyArray(Array src, Type elementType, IntPtr dest) => Vm.CopyToJava(src, dest);
        public static int GetArrayLength(IntPtr array_ptr) => (Vm.Get(array_ptr)?.Value as Array)?.Length ?? 0;
    }
}
