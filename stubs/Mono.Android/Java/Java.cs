// Stand-in (Mono.Android): Java.Lang.Object, the managed wrapper of a Java object, and the other
// java.lang and java.io types that the binding names.
using System;
using Android.Runtime;
using InProcessJava;

namespace Java.Lang
{
    /// <summary>
    /// Wraps a Java object through a global reference. A managed class derived from it gets a Java
    /// object of its own when constructed: of its bound class, or of its own callable-wrapper class.
    /// </summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static IntPtr java_class_handle;
        static IntPtr id_toString;
        IntPtr handle;

        public Object()
        {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, "()V");
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object", ref java_class_handle);

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = Peers.Attach(this, value, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)Peers.GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)Peers.GetObject(handle, transfer, typeof(T));

        /// <summary>Java's toString.</summary>
        public override string ToString()
        {
            if (handle == IntPtr.Zero)
                return base.ToString();
            if (id_toString == IntPtr.Zero)
                id_toString = JNIEnv.GetMethodID(JNIEnv.FindClass("java/lang/Object", ref java_class_handle), "toString", "()Ljava/lang/String;");
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(handle, id_toString), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Mono.Android's Java.Lang.Object implements IDisposable and has a public Dispose(); this
        /// stub's Object has neither, so only this protected method detaches the peer and zeroes
        /// the handle.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (handle != IntPtr.Zero)
                Peers.Detach(this, handle);
            handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>A Java exception, as it surfaces in managed code; its message is Java's toString.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : Exception, IJavaObject
    {
        /// <summary>
        /// Mono.Android takes the exception message from Java's getMessage(); this stub uses
        /// toString(), so the message begins with the Java class name, and a null Java message
        /// leaves only that name.
        /// </summary>
        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) : base(((JThrowable)Vm.Deref(javaReference)).toString())
        {
            Handle = Peers.Attach(this, javaReference, transfer);
        }

        public IntPtr Handle { get; }
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    public interface ISerializable : IJavaObject
    {
    }
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>A Java JSONArray parsed from JSON text; malformed text throws org.json.JSONException.</summary>
        public JSONArray(string json) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var native_json = JNIEnv.NewString(json);
            try {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", new JValue(native_json)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", new JValue(native_json));
            } finally {
                JNIEnv.DeleteLocalRef(native_json);
            }
        }
    }
}
