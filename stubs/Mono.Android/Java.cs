// Stand-in for the Java side of Mono.Android: the base Java object, char sequences and java.util.Locale.
using System;

namespace Java.Lang
{
    /// <summary>
    /// Base of every Java-backed type: its Handle refers to its Java object in the stand-in JVM.
    /// An object made from .NET through the parameterless constructor gets its Java peer when
    /// its Handle is first used, as a managed type's Java callable wrapper.
    /// </summary>
    public class Object : Android.Runtime.IJavaObject
    {
        IntPtr handle;
        bool peerPending;

        public Object() { peerPending = true; }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && peerPending)
                {
                    peerPending = false;
                    SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass => Android.Runtime.JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer)
        {
            peerPending = false;
            handle = Java.Interop.JavaVM.NewRef(Java.Interop.JavaVM.Deref(value));
            if (transfer != Android.Runtime.JniHandleOwnership.DoNotTransfer)
                Java.Interop.JavaVM.DeleteRef(value);
            Java.Interop.JavaVM.Deref(handle).Bind(this);
        }

        /// <summary>The managed peer of a Java object: the one bound to it, else a new wrapper of the type that fits.</summary>
        public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
            => (T)Java.Interop.JavaVM.GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
            => GetObject<T>(handle, transfer);

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing) { }

        // As Mono.Android converts them: an int or a string becomes a Java object, and back.
        public static implicit operator Object(int value) => new Boxed(value);

        public static implicit operator Object(string value) => value == null ? null : new Boxed(value);

        public static explicit operator int(Object value) => (int)((Boxed)value).Value;

        public static explicit operator string(Object value) => value?.ToString();

        sealed class Boxed : Object
        {
            public readonly object Value;

            public Boxed(object value) { Value = value; }

            public override string ToString() => Value.ToString();
        }
    }

    namespace Annotation
    {
        [Android.Runtime.Register("java/lang/annotation/Annotation", "", "")]
        public interface IAnnotation : Android.Runtime.IJavaObject { }
    }

    public interface ICharSequence
    {
        string ToString();
    }
}

namespace Java.Util
{
    /// <summary>A device locale: language and country codes.</summary>
    public class Locale : Java.Lang.Object
    {
        public Locale(string language, string country) { Language = language; Country = country; }

        public string Language { get; }

        public string Country { get; }

        public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
    }
}

namespace Java.Util
{
    [Android.Runtime.Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        protected Date(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Date(long milliseconds)
            : base(Java.Interop.JavaVM.NewRef(Java.Interop.JavaVM.Box(DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).UtcDateTime)), Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
        }

        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public long Time => new DateTimeOffset((DateTime)Java.Interop.JavaVM.Deref(Handle).Value).ToUnixTimeMilliseconds();
    }

    [Android.Runtime.Register("java/util/Comparator", "", "")]
    public interface IComparator : Android.Runtime.IJavaObject
    {
        int Compare(Java.Lang.Object o1, Java.Lang.Object o2);
    }
}

namespace Android.Locations
{
    [Android.Runtime.Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        protected Location(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Text
{
    // The app imports this namespace; nothing in it is called.
    internal static class NamespaceMarker { }
}

namespace Android.Util
{
    // The app imports this namespace; nothing in it is called.
    internal static class NamespaceMarker { }
}

namespace Android.Views.Animations
{
    // The app imports this namespace; nothing in it is called.
    internal static class NamespaceMarker { }
}

namespace Android.Support.V4.Widget
{
    // The app imports this namespace; nothing in it is called.
    internal static class NamespaceMarker { }
}

namespace Android.Runtime
{
    /// <summary>Copies the app's resource ids into the libraries' Resource classes, once.</summary>
    public static class ResourceIdManager
    {
        static bool done;

        public static void UpdateIdValues()
        {
            if (done || Android.App.DeviceHost.ResourceType == null)
                return;
            done = true;
            Android.App.DeviceHost.ResourceType.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }
}

namespace Android
{
    /// <summary>The framework's own resource ids (android.R).</summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
            public const int List = 16908298;
        }
    }
}
