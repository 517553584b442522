// Stand-in for the Android support library (v4 fragments, pager adapter) and for SlidingMenuSharp.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public void PutInt(string key, int value) => map[key] = value;

        public int GetInt(string key) => GetInt(key, 0);

        public int GetInt(string key, int defaultValue) => map.TryGetValue(key, out var v) && v is int i ? i : defaultValue;

        internal void Put(string key, object value) => map[key] = value;

        internal object Get(string key) => map.TryGetValue(key, out var v) ? v : null;
    }
}

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        internal FragmentActivity activity;
        internal Android.Views.View view;
        internal bool created;
        internal int containerId;
        internal Bundle savedState;

        public FragmentActivity Activity => activity;

        public Context Context => activity;

        public Resources Resources => activity?.Resources ?? throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to Activity");

        public Android.Views.View View => view;

        public string Tag { get; internal set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnSaveInstanceState(Bundle outState) { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public void StartActivity(Intent intent) => activity.StartActivity(intent);
    }

    /// <summary>A fragment whose view holds a list with id android:id/list.</summary>
    public class ListFragment : Fragment
    {
        IListAdapter adapter;
        ListView list;

        public IListAdapter ListAdapter
        {
            get => adapter;
            set
            {
                adapter = value;
                if (ListView != null)
                    list.Adapter = value;
            }
        }

        public ListView ListView
        {
            // Returns null when there is no view or no ListView with the list id; the support
            // library throws IllegalStateException in both cases.
            get
            {
                if (list == null && View != null)
                {
                    list = View.Id == Android.Resource.Id.List ? View as ListView : View.FindViewById(Android.Resource.Id.List) as ListView;
                    if (list != null)
                        list.ItemClick += (s, e) => OnListItemClick(list, e.View, e.Position, e.Id);
                }
                return list;
            }
        }

        public virtual void OnListItemClick(ListView l, Android.Views.View v, int position, long id) { }

        /// <summary>
        /// A bare ListView; the support library's default view also holds a progress indicator and
        /// an empty-list text view.
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            new ListView(inflater.Context) { Id = Android.Resource.Id.List };
    }

    public class FragmentActivity : Android.App.Activity
    {
        const string FragmentsKey = "android:support:fragments";
        FragmentManager manager;

        public FragmentManager SupportFragmentManager => manager ??= new FragmentManager(this);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState?.Get(FragmentsKey) is FragmentManager.SavedState state)
                SupportFragmentManager.Restore(state);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.Put(FragmentsKey, SupportFragmentManager.Save());
        }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStack())
                Finish();
        }

        internal override void PerformStart() => SupportFragmentManager.CreatePendingViews();

        internal override void PerformDestroy()
        {
            SupportFragmentManager.DestroyAll();
            base.PerformDestroy();
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        internal readonly List<(int container, Fragment fragment)> replaces = new List<(int, Fragment)>();
        internal bool addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            replaces.Add((containerViewId, fragment));
            return this;
        }

        /// <summary>
        /// The name is ignored here; in the support library it names the entry so a pop can go back
        /// to it.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name)
        {
            addToBackStack = true;
            return this;
        }

        /// <summary>Runs at the UI thread's next turn, as on Android.</summary>
        public int Commit()
        {
            DeviceHost.Post(() => manager.Execute(this));
            // Always 0 in this stub; the support library returns the back stack entry's id when
            // AddToBackStack was called, else a negative number.
            return 0;
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal class Record
        {
            public int Container;
            public List<Fragment> Removed;
            public Fragment Added;
        }

        internal class SavedState
        {
            public List<(Type type, int container, Bundle state, bool added)> Active = new List<(Type, int, Bundle, bool)>();
            public List<(int container, List<int> removed, int added)> BackStack = new List<(int, List<int>, int)>();
        }

        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<Record> backStack = new List<Record>();
        List<Fragment> active = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public IReadOnlyList<Fragment> Fragments => added;

        List<Fragment> Active() => added.Concat(backStack.SelectMany(r => r.Removed.Append(r.Added))).Distinct().ToList();

        public void PutFragment(Bundle bundle, string key, Fragment fragment)
        {
            var index = active.IndexOf(fragment);
            if (index < 0)
                throw new InvalidOperationException("Fragment " + fragment.GetType().Name + " is not currently in the FragmentManager");
            bundle.PutInt(key, index);
        }

        public Fragment GetFragment(Bundle bundle, string key)
        {
            var index = bundle.GetInt(key, -1);
            return index >= 0 && index < active.Count ? active[index] : null;
        }

        ViewGroup Container(int id) => activity.FindViewById(id) as ViewGroup
            ?? throw new ArgumentException("No view found for id 0x" + id.ToString("x") + " (" + Resources.NameOf(id).name + ")");

        internal void Execute(FragmentTransaction t)
        {
            if (DeviceHost.Activities.IndexOf(activity) < 0)
                return;
            foreach (var (container, fragment) in t.replaces)
            {
                var removed = added.Where(f => f.containerId == container && f != fragment).ToList();
                foreach (var f in removed)
                {
                    added.Remove(f);
                    DestroyView(f);
                    if (!t.addToBackStack)
                        Destroy(f);
                }
                if (!added.Contains(fragment))
                {
                    fragment.containerId = container;
                    added.Add(fragment);
                    Show(fragment);
                }
                if (t.addToBackStack)
                    backStack.Add(new Record { Container = container, Removed = removed, Added = fragment });
            }
        }

        /// <summary>
        /// Only OnCreate, OnCreateView and OnActivityCreated are called here; the support library
        /// also calls OnAttach, OnViewCreated, OnStart and OnResume.
        /// </summary>
        void Show(Fragment f)
        {
            f.activity = activity;
            if (!f.created)
            {
                f.OnCreate(f.savedState);
                f.created = true;
            }
            var container = Container(f.containerId);
            f.view = f.OnCreateView(new LayoutInflater(activity), container, f.savedState);
            if (f.view != null)
                container.AddView(f.view);
            f.OnActivityCreated(f.savedState);
            f.savedState = null;
        }

        void DestroyView(Fragment f)
        {
            f.OnDestroyView();
            if (f.view != null)
                f.view.Parent?.RemoveView(f.view);
            f.view = null;
        }

        void Destroy(Fragment f)
        {
            f.OnDestroy();
            f.created = false;
        }

        /// <summary>
        /// Pops at once and reports whether anything was popped, as PopBackStackImmediate does in
        /// the support library, whose PopBackStack only queues the pop.
        /// </summary>
        internal bool PopBackStack()
        {
            if (backStack.Count == 0)
                return false;
            var r = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            if (added.Remove(r.Added))
            {
                DestroyView(r.Added);
                Destroy(r.Added);
            }
            foreach (var f in r.Removed)
            {
                added.Add(f);
                Show(f);
            }
            return true;
        }

        internal SavedState Save()
        {
            active = Active();
            var state = new SavedState();
            foreach (var f in active)
            {
                var b = new Bundle();
                f.OnSaveInstanceState(b);
                state.Active.Add((f.GetType(), f.containerId, b, added.Contains(f)));
            }
            foreach (var r in backStack)
                state.BackStack.Add((r.Container, r.Removed.Select(f => active.IndexOf(f)).ToList(), active.IndexOf(r.Added)));
            return state;
        }

        /// <summary>Makes each saved fragment again through its parameterless constructor, as Android does.</summary>
        internal void Restore(SavedState state)
        {
            active = new List<Fragment>();
            foreach (var (type, container, bundle, isAdded) in state.Active)
            {
                var f = (Fragment)Activator.CreateInstance(type);
                f.activity = activity;
                f.containerId = container;
                f.savedState = bundle;
                f.OnCreate(bundle);
                f.created = true;
                active.Add(f);
                if (isAdded)
                    added.Add(f);
            }
            foreach (var (container, removed, add) in state.BackStack)
                backStack.Add(new Record { Container = container, Removed = removed.Select(i => active[i]).ToList(), Added = active[add] });
        }

        internal void CreatePendingViews()
        {
            foreach (var f in added.Where(f => f.view == null).ToList())
                Show(f);
        }

        internal void DestroyAll()
        {
            foreach (var f in added.ToList())
            {
                DestroyView(f);
                Destroy(f);
            }
            foreach (var f in backStack.SelectMany(r => r.Removed))
                Destroy(f);
        }
    }

    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        /// <summary>
        /// The manager is ignored; the support library's adapter adds and attaches each page's
        /// fragment through it.
        /// </summary>
        protected FragmentPagerAdapter(FragmentManager fm) { }

        public abstract Fragment GetItem(int position);
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        /// <summary>
        /// Only Count is declared; the support library's PagerAdapter also requires
        /// IsViewFromObject.
        /// </summary>
        public abstract int Count { get; }
    }

    public class ViewPager : Android.Views.ViewGroup
    {
        /// <summary>
        /// Declares none of OnPageScrolled, OnPageSelected or OnPageScrollStateChanged, which the
        /// support library's interface has.
        /// </summary>
        public interface IOnPageChangeListener { }

        /// <summary>
        /// No Adapter, CurrentItem or paging here; the pager holds children like any ViewGroup.
        /// </summary>
        public ViewPager(Context context) : base(context) { }
    }
}

namespace SlidingMenuSharp
{
    public enum TouchMode { Margin = 0, Fullscreen = 1, None = 2 }

    /// <summary>The menu behind the content; open, the screen shows it instead of the content.</summary>
    public class SlidingMenu : Java.Lang.Object
    {
        public int ShadowWidthRes { get; set; }
        public int BehindOffsetRes { get; set; }
        public int ShadowDrawableRes { get; set; }
        public float FadeDegree { get; set; }
        public TouchMode TouchModeAbove { get; set; }

        public bool IsMenuShowing { get; private set; }

        public void ShowContent(bool animate) => IsMenuShowing = false;

        /// <summary>
        /// The animate flag is ignored and the state changes at once, unlike the library, which
        /// animates when it is true.
        /// </summary>
        public void ShowMenu(bool animate) => IsMenuShowing = true;

        public void Toggle() => IsMenuShowing = !IsMenuShowing;
    }

    /// <summary>The library's resource ids, set from the app's by its Resource.UpdateIdValues.</summary>
    public class Resource
    {
        public class Attribute
        {
            public static int behindOffset, behindScrollScale, behindWidth, fadeDegree, fadeEnabled, mode, selectorDrawable,
                selectorEnabled, shadowDrawable, shadowWidth, touchModeAbove, touchModeBehind, viewAbove, viewBehind;
        }

        public class Id
        {
            public static int fullscreen, left, margin, right, selected_view, slidingmenumain;
        }

        public class Layout
        {
            public static int slidingmenumain;
        }

        public class Styleable
        {
            public static int[] SlidingMenu;
            public static int SlidingMenu_behindOffset, SlidingMenu_behindScrollScale, SlidingMenu_behindWidth, SlidingMenu_fadeDegree,
                SlidingMenu_fadeEnabled, SlidingMenu_mode, SlidingMenu_selectorDrawable, SlidingMenu_selectorEnabled, SlidingMenu_shadowDrawable,
                SlidingMenu_shadowWidth, SlidingMenu_touchModeAbove, SlidingMenu_touchModeBehind, SlidingMenu_viewAbove, SlidingMenu_viewBehind;
        }
    }
}

namespace SlidingMenuSharp.App
{
    public class SlidingFragmentActivity : Android.Support.V4.App.FragmentActivity
    {
        readonly FrameLayout behind;

        public SlidingFragmentActivity()
        {
            behind = new FrameLayout(this) { LayoutParameters = new ViewGroup.LayoutParams(-1, -1) };
        }

        public SlidingMenu SlidingMenu { get; } = new SlidingMenu();

        /// <summary>
        /// The open menu replaces the whole screen here; the library slides the content aside and
        /// leaves part of it visible.
        /// </summary>
        public override View ScreenView => SlidingMenu.IsMenuShowing ? behind : base.ScreenView;

        public void SetBehindContentView(int layoutResID)
        {
            behind.RemoveAllViews();
            new LayoutInflater(this).Inflate(layoutResID, behind, true);
        }

        public void Toggle() => SlidingMenu.Toggle();

        protected override View FindView(int id) => base.FindView(id) ?? behind.FindViewById(id);
    }
}
