// Stand-in (Mono.Android): the peer table, which ties each Java object to its managed wrapper, so
// that GetObject returns the wrapper already made and otherwise makes one through the wrapper's
// (IntPtr, JniHandleOwnership) constructor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using InProcessJava;

namespace Android.Runtime
{
    static class Peers
    {
        static readonly object gate = new object();
        static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, List<Type>> boundTypes = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        /// <summary>Takes a reference for a wrapper: returns the wrapper's global reference and registers it as the object's peer.</summary>
        public static IntPtr Attach(IJavaObject wrapper, IntPtr handle, JniHandleOwnership transfer)
        {
            var target = Vm.Deref(handle);
            var global = transfer == JniHandleOwnership.TransferGlobalRef ? handle : Vm.NewRef(target, true);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Vm.DeleteRef(handle, false);
            lock (gate)
                peers.TryAdd(target, wrapper);
            return global;
        }

        public static void Detach(IJavaObject wrapper, IntPtr handle)
        {
            var target = Vm.Deref(handle);
            lock (gate)
                if (peers.TryGetValue(target, out var peer) && peer == wrapper)
                    peers.Remove(target);
            Vm.DeleteRef(handle, true);
        }

        /// <summary>
        /// The wrapper for a Java object: its peer where it has one of that type, else a new one of
        /// the most derived bound type of its class that is a T (an interface's Invoker for an
        /// interface). A reference handed over is released either way.
        /// </summary>
        public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Vm.Deref(handle);
            lock (gate)
                if (peers.TryGetValue(target, out var peer) && type.IsInstanceOfType(peer)) {
                    JNIEnv.Release(handle, transfer);
                    return peer;
                }
            var wrapper = WrapperType(Vm.ClassOf(target), type);
            var ctor = wrapper.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new[] { typeof(IntPtr), typeof(JniHandleOwnership) })
                ?? throw new MissingMethodException(wrapper.FullName, ".ctor(IntPtr, JniHandleOwnership)");
            return ctor.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
        }

        static Type WrapperType(JClass c, Type requested)
        {
            for (; c != null; c = c.Super)
                foreach (var t in BoundTypes(c.Name))
                    if (!t.IsAbstract && requested.IsAssignableFrom(t))
                        return t;
            return requested.IsInterface || requested.IsAbstract
                ? requested.Assembly.GetType(requested.FullName + "Invoker", throwOnError: true)
                : requested;
        }

        /// <summary>The managed classes whose [Register] names that Java class, in the loaded assemblies.</summary>
        static List<Type> BoundTypes(string name)
        {
            lock (gate) {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(scanned.Add))
                    if (assembly == typeof(Peers).Assembly || assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android"))
                        foreach (var t in assembly.GetTypes())
                            if (t.IsClass && t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && r.DoNotGenerateAcw)
                                (boundTypes.TryGetValue(r.Name, out var list) ? list : boundTypes[r.Name] = new List<Type>()).Add(t);
                return boundTypes.TryGetValue(name, out var types) ? types : new List<Type>();
            }
        }
    }
}
