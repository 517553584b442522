// Stand-in for Android.Content and Android.Content.Res: contexts, intents, resources read from the app's Resources folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string ConnectivityService = "connectivity";
        public const string TelephonyService = "phone";

        Res.Resources resources;

        public virtual Res.Resources Resources => resources ??= new Res.Resources();

        public Res.AssetManager Assets => new Res.AssetManager();

        /// <summary>
        /// A new AssetManager is made on each access here, where Android gives the app's one asset
        /// manager.
        /// </summary>
        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>
        /// Only these three names give a service here, and every other name gives null. Android
        /// serves further names, such as window or input_method, and gives null only for names it
        /// does not know.
        /// </summary>
        public virtual object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return new Android.Views.LayoutInflater(this);
                case ConnectivityService: return new Android.Net.ConnectivityManager();
                case TelephonyService: return new Android.Telephony.TelephonyManager();
                default: return null;
            }
        }

        public virtual void StartActivity(Type activityType) => DeviceHost.StartActivity(this as Activity, activityType);

        public virtual void StartActivity(Intent intent) => DeviceHost.Open(intent);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public string Action { get; }

        public Android.Net.Uri Data { get; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }
}

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = new Java.Util.Locale(DeviceHost.Language, DeviceHost.Country);

        public Orientation Orientation { get; set; } = DeviceHost.Landscape ? Orientation.Landscape : Orientation.Portrait;
    }

    /// <summary>Opens files below the app's Assets folder.</summary>
    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName) => File.OpenRead(System.IO.Path.Combine(DeviceHost.AppDir, "Assets", fileName));
    }

    /// <summary>
    /// Reads values and layouts from Resources/, choosing the folders that fit the device
    /// (locale, then -sw600dp on a tablet, then the default).
    /// </summary>
    public class Resources : Java.Lang.Object
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        static Dictionary<int, (string type, string name)> names;
        static Dictionary<string, string> values;

        public Configuration Configuration { get; } = new Configuration();

        /// <summary>Maps an id of the app's Resource class to its kind and name.</summary>
        public static (string type, string name) NameOf(int id)
        {
            if (names == null)
            {
                var map = new Dictionary<int, (string, string)>();
                foreach (var nested in DeviceHost.ResourceType.GetNestedTypes())
                    foreach (var f in nested.GetFields().Where(f => f.FieldType == typeof(int) && f.IsLiteral))
                        map[(int)f.GetRawConstantValue()] = (nested.Name, f.Name);
                names = map;
            }
            if (names.TryGetValue(id, out var n))
                return n;
            if (id == Android.Resource.Id.List)
                return ("Id", "list");
            throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        /// <summary>The value of an id name of the app (Resource.Id), or of android:id.</summary>
        public static int IdOf(string kind, string name)
        {
            var field = DeviceHost.ResourceType.GetNestedType(kind)?.GetField(name);
            if (field == null)
                throw new NotFoundException(kind + "." + name + " is not in the resource designer");
            return (int)field.GetRawConstantValue();
        }

        public static IEnumerable<string> Folders(string kind)
        {
            var root = System.IO.Path.Combine(DeviceHost.AppDir, "Resources");
            var names = new List<string>();
            if (!string.IsNullOrEmpty(DeviceHost.Country))
                names.Add(kind + "-" + DeviceHost.Language + "-r" + DeviceHost.Country);
            names.Add(kind + "-" + DeviceHost.Language);
            if (DeviceHost.Tablet)
                names.Add(kind + "-sw600dp");
            names.Add(kind);
            return names.Select(n => System.IO.Path.Combine(root, n)).Where(Directory.Exists);
        }

        static string Value(string type, string name)
        {
            if (values == null)
            {
                var map = new Dictionary<string, string>();
                foreach (var folder in Folders("values"))
                    foreach (var file in Directory.GetFiles(folder, "*.xml"))
                        foreach (var e in XDocument.Load(file).Root.Elements())
                        {
                            var kind = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                            var key = kind + "/" + (string)e.Attribute("name");
                            if (!map.ContainsKey(key))
                                map[key] = e.Value.Trim();
                        }
                values = map;
            }
            if (!values.TryGetValue(type + "/" + name, out var v))
                throw new NotFoundException(type + "/" + name);
            if (v.StartsWith("@"))
            {
                var parts = v.Substring(1).Split('/');
                return Value(parts[0], parts[1]);
            }
            return v;
        }

        static string Value(int id, string type) => Value(type, NameOf(id).name);

        public string GetString(int id) => Value(id, "string").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        public bool GetBoolean(int id) => bool.Parse(Value(id, "bool"));

        public Color GetColor(int id) => Color.ParseColor(Value(id, "color"));

        public float GetDimension(int id) => ParseDimension(Value(id, "dimen"));

        /// <summary>
        /// Every unit is scaled by density here. Android scales dp by density and sp by the
        /// font-scaled density, leaves px as is, and converts pt, in and mm from the screen DPI.
        /// </summary>
        public static float ParseDimension(string v)
        {
            var number = new string(v.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            return float.Parse(number, CultureInfo.InvariantCulture) * DeviceHost.Density;
        }

        /// <summary>Resolves an attribute value such as "@string/x" or a literal.</summary>
        public static string Resolve(string v)
        {
            if (v != null && v.StartsWith("@") && !v.StartsWith("@+") && v.Contains('/') && !v.StartsWith("@android:"))
            {
                var parts = v.Substring(1).Split('/');
                if (parts[0] == "string" || parts[0] == "dimen" || parts[0] == "color" || parts[0] == "bool")
                    return Value(parts[0], parts[1]);
            }
            return v;
        }
    }
}
