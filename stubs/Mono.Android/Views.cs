// Stand-in for Android.Views: views as plain objects holding their properties, and the layout
// inflater that builds them from the app's layout XML. Nothing is drawn or measured.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Resources = Android.Content.Res.Resources;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    /// <summary>
    /// Views here are plain objects that hold their properties. Their sizes come from layout
    /// parameters and a rough content size rather than from measuring, and LayoutInflater builds
    /// view trees from layout XML by matching tag names to view classes.
    /// </summary>
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum WindowFeatures { NoTitle = 1 }

    public enum FocusSearchDirection { Up = 33, Down = 130 }

    [Flags]
    public enum GravityFlags { Left = 3, Right = 5, Top = 48, Bottom = 80, Center = 17 }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }

        public int Id { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public ViewGroup Parent { get; internal set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        /// <summary>A background colour set by code, or null.</summary>
        public Color? BackgroundColor { get; private set; }

        /// <summary>The name of a background drawable set by code, or null.</summary>
        public string BackgroundName { get; private set; }

        public event EventHandler Click;

        public bool HasClick => Click != null;

        public bool PerformClick()
        {
            if (Click == null || !Enabled)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Runs the action on the UI thread.</summary>
        public bool Post(Action action)
        {
            DeviceHost.Post(action);
            return true;
        }

        public void SetBackgroundColor(Color color) => BackgroundColor = color;

        public void SetBackgroundResource(int resid) => BackgroundName = Resources.NameOf(resid).name;

        /// <summary>
        /// Unlike Android, which shows the given drawable as the background, this stub ignores the
        /// drawable and only records the name bitmap.
        /// </summary>
        public void SetBackgroundDrawable(Drawable d) => BackgroundName = "bitmap";

        /// <summary>
        /// Unlike Android, where Width is 0 until the view has been laid out, this stub works it
        /// out at once from the layout parameters.
        /// </summary>
        public int Width => Size(true);

        public int Height => Size(false);

        public int MeasuredHeight { get; private set; }

        /// <summary>
        /// Both measure specs are ignored here, unlike Android, which measures the view within
        /// them.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => MeasuredHeight = Size(false);

        internal int Spec(bool horizontal)
        {
            var lp = LayoutParameters;
            return lp == null ? ViewGroup.LayoutParams.WrapContent : horizontal ? lp.Width : lp.Height;
        }

        /// <summary>The size from the layout: fixed, the parent's (match_parent) or the content's.</summary>
        internal int Size(bool horizontal)
        {
            var spec = Spec(horizontal);
            if (spec >= 0)
                return spec;
            if (spec == ViewGroup.LayoutParams.MatchParent && !(Parent != null && Parent.DependsOnContent(horizontal)))
                return Parent == null ? (horizontal ? DeviceHost.ScreenWidth : DeviceHost.ScreenHeight) : Parent.Size(horizontal);
            return ContentSize(horizontal);
        }

        bool DependsOnContent(bool horizontal)
        {
            var spec = Spec(horizontal);
            return spec == ViewGroup.LayoutParams.WrapContent || (spec == ViewGroup.LayoutParams.MatchParent && Parent != null && Parent.DependsOnContent(horizontal));
        }

        internal virtual int ContentSize(bool horizontal) => 0;

        public View FindViewById(int id) => Find(v => v.Id == id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View Find(Func<View, bool> match) => match(this) ? this : null;
    }

    public class ViewGroup : View
    {
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            /// <summary>
            /// This body is empty in this stub, so the margins are dropped, unlike Android, which
            /// stores them on the parameters.
            /// </summary>
            public void SetMargins(int left, int top, int right, int bottom) { }
        }

        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public IReadOnlyList<View> Children => children;

        public void AddView(View child)
        {
            // Android throws when the child already has a parent, but this stub moves the child to
            // this group instead.
            child.Parent?.RemoveView(child);
            child.Parent = this;
            child.LayoutParameters ??= new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            children.Add(child);
        }

        public void RemoveView(View child)
        {
            if (children.Remove(child))
                child.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var c in children)
                c.Parent = null;
            children.Clear();
        }

        internal override int ContentSize(bool horizontal)
        {
            var sizes = children.Where(c => c.Visibility != ViewStates.Gone).Select(c => c.Size(horizontal)).ToList();
            if (sizes.Count == 0)
                return 0;
            var stacked = this is LinearLayout l && (l.Orientation == Orientation.Horizontal) == horizontal;
            return stacked ? sizes.Sum() : sizes.Max();
        }

        internal override View Find(Func<View, bool> match)
        {
            if (match(this))
                return this;
            foreach (var c in children)
            {
                var found = c.Find(match);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    /// <summary>Builds views from Resources/layout*/NAME.axml by tag name.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";

        // The view classes by tag name, as layouts name them.
        static readonly Dictionary<string, Type> viewTypes = typeof(View).Assembly.GetTypes()
            .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract)
            .ToDictionary(t => t.Name);

        public LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var name = Resources.NameOf(resource).name;
            var file = Resources.Folders("layout")
                .SelectMany(f => new[] { System.IO.Path.Combine(f, name + ".axml"), System.IO.Path.Combine(f, name + ".xml") })
                .FirstOrDefault(File.Exists);
            if (file == null)
                throw new Resources.NotFoundException("layout/" + name);
            var view = Build(XDocument.Load(file).Root);
            if (root == null)
                view.LayoutParameters = null;
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement e)
        {
            var tag = e.Name.LocalName.Split('.').Last();
            if (!viewTypes.TryGetValue(tag, out var type))
                type = e.HasElements ? typeof(FrameLayout) : typeof(View);
            var view = (View)Activator.CreateInstance(type, Context);
            string Attr(string n) => (string)e.Attribute(XName.Get(n, AndroidNs));

            var id = Attr("id");
            if (id != null)
                view.Id = id == "@android:id/list" ? Android.Resource.Id.List : Resources.IdOf("Id", id.Substring(id.IndexOf('/') + 1));
            view.LayoutParameters = new ViewGroup.LayoutParams(Size(Attr("layout_width")), Size(Attr("layout_height")));
            var visibility = Attr("visibility");
            if (visibility != null)
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (view is TextView text && Attr("text") != null)
                text.Text = Resources.Resolve(Attr("text"));
            if (view is LinearLayout linear)
                linear.Orientation = Attr("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
            if (view is GridView grid && Attr("numColumns") != null)
                grid.NumColumns = int.Parse(Attr("numColumns"));
            if (view is ViewGroup group)
                foreach (var child in e.Elements())
                    group.AddView(Build(child));
            return view;
        }

        static int Size(string v)
        {
            if (v == null || v == "wrap_content")
                return ViewGroup.LayoutParams.WrapContent;
            if (v == "match_parent" || v == "fill_parent")
                return ViewGroup.LayoutParams.MatchParent;
            return (int)Resources.ParseDimension(Resources.Resolve(v));
        }
    }

    public interface IMenu { }

    internal class MenuImpl : Java.Lang.Object, IMenu { }

    public class MenuInflater : Java.Lang.Object
    {
        /// <summary>Reads the menu resource; the device shows no action bar, so its items are not shown.</summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            var name = Resources.NameOf(menuRes).name;
            if (!Resources.Folders("menu").Any(f => File.Exists(System.IO.Path.Combine(f, name + ".xml"))))
                throw new Resources.NotFoundException("menu/" + name);
        }
    }

    public class Display : Java.Lang.Object
    {
        public int Width => DeviceHost.ScreenWidth;

        public int Height => DeviceHost.ScreenHeight;
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay => new Display();
    }
}
