// Stand-in for Xamarin.Android's JNIEnv: the JNI calls of the bindings, answered by the stand-in Java VM (Jvm.Vm).
// Generated once from a template: every Call*/Get*/Set* kind in its params JValue[] and JValue* forms.
using System;
using System.Collections.Generic;
using Jvm;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms); }
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms)); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Vm.CallJni(jobject, jclass, jmethod, false, parms); }
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms)); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms); }
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms)); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<IntPtr>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<IntPtr>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<IntPtr>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<IntPtr>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<IntPtr>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<IntPtr>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<bool>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<bool>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<bool>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<bool>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<bool>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<bool>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<int>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<int>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<int>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<int>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<int>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<int>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<long>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<long>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<long>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<long>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<long>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<long>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<float>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<float>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<float>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<float>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<float>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<float>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<double>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<double>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<double>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<double>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<double>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<double>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<sbyte>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<sbyte>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<sbyte>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<sbyte>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<sbyte>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<sbyte>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<char>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<char>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<char>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<char>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<char>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<char>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Vm.As<short>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, parms)); }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Vm.As<short>(Vm.CallJni(jobject, IntPtr.Zero, jmethod, true, Vm.Copy(jmethod, parms))); }
        public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<short>(Vm.CallJni(jobject, jclass, jmethod, false, parms)); }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<short>(Vm.CallJni(jobject, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Vm.As<short>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, parms)); }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.As<short>(Vm.CallJni(IntPtr.Zero, jclass, jmethod, false, Vm.Copy(jmethod, parms))); }
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Vm.As<IntPtr>(Vm.GetField(jobject, jfieldID));
        /// <summary>
        /// Here and in every static field accessor below, jclass is ignored and the field is found
        /// by jfieldID alone, unlike Xamarin.Android, which passes the class on to the JNI static
        /// field call.
        /// </summary>
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => Vm.As<IntPtr>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => Vm.As<bool>(Vm.GetField(jobject, jfieldID));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => Vm.As<bool>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => Vm.As<int>(Vm.GetField(jobject, jfieldID));
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => Vm.As<int>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => Vm.As<long>(Vm.GetField(jobject, jfieldID));
        public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) => Vm.As<long>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => Vm.As<float>(Vm.GetField(jobject, jfieldID));
        public static float GetStaticFloatField(IntPtr jclass, IntPtr jfieldID) => Vm.As<float>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) => Vm.As<double>(Vm.GetField(jobject, jfieldID));
        public static double GetStaticDoubleField(IntPtr jclass, IntPtr jfieldID) => Vm.As<double>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, double value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) => Vm.As<sbyte>(Vm.GetField(jobject, jfieldID));
        public static sbyte GetStaticByteField(IntPtr jclass, IntPtr jfieldID) => Vm.As<sbyte>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, sbyte value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static char GetCharField(IntPtr jobject, IntPtr jfieldID) => Vm.As<char>(Vm.GetField(jobject, jfieldID));
        public static char GetStaticCharField(IntPtr jclass, IntPtr jfieldID) => Vm.As<char>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, char value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, char value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) => Vm.As<short>(Vm.GetField(jobject, jfieldID));
        public static short GetStaticShortField(IntPtr jclass, IntPtr jfieldID) => Vm.As<short>(Vm.GetField(IntPtr.Zero, jfieldID));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short value) => Vm.SetField(jobject, jfieldID, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, short value) => Vm.SetField(IntPtr.Zero, jfieldID, value);
    }
}
