/*
 * Shows the tournament's live and completed results as HTML in two WebViews, switched by two
 * buttons. Each page is fetched once from currentTournamentServices and cached in the results
 * dictionary, so switching back reuses the stored HTML. The cache is written to AppCache on save
 * and on destroy. A recreated fragment (one with a saved bundle) reads the cache back, so the
 * pages survive recreation without being fetched again. Live results are loaded first when the
 * view is created.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class ResultsFragment : CommonFragment
    {
        private View v;
        private Button liveButton;
        private Button completedButton;
        private bool isLive;
        /// <summary>
        /// Key 0 holds the live HTML and key 1 the completed HTML. Once a key is present, that page
        /// is not fetched again while this dictionary is in use.
        /// </summary>
        private Dictionary<int, string> results = new Dictionary<int, string>();

        /// <summary>
        /// Saves the title so that the parameterless constructor can reuse it when Android
        /// recreates the fragment.
        /// </summary>
        public ResultsFragment(string fragmentTitle) : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        public ResultsFragment() : base(AppCache.Current.lastTitle)
        {
        }

        public override View OnCreateView(LayoutInflater inflater,
            ViewGroup container, Bundle savedInstanceState)
        {
            // Restored before the buttons are wired below, because wiring them starts the live
            // load, which must find any cached pages.
            this.RestoreSavedInstanceState(savedInstanceState);
            base.OnCreateView(inflater, container, savedInstanceState);

            // Inflated even when offline, so an empty page is returned rather than null.
            v = inflater.Inflate(Resource.Layout.resultsPage, container, false);

            MainAct.FindViewById<RelativeLayout>(Resource.Id.layoutTitle).Visibility = ViewStates.Visible;

            if (MainAct.IsDeviceOnline())
            {
                if (null != v)
                {
                    liveButton = v.FindViewById<Button>(Resource.Id.liveBt);
                    completedButton = v.FindViewById<Button>(Resource.Id.completedBt);

                    // LoadButtons already selects Live and starts its load. ResetColors and
                    // SetColor then apply the highlight again from isLive, which is true at this
                    // point.
                    this.LoadButtons();
                    this.ResetColors();
                    this.SetColor();
                }
            }
            else
            {
                AppDialog.ToastMessage(MainAct, this.Resources.GetString(Resource.String.msgNoInternetAccess));
            }

            return v;
        }

        /// <summary>
        /// SetLiveClicked runs before the handlers are attached, so the initial selection does not
        /// depend on a click.
        /// </summary>
        private void LoadButtons()
        {
            this.SetLiveClicked();

            liveButton.Click += (c, e) => 
            {
                this.isLive = true;
                liveButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
                completedButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
                LoadLiveResults();
            };

            completedButton.Click += (c, e) =>
            {
                this.isLive = false;
                completedButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
                liveButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
                LoadCompletedResults();
            };
        }

        private void SetLiveClicked()
        {
            this.isLive = true;
            liveButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
            completedButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
            LoadLiveResults();
        }

        /// <summary>
        /// async void: any exception must be caught here, because no caller awaits this method. The
        /// catch also hides the loading indicator.
        /// </summary>
        private async void LoadCompletedResults()
        {
            try
            {
                AppGlobal global = AppGlobal.Instance;

                var completedWebView = v.FindViewById<WebView>(Resource.Id.completedWebView);
                var liveWebView = v.FindViewById<WebView>(Resource.Id.liveWebView);

                // On the first request the page is fetched with a loading indicator. Later
                // requests render the cached HTML at once.
                if (!this.results.ContainsKey(1))
                {
                    this.ShowLoading(false);

                    string html = await global.currentTournamentServices.GetResultsHtmlAsync();
                    this.results.Add(1, html);

                    completedWebView.Settings.JavaScriptEnabled = true;
                    // A null base URL means the HTML is rendered without an origin to resolve
                    // relative links against.
                    completedWebView.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);

                    this.HideLoading();
                }
                else
                {
                    completedWebView.Settings.JavaScriptEnabled = true;
                    completedWebView.LoadDataWithBaseURL(null, this.results[1], "text/html", "utf-8", null);
                }

                // Both WebViews stay in the layout; only visibility decides which one shows.
                liveWebView.Visibility = ViewStates.Gone;
                completedWebView.Visibility = ViewStates.Visible;
            }
            catch (Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
                this.HideLoading();
            }
        }

        /// <summary>
        /// Same flow as LoadCompletedResults, using key 0, GetLiveHtmlAsync and the opposite
        /// visibility.
        /// </summary>
        private async void LoadLiveResults()
        {
            try
            {
                AppGlobal global = AppGlobal.Instance;

                var completedWebView = v.FindViewById<WebView>(Resource.Id.completedWebView);
                var liveWebView = v.FindViewById<WebView>(Resource.Id.liveWebView);

                if (!this.results.ContainsKey(0))
                {
                    this.ShowLoading(false);

                    string html = await global.currentTournamentServices.GetLiveHtmlAsync();
                    this.results.Add(0, html);

                    liveWebView.Settings.JavaScriptEnabled = true;
                    liveWebView.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);

                    this.HideLoading();
                }
                else
                {
                    liveWebView.Settings.JavaScriptEnabled = true;
                    liveWebView.LoadDataWithBaseURL(null, this.results[0], "text/html", "utf-8", null);
                }

                liveWebView.Visibility = ViewStates.Visible;
                completedWebView.Visibility = ViewStates.Gone;
            }
            catch (Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
                this.HideLoading();
            }
        }

        /// <summary>
        /// Highlights only the selected button. It relies on ResetColors having set both buttons to
        /// black first.
        /// </summary>
        private void SetColor()
        {
            if (this.isLive)
            {
                this.liveButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
            }
            else
            {
                this.completedButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.redColor));
            }
        }

        private void ResetColors()
        {
            this.liveButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
            this.completedButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.blackColor));
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // Hands the cache to AppCache so that a recreated instance can adopt it in
            // RestoreSavedInstanceState.
            AppCache.Current.results = this.results;
            base.OnSaveInstanceState(outState);
        }

        private void RestoreSavedInstanceState(Bundle bundle)
        {
            // Only a recreated fragment takes the cache; a newly opened page fetches anew.
            if (null != bundle && null != AppCache.Current.results)
            {
                this.results = AppCache.Current.results;
                AppCache.Current.results = null; // clean to restore only once
            }
        }

        public override void OnDestroy()
        {
            // Also stores the cache on destroy. RestoreSavedInstanceState still adopts it only for
            // a fragment that has a saved bundle.
            AppCache.Current.results = this.results;
            base.OnDestroy();
        }
    }
}
