using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Android.Net;

using Fendabex.EasyTournamentMobileApp.Android.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Android.Support.V4.App;
using SlidingMenuSharp;
using Fragment = Android.Support.V4.App.Fragment;
using ListFragment = Android.Support.V4.App.ListFragment;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;
using SlidingMenuSharp.App;

namespace Fendabex.EasyTournamentMobileApp.Android
{
	[Activity (Label = "Fendabex.EasyTournamentMobileApp.Android")]			
	public class MainActivity : SlidingFragmentActivity
	{
		#region Fields

		Fragment contentFrag;
		ListFragment menuFrag;

		private ProgressDialog progressDialog = null;

		public static MainActivity instance;

		#endregion

		#region Lifecycle Override

		protected override void OnCreate (Bundle savedInstanceState)
		{
			// Static handle so other classes can reach this activity, for example to show or hide
			// loading; it points at the most recently created instance.
			instance = this;

			try
			{
				base.OnCreate (savedInstanceState);

				// Must be requested before SetContentView, otherwise Android throws.
				base.RequestWindowFeature(WindowFeatures.NoTitle);

				if (IsOnlyPortrait ()) {
					
					// Setting the configuration too makes code that reads Orientation during this
					// creation see portrait before the rotation request takes effect.
					this.Resources.Configuration.Orientation = global::Android.Content.Res.Orientation.Portrait;
					this.RequestedOrientation = ScreenOrientation.Portrait;

				}
				// On recreation (for example after rotation) the saved content page is restored
				// instead of starting over at the rotator.
				if(savedInstanceState != null)
				{
					//Restore the fragment's state here
					contentFrag = SupportFragmentManager.GetFragment(savedInstanceState, "_content");
				}

				if (contentFrag == null) {
					contentFrag = new RotatorFragment("");
				}
			}
			catch (Exception ex) {

				AppDialog.ToastError (this, ex);

				// Guarantees a page for the transaction below even when setup failed before
				// contentFrag was assigned.
				if (contentFrag == null) {
					contentFrag = new RotatorFragment();
				}
			}

			SetContentView (Resource.Layout.main);

			//Add fragment 
			FragmentTransaction fTrx = this.SupportFragmentManager.BeginTransaction();
			fTrx.Replace(Resource.Id.content_frame, contentFrag);
			fTrx.Commit();
			//Add fragment end.

			// Set Menu button events.
			ImageButton btnMenu = FindViewById<ImageButton>(Resource.Id.button_menu);
			btnMenu.Click += new EventHandler(menuButton_Click);

			ImageButton btnBack = FindViewById<ImageButton>(Resource.Id.button_back);
			btnBack.Click += new EventHandler(backButton_Click);

			SetBehindContentView(Resource.Layout.left_frame);
			menuFrag = new MenuListFragment();
			this.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.list_frame, menuFrag).Commit();

			base.SlidingMenu.ShadowWidthRes = Resource.Dimension.shadow_width;
			base.SlidingMenu.BehindOffsetRes = Resource.Dimension.slidingmenu_offset;
			base.SlidingMenu.ShadowDrawableRes = Resource.Drawable.shadow;
			base.SlidingMenu.FadeDegree = 0.25f;
			base.SlidingMenu.TouchModeAbove = TouchMode.Fullscreen;

		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			try
			{
				base.OnSaveInstanceState(outState);

				//Save the fragment's state here
				SupportFragmentManager.PutFragment(outState, "_content", contentFrag);
			}
			catch(Exception){}
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.activity_main, menu);
			return true;
		}

		public void SwitchContent (Fragment fragment) {

			// Kept so OnSaveInstanceState stores whichever page is currently shown, not the start
			// page.
			contentFrag = fragment;

			FragmentTransaction fTrx = this.SupportFragmentManager.BeginTransaction();
			fTrx.Replace(Resource.Id.content_frame, fragment);

			// Only fragments whose direct base type is CommonFragment are checked; a subclass two
			// levels down is never added to the back stack, so Back would skip past it.
			if (fragment.GetType ().BaseType == typeof(CommonFragment)) {
				
				CommonFragment fgm = fragment as CommonFragment;
				if (fgm.IsBackFragment) {
					// Pages flagged as back fragments are kept in history so the Back button
					// returns to the page they replaced; others are dropped when replaced.
					fTrx.AddToBackStack (fragment.Tag);
				}
			}	

			fTrx.Commit();

			// Closes the side menu so the new page is visible after a menu selection.
			base.SlidingMenu.ShowContent(true);
		}

		void menuButton_Click(object sender, EventArgs e)
		{
			base.Toggle();

		}

		/// <summary>
		/// Handles the back_button back Click event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		public void backButton_Click(object sender, EventArgs e)
		{
			try{
				OnBackPressed();
			}
			catch(Exception ex)
			{
				AppDialog.ToastError (this, ex);
			} 
		}

		/// <summary>
		/// Shows the loading dialog.
		/// </summary>
		/// <param name="isLong">If set to <c>true</c> is long.</param>
		public void ShowLoading(bool isLong = false)
		{
			try{
				// Posted to the UI thread so callers on background threads can show the dialog.
				this.RunOnUiThread(() => 
					{
						// The dialog this one replaces is closed (at once, on this thread), so none is
						// left without a way to hide it.
						HideLoading();
						progressDialog = ProgressDialog.Show(this, "", this.Resources.GetString (Resource.String.loading), true);

					});
			}
			catch(Exception)
			{
				// Falls back to a toast when the dialog cannot be shown.
				AppDialog.ToastLoading (this, this.Resources.GetString (Resource.String.loading), isLong);
			}
		}

		/// <summary>
		/// Hides the loading dialog.
		/// </summary>
		public void HideLoading()
		{
			// Checked on the UI thread, after a ShowLoading posted before this call has run.
			this.RunOnUiThread(() => 
				{
					// Nothing to hide if ShowLoading never created a dialog.
					if (progressDialog != null) {
						progressDialog.Dismiss();
					}
				});
		}

		protected bool IsOnlyPortrait ()
		{
			return this.Resources.GetBoolean (Resource.Boolean.portrait_only);
		}

		/// <summary>
		/// Gets a value indicating whether this instance is slider active.
		/// </summary>
		/// <value><c>true</c> if this instance is slider active; otherwise, <c>false</c>.</value>
		public bool IsSliderActive
		{
			get {
				return this.Resources.GetBoolean (Resource.Boolean.with_slider);
			}
		}

		/// <summary>
		/// Ises the device online.
		/// </summary>
		/// <returns><c>true</c>, if device online was ised, <c>false</c> otherwise.</returns>
		public bool IsDeviceOnline()
		{
			try{
				ConnectivityManager connMgr  = (ConnectivityManager) GetSystemService (Context.ConnectivityService);
				NetworkInfo activeConn = connMgr.ActiveNetworkInfo;
				// No active network gives null; a network that exists but is not connected counts
				// as offline.
				return (activeConn != null && activeConn.IsConnected);
			}
			catch(Exception){
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether a SIM card is ready.
		/// </summary>
		public bool IsTelephonyEnabled
		{
			get 
			{
				TelephonyManager telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);
				// Any SIM state other than Ready, including absent or locked, counts as not
				// enabled.
				return telephonyManager != null && telephonyManager.SimState == SimState.Ready;

			}
		}

		#endregion

		public override void OnBackPressed ()
		{
			// Hidden first so a loading dialog left open does not cover the page returned to.
			HideLoading ();

			base.OnBackPressed ();
		}
	}
}
