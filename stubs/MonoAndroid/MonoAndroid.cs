// Stand-in for Mono.Android (Xamarin.Android's binding of the Android and Java runtime): only the
// types that the Talvavel binding names, so that it compiles unchanged off the phone.
using System;

namespace Android.Runtime
{
    /// <summary>Names the Java type or member that a managed type or member is bound to.</summary>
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
    }

    /// <summary>A managed object that wraps a Java object.</summary>
    public interface IJavaObject : IDisposable
    {
    }
}

namespace Android.OS
{
    /// <summary>The base of every binder interface.</summary>
    public interface IInterface : Android.Runtime.IJavaObject
    {
    }
}

namespace Java.Lang
{
    /// <summary>The base of every bound Java class.</summary>
    public class Object : Android.Runtime.IJavaObject
    {
        public virtual void Dispose()
        {
        }
    }
}
