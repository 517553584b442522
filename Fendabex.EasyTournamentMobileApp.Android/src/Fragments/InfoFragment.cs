/*
 * Shows the tournament's how-to-reach HTML in a web view when the device is online. OnCreateView
 * queues LoadInfo on a thread-pool thread. LoadInfo requests the HTML through the current
 * tournament services only when none is held yet, and passes web view updates to the UI thread
 * through RunOnUiThread. The HTML is kept in a field and mirrored to AppCache.Current.info.
 */
using System;
using System.Threading;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class InfoFragment : CommonFragment
	{
		private string info;

		public InfoFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			// The parameterless constructor, which Android uses to recreate the fragment, takes
			// its title from this cached value.
			AppCache.Current.lastTitle = fragmentTitle;
		}

		public InfoFragment()
			: base(AppCache.Current.lastTitle)
		{}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		
		private View v;
		private WebView infoWebView;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			RestoreSavedInstanceState(savedInstanceState);

			base.OnCreateView(inflater, container, savedInstanceState);

			// Offline, v stays null, so the fragment is left without a view.
			v = null;

			// Show GooglePlay Layout
			this.MainAct.FindViewById<RelativeLayout>(Resource.Id.googlePlayAdsLayout).Visibility = ViewStates.Visible;
			if (this.MainAct.IsDeviceOnline())
			{
				try
				{
					v = inflater.Inflate(Resource.Layout.InfoFragment, container, false);
					if (v != null)
					{
						infoWebView = v.FindViewById<WebView>(Resource.Id.draw_webview);
						if (infoWebView != null)
						{
							ThreadPool.QueueUserWorkItem((c) =>
							{
								this.LoadInfo();
							});
						}
					}
				}
				catch (Exception ex)
				{
					AppDialog.ToastError(this.MainAct, ex);
				}
			}
			else
			{
				AppDialog.ToastMessage(this.MainAct, this.Resources.GetString(Resource.String.NoInternet));
			}

			return v;
		}

		private async void LoadInfo()
		{
			try
			{
				var global = AppGlobal.Instance;

				if (string.IsNullOrEmpty(this.info))
				{
					this.ShowLoading(false);

					this.info = await global.currentTournamentServices.GetHowToReachHtmlAsync();

					AppCache.Current.info = info;

					Activity.RunOnUiThread(() =>
					{
						infoWebView.Settings.JavaScriptEnabled = true;
						infoWebView.LoadDataWithBaseURL(null, this.info, "text/html", "utf-8", null);
					});

					this.HideLoading();
				}
				else
				{
					Activity.RunOnUiThread(() =>
					{
						infoWebView.Settings.JavaScriptEnabled = true;
						infoWebView.LoadDataWithBaseURL(null, this.info, "text/html", "utf-8", null);
					});
				}
			}
			catch (Exception ex)
			{
				// After a failed request info is still empty, so the next LoadInfo tries again.
				AppDialog.ToastError(this.MainAct, ex);
				this.HideLoading();
			}
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			AppCache.Current.info = this.info;
			base.OnSaveInstanceState(outState);
		}

		private void RestoreSavedInstanceState(Bundle bundle)
		{
			// Reads the cache whatever the bundle holds, so even a newly constructed fragment
			// reuses HTML fetched by an earlier one and skips the request.
			if (AppCache.Current.info != null)
			{
				this.info = AppCache.Current.info;
			}
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
		}
	}
}
