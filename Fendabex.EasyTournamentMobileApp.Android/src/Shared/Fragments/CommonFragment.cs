using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments
{
	/// <summary>
	/// Base for screens hosted by MainActivity. It writes its title into the activity's subtitle
	/// view each time its view is created.
	/// </summary>
	public class CommonFragment : global::Android.Support.V4.App.Fragment
	{
		private TextView subTitle;
		public string fragmentTitle;

		/// <summary>
		/// Define fragment title
		/// </summary>
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The title is set on every view creation, so this fragment's title shows again
			// whenever its view is rebuilt.
			SetTitle ();

			return base.OnCreateView (inflater, container, savedInstanceState);
		}

		/// <summary>
		/// Help properties
		/// </summary>
		/// <value><c>true</c> if is tablet; otherwise, <c>false</c>.</value>
		public bool isTablet {
			get {
				// A tablet is inferred from the portrait_only resource: false there means tablet.
				return !this.Resources.GetBoolean (Resource.Boolean.portrait_only);
			}
		}

		/// <summary>
		/// Get main activity object
		/// </summary>
		/// <value>The main act.</value>
		public MainActivity MainAct {
			get {
				// This is null under any other host activity, and the loading helpers and SetTitle
				// then throw.
				return this.Activity as MainActivity;
			}
		}

		public virtual bool IsBackFragment{get { return true; }}


		public CommonFragment ()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fragmentTitle">Fragment title</param>
		public CommonFragment (string fragmentTitle)
		{
			this.fragmentTitle = fragmentTitle;
		}


		/// <summary>
		/// Show loading
		/// </summary>
		/// <param name="isLong">if set to <c>true</c> is long.</param>
		protected void ShowLoading(bool isLong = false){
			MainAct.ShowLoading (isLong);
		}

		/// <summary>
		/// Hides the loading
		/// </summary>
		protected void HideLoading(){
			MainAct.HideLoading ();
		}

		/// <summary>
		/// Change fragment title
		/// </summary>
		private void SetTitle()
		{
			subTitle = MainAct.FindViewById<TextView> (Resource.Id.content_frame_subtitle);
			// A null or empty title leaves whatever subtitle is already shown.
			if (subTitle != null && !string.IsNullOrEmpty (fragmentTitle)) {
				subTitle.Text = fragmentTitle;
			}
		}

	}
}
