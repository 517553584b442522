// Stand-in for Android.Text, Android.Net, Android.Telephony and Android.Webkit.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence { }

    public class SpannedString : Java.Lang.Object, ISpanned
    {
        readonly string text;

        public SpannedString(string text) { this.text = text; }

        public override string ToString() => text;
    }

    public static class Html
    {
        /// <summary>The text of the HTML: tags dropped, entities decoded, blocks on lines of their own.</summary>
        public static ISpanned FromHtml(string source) => new SpannedString(PlainText(source ?? string.Empty));

        public static string PlainText(string html)
        {
            var s = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<br\s*/?>|</(p|div|h\d|li|tr|table|ul|ol)>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</t[dh]>", " ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            s = WebUtility.HtmlDecode(s);
            var lines = new List<string>();
            foreach (var line in s.Split('\n'))
            {
                var t = Regex.Replace(line, @"\s+", " ").Trim();
                if (t.Length > 0)
                    lines.Add(t);
            }
            return string.Join("\n", lines);
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string value;

        Uri(string value) { this.value = value; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => value;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        /// <summary>
        /// Always true in this stub; on Android the value follows the network's actual state.
        /// </summary>
        public bool IsConnected => true;
    }

    /// <summary>Reports a connected network unless the device is set offline.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => DeviceHost.Online ? new NetworkInfo() : null;
    }
}

namespace Android.Telephony
{
    public enum SimState { Unknown = 0, Absent = 1, Ready = 5 }

    public class TelephonyManager : Java.Lang.Object
    {
        /// <summary>
        /// Fixed at Ready in this stub, unlike Android, which reports the device's actual SIM
        /// state.
        /// </summary>
        public SimState SimState => SimState.Ready;
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        /// <summary>
        /// Nothing in this stub runs scripts, so the setting has no effect.
        /// </summary>
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    /// <summary>Keeps the page's HTML; its text and links are what the screen shows.</summary>
    public class WebView : ViewGroup
    {
        static readonly HttpClient http = new HttpClient();
        WebViewClient client;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Html { get; private set; }

        public string BaseUrl { get; private set; }

        public void SetWebViewClient(WebViewClient c) => client = c;

        /// <summary>
        /// The MIME type, encoding and history URL are ignored here; Android's WebView uses them
        /// when it loads the data.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            BaseUrl = baseUrl;
            Html = data;
        }

        public async void LoadUrl(string url)
        {
            BaseUrl = url;
            string html;
            try
            {
                html = await http.GetStringAsync(url);
            }
            catch (Exception e)
            {
                html = "<p>Webpage not available</p><p>" + WebUtility.HtmlEncode(e.Message) + "</p>";
            }
            DeviceHost.Post(() => { if (BaseUrl == url) Html = html; });
        }

        /// <summary>The hrefs of the page's links, in order.</summary>
        public IList<string> Links
        {
            get
            {
                var links = new List<string>();
                foreach (Match m in Regex.Matches(Html ?? "", "<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase))
                    links.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
                return links;
            }
        }

        /// <summary>The page's text, each link marked [N] before its text.</summary>
        public string Text
        {
            get
            {
                int n = 0;
                var marked = Regex.Replace(Html ?? "", "<a\\s[^>]*href[^>]*>", m => "[" + ++n + "] ", RegexOptions.IgnoreCase);
                return Android.Text.Html.PlainText(marked);
            }
        }

        /// <summary>Follows a link as a tap on it does: the client may take it, else the page loads it.</summary>
        public void FollowLink(string href)
        {
            var url = Regex.IsMatch(href, "^[A-Za-z][A-Za-z0-9+._-]*:") || BaseUrl == null ? href : new System.Uri(new System.Uri(BaseUrl), href).ToString();
            if (client == null || !client.ShouldOverrideUrlLoading(this, url))
                LoadUrl(url);
        }
    }
}
