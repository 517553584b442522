/*
 * Shows ticket information as HTML in a WebView, fetched from the current tournament services and
 * kept in AppCache. OnCreateView reads any cached HTML, then, if the device is online, inflates
 * the layout and queues LoadTickets on the thread pool. Offline, it toasts a no-connection message
 * and returns a null view. LoadTickets fetches only when no HTML is held, stores it in AppCache,
 * and loads it into the WebView from the UI thread. OnSaveInstanceState writes the HTML back to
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
    public class TicketsFragment : CommonFragment
    {
        /// <summary>
        /// Ticket HTML. A null or empty value means LoadTickets must fetch it.
        /// </summary>
        private string tickets;
        private View v;
        private WebView ticketsWebView;

        public TicketsFragment(string fragmentTitle)
            : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        /// <summary>
        /// Android uses this constructor when it recreates the fragment. The title is read from
        /// AppCache.Current.lastTitle, which the titled constructor set.
        /// </summary>
        public TicketsFragment()
            : base(AppCache.Current.lastTitle)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The HTML is taken from AppCache, so a page fetched by an earlier instance is shown
            // without another request.
            RestoreSavedInstanceState(savedInstanceState);
            base.OnCreateView(inflater, container, savedInstanceState);
            v = null;
            MainAct.FindViewById<RelativeLayout>(Resource.Id.SettingsContainer).Visibility = ViewStates.Visible;
            if (MainAct.IsDeviceOnline())
            {
                try
                {
                    v = inflater.Inflate(Resource.Layout.TicketsLayout, container, false);

                    if (v != null)
                    {
                        ticketsWebView = v.FindViewById<WebView>(Resource.Id.infoWebView);
                        if (ticketsWebView != null)
                        {
                            // LoadTickets starts off the UI thread. Each WebView call inside it is
                            // posted with RunOnUiThread.
                            ThreadPool.QueueUserWorkItem(_ => this.LoadTickets());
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

        private async void LoadTickets()
        {
            try
            {
                AppGlobal g = AppGlobal.Instance;

                // Example: on first open the string is null, so the tickets page is fetched and
                // cached. If the fragment is later recreated, the cached string is restored and
                // loaded directly, with no loading indicator.
                if (string.IsNullOrEmpty(tickets))
                {
                    ShowLoading(false);
                    tickets = await g.currentTournamentServices.GetTicketsHtmlAsync();
                    // Cached immediately after the fetch, not only in OnSaveInstanceState.
                    AppCache.Current.tickets = tickets;
                    this.Activity.RunOnUiThread(delegate()
                    {
                        ticketsWebView.Settings.JavaScriptEnabled = true;
                        ticketsWebView.LoadDataWithBaseURL(null, tickets, "text/html", "utf-8", null);
                    });
                    HideLoading();
                }
                else
                {
                    this.Activity.RunOnUiThread(delegate()
                    {
                        ticketsWebView.Settings.JavaScriptEnabled = true;
                        ticketsWebView.LoadDataWithBaseURL(null, tickets, "text/html", "utf-8", null);
                    });
                }
            }
            catch (System.Exception e)
            {
                AppDialog.ToastError(MainAct, e);
                // A failed fetch skips the HideLoading call above, so the loading indicator is
                // cleared here.
                HideLoading();
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            AppCache.Current.tickets = tickets;
            base.OnSaveInstanceState(outState);
        }

        private void RestoreSavedInstanceState(Bundle bundle)
        {
            if (AppCache.Current.tickets != null)
            {
                tickets = AppCache.Current.tickets;
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
