// Stand-in (Mono.Android): the in-process Java world that JNIEnv talks to. Java objects are C#
// objects (JObject and its subclasses, strings and arrays); Java classes are found by their JNI
// names among the C# classes marked [JavaClass], here and in the Java libraries that a loaded
// assembly names with [assembly: AssemblyMetadata("JavaLibrary", "<assembly>")]. References are
// handles: local and global ones, never reused, so that a deleted or unknown handle is an error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace InProcessJava
{
    /// <summary>Marks a C# type as the Java class or interface of that JNI name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }

        public string Name { get; }
    }

    /// <summary>The JNI signature of a Java method whose C# types do not spell it (interface parameters).</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaSignatureAttribute : Attribute
    {
        public JavaSignatureAttribute(string signature) { Signature = signature; }

        public string Signature { get; }
    }

    /// <summary>A Java method, constructor ("&lt;init&gt;") or field of a class.</summary>
    public sealed class JMember
    {
        internal JClass Owner;
        internal string Name, Signature;
        internal bool IsStatic, IsAbstract;
        internal MethodBase Method;
        internal FieldInfo Field;
        internal Delegate Native;
        internal IntPtr Id;

        internal string Key => Name + Signature;

        public override string ToString() => Owner.Name + "." + Name + Signature;
    }

    /// <summary>A Java class or interface.</summary>
    public sealed class JClass
    {
        internal string Name;
        internal JClass Super;
        internal JClass[] Interfaces = Array.Empty<JClass>();
        internal bool IsInterface;
        internal Type Impl;
        internal readonly Dictionary<string, JMember> Declared = new Dictionary<string, JMember>();

        public bool IsAssignableTo(JClass other)
        {
            for (var c = this; c != null; c = c.Super)
                if (c == other || c.Interfaces.Any(i => i.IsAssignableTo(other)))
                    return true;
            return false;
        }

        /// <summary>A member declared here, in a superclass or in an implemented interface.</summary>
        internal JMember Find(string key)
        {
            for (var c = this; c != null; c = c.Super)
                if (c.Declared.TryGetValue(key, out var m))
                    return m;
            for (var c = this; c != null; c = c.Super)
                foreach (var i in c.Interfaces)
                    if (i.Find(key) is JMember m)
                        return m;
            return null;
        }

        public override string ToString() => Name;
    }

    /// <summary>A Java exception on its way through C# code.</summary>
    public sealed class JavaException : Exception
    {
        public JavaException(JThrowable throwable) : base(throwable.toString()) { Throwable = throwable; }

        public JThrowable Throwable { get; }
    }

    public static class Vm
    {
        sealed class Ref
        {
            public object Target;
            public bool Global;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, Ref> refs = new Dictionary<IntPtr, Ref>();
        static long lastHandle = 0x1000;
        static readonly List<JMember> members = new List<JMember>();
        static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static readonly Dictionary<Type, JClass> classesOfTypes = new Dictionary<Type, JClass>();

        /// <summary>The JNIEnv* that native methods receive; nothing reads it.</summary>
        public static readonly IntPtr JniEnv = (IntPtr)1;

        // References

        public static IntPtr NewRef(object target, bool global)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate) {
                var handle = (IntPtr)(++lastHandle);
                refs[handle] = new Ref { Target = target, Global = global };
                return handle;
            }
        }

        public static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate) {
                if (!refs.TryGetValue(handle, out var r))
                    throw new InvalidOperationException($"JNI: 0x{handle:x} is a deleted or unknown reference.");
                return r.Target;
            }
        }

        public static void DeleteRef(IntPtr handle, bool global)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate) {
                if (!refs.TryGetValue(handle, out var r))
                    throw new InvalidOperationException($"JNI: 0x{handle:x} is a deleted or unknown reference.");
                if (r.Global != global)
                    throw new InvalidOperationException($"JNI: 0x{handle:x} is a {(r.Global ? "global" : "local")} reference, deleted as a {(global ? "global" : "local")} one.");
                refs.Remove(handle);
            }
        }

        // Classes

        public static JClass FindClass(string name)
        {
            lock (gate) {
                if (classes.TryGetValue(name, out var found))
                    return found;
                if (name == "java/lang/String")
                    return classes[name] = new JClass { Name = name, Super = FindClass("java/lang/Object"), Impl = typeof(string) };
                if (!javaTypes.ContainsKey(name))
                    ScanJavaLibraries();
                if (!javaTypes.TryGetValue(name, out var type))
                    throw new JavaException(new JThrowable("java/lang/NoClassDefFoundError", name));
                return ClassOfType(type);
            }
        }

        static void ScanJavaLibraries()
        {
            var libraries = new List<Assembly> { typeof(Vm).Assembly };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                foreach (var metadata in assembly.GetCustomAttributes<AssemblyMetadataAttribute>())
                    if (metadata.Key == "JavaLibrary")
                        libraries.Add(Assembly.Load(metadata.Value));
            foreach (var library in libraries.Where(scanned.Add))
                foreach (var type in library.GetTypes())
                    if (type.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute java)
                        javaTypes[java.Name] = type;
        }

        /// <summary>The Java class of a C# type marked [JavaClass], with its public members.</summary>
        static JClass ClassOfType(Type type)
        {
            lock (gate) {
                if (classesOfTypes.TryGetValue(type, out var known))
                    return known;
                var name = type.GetCustomAttribute<JavaClassAttribute>().Name;
                var c = classes[name] = classesOfTypes[type] = new JClass { Name = name, IsInterface = type.IsInterface, Impl = type.IsInterface ? null : type };
                if (!type.IsInterface && type != typeof(JObject))
                    c.Super = ClassOfType(type.BaseType);
                c.Interfaces = type.GetInterfaces().Where(i => i.IsDefined(typeof(JavaClassAttribute))).Select(ClassOfType).ToArray();
                const BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
                foreach (var method in type.GetMethods(declared).Where(m => !m.IsSpecialName))
                    Declare(c, method.Name, SignatureOf(method, method.ReturnType), method.IsStatic, method);
                foreach (var ctor in type.GetConstructors())
                    Declare(c, "<init>", SignatureOf(ctor, typeof(void)), false, ctor);
                foreach (var field in type.GetFields(declared))
                    if (Descriptor(field.FieldType) is string descriptor)
                        Add(new JMember { Owner = c, Name = field.Name, Signature = descriptor, IsStatic = field.IsStatic, Field = field });
                return c;
            }
        }

        static void Declare(JClass c, string name, string signature, bool isStatic, MethodBase method)
        {
            if (signature != null)
                Add(new JMember { Owner = c, Name = name, Signature = signature, IsStatic = isStatic, IsAbstract = method.IsAbstract, Method = method });
        }

        static void Add(JMember member)
        {
            members.Add(member);
            member.Id = (IntPtr)members.Count;
            member.Owner.Declared[member.Key] = member;
        }

        static string SignatureOf(MethodBase method, Type returnType)
        {
            if (method.GetCustomAttribute<JavaSignatureAttribute>() is JavaSignatureAttribute given)
                return given.Signature;
            var parameters = method.GetParameters().Select(p => Descriptor(p.ParameterType)).ToList();
            var ret = Descriptor(returnType);
            return ret == null || parameters.Contains(null) ? null : "(" + string.Concat(parameters) + ")" + ret;
        }

        static string Descriptor(Type t)
        {
            if (t == typeof(void)) return "V";
            if (t == typeof(bool)) return "Z";
            if (t == typeof(int)) return "I";
            if (t == typeof(string)) return "Ljava/lang/String;";
            if (t == typeof(object)) return "Ljava/lang/Object;";
            if (t.IsArray) return Descriptor(t.GetElementType()) is string e ? "[" + e : null;
            return t.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute java ? "L" + java.Name + ";" : null;
        }

        /// <summary>The class of a Java object.</summary>
        public static JClass ClassOf(object target)
        {
            switch (target) {
            case JObject o: return o.JavaClass ??= ClassOfType(o.GetType());
            case string _: return FindClass("java/lang/String");
            case null: throw new JavaException(new JThrowable("java/lang/NullPointerException", null));
            default: return FindClass("java/lang/Object");
            }
        }

        /// <summary>
        /// The Java class of a managed type: the bound class that its [Register] names, or else a
        /// class of its own (a callable wrapper) that extends its base type's class, implements
        /// the Java interfaces of its bound interfaces, and has as native methods the registered
        /// members that it overrides or implements.
        /// </summary>
        public static JClass ClassForManagedType(Type type)
        {
            lock (gate) {
                if (classesOfTypes.TryGetValue(type, out var known))
                    return known;
                var register = RegisterOf(type);
                if (register != null && register.DoNotGenerateAcw)
                    return classesOfTypes[type] = FindClass(register.Name);
                var super = ClassForManagedType(type.BaseType);
                var c = classesOfTypes[type] = new JClass {
                    Name = "managed/" + type.FullName.Replace('.', '/').Replace('+', '$'),
                    Super = super,
                    Impl = super.Impl,
                    Interfaces = type.GetInterfaces().Select(RegisterOf).Where(r => r != null).Select(r => FindClass(r.Name)).ToArray(),
                };
                for (var t = type; RegisterOf(t)?.DoNotGenerateAcw != true; t = t.BaseType)
                    foreach (var method in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        if (method.GetBaseDefinition() is MethodInfo bound && bound != method)
                            AddNative(c, bound);
                foreach (var i in type.GetInterfaces())
                    foreach (var method in i.GetMethods())
                        AddNative(c, method);
                return c;
            }
        }

        static RegisterAttribute RegisterOf(MemberInfo member) => member.GetCustomAttribute<RegisterAttribute>(false);

        /// <summary>
        /// Adds the native method that a member's [Register(name, signature, connector)] names. The
        /// connector is "Handler" or "Handler:Type, Assembly"; the handler is a static method of
        /// that type, or else of the member's own type, that returns the delegate to call.
        /// </summary>
        static void AddNative(JClass c, MethodInfo member)
        {
            var register = RegisterOf(member);
            string connector = register?.Connector, name = register?.Name, signature = register?.Signature;
            if (string.IsNullOrEmpty(connector) || c.Declared.ContainsKey(name + signature))
                return;
            var parts = connector.Split(':', 2);
            var owner = parts.Length == 2 ? Type.GetType(parts[1], throwOnError: true) : member.DeclaringType;
            var handler = owner.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new MissingMethodException(owner.FullName, parts[0]);
            Add(new JMember { Owner = c, Name = name, Signature = signature, Native = (Delegate)handler.Invoke(null, null) });
        }

        /// <summary>The class of a Java error that has no C# class of its own: a Throwable by another name.</summary>
        internal static JClass ErrorClass(string name)
        {
            lock (gate)
                return classes.TryGetValue(name, out var c) ? c : classes[name] = new JClass { Name = name, Super = FindClass("java/lang/Throwable"), Impl = typeof(JThrowable) };
        }

        /// <summary>An object of the class with its fields unset: the constructor runs later.</summary>
        public static object Allocate(JClass c)
        {
            if (c.Impl == null || c.Impl.IsAbstract)
                throw new JavaException(new JThrowable("java/lang/InstantiationException", c.Name));
            var o = RuntimeHelpers.GetUninitializedObject(c.Impl);
            ((JObject)o).JavaClass = c;
            return o;
        }

        // Members

        public static JMember Member(IntPtr id)
        {
            lock (gate) {
                var index = (long)id - 1;
                if (index < 0 || index >= members.Count)
                    throw new InvalidOperationException($"JNI: 0x{id:x} is not a method or field id.");
                return members[(int)index];
            }
        }

        /// <summary>Looks a method, constructor or field up by name and signature.</summary>
        public static JMember Lookup(JClass c, string name, string signature, bool isStatic, bool isField)
        {
            var m = c.Find(name + signature);
            if (m == null || m.IsStatic != isStatic || (m.Field != null) != isField)
                throw new JavaException(new JThrowable(isField ? "java/lang/NoSuchFieldError" : "java/lang/NoSuchMethodError", $"{c.Name}.{name}{signature}"));
            return m;
        }

        /// <summary>The method that a virtual call reaches on the object's class.</summary>
        public static JMember Resolve(object target, JMember method)
        {
            var c = ClassOf(target);
            if (!c.IsAssignableTo(method.Owner))
                throw new InvalidOperationException($"JNI: a {c.Name} is not a {method.Owner.Name}, for {method}.");
            for (var k = c; k != null; k = k.Super)
                if (k.Declared.TryGetValue(method.Key, out var m) && !m.IsAbstract && !m.IsStatic)
                    return m;
            throw new JavaException(new JThrowable("java/lang/AbstractMethodError", $"{c.Name}.{method.Name}{method.Signature}"));
        }

        /// <summary>A virtual call from Java code: Vm.Call(service, "onComplete", "()V").</summary>
        public static object Call(object target, string name, string signature, params object[] args)
        {
            return Invoke(Resolve(target, Lookup(ClassOf(target), name, signature, false, false)), target, args);
        }

        /// <summary>
        /// Runs a method on Java values. A native method gets the JNIEnv, local references to the
        /// object and to each reference argument, and the primitives as they are; the references
        /// are deleted when it returns, and a reference that it returns is taken and deleted.
        /// </summary>
        public static object Invoke(JMember m, object target, object[] args)
        {
            if (m.Native == null)
                return m.Method.Invoke(m.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, args, null);
            var (parameters, ret) = ParseSignature(m.Signature);
            var jni = new object[args.Length + 2];
            jni[0] = JniEnv;
            jni[1] = NewRef(target, false);
            for (int i = 0; i < args.Length; i++)
                jni[i + 2] = IsReference(parameters[i]) ? NewRef(args[i], false) : args[i];
            object result;
            try {
                result = m.Native.Method.Invoke(m.Native.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
            } finally {
                for (int i = 1; i < jni.Length; i++)
                    if (i == 1 || IsReference(parameters[i - 2]))
                        DeleteRef((IntPtr)jni[i], false);
            }
            if (!IsReference(ret))
                return result;
            var returned = Deref((IntPtr)result);
            DeleteRef((IntPtr)result, false);
            return returned;
        }

        public static bool IsReference(string descriptor) => descriptor[0] == 'L' || descriptor[0] == '[';

        public static (List<string> Parameters, string Return) ParseSignature(string signature)
        {
            var parameters = new List<string>();
            int i = 1;
            while (signature[i] != ')') {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                parameters.Add(signature.Substring(start, i - start));
            }
            return (parameters, signature.Substring(i + 1));
        }
    }
}
