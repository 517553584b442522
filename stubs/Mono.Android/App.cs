// Stand-in for Android.App: activities, their attribute, the progress dialog, and the device's
// side of the platform (one UI thread with its queue, the activity stack, what the screen shows).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public string Label { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
    }

    public class Activity : Context
    {
        internal readonly FrameLayout decor;

        public Activity()
        {
            decor = new FrameLayout(this) { Id = Android.Resource.Id.Content, LayoutParameters = new ViewGroup.LayoutParams(-1, -1) };
        }

        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        public MenuInflater MenuInflater => new MenuInflater();

        public IWindowManager WindowManager => new WindowManagerImpl();

        /// <summary>The views on screen: the content, or what a subclass shows in its place.</summary>
        public virtual View ScreenView => decor;

        /// <summary>
        /// Of the Android lifecycle callbacks, only OnCreate, OnSaveInstanceState and OnDestroy
        /// exist and are called in this stub, and PerformStart does nothing. Android also calls
        /// OnStart, OnResume, OnPause and OnStop around creation, finishing and rotation.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnSaveInstanceState(Bundle outState) { }

        protected virtual void OnDestroy() { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;

        public virtual void OnBackPressed() => Finish();

        public virtual void Finish() => DeviceHost.Finish(this);

        /// <summary>
        /// Always returns true and changes nothing, whatever feature is asked for. On Android,
        /// requesting a window feature can return false, and a granted feature changes the window,
        /// for example by hiding the title bar.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures feature) => true;

        public void SetContentView(int layoutResID)
        {
            decor.RemoveAllViews();
            new LayoutInflater(this).Inflate(layoutResID, decor, true);
        }

        public T FindViewById<T>(int id) where T : View => (T)FindView(id);

        public View FindViewById(int id) => FindView(id);

        protected virtual View FindView(int id) => decor.FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (DeviceHost.IsUiThread)
                action();
            else
                DeviceHost.Post(action);
        }

        internal void PerformCreate(Bundle b) => OnCreate(b);

        internal void PerformSaveInstanceState(Bundle b) => OnSaveInstanceState(b);

        internal virtual void PerformStart() { }

        internal virtual void PerformDestroy() => OnDestroy();
    }

    public class ProgressDialog : Java.Lang.Object
    {
        public string Message { get; private set; }

        /// <summary>
        /// The context, the title and the indeterminate flag are ignored, and only the message is
        /// kept for the screen printout. Android's ProgressDialog.Show also displays the title.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var d = new ProgressDialog { Message = message };
            lock (DeviceHost.Dialogs)
                DeviceHost.Dialogs.Add(d);
            return d;
        }

        public void Dismiss()
        {
            lock (DeviceHost.Dialogs)
                DeviceHost.Dialogs.Remove(this);
        }
    }

    /// <summary>
    /// The device's side of the stand-in: it is set up by the device program, runs the UI thread,
    /// keeps the activity stack and collects what the screen shows besides views.
    /// </summary>
    public static class DeviceHost
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static Thread uiThread;
        static int busy;

        public static Type ResourceType { get; private set; }
        public static string AppDir { get; private set; }
        public static bool Tablet { get; private set; }
        public static string Language { get; private set; } = "en";
        public static string Country { get; private set; } = "US";
        public static bool Landscape { get; set; }
        public static float Density => 1f;
        public static int ScreenWidth => Landscape ? LongSide : ShortSide;
        public static int ScreenHeight => Landscape ? ShortSide : LongSide;
        static int ShortSide => Tablet ? 800 : 480;
        static int LongSide => Tablet ? 1280 : 800;

        public static bool Online { get; set; } = true;
        public static readonly List<Activity> Activities = new List<Activity>();
        public static readonly List<string> Toasts = new List<string>();
        public static readonly List<string> Opened = new List<string>();
        public static readonly List<ProgressDialog> Dialogs = new List<ProgressDialog>();
        public static bool Closed { get; private set; }

        /// <summary>Called with an exception the app left uncaught on the UI thread.</summary>
        public static Action<Exception> Crashed { get; set; } = e => throw e;

        public static bool IsUiThread => Thread.CurrentThread == uiThread;

        /// <summary>True while the UI thread runs or has queued work.</summary>
        public static bool Busy => queue.Count > 0 || Volatile.Read(ref busy) > 0;

        public static Activity Top => Activities.LastOrDefault();

        public static void Init(Type resourceType, string appDir, bool tablet, string language, string country)
        {
            ResourceType = resourceType;
            AppDir = appDir;
            Tablet = tablet;
            Language = language;
            Country = country;
            // As on a phone, .NET's culture follows the device locale.
            var culture = CultureInfo.GetCultureInfo(string.IsNullOrEmpty(country) ? language : language + "-" + country);
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
            uiThread = new Thread(Loop) { IsBackground = true, Name = "main" };
            uiThread.Start();
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            foreach (var action in queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref busy);
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Crashed(e);
                }
                finally
                {
                    Interlocked.Decrement(ref busy);
                }
            }
        }

        public static void Post(Action action) => queue.Add(action);

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public static T Run<T>(Func<T> func)
        {
            if (IsUiThread)
                return func();
            T result = default;
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Post(() =>
            {
                try { result = func(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null)
                throw new TargetInvocationException(error);
            return result;
        }

        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => DeviceHost.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Run(() => { d(state); return 0; });

            public override SynchronizationContext CreateCopy() => this;
        }

        static ActivityAttribute AttributeOf(Type t) => t.GetCustomAttribute<ActivityAttribute>();

        public static void StartActivity(Activity from, Type activityType) => Post(() =>
        {
            Create(activityType, null);
            if (from != null && AttributeOf(from.GetType())?.NoHistory == true)
                Finish(from);
        });

        static Activity Create(Type activityType, Bundle state)
        {
            var activity = (Activity)Activator.CreateInstance(activityType);
            var orientation = AttributeOf(activityType)?.ScreenOrientation ?? ScreenOrientation.Unspecified;
            if (orientation != ScreenOrientation.Unspecified)
                activity.RequestedOrientation = orientation;
            Activities.Add(activity);
            activity.PerformCreate(state);
            activity.PerformStart();
            activity.OnCreateOptionsMenu(new MenuImpl());
            return activity;
        }

        public static void Finish(Activity activity)
        {
            if (!Activities.Remove(activity))
                return;
            activity.PerformDestroy();
            if (Activities.Count == 0)
                Closed = true;
        }

        /// <summary>Turns the device; the top activity is recreated unless it is locked in one orientation.</summary>
        public static bool Rotate()
        {
            var top = Top;
            if (top == null || top.RequestedOrientation != ScreenOrientation.Unspecified)
                return false;
            var state = new Bundle();
            top.PerformSaveInstanceState(state);
            Activities.Remove(top);
            top.PerformDestroy();
            Landscape = !Landscape;
            Create(top.GetType(), state);
            return true;
        }

        public static void Open(Intent intent)
        {
            lock (Opened)
                Opened.Add(intent.Data?.ToString());
        }
    }
}
