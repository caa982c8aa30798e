// Stand-in (Mono.Android): the Java classes of the in-process Java world that the Android runtime
// itself provides (java.lang, java.util, java.io, android.content, android.app), written in C#
// with Java's method names so that JNI finds them by name and signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace InProcessJava
{
    [JavaClass("java/lang/Object")]
    public class JObject
    {
        /// <summary>The object's Java class; a managed object's own class is set when it is allocated.</summary>
        public JClass JavaClass { get; internal set; }

        public virtual string toString() => Vm.ClassOf(this).Name.Replace('/', '.') + "@" + hashCode().ToString("x");

        public virtual int hashCode() => RuntimeHelpers.GetHashCode(this);
    }

    [JavaClass("java/lang/Enum")]
    public abstract class JEnum : JObject
    {
        readonly string enumName;

        protected JEnum(string name)
        {
            enumName = name;
        }

        public string name() => enumName;

        public override string toString() => enumName;

        /// <summary>Java's Enum.valueOf: the constant of that name, or IllegalArgumentException.</summary>
        protected static T ValueOf<T>(IEnumerable<T> values, string name) where T : JEnum
        {
            return values.FirstOrDefault(v => v.enumName == name)
                ?? throw new JavaException(new JThrowable("java/lang/IllegalArgumentException", $"No enum constant {Vm.ClassOf(values.First()).Name.Replace('/', '.')}.{name}"));
        }
    }

    [JavaClass("java/lang/Throwable")]
    public class JThrowable : JObject
    {
        readonly string message;

        public JThrowable(string message)
        {
            this.message = message;
        }

        /// <summary>A Throwable of a Java error class that has no C# class here, such as java/lang/IllegalArgumentException.</summary>
        internal JThrowable(string className, string message) : this(message)
        {
            JavaClass = Vm.ErrorClass(className);
        }

        public override string toString() => Vm.ClassOf(this).Name.Replace('/', '.') + (message != null ? ": " + message : "");
    }

    [JavaClass("java/io/Serializable")]
    public interface JSerializable
    {
    }

    [JavaClass("java/util/List")]
    public interface JList
    {
        int size();

        object get(int index);

        bool add(object element);
    }

    [JavaClass("java/util/ArrayList")]
    public class JArrayList : JObject, JList
    {
        readonly List<object> elements = new List<object>();

        public int size() => elements.Count;

        public object get(int index) => elements[index];

        public bool add(object element)
        {
            elements.Add(element);
            return true;
        }
    }

    [JavaClass("android/content/Context")]
    public abstract class JContext : JObject
    {
    }

    [JavaClass("android/app/Activity")]
    public class JActivity : JContext
    {
    }
}
