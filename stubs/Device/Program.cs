// Stand-in for the phone: it starts the app's MainLauncher activity on the Android stand-in,
// takes one command a line (see README) and prints the screen after each.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content.Res;
using Android.Views;
using Android.Webkit;
using Android.Widget;

static class Program
{
    static int httpInFlight;

    static int Main(string[] args)
    {
        bool tablet = args.Contains("--tablet");
        var locale = "en-US";
        int at = Array.IndexOf(args, "--locale");
        if (at >= 0 && at + 1 < args.Length)
            locale = args[at + 1];
        var parts = locale.Split('-', '_');

        var app = Assembly.Load("Fendabex.EasyTournamentMobileApp.Android");
        var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        var resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null && t.Assembly == app);

        DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(l =>
        {
            if (l.Name == "HttpHandlerDiagnosticListener")
                l.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                {
                    if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref httpInFlight);
                    if (e.Key == "System.Net.Http.Response") Interlocked.Decrement(ref httpInFlight);
                }), (name, a, b) => true);
        }));
        AppDomain.CurrentDomain.UnhandledException += (s, e) => Stop(e.ExceptionObject as Exception);
        DeviceHost.Crashed = Stop;
        DeviceHost.Init(resource, Path.GetDirectoryName(app.Location), tablet, parts[0].ToLowerInvariant(), parts.Length > 1 ? parts[1].ToUpperInvariant() : "");
        Console.WriteLine($"device: {(tablet ? "tablet" : "phone")} {DeviceHost.ScreenWidth}x{DeviceHost.ScreenHeight}, locale {locale}");

        DeviceHost.StartActivity(null, launcher);
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
                continue;
            Console.WriteLine("> " + line);
            if (line == "quit")
                break;
            string note;
            try
            {
                note = DeviceHost.Run(() => Command(line));
            }
            catch (TargetInvocationException e) when (e.InnerException is ArgumentException || e.InnerException is InvalidOperationException)
            {
                note = e.InnerException.Message;
            }
            if (note != null)
                Console.WriteLine("(" + note + ")");
            Show();
        }
        return 0;
    }

    static void Stop(Exception e)
    {
        Console.WriteLine($"app stopped: {e?.GetType().Name}: {e?.Message}");
        Console.Out.Flush();
        Environment.Exit(1);
    }

    /// <summary>Runs one command on the UI thread; returns a note to print, or null.</summary>
    static string Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int Number(int i) => words.Length > i && int.TryParse(words[i], out var n) ? n : 1;
        var top = DeviceHost.Top;
        var sliding = top as SlidingMenuSharp.App.SlidingFragmentActivity;
        switch (words[0])
        {
            case "screen":
                return null;
            case "menu":
                if (sliding == null)
                    return "no side menu here";
                sliding.Toggle();
                return null;
            case "back":
                if (sliding != null && sliding.SlidingMenu.IsMenuShowing)
                    sliding.SlidingMenu.ShowContent(true);
                else
                    top?.OnBackPressed();
                return null;
            case "rotate":
                return DeviceHost.Rotate() ? null : "orientation locked";
            case "offline":
            case "online":
                DeviceHost.Online = words[0] == "online";
                return null;
            case "tap":
                {
                    var numbered = words.Length > 2 && int.TryParse(words[^1], out _);
                    var name = string.Join(' ', words.Skip(1).Take(words.Length - (numbered ? 2 : 1)));
                    var n = numbered ? Number(words.Length - 1) : 1;
                    var matches = Visible().Where(v => IdName(v) == name || (v is TextView t && t.Text == name)).ToList();
                    if (matches.Count < n)
                        return $"nothing to tap: {name} {n}";
                    return Tap(matches[n - 1]) ? null : "nothing happens";
                }
            case "row":
                {
                    var list = Visible().OfType<AdapterView>().FirstOrDefault(v => IdName(v) == words[1]);
                    if (list == null)
                        return "no list " + words[1];
                    return list.PerformItemClick(Number(2) - 1) ? null : "nothing happens";
                }
            case "select":
                {
                    var spinner = Visible().OfType<Spinner>().FirstOrDefault(v => IdName(v) == words[1]);
                    if (spinner == null)
                        return "no spinner " + words[1];
                    spinner.SetSelection(Number(2) - 1);
                    return null;
                }
            case "link":
                {
                    var web = Visible().OfType<WebView>().FirstOrDefault(w => w.Links.Count > 0);
                    var n = Number(1);
                    if (web == null || web.Links.Count < n)
                        return "no link " + n;
                    web.FollowLink(web.Links[n - 1]);
                    return null;
                }
            default:
                return "unknown command: " + words[0];
        }
    }

    /// <summary>A tap reaches the view, or the nearest parent that takes clicks, or the list the row is in.</summary>
    static bool Tap(View view)
    {
        for (var v = view; v != null; v = v.Parent)
        {
            if (v.HasClick)
                return v.PerformClick();
            if (v.Parent is AdapterView list && !(list is Spinner))
                return list.PerformItemClick(list.Rows.ToList().IndexOf(v));
        }
        return false;
    }

    static string IdName(View v)
    {
        if (v.Id == 0)
            return null;
        try { return Resources.NameOf(v.Id).name; }
        catch (Resources.NotFoundException) { return null; }
    }

    static List<View> Visible()
    {
        var all = new List<View>();
        void Walk(View v)
        {
            if (v.Visibility != ViewStates.Visible)
                return;
            all.Add(v);
            if (v is ViewGroup g)
                foreach (var c in g.Children)
                    Walk(c);
        }
        if (DeviceHost.Top != null)
            Walk(DeviceHost.Top.ScreenView);
        return all;
    }

    /// <summary>Waits until the UI queue is idle and no request or pool work is pending, for a quiet moment.</summary>
    static void Settle()
    {
        var watch = Stopwatch.StartNew();
        var quiet = watch.Elapsed;
        while (watch.Elapsed < TimeSpan.FromSeconds(30))
        {
            if (DeviceHost.Busy || Volatile.Read(ref httpInFlight) > 0 || ThreadPool.PendingWorkItemCount > 0)
                quiet = watch.Elapsed;
            else if (watch.Elapsed - quiet > TimeSpan.FromMilliseconds(300))
                return;
            Thread.Sleep(10);
        }
    }

    static void Show()
    {
        Settle();
        var lines = DeviceHost.Run(Screen);
        Console.WriteLine("--- screen ---");
        foreach (var l in lines)
            Console.WriteLine(l);
        Console.WriteLine("--- end ---");
        Console.Out.Flush();
        if (DeviceHost.Closed)
        {
            Console.WriteLine("app closed");
            Environment.Exit(0);
        }
    }

    static List<string> Screen()
    {
        var lines = new List<string>();
        void Add(int depth, string text) => lines.Add(new string(' ', 2 * depth) + text.Replace("\n", "\n" + new string(' ', 2 * depth + 2)));
        void Walk(View v, int depth)
        {
            if (v.Visibility != ViewStates.Visible)
                return;
            var line = Describe(v);
            if (line != null)
                Add(depth++, line);
            if (v is WebView web)
            {
                if (!string.IsNullOrEmpty(web.Text))
                    Add(depth, web.Text);
            }
            else if (v is AdapterView list && !(list is Spinner))
            {
                for (int i = 0; i < list.Rows.Count; i++)
                {
                    Add(depth, $"row {i + 1}:");
                    Walk(list.Rows[i], depth + 1);
                }
            }
            else if (v is ViewGroup g)
                foreach (var c in g.Children)
                    Walk(c, depth);
        }
        if (DeviceHost.Top != null)
        {
            if (DeviceHost.Top is SlidingMenuSharp.App.SlidingFragmentActivity s && s.SlidingMenu.IsMenuShowing)
                lines.Add("(side menu)");
            Walk(DeviceHost.Top.ScreenView, 0);
        }
        lock (DeviceHost.Dialogs)
            lines.AddRange(DeviceHost.Dialogs.Select(d => "dialog: " + d.Message));
        lock (DeviceHost.Toasts)
        {
            lines.AddRange(DeviceHost.Toasts.Select(t => "toast: " + t));
            DeviceHost.Toasts.Clear();
        }
        lock (DeviceHost.Opened)
        {
            lines.AddRange(DeviceHost.Opened.Select(u => "opened: " + u));
            DeviceHost.Opened.Clear();
        }
        return lines;
    }

    static string Describe(View v)
    {
        var id = IdName(v);
        var head = v.GetType().Name + (id != null ? " #" + id : "");
        var extras = "";
        if (v.BackgroundColor is Android.Graphics.Color bg)
            extras += " [bg " + bg + "]";
        if (v.BackgroundName != null)
            extras += " [bg " + v.BackgroundName + "]";
        if (!v.Enabled)
            extras += " [disabled]";
        switch (v)
        {
            case TextView t:
                if (id == null && string.IsNullOrEmpty(t.Text))
                    return null;
                if (t.TextColor is Android.Graphics.Color c)
                    extras += " [color " + c + "]";
                return head + extras + ": " + t.Text;
            case ImageView i:
                var bitmap = (i.Drawable as Android.Graphics.Drawables.BitmapDrawable)?.Bitmap;
                if (bitmap != null)
                    extras += $" [image {bitmap.Width}x{bitmap.Height}]";
                return id == null && bitmap == null && extras == "" ? null : head + extras;
            case Spinner sp:
                return head + extras + (sp.Rows.Count > 0 ? ":" : "");
            case AdapterView a:
                return head + extras + $" ({a.Rows.Count} rows)";
            case WebView _:
                return head + extras;
            case ViewGroup g:
                return id == null || (g.Children.All(c => c.Visibility != ViewStates.Visible) && extras == "" && !g.HasClick) ? null : head + extras;
            default:
                return id == null ? null : head + extras;
        }
    }

    class Observer<T> : IObserver<T>
    {
        readonly Action<T> next;
        public Observer(Action<T> next) { this.next = next; }
        public void OnCompleted() { }
        public void OnError(Exception error) { }
        public void OnNext(T value) => next(value);
    }
}
