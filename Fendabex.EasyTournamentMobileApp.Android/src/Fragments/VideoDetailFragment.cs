/*
 * Plays one video gallery item by loading its URL into a WebView with JavaScript enabled. The
 * titled constructor stores both the title and the item in AppCache. The parameterless
 * constructor, which Android uses when it recreates the fragment, reads them back so the same
 * video reappears. OnCreateView inflates the layout and queues LoadVideo, which posts the WebView
 * setup to the UI thread.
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
using Fendabex.EasyTournamentMobileApp.Core.Services;
using System.Threading;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class VideoDetailFragment : CommonFragment
    {
        private VideoGalleryItem video;
        private WebView webView;

        public VideoDetailFragment()
            : base(AppCache.Current.lastTitle)
        {
            // Restores the item cached by the two-argument constructor, so a recreated fragment
            // shows the same video.
            video = AppCache.Current.videoDetail;
        }

        public VideoDetailFragment(string fragmentTitle, VideoGalleryItem video)
            : base(fragmentTitle)
        {
            this.video = video;
            AppCache.Current.lastTitle = fragmentTitle;
            AppCache.Current.videoDetail = video;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View v = inflater.Inflate(Resource.Layout.VideoDetailLayout, container, false);
            MainAct.FindViewById<RelativeLayout>(Resource.Id.SettingsContainer).Visibility = ViewStates.Visible;
            webView = v.FindViewById<WebView>(Resource.Id.wevVideoTournament);
            // LoadVideo does no real work on the pool thread. It only schedules the WebView calls
            // through MainAct.RunOnUiThread, and its catch covers errors raised while posting.
            ThreadPool.QueueUserWorkItem(_ => this.LoadVideo(v));
            return v;
        }

        private void LoadVideo(View v)
        {
            try
            {
                MainAct.RunOnUiThread(delegate()
                {
                    webView.Settings.JavaScriptEnabled = true;
                    webView.LoadUrl(video.Url);
                });
            }
            catch (System.Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
            }
        }
    }
}
