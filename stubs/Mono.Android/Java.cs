// Stand-in for the Java side of Mono.Android: the base Java object, char sequences and java.util.Locale.
using System;

namespace Java.Lang
{
    /// <summary>Base of every Java-backed type.</summary>
    public class Object : IDisposable
    {
        public virtual void Dispose() { }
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
