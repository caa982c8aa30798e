// Stand-in (Mono.Android): the Android.Runtime types that the binding names, other than JNIEnv.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using InProcessJava;

namespace Android.Runtime
{
    /// <summary>
    /// The Java name of a bound type or member. On a member, the signature and the connector (the
    /// handler that gives the delegate Java calls, "Handler" or "Handler:Type, Assembly").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        /// <summary>The type is the Java class itself, not a managed class with a Java class of its own.</summary>
        public bool DoNotGenerateAcw { get; set; }
    }

    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    /// <summary>What becomes of a reference handed to a wrapper or a conversion.</summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    /// <summary>One JNI argument: a primitive or a reference.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal byte z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value) : this() { z = value ? (byte)1 : (byte)0; }

        public JValue(int value) : this() { i = value; }

        public JValue(IntPtr value) : this() { l = value; }

        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>The delegate that Java calls for a native method; here it is called as it is.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>Conversions between a Java java.util.List and a managed list.</summary>
    public class JavaList<T>
    {
        /// <summary>A managed copy of the Java list's elements, each wrapped as a T.</summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var list = (JList)Vm.Deref(handle);
            var items = new List<T>();
            for (int i = 0; i < list.size(); i++)
                items.Add((T)Peers.GetObject(Vm.NewRef(list.get(i), false), JniHandleOwnership.TransferLocalRef, typeof(T)));
            JNIEnv.Release(handle, transfer);
            return items;
        }

        /// <summary>A local reference to a new Java list of the items' Java objects.</summary>
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            var list = new JArrayList();
            foreach (var item in items)
                list.add(item is IJavaObject o ? Vm.Deref(o.Handle) : item);
            return Vm.NewRef(list, false);
        }
    }
}
