/*
 * Shows HTML fetched from the current tournament services in a WebView, keeping the HTML in
 * AppCache so a recreated fragment can reuse it. OnCreateView first restores any cached HTML. If
 * the device is online, it inflates the layout and queues LoadHtml on the thread pool; offline, it
 * only toasts a message and returns a null view. LoadHtml fetches only when no HTML is held, and
 * it posts all WebView work to the UI thread. OnSaveInstanceState writes the current HTML back to
 * the cache.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Threading;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Extensions;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class Jolly1Fragment : CommonFragment
    {
        /// <summary>
        /// HTML shown in the WebView. A null or empty value means it still has to be fetched.
        /// </summary>
        private string jolly1;
        private View v;
        private WebView jollyWebView;

        public Jolly1Fragment(string fragmentTitle)
            : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        /// <summary>
        /// Android uses this parameterless constructor when it recreates the fragment. The title
        /// comes from AppCache.Current.lastTitle, which the titled constructor set.
        /// </summary>
        public Jolly1Fragment()
            : base(AppCache.Current.lastTitle)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Must run before LoadHtml is queued, so that HTML fetched by an earlier instance is
            // reused instead of requested again.
            RestoreSavedCache();
            base.OnCreateView(inflater, container, savedInstanceState);
            v = null;
            MainAct.FindViewById<RelativeLayout>(Resource.Id.SettingsContainer).Visibility = ViewStates.Visible;
            if (MainAct.IsDeviceOnline())
            {
                try
                {
                    v = inflater.Inflate(Resource.Layout.Jolly1Layout, container, false);

                    if (v != null)
                    {
                        jollyWebView = v.FindViewById<WebView>(Resource.Id.infoWebView);
                        if (jollyWebView != null)
                        {
                            // LoadHtml starts on a pool thread, so every WebView call inside it is
                            // wrapped in RunOnUiThread.
                            ThreadPool.QueueUserWorkItem(_ => this.LoadHtml());
                        }
                    }
                }
                catch (System.Exception e)
                {
                    AppDialog.ToastError(MainAct, e);
                }
            }
            else
            {
                AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.NoNetConnection));
            }
            return v;
        }

        private async void LoadHtml()
        {
            try
            {
                AppGlobal g = AppGlobal.Instance;

                // Example: on first open the field is null, so the page is fetched and stored in
                // AppCache. A recreated fragment restores that string and takes the else branch
                // with no network call.
                if (string.IsNullOrEmpty(jolly1))
                {
                    ShowLoading(false);
                    jolly1 = await g.currentTournamentServices.GetJolly1HtmlAsync();
                    AppCache.Current.jolly1 = jolly1;
                    this.Activity.RunOnUiThread(delegate()
                    {
                        jollyWebView.Settings.JavaScriptEnabled = true;
                        jollyWebView.LoadDataWithBaseURL(null, jolly1, "text/html", "utf-8", null);
                    });
                    HideLoading();
                }
                else
                {
                    this.Activity.RunOnUiThread(delegate()
                    {
                        jollyWebView.Settings.JavaScriptEnabled = true;
                        jollyWebView.LoadDataWithBaseURL(null, jolly1, "text/html", "utf-8", null);
                    });
                }
            }
            catch (System.Exception e)
            {
                // An exception thrown after ShowLoading skips the HideLoading call above, so the
                // indicator is hidden here as well.
                AppDialog.ToastError(MainAct, e);
                HideLoading();
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            AppCache.Current.jolly1 = jolly1;
            base.OnSaveInstanceState(outState);
        }

        private void RestoreSavedCache()
        {
            if (AppCache.Current.jolly1 != null)
            {
                jolly1 = AppCache.Current.jolly1;
            }
        }
    }
}
