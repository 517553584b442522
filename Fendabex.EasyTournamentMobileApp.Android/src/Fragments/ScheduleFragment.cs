/*
 * Shows today's and tomorrow's schedule as server-supplied HTML in two WebViews, toggled by two
 * buttons. Each page is fetched once per key and kept in the schedules dictionary, which is handed
 * through AppCache.Current.schedules across recreation. The titled constructor stores its title in
 * AppCache.Current.lastTitle so the parameterless one can reuse it. The view always opens on
 * today.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Android.Webkit;
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class ScheduleFragment : CommonFragment
    {
        private View v;

        private Button todayButton;
		private Button tomorrowButton;

		/// <summary>
		/// Which button is selected; SetColor reads it to choose the highlight.
		/// </summary>
		private bool isToday;

		/// <summary>
		/// Key 0 is today and key 1 is tomorrow, matching the "0" and "1" passed to
		/// GetScheduleHtmlAsync; values are HTML strings.
		/// </summary>
		private Dictionary<int, string> schedules = new Dictionary<int, string>();

		public ScheduleFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			AppCache.Current.lastTitle = fragmentTitle;
		}

		/// <summary>
		/// Used when the system recreates the fragment, so the title comes from the last titled
		/// construction.
		/// </summary>
		public ScheduleFragment()
			: base(AppCache.Current.lastTitle)
		{
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			RestoreSavedInstanceState(savedInstanceState);

            base.OnCreateView(inflater, container, savedInstanceState);
            v = inflater.Inflate(Resource.Layout.ScheduleLayout, container, false);

			MainAct.FindViewById<RelativeLayout>(Resource.Id.topActionbar).Visibility = ViewStates.Visible;

			if (MainAct.IsDeviceOnline())
			{
				if (v != null)
				{
					todayButton = v.FindViewById<Button>(Resource.Id.todayButton);
					tomorrowButton = v.FindViewById<Button>(Resource.Id.tomorrowButton);

					// LoadButtons already selects today; ResetColors then SetColor reapply the
					// same highlight from isToday.
					LoadButtons();
					ResetColors();
					SetColor();
				}
			}
			else
			{
				AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.deviceOffline));
			}

			return v;
		}

		void LoadButtons()
		{
			SetTodayClicked();

			todayButton.Click += (object sender, EventArgs e) =>
			{
				isToday = true;
				todayButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonClickedBackground));
				tomorrowButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonBackground));
				LoadTodaySchedule();
			};

			tomorrowButton.Click += (object sender, EventArgs e) =>
			{
				isToday = false;
				tomorrowButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonClickedBackground));
				todayButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonBackground));
				LoadTomorrowSchedule();
			};
		}

		void SetTodayClicked()
		{
			isToday = true;

			todayButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonClickedBackground));
			tomorrowButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonBackground));
			LoadTodaySchedule();
		}



		/// <summary>
		/// Uses the cached HTML when present and otherwise fetches and stores it, then shows the
		/// today view and hides the other. A failed fetch stores nothing, so the next tap retries.
		/// </summary>
		async void LoadTodaySchedule()
		{
			try
			{
				AppGlobal global = AppGlobal.Instance;
				WebView todayWebView = v.FindViewById<WebView>(Resource.Id.todayScheduleWebView);
				WebView tomorrowWebView = v.FindViewById<WebView>(Resource.Id.tomorrowScheduleWebView);

				if (!schedules.ContainsKey(0))
				{
					ShowLoading(false);
					var html = await global.currentTournamentServices.GetScheduleHtmlAsync("0");
					schedules.Add(0, html);
					todayWebView.Settings.JavaScriptEnabled = true;
					// With a null base URL the HTML is loaded from the string alone.
					todayWebView.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);
					HideLoading();
				}
				else
				{
					todayWebView.Settings.JavaScriptEnabled = true;
					todayWebView.LoadDataWithBaseURL(null, schedules[0], "text/html", "utf-8", null);
				}

				todayWebView.Visibility = ViewStates.Visible;
				tomorrowWebView.Visibility = ViewStates.Gone;
			}
			catch (System.Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
				HideLoading();
			}
		}

		/// <summary>
		/// Mirrors LoadTodaySchedule with key 1 and the two WebViews swapped.
		/// </summary>
		async void LoadTomorrowSchedule()
		{
			try
			{
				AppGlobal global = AppGlobal.Instance;
				WebView todayWebView = v.FindViewById<WebView>(Resource.Id.todayScheduleWebView);
				WebView tomorrowWebView = v.FindViewById<WebView>(Resource.Id.tomorrowScheduleWebView);

				if (!schedules.ContainsKey(1))
				{
					ShowLoading(false);
					var html = await global.currentTournamentServices.GetScheduleHtmlAsync("1");
					schedules.Add(1, html);
					tomorrowWebView.Settings.JavaScriptEnabled = true;
					tomorrowWebView.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);
					HideLoading();
				}
				else
				{
					tomorrowWebView.Settings.JavaScriptEnabled = true;
					tomorrowWebView.LoadDataWithBaseURL(null, schedules[1], "text/html", "utf-8", null);
				}

				tomorrowWebView.Visibility = ViewStates.Visible;
				todayWebView.Visibility = ViewStates.Gone;
			}
			catch (System.Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
				HideLoading();
			}
		}

		void SetColor()
		{
			if (isToday)
				todayButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonClickedBackground));
			else
				tomorrowButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonClickedBackground));
		}

		/// <summary>
		/// Gives both buttons the unselected colour before SetColor highlights one.
		/// </summary>
		void ResetColors()
		{
			todayButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonBackground));
			tomorrowButton.SetBackgroundColor(Resources.GetColor(Resource.Color.buttonBackground));
		}


		public override void OnSaveInstanceState(Bundle outState)
		{
			// The dictionary is handed over through AppCache, not the Bundle.
			AppCache.Current.schedules = schedules;
			base.OnSaveInstanceState(outState);
		}

		private void RestoreSavedInstanceState(Bundle bundle)
		{
			// The Bundle is not checked here, so any cached schedules are taken even on a fresh
			// creation; clearing the cache means they are taken only once.
			if (AppCache.Current.schedules != null)
			{
				schedules = AppCache.Current.schedules;
				AppCache.Current.schedules = null;
			}
		}
    }
}
