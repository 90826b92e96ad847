// Stand-in Java VM: the attributes that register a stand-in Java class and its methods.
using System;

namespace Jvm
{
    /// <summary>
    /// Marks a C# class as the stand-in for the Java class with this JNI name (for example
    /// "com/amazon/inapp/purchasing/PurchasingManager"). Its static methods marked
    /// <see cref="JavaMethodAttribute"/> answer the JNI calls made on that class and its instances.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }
        public string Name { get; }
        /// <summary>The JNI name of the superclass, where no binding type says it.</summary>
        public string Super { get; set; }
        /// <summary>The JNI names of the Java interfaces that the class implements.</summary>
        public string[] Interfaces { get; set; }
    }

    /// <summary>
    /// A static C# method that answers one Java method. For an instance method, the first C#
    /// parameter receives the Java object (as <see cref="JObj"/>, IntPtr or a managed peer type);
    /// the other parameters and the result are converted by their C# types (string, primitives,
    /// IntPtr handles, <see cref="JObj"/>, Java.Lang.Object types, arrays).
    /// "&lt;init&gt;" answers a constructor, "&lt;clinit&gt;" (static, one <see cref="JCls"/> parameter)
    /// sets up static fields when the class is first found.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class JavaMethodAttribute : Attribute
    {
        public JavaMethodAttribute(string name, string signature = null) { Name = name; Signature = signature; }
        public string Name { get; }
        public string Signature { get; }
    }
}
