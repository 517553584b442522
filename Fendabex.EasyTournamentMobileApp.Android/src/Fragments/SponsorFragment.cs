/*
 * Shows the tournament's sponsors as server-supplied HTML in a WebView. The HTML is fetched once,
 * kept in the sponsors field and stored in AppCache.Current.sponsors. RestoreSavedCache copies it
 * back on every view creation, so a recreated fragment skips the fetch.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Views;
using Android.Webkit;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class SponsorFragment : CommonFragment
	{
		string sponsors;

		View v;
		WebView sponsorWebView;

		public SponsorFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			AppCache.Current.lastTitle = fragmentTitle;
		}

		public SponsorFragment()
			: base(AppCache.Current.lastTitle)
		{
		}

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			RestoreSavedCache();
			base.OnCreateView(inflater, container, savedInstanceState);
			// Reset so that a failed Inflate returns null rather than an earlier view.
			v = null;

			MainAct.FindViewById<RelativeLayout>(Resource.Id.topActionbar).Visibility = ViewStates.Visible;

			if (MainAct.IsDeviceOnline())
			{
				try
				{
					v = inflater.Inflate(Resource.Layout.SponsorLayout, container, false);
					if (v != null)
					{
						sponsorWebView = v.FindViewById<WebView>(Resource.Id.sponsorWebView);
						if (sponsorWebView != null)
						{
							LoadSponsors();
						}
					}
				}
				catch (System.Exception ex)
				{
					AppDialog.ToastError(MainAct, ex);
				}
			}
			else
			{
				AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.deviceOffline));
			}

			return v;
		}

		async void LoadSponsors()
		{
			try
			{
				AppGlobal global = AppGlobal.Instance;

				// Null or empty triggers a fetch, so an empty server response is fetched again on
				// every load.
				if (string.IsNullOrEmpty(sponsors))
				{
					ShowLoading(false);
					sponsors = await global.currentTournamentServices.GetSponsorHtmlAsync();
					// Cached right away, not only in OnSaveInstanceState.
					AppCache.Current.sponsors = sponsors;
					sponsorWebView.Settings.JavaScriptEnabled = true;
					sponsorWebView.LoadDataWithBaseURL(null, sponsors, "text/html", "utf-8", null);
					HideLoading();
				}
				else
				{
					sponsorWebView.Settings.JavaScriptEnabled = true;
					sponsorWebView.LoadDataWithBaseURL(null, sponsors, "text/html", "utf-8", null);
				}
			}
			catch (System.Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
				HideLoading();
			}
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			AppCache.Current.sponsors = sponsors;
			base.OnSaveInstanceState(outState);
		}

		void RestoreSavedCache()
		{
			// Unlike the other fragments, the cache is kept after reading, so later instances
			// reuse it too.
			if (AppCache.Current.sponsors != null)
			{
				sponsors = AppCache.Current.sponsors;
			}
		}
	}
}
