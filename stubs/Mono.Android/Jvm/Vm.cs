// Stand-in Java VM: a table of handles to stand-in Java objects, and the dispatch of JNI calls to
// stand-in Java classes ([JavaClass]) or to the managed peers that implement Java types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
    /// <summary>A Java object of the stand-in VM.</summary>
    public sealed class JObj
    {
        internal JObj(JCls cls, object value) { Class = cls; Value = value; }
        public JCls Class { get; }
        /// <summary>The object's data: a string, an array, a boxed primitive, a map, or any state a stand-in keeps.</summary>
        public object Value { get; set; }
        /// <summary>Instance fields, by Java name, holding Java values (IntPtr handles or primitives).</summary>
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
        /// <summary>The managed object bound to this Java object, if any.</summary>
        public IJavaObject Peer { get; internal set; }
        public IntPtr Handle { get; internal set; }
        public override string ToString() => Class.Name + "@" + Handle.ToString("x");
    }

    /// <summary>A Java class of the stand-in VM.</summary>
    public sealed class JCls
    {
        internal JCls(string name) { Name = name; }
        public string Name { get; }
        public JCls Super { get; internal set; }
        public List<string> Interfaces { get; } = new List<string>();
        /// <summary>The managed binding type registered under this name, if any.</summary>
        public Type Binding { get; internal set; }
        internal List<Type> Impls { get; } = new List<Type>();
        /// <summary>Static fields, by Java name, holding Java values.</summary>
        public Dictionary<string, object> Statics { get; } = new Dictionary<string, object>();
        internal JObj ClassObject;

        public bool Is(string name)
        {
            for (var c = this; c != null; c = c.Super)
                if (c.Name == name || c.Interfaces.Contains(name) || c.Interfaces.Any(i => Vm.Class(i).Is(name)))
                    return true;
            return false;
        }
        public override string ToString() => Name;
    }

    public static class Vm
    {
        static readonly object gate = new object();
        static long next = 0x10000;
        static readonly Dictionary<IntPtr, JObj> objects = new Dictionary<IntPtr, JObj>();
        static readonly Dictionary<string, JCls> classes = new Dictionary<string, JCls>();
        static readonly List<Member> members = new List<Member>();
        static readonly Dictionary<(JCls, string, string, bool, bool), IntPtr> memberIds = new Dictionary<(JCls, string, string, bool, bool), IntPtr>();
        static readonly Dictionary<(Type, string, string), MethodInfo> peerMethods = new Dictionary<(Type, string, string), MethodInfo>();
        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        static Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>>();
        static Dictionary<string, List<Type>> standIns = new Dictionary<string, List<Type>>();
        static int scannedAssemblies = -1;
        static readonly bool trace = Environment.GetEnvironmentVariable("STANDIN_TRACE") == "1";

        sealed class Member
        {
            public JCls Class; public string Name; public string Signature; public bool IsStatic; public bool IsField;
        }

        // ---------------------------------------------------------------- objects and handles

        public static JObj Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return objects.TryGetValue(handle, out var o) ? o : null;
        }

        static IntPtr Register(JObj o)
        {
            lock (gate)
            {
                var h = new IntPtr(next += 8);
                o.Handle = h;
                objects[h] = o;
                return h;
            }
        }

        /// <summary>Makes a new Java object of the named class; <paramref name="value"/> is its data.</summary>
        public static JObj New(string className, object value = null)
        {
            var o = new JObj(Class(className), value);
            Register(o);
            return o;
        }

        public static IntPtr NewString(string value) => value == null ? IntPtr.Zero : New("java/lang/String", value).Handle;

        public static string GetString(IntPtr handle)
        {
            var o = Get(handle);
            return o == null ? null : o.Value as string ?? o.Value?.ToString();
        }

        /// <summary>Binds a managed peer to a Java object, so calls on the object can reach it.</summary>
        public static void Bind(IntPtr handle, IJavaObject peer)
        {
            var o = Get(handle);
            if (o != null && (o.Peer == null || !IsBindingType(peer.GetType())))
                o.Peer = peer;
        }

        /// <summary>The managed peer of a Java object, made on demand as type <typeparamref name="T"/>.</summary>
        public static T Peer<T>(IntPtr handle) where T : class => GetObject(handle, typeof(T)) as T;
        public static T Peer<T>(JObj o) where T : class => o == null ? null : Peer<T>(o.Handle);

        // ---------------------------------------------------------------- classes

        /// <summary>The Java class with this JNI name, made from its binding type and stand-ins on first use.</summary>
        public static JCls Class(string name)
        {
            if (name == null)
                return null;
            name = name.Replace('.', '/');
            lock (gate)
                return MakeClass(name);
        }

        static JCls MakeClass(string name)
        {
            if (classes.TryGetValue(name, out var cls))
                return cls;
            Scan();
            cls = new JCls(name);
            classes[name] = cls;
            string super = null;
            if (standIns.TryGetValue(name, out var impls))
                foreach (var t in impls)
                {
                    cls.Impls.Add(t);
                    foreach (var a in t.GetCustomAttributes<JavaClassAttribute>().Where(a => a.Name == name))
                    {
                        super ??= a.Super;
                        if (a.Interfaces != null)
                            cls.Interfaces.AddRange(a.Interfaces);
                    }
                }
            if (registered.TryGetValue(name, out var bound))
            {
                cls.Binding = bound.FirstOrDefault(t => !t.IsInterface && !t.Name.EndsWith("Invoker")) ?? bound.FirstOrDefault(t => t.IsInterface);
                if (cls.Binding != null && !cls.Binding.IsInterface)
                {
                    super ??= JniName(cls.Binding.BaseType);
                    foreach (var i in cls.Binding.GetInterfaces())
                        if (JniName(i) is string iname && !cls.Interfaces.Contains(iname))
                            cls.Interfaces.Add(iname);
                }
            }
            if (name.StartsWith("["))
                super ??= "java/lang/Object";
            if (super == null && name != "java/lang/Object" && (cls.Binding == null || !cls.Binding.IsInterface))
                super = "java/lang/Object";
            cls.Super = super == null ? null : Class(super);
            cls.ClassObject = new JObj(Class0(), cls);
            Register(cls.ClassObject);
            var clinit = FindImpl(cls, "<clinit>", null, 1, false);
            clinit?.Invoke(null, new object[] { cls });
            return cls;
        }

        static JCls Class0() => name0 ??= MakeClassClass();
        static JCls name0;
        static JCls MakeClassClass()
        {
            var c = new JCls("java/lang/Class");
            lock (gate) classes["java/lang/Class"] = c;
            c.Super = Class("java/lang/Object");
            c.ClassObject = new JObj(c, c);
            Register(c.ClassObject);
            return c;
        }

        /// <summary>The Java class for a managed type: its registered name, or a generated one for a managed subclass.</summary>
        public static JCls ClassFor(Type type)
        {
            var name = JniName(type);
            if (name != null && (IsBindingType(type) || type.IsInterface))
                return Class(name);
            var gen = name ?? "mono/" + type.FullName.Replace('.', '/').Replace('+', '_');
            lock (gate)
                if (classes.TryGetValue(gen, out var known))
                    return known;
            var cls = new JCls(gen);
            lock (gate) classes[gen] = cls;
            cls.Binding = type;
            cls.Super = type.BaseType == null || !typeof(IJavaObject).IsAssignableFrom(type.BaseType) ? Class("java/lang/Object") : ClassFor(type.BaseType);
            foreach (var i in type.GetInterfaces())
                if (JniName(i) is string iname)
                    cls.Interfaces.Add(iname);
            cls.ClassObject = new JObj(Class0(), cls);
            Register(cls.ClassObject);
            return cls;
        }

        public static IntPtr ClassHandle(JCls cls) => cls.ClassObject.Handle;

        public static JCls ClassOf(IntPtr classHandle) => Get(classHandle)?.Value as JCls;

        static string JniName(Type t)
        {
            if (t == null)
                return null;
            var r = t.GetCustomAttribute<RegisterAttribute>(false);
            return r != null && r.Name.Contains('/') ? r.Name : null;
        }

        /// <summary>True for binding and framework types (their Java class is the real one), false for managed subclasses.</summary>
        static bool IsBindingType(Type t)
        {
            var r = t.GetCustomAttribute<RegisterAttribute>(false);
            return r != null && r.DoNotGenerateAcw;
        }

        static void Scan()
        {
            var asms = AppDomain.CurrentDomain.GetAssemblies();
            if (asms.Length == scannedAssemblies)
                return;
            scannedAssemblies = asms.Length;
            var reg = new Dictionary<string, List<Type>>();
            var stand = new Dictionary<string, List<Type>>();
            var self = typeof(Vm).Assembly;
            foreach (var asm in asms)
            {
                if (asm.IsDynamic || (asm != self && !asm.GetReferencedAssemblies().Any(n => n.Name == self.GetName().Name)))
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    foreach (var a in t.GetCustomAttributes<JavaClassAttribute>(false))
                        Add(stand, a.Name, t);
                    var r = t.GetCustomAttribute<RegisterAttribute>(false);
                    if (r != null && r.Name.Contains('/'))
                        Add(reg, r.Name, t);
                }
            }
            registered = reg;
            standIns = stand;
        }

        static void Add(Dictionary<string, List<Type>> d, string k, Type t)
        {
            if (!d.TryGetValue(k, out var l))
                d[k] = l = new List<Type>();
            l.Add(t);
        }

        /// <summary>Finds a type by its full name (an assembly part after a comma is ignored).</summary>
        public static Type FindType(string name)
        {
            name = name.Split(',')[0].Trim();
            lock (gate)
                if (typesByName.TryGetValue(name, out var known))
                    return known;
            Type found = null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                found = asm.GetType(name, false);
                if (found == null && name.Contains('.'))
                {
                    // nested types are named with '+' in reflection
                    var i = name.LastIndexOf('.');
                    found = asm.GetType(name.Substring(0, i) + "+" + name.Substring(i + 1), false);
                }
                if (found != null)
                    break;
            }
            lock (gate) typesByName[name] = found;
            return found;
        }

        // ---------------------------------------------------------------- members

        public static IntPtr MemberId(JCls cls, string name, string sig, bool isStatic, bool isField)
        {
            lock (gate)
            {
                var key = (cls, name, sig, isStatic, isField);
                if (memberIds.TryGetValue(key, out var id))
                    return id;
                members.Add(new Member { Class = cls, Name = name, Signature = sig, IsStatic = isStatic, IsField = isField });
                id = new IntPtr(members.Count);
                memberIds[key] = id;
                return id;
            }
        }

        static Member GetMember(IntPtr id)
        {
            lock (gate)
            {
                var i = id.ToInt64();
                if (i <= 0 || i > members.Count)
                    throw new ArgumentException("Unknown JNI member id " + id);
                return members[(int)i - 1];
            }
        }

        // ---------------------------------------------------------------- calls

        /// <summary>A JNI call: <paramref name="self"/> is the object (zero for static calls), <paramref name="cls"/>
        /// the class for static and nonvirtual calls. Returns the Java result (IntPtr handle, primitive or null).</summary>
        internal static object CallJni(IntPtr self, IntPtr cls, IntPtr methodId, bool isVirtual, JValue[] args)
        {
            var m = GetMember(methodId);
            var jargs = FromJValues(m.Signature, args);
            if (m.IsStatic)
                return InvokeStatic(ClassOf(cls) ?? m.Class, m.Name, m.Signature, jargs);
            var o = Get(self) ?? throw new NullReferenceException("JNI call " + m.Name + " on a null Java object");
            return Invoke(o, isVirtual ? null : ClassOf(cls) ?? m.Class, m.Name, m.Signature, jargs);
        }

        internal static unsafe JValue[] Copy(IntPtr methodId, JValue* args)
        {
            var n = ParamTypes(GetMember(methodId).Signature).Count;
            var a = new JValue[n];
            for (int i = 0; i < n; i++)
                a[i] = args[i];
            return a;
        }

        internal static unsafe JValue[] Copy(string sig, JValue* args)
        {
            var n = ParamTypes(sig).Count;
            var a = new JValue[n];
            for (int i = 0; i < n; i++)
                a[i] = args[i];
            return a;
        }

        /// <summary>Calls a Java instance method; <paramref name="nonvirtualFrom"/> set means a nonvirtual call from that class.</summary>
        public static object Invoke(JObj self, JCls nonvirtualFrom, string name, string sig, object[] jargs)
        {
            if (nonvirtualFrom == null && self.Peer != null && !IsBindingType(self.Peer.GetType()))
            {
                var pm = PeerMethod(self.Peer.GetType(), name, sig);
                if (pm != null)
                    return CallManaged(self.Peer, pm, sig, jargs);
            }
            for (var c = nonvirtualFrom ?? self.Class; c != null; c = c.Super)
            {
                var impl = FindImpl(c, name, sig, jargs.Length + 1, false);
                if (impl != null)
                    return CallImpl(impl, sig, self, jargs);
            }
            if (name == "<init>")
                return null;
            Builtin(self, name, sig, out var result);
            return result;
        }

        public static object InvokeStatic(JCls cls, string name, string sig, object[] jargs)
        {
            for (var c = cls; c != null; c = c.Super)
            {
                var impl = FindImpl(c, name, sig, jargs.Length, true);
                if (impl != null)
                    return CallImpl(impl, sig, null, jargs);
            }
            if (trace) Console.Error.WriteLine($"[jvm] unanswered static {cls.Name}.{name}{sig}");
            return Default(ReturnType(sig));
        }

        /// <summary>For stand-in code: calls a Java method on an object (a managed peer's override is reached too).
        /// Arguments are managed values, converted to Java; the result is a Java value.</summary>
        public static object Call(JObj self, string name, string sig, params object[] args)
        {
            var p = ParamTypes(sig);
            var jargs = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                jargs[i] = ToJava(args[i], p[i]);
            return Invoke(self, null, name, sig, jargs);
        }

        public static object CallStatic(string className, string name, string sig, params object[] args)
        {
            var p = ParamTypes(sig);
            var jargs = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                jargs[i] = ToJava(args[i], p[i]);
            return InvokeStatic(Class(className), name, sig, jargs);
        }

        static void Builtin(JObj self, string name, string sig, out object result)
        {
            switch (name)
            {
                case "toString" when sig == "()Ljava/lang/String;":
                    // Output differs from Java. A boxed Double holding 1 gives "1" and a Boolean
                    // gives "True", where Java gives "1.0" and "true". An object with no such
                    // value gives its slashed class name, "@" and its hex handle, such as
                    // java/util/Locale@10008, where Java uses the dotted class name and the hex
                    // identity hash code.
                    result = NewString(self.Value is string || self.Value is ValueType ? Convert.ToString(self.Value, System.Globalization.CultureInfo.InvariantCulture) : self.ToString());
                    return;
                case "name" when self.Class.Is("java/lang/Enum"):
                    result = NewString(self.Value as string);
                    return;
                case "ordinal" when self.Class.Is("java/lang/Enum"):
                    result = self.Fields.TryGetValue("ordinal", out var ord) ? ord : 0;
                    return;
                case "hashCode":
                    // A string value gets the .NET string hash, which differs from Java's
                    // String.hashCode. An object with no value hashes its handle rather than a
                    // Java identity hash.
                    result = self.Value?.GetHashCode() ?? self.Handle.GetHashCode();
                    return;
                case "equals":
                    // Always false, even for an object compared with itself. Java's Object.equals
                    // returns true for the same object, and String.equals compares contents.
                    result = false;
                    return;
                case "booleanValue": case "intValue": case "longValue": case "floatValue": case "doubleValue": case "charValue":
                    if (self.Value is ValueType)
                    {
                        result = Coerce(self.Value, ReturnType(sig));
                        return;
                    }
                    break;
            }
            if (trace) Console.Error.WriteLine($"[jvm] unanswered {self.Class.Name}.{name}{sig}");
            result = Default(ReturnType(sig));
        }

        static MethodInfo FindImpl(JCls c, string name, string sig, int arity, bool isStatic)
        {
            foreach (var t in c.Impls)
                foreach (var mi in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    foreach (var a in mi.GetCustomAttributes<JavaMethodAttribute>())
                        if (a.Name == name && (a.Signature == null || sig == null || a.Signature == sig) && mi.GetParameters().Length == arity)
                            return mi;
            return null;
        }

        static object CallImpl(MethodInfo impl, string sig, JObj self, object[] jargs)
        {
            var ps = impl.GetParameters();
            var args = new object[ps.Length];
            int k = 0;
            if (self != null)
                args[k++] = FromJava(self.Handle, ps[0].ParameterType);
            for (int i = 0; i < jargs.Length; i++, k++)
                args[k] = FromJava(jargs[i], ps[k].ParameterType);
            var r = Run(impl, null, args);
            return ToJava(r, sig == null ? "L" : ReturnType(sig));
        }

        static MethodInfo PeerMethod(Type t, string name, string sig)
        {
            lock (gate)
                if (peerMethods.TryGetValue((t, name, sig), out var known))
                    return known;
            MethodInfo found = null;
            for (var bt = t; bt != null && found == null; bt = bt.BaseType)
                found = bt.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(mi => Matches(mi, name, sig));
            if (found == null)
                foreach (var i in t.GetInterfaces())
                {
                    found = i.GetMethods().FirstOrDefault(mi => Matches(mi, name, sig));
                    if (found != null)
                        break;
                }
            lock (gate) peerMethods[(t, name, sig)] = found;
            return found;
        }

        static bool Matches(MethodInfo mi, string name, string sig)
        {
            var r = mi.GetCustomAttribute<RegisterAttribute>(false);
            return r != null && r.Name == name && r.Signature == sig;
        }

        static object CallManaged(IJavaObject peer, MethodInfo mi, string sig, object[] jargs)
        {
            var ps = mi.GetParameters();
            var args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                args[i] = FromJava(jargs[i], ps[i].ParameterType);
            var r = Run(mi, peer, args);
            return ToJava(r, ReturnType(sig));
        }

        static object Run(MethodInfo mi, object target, object[] args)
        {
            try { return mi.Invoke(target, args); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // The inner exception is rethrown with its original stack trace, so it leaves the
                // call as a managed exception. A JNI call would instead return with the Java
                // exception left pending.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // ---------------------------------------------------------------- creation

        internal static IntPtr StartCreate(JCls cls) => New0(cls).Handle;

        static JObj New0(JCls cls)
        {
            var o = new JObj(cls, null);
            Register(o);
            return o;
        }

        internal static void FinishCreate(IntPtr handle, JCls from, string sig, JValue[] args)
        {
            var o = Get(handle);
            if (o == null)
                return;
            var jargs = FromJValues(sig, args);
            for (var c = from ?? o.Class; c != null; c = c.Super)
            {
                var impl = FindImpl(c, "<init>", sig, jargs.Length + 1, false);
                if (impl != null)
                {
                    CallImpl(impl, "()V", o, jargs);
                    return;
                }
            }
        }

        internal static string Signature(IntPtr methodId) => GetMember(methodId).Signature;

        // ---------------------------------------------------------------- fields

        internal static object GetField(IntPtr self, IntPtr fieldId)
        {
            var f = GetMember(fieldId);
            if (f.IsStatic)
                return GetStatic(f.Class, f.Name, f.Signature);
            var o = Get(self);
            return o != null && o.Fields.TryGetValue(f.Name, out var v) ? v : Default(f.Signature);
        }

        internal static void SetField(IntPtr self, IntPtr fieldId, object value)
        {
            var f = GetMember(fieldId);
            if (f.IsStatic)
            {
                for (var c = f.Class; c != null; c = c.Super)
                    if (c.Statics.ContainsKey(f.Name) || c.Super == null)
                    {
                        (c.Statics.ContainsKey(f.Name) ? c : f.Class).Statics[f.Name] = value;
                        return;
                    }
                return;
            }
            var o = Get(self);
            if (o != null)
                o.Fields[f.Name] = value;
        }

        static object GetStatic(JCls cls, string name, string sig)
        {
            for (var c = cls; c != null; c = c.Super)
                if (c.Statics.TryGetValue(name, out var v))
                    return v;
            // The constants of a bound Java enum are made on first use, with their ordinal.
            var b = cls.Binding;
            if (b != null && IsEnum(b))
            {
                var props = b.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(p => p.GetCustomAttribute<RegisterAttribute>() != null && p.PropertyType == b).ToList();
                var idx = props.FindIndex(p => p.GetCustomAttribute<RegisterAttribute>().Name == name);
                if (idx >= 0)
                {
                    var e = New0(cls);
                    e.Value = name;
                    e.Fields["ordinal"] = idx;
                    cls.Statics[name] = e.Handle;
                    return e.Handle;
                }
            }
            return Default(sig);
        }

        /// <summary>For stand-in code: the Java value of a static field (a bound Java enum's constant is made on first use).</summary>
        public static object GetStaticField(string className, string name) => GetStatic(Class(className), name, "L");

        static bool IsEnum(Type t)
        {
            for (var b = t; b != null; b = b.BaseType)
                if (JniName(b) == "java/lang/Enum")
                    return true;
            return false;
        }

        /// <summary>For stand-in code: sets a static field of a Java class to a managed value.</summary>
        public static void SetStatic(string className, string name, object value) => Class(className).Statics[name] = ToJava(value, "L");

        // ---------------------------------------------------------------- conversions

        public static List<string> ParamTypes(string sig)
        {
            var list = new List<string>();
            if (string.IsNullOrEmpty(sig) || sig[0] != '(')
                return list;
            int i = 1;
            while (i < sig.Length && sig[i] != ')')
            {
                int start = i;
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                i++;
                list.Add(sig.Substring(start, i - start));
            }
            return list;
        }

        public static string ReturnType(string sig)
        {
            if (sig == null)
                return "L";
            var i = sig.IndexOf(')');
            return i < 0 ? sig : sig.Substring(i + 1);
        }

        static object[] FromJValues(string sig, JValue[] args)
        {
            var p = ParamTypes(sig);
            var r = new object[p.Count];
            for (int i = 0; i < p.Count; i++)
            {
                var a = args != null && i < args.Length ? args[i] : default;
                r[i] = p[i][0] switch
                {
                    'Z' => a.Z, 'B' => a.B, 'C' => a.C, 'S' => a.S, 'I' => a.I,
                    'J' => a.J, 'F' => a.F, 'D' => a.D, _ => (object)a.L,
                };
            }
            return r;
        }

        /// <summary>A Java value as the JNI result type T (a missing value is T's default).</summary>
        public static T As<T>(object v)
        {
            if (v is T t)
                return t;
            if (v == null || typeof(T) == typeof(IntPtr))
                return default;
            return (T)Convert.ChangeType(v, typeof(T));
        }

        public static object Default(string type)
        {
            if (string.IsNullOrEmpty(type))
                return null;
            return type[0] switch
            {
                'V' => null, 'Z' => false, 'B' => (sbyte)0, 'C' => '\0', 'S' => (short)0, 'I' => 0,
                'J' => 0L, 'F' => 0f, 'D' => 0d, _ => IntPtr.Zero,
            };
        }

        static object Coerce(object v, string type)
        {
            if (v == null)
                return Default(type);
            switch (type[0])
            {
                case 'V': return null;
                case 'Z': return Convert.ToBoolean(v);
                case 'B': return Convert.ToSByte(v);
                case 'C': return Convert.ToChar(v);
                case 'S': return Convert.ToInt16(v);
                case 'I': return Convert.ToInt32(v);
                case 'J': return Convert.ToInt64(v);
                case 'F': return Convert.ToSingle(v);
                case 'D': return Convert.ToDouble(v);
                default: return v;
            }
        }

        /// <summary>A managed value as a Java value of the given JNI type (objects become handles).</summary>
        public static object ToJava(object v, string type)
        {
            if (type != null && type.Length > 0 && type[0] != 'L' && type[0] != '[')
                return Coerce(v is JObj jo ? jo.Value : v, type);
            switch (v)
            {
                case null: return IntPtr.Zero;
                case IntPtr p: return p;
                case JObj o: return o.Handle;
                case IJavaObject j: return j.Handle;
                case string s: return NewString(s);
                case bool b: return New("java/lang/Boolean", b).Handle;
                case int i: return New("java/lang/Integer", i).Handle;
                case long l: return New("java/lang/Long", l).Handle;
                case float f: return New("java/lang/Float", f).Handle;
                case double d: return New("java/lang/Double", d).Handle;
                case char c: return New("java/lang/Character", c).Handle;
                case Array a: return NewArray(a, type != null && type.StartsWith("[") ? type.Substring(1) : null);
                case IDictionary d: return NewMap(d);
                case IEnumerable e: return NewList(e);
                default: throw new ArgumentException("No Java form for " + v.GetType());
            }
        }

        /// <summary>A Java value as a managed value of the given type.</summary>
        public static object FromJava(object jv, Type t)
        {
            if (t == typeof(object) && !(jv is IntPtr))
                return jv;
            if (t == typeof(IntPtr))
                return jv is IntPtr p0 ? p0 : IntPtr.Zero;
            if (t.IsPrimitive || t.IsEnum)
            {
                if (jv is IntPtr hp)
                    jv = Get(hp)?.Value;
                if (t.IsEnum)
                    return Enum.ToObject(t, jv ?? 0);
                return jv == null ? Activator.CreateInstance(t) : Convert.ChangeType(jv, t);
            }
            var h = jv is IntPtr ptr ? ptr : IntPtr.Zero;
            if (t == typeof(JObj))
                return Get(h);
            if (t == typeof(string))
                return GetString(h);
            if (h == IntPtr.Zero)
                return null;
            if (t == typeof(object))
            {
                var o = Get(h);
                if (o?.Value is string || o?.Value is ValueType)
                    return o.Value;
                return GetObject(h, typeof(Java.Lang.Object));
            }
            if (t.IsArray)
                return GetArray(h, t.GetElementType());
            if (typeof(IJavaObject).IsAssignableFrom(t))
                return GetObject(h, t);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IDictionary<,>))
                return MapToManaged(h, t.GetGenericArguments()[0], t.GetGenericArguments()[1]);
            if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(IList<>) || t.GetGenericTypeDefinition() == typeof(ICollection<>)))
                return ListToManaged(h, t.GetGenericArguments()[0]);
            if (t == typeof(IDictionary))
                return MapToManaged(h, typeof(object), typeof(object));
            if (t == typeof(IList) || t == typeof(ICollection))
                return ListToManaged(h, typeof(object));
            return Get(h)?.Value;
        }

        /// <summary>The managed wrapper of a Java object as the given type: its peer where that fits, else a new wrapper
        /// of the most derived bound type (an interface or abstract type gets its Invoker).</summary>
        public static object GetObject(IntPtr handle, Type t)
        {
            var o = Get(handle);
            if (o == null)
                return null;
            if (o.Peer != null && t.IsInstanceOfType(o.Peer))
                return o.Peer;
            var ct = ConcreteType(o.Class, t);
            if (ct == null)
                throw new InvalidCastException($"No managed type for Java class {o.Class.Name} as {t}");
            var ctor = ct.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (ctor == null)
                throw new InvalidCastException($"{ct} has no (IntPtr, JniHandleOwnership) constructor");
            return Run0(ctor, handle);
        }

        static object Run0(ConstructorInfo ctor, IntPtr handle)
        {
            try { return ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer }); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static Type ConcreteType(JCls cls, Type t)
        {
            for (var c = cls; c != null; c = c.Super)
            {
                var b = c.Binding;
                if (b != null && !b.IsInterface && !b.IsAbstract && t.IsAssignableFrom(b) && !b.ContainsGenericParameters)
                    return b;
            }
            if (t.IsInterface || t.IsAbstract)
            {
                var r = t.GetCustomAttribute<RegisterAttribute>(false);
                Type inv = null;
                if (r?.Connector != null && r.Connector.Length > 0)
                    inv = FindType(r.Connector);
                inv ??= t.Assembly.GetType(t.FullName + "Invoker", false);
                if (inv == null && t == typeof(IJavaObject))
                    inv = typeof(Java.Lang.Object);
                return inv;
            }
            return t;
        }

        // ---------------------------------------------------------------- arrays and collections

        public static IntPtr NewArray(Array a, string elementType = null)
        {
            if (a == null)
                return IntPtr.Zero;
            var et = a.GetType().GetElementType();
            object value;
            if (et.IsPrimitive)
                value = a.Clone();
            else
            {
                var hs = new IntPtr[a.Length];
                for (int i = 0; i < a.Length; i++)
                    hs[i] = (IntPtr)ToJava(a.GetValue(i), "L");
                value = hs;
            }
            return New("[" + (elementType ?? JniTypeOf(et)), value).Handle;
        }

        static string JniTypeOf(Type t)
        {
            if (t == typeof(bool)) return "Z";
            if (t == typeof(byte) || t == typeof(sbyte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t == typeof(string)) return "Ljava/lang/String;";
            return "L" + (JniName(t) ?? "java/lang/Object") + ";";
        }

        public static Array GetArray(IntPtr handle, Type elementType)
        {
            var o = Get(handle);
            if (o == null)
                return null;
            if (o.Value is IntPtr[] hs)
            {
                var r = Array.CreateInstance(elementType, hs.Length);
                for (int i = 0; i < hs.Length; i++)
                    r.SetValue(FromJava(hs[i], elementType), i);
                return r;
            }
            if (o.Value is Array src)
            {
                var r = Array.CreateInstance(elementType, src.Length);
                for (int i = 0; i < src.Length; i++)
                    r.SetValue(Convert.ChangeType(src.GetValue(i), elementType), i);
                return r;
            }
            return Array.CreateInstance(elementType, 0);
        }

        internal static void CopyToJava(Array src, IntPtr dest)
        {
            var o = Get(dest);
            if (o == null || src == null)
                return;
            if (o.Value is IntPtr[] hs)
                for (int i = 0; i < Math.Min(hs.Length, src.Length); i++)
                    hs[i] = (IntPtr)ToJava(src.GetValue(i), "L");
            else if (o.Value is Array a)
                for (int i = 0; i < Math.Min(a.Length, src.Length); i++)
                    a.SetValue(Convert.ChangeType(src.GetValue(i), a.GetType().GetElementType()), i);
        }

        internal static void CopyFromJava(IntPtr src, Array dest)
        {
            var got = GetArray(src, dest.GetType().GetElementType());
            if (got != null)
                Array.Copy(got, dest, Math.Min(got.Length, dest.Length));
        }

        /// <summary>A java.util.HashMap; its Value is the list of entries as Java handles.</summary>
        public static IntPtr NewMap(IDictionary d)
        {
            if (d == null)
                return IntPtr.Zero;
            var entries = new List<KeyValuePair<IntPtr, IntPtr>>();
            foreach (DictionaryEntry e in d)
                entries.Add(new KeyValuePair<IntPtr, IntPtr>((IntPtr)ToJava(e.Key, "L"), (IntPtr)ToJava(e.Value, "L")));
            return New("java/util/HashMap", entries).Handle;
        }

        /// <summary>A java.util.ArrayList (or another collection class); its Value is the list of Java handles.</summary>
        public static IntPtr NewList(IEnumerable e, string className = "java/util/ArrayList")
        {
            if (e == null)
                return IntPtr.Zero;
            var items = new List<IntPtr>();
            foreach (var x in e)
                items.Add((IntPtr)ToJava(x, "L"));
            return New(className, items).Handle;
        }

        /// <summary>For stand-in code: the entries of a Java map as managed values (strings, boxed primitives, peers).</summary>
        public static Dictionary<object, object> MapOf(IntPtr handle)
        {
            var r = new Dictionary<object, object>();
            if (Get(handle)?.Value is List<KeyValuePair<IntPtr, IntPtr>> entries)
                foreach (var e in entries)
                    r[FromJava(e.Key, typeof(object))] = FromJava(e.Value, typeof(object));
            return r;
        }

        internal static IDictionary MapToManaged(IntPtr handle, Type k, Type v)
        {
            if (handle == IntPtr.Zero)
                return null;
            var d = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(k, v));
            if (Get(handle)?.Value is List<KeyValuePair<IntPtr, IntPtr>> entries)
                foreach (var e in entries)
                    d[FromJava(e.Key, k)] = FromJava(e.Value, v);
            return d;
        }

        internal static IList ListToManaged(IntPtr handle, Type t)
        {
            if (handle == IntPtr.Zero)
                return null;
            var l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t));
            var o = Get(handle);
            if (o?.Value is List<IntPtr> items)
                foreach (var h in items)
                    l.Add(FromJava(h, t));
            else if (o?.Value is IntPtr[] arr)
                foreach (var h in arr)
                    l.Add(FromJava(h, t));
            return l;
        }
    }
}
