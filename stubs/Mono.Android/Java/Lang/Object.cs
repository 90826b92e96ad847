// Stand-in for Xamarin.Android's Java.Lang.Object: a managed peer of a stand-in Java object.
using System;
using Android.Runtime;
using Jvm;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        /// <summary>Makes a new Java object for this (managed) type.</summary>
        public Object()
        {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(handle, "()V");
        }

        /// <summary>Wraps an existing Java object (zero: the subclass constructor makes one).</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            Vm.Bind(value, this);
        }

        /// <summary>
        /// The transfer argument is ignored here too. A bound peer of a fitting type comes back as
        /// is. Otherwise a new wrapper is built through its (IntPtr, JniHandleOwnership)
        /// constructor, and no reference is deleted the way TransferLocalRef asks in
        /// Xamarin.Android.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Vm.GetObject(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)Vm.GetObject(handle, typeof(T));

        public static Object GetObject(IntPtr handle, JniHandleOwnership transfer) => (Object)Vm.GetObject(handle, typeof(Object));

        public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type) => (IJavaObject)Vm.GetObject(handle, type ?? typeof(Object));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        /// <summary>Two wrappers are equal when they stand for the same Java object.</summary>
        public override bool Equals(object obj) => obj is IJavaObject j ? j.Handle == handle && handle != IntPtr.Zero || ReferenceEquals(this, obj) : false;
        public override int GetHashCode() => handle == IntPtr.Zero ? base.GetHashCode() : handle.GetHashCode();

        public override string ToString()
        {
            var o = Vm.Get(handle);
            if (o == null)
                return base.ToString();
            return Vm.GetString((IntPtr)Vm.Invoke(o, null, "toString", "()Ljava/lang/String;", new object[0]));
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(float value) => new Float(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(Object[] value) => value == null ? null : GetObject(Vm.NewArray(value), JniHandleOwnership.TransferLocalRef);
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected override IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Enum");
        protected override Type ThresholdType => typeof(Enum);
        public string Name() => Vm.Get(Handle)?.Value as string;
        public int Ordinal() => Vm.Get(Handle) is JObj o && o.Fields.TryGetValue("ordinal", out var v) ? (int)v : 0;
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Name => (Vm.Get(Handle)?.Value as JCls)?.Name.Replace('/', '.');
    }

    /// <summary>A boxed Java value; its stand-in Java object holds the .NET value.</summary>
    public abstract class Boxed : Object
    {
        protected Boxed(string className, object value) : base(Vm.New(className, value).Handle, JniHandleOwnership.TransferLocalRef) { }
        protected Boxed(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected object Value => Vm.Get(Handle)?.Value;
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Boxed
    {
        public String(string value) : base("java/lang/String", value ?? "") { }
        internal String(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override string ToString() => (string)Value;
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Boxed
    {
        public Boolean(bool value) : base("java/lang/Boolean", value) { }
        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool BooleanValue() => (bool)Value;
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Boxed
    {
        public Integer(int value) : base("java/lang/Integer", value) { }
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int IntValue() => Convert.ToInt32(Value);
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Boxed
    {
        public Long(long value) : base("java/lang/Long", value) { }
        internal Long(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public long LongValue() => Convert.ToInt64(Value);
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Boxed
    {
        public Float(float value) : base("java/lang/Float", value) { }
        internal Float(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float FloatValue() => Convert.ToSingle(Value);
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Boxed
    {
        public Double(double value) : base("java/lang/Double", value) { }
        internal Double(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public double DoubleValue() => Convert.ToDouble(Value);
    }

    [Register("java/lang/Character", DoNotGenerateAcw = true)]
    public sealed partial class Character : Boxed
    {
        public Character(char value) : base("java/lang/Character", value) { }
        internal Character(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public char CharValue() => Convert.ToChar(Value);
    }
}
