// Stand-in for the Unity engine and its JNI bridge to the Android device. No Java VM runs here:
// each call across the bridge prints one line naming the Java object, the method and its arguments.
using System;

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
    /// <summary>
    /// Base of every script; Unity sends Start and Update to it by name.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// A Java object; one that a call returns is named after where it came from.
    /// </summary>
    public class AndroidJavaObject : IDisposable
    {
        readonly string name;

        AndroidJavaObject(string line, string name)
        {
            this.name = name;
            Console.WriteLine(line);
        }

        public AndroidJavaObject(string className, params object[] args) : this("new " + Line(className, args), className)
        {
        }

        public void Call(string methodName, params object[] args) => Console.WriteLine(Line(name + "." + methodName, args));

        public void Dispose() => Call("Dispose");

        protected static T Handle<T>(string from) => (T)(object)new AndroidJavaObject(from, from);

        protected static string Line(string member, object[] args) => member + "(" + string.Join(", ", args) + ")";

        public override string ToString() => name;
    }

    /// <summary>
    /// A Java class, reached through its static members.
    /// </summary>
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T CallStatic<T>(string methodName, params object[] args) => Handle<T>(Line(this + "." + methodName, args));

        public T GetStatic<T>(string fieldName) => Handle<T>(this + "." + fieldName);
    }
}
