// Stand-in (Mono.Android): JNIEnv, the binding's way into Java, over the in-process Java world.
// A Java exception comes out of a call as a Java.Lang.Throwable.
using System;
using System.Collections.Generic;
using InProcessJava;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        // Classes and references

        /// <summary>A global reference to the class of that JNI name.</summary>
        public static IntPtr FindClass(string classname) => Java(() => Vm.NewRef(Vm.FindClass(classname), true));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => Vm.NewRef(Vm.ClassOf(Vm.Deref(jobject)), false);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj == IntPtr.Zero || Vm.ClassOf(Vm.Deref(obj)).IsAssignableTo((JClass)Vm.Deref(clazz));

        public static string GetClassNameFromInstance(IntPtr jobject) => Vm.ClassOf(Vm.Deref(jobject)).Name.Replace('/', '.');

        public static IntPtr NewGlobalRef(IntPtr jobject) => Vm.NewRef(Vm.Deref(jobject), true);

        public static void DeleteGlobalRef(IntPtr jobject) => Vm.DeleteRef(jobject, true);

        public static void DeleteLocalRef(IntPtr jobject) => Vm.DeleteRef(jobject, false);

        /// <summary>Releases a reference that was handed over.</summary>
        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Vm.DeleteRef(handle, transfer == JniHandleOwnership.TransferGlobalRef);
        }

        public static IntPtr NewString(string text) => Vm.NewRef(text, false);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)Vm.Deref(value);
            Release(value, transfer);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef(Vm.Deref(value.Handle), false);

        /// <summary>A managed array of the Java array's elements, each wrapped as the element type.</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var source = (Array)Vm.Deref(array_ptr);
            var result = Array.CreateInstance(element_type, source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(Peers.GetObject(Vm.NewRef(source.GetValue(i), false), JniHandleOwnership.TransferLocalRef, element_type), i);
            Release(array_ptr, transfer);
            return result;
        }

        // Ids

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Id(kls, name, signature, false, false);

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string jniSignature) => Id(jclass, name, jniSignature, true, false);

        public static IntPtr GetFieldID(IntPtr jclass, string name, string signature) => Id(jclass, name, signature, false, true);

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature) => Id(jclass, name, signature, true, true);

        static IntPtr Id(IntPtr jclass, string name, string signature, bool isStatic, bool isField) =>
            Java(() => Vm.Lookup((JClass)Vm.Deref(jclass), name, signature, isStatic, isField).Id);

        // Fields

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => Vm.NewRef(Vm.Member(jfieldID).Field.GetValue(null), false);

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Vm.NewRef(Vm.Member(jfieldID).Field.GetValue(Vm.Deref(jobject)), false);

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)Vm.Member(jfieldID).Field.GetValue(Vm.Deref(jobject));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Vm.Member(jfieldID).Field.SetValue(Vm.Deref(jobject), Vm.Deref(val));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Vm.Member(jfieldID).Field.SetValue(Vm.Deref(jobject), val);

        // Instance creation: StartCreateInstance allocates, FinishCreateInstance runs the constructor

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) =>
            Java(() => Vm.NewRef(Vm.Allocate(Vm.ClassForManagedType(type)), false));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => StartCreateInstance(type, jniCtorSignature, (JValue*)null);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Java(() => Vm.NewRef(Vm.Allocate((JClass)Vm.Deref(jclass)), false));

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => StartCreateInstance(jclass, constructorId, (JValue*)null);

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            var target = Vm.Deref(instance);
            var ctor = Java(() => Vm.Lookup(Vm.ClassOf(target), "<init>", jniCtorSignature, false, false));
            Run(ctor, target, constructorParameters);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* args = constructorParameters)
                FinishCreateInstance(instance, jniCtorSignature, args);
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Run(Vm.Member(constructorId), Vm.Deref(instance), constructorParameters);

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* args = constructorParameters)
                FinishCreateInstance(instance, jclass, constructorId, args);
        }

        // Calls: virtual ones run the method that the object's class has, non-virtual ones the
        // method that the id names, and static ones the class's.

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Virtual(jobject, jmethod, null);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Virtual(jobject, jmethod, parms);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Vm.NewRef(Virtual(jobject, jmethod, null), false);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Virtual(jobject, jmethod, null);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)Virtual(jobject, jmethod, null);

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Nonvirtual(jobject, jmethod, parms);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Vm.NewRef(Nonvirtual(jobject, jmethod, null), false);

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)Nonvirtual(jobject, jmethod, null);

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)Nonvirtual(jobject, jmethod, null);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => Vm.NewRef(Run(Vm.Member(jmethod), null, null), false);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Vm.NewRef(Run(Vm.Member(jmethod), null, parms), false);

        static object Virtual(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var target = Vm.Deref(jobject);
            return Run(Java(() => Vm.Resolve(target, Vm.Member(jmethod))), target, parms);
        }

        static object Nonvirtual(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var target = Vm.Deref(jobject);
            var method = Vm.Member(jmethod);
            if (method.IsAbstract || !Vm.ClassOf(target).IsAssignableTo(method.Owner))
                throw new InvalidOperationException($"JNI: no non-virtual call of {method} on a {Vm.ClassOf(target).Name}.");
            return Run(method, target, parms);
        }

        /// <summary>Reads the arguments as the method's signature types them, and runs it.</summary>
        static object Run(JMember method, object target, JValue* parms)
        {
            // Only "Z" (boolean) and "I" (int) parameters are read as primitives here, and any
            // other type letter is read as an object reference, while real JNI passes every
            // primitive type (long, double, char and the rest) from the JValue array as its own
            // type.
            var parameters = Vm.ParseSignature(method.Signature).Parameters;
            var args = new object[parameters.Count];
            for (int i = 0; i < args.Length; i++)
                args[i] = parameters[i] switch {
                    "Z" => parms[i].z != 0,
                    "I" => parms[i].i,
                    _ => Vm.Deref(parms[i].l),
                };
            return Java(() => Vm.Invoke(method, target, args));
        }

        /// <summary>Runs Java code; a Java exception comes out as a Java.Lang.Throwable.</summary>
        static T Java<T>(Func<T> code)
        {
            try {
                return code();
            } catch (JavaException e) {
                throw (global::Java.Lang.Throwable)Peers.GetObject(Vm.NewRef(e.Throwable, false), JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Throwable));
            }
        }
    }
}
