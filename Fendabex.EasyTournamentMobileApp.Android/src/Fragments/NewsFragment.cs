/*
 * Lists news from the current tournament service and shows a chosen item either in a detail pane
 * on tablets or by switching to NewsDetailFragment on phones. OnCreateView checks connectivity,
 * finds the views and queues LoadNews on a thread-pool thread. LoadNews fetches the list only when
 * none was restored, then binds the adapter and, on tablets, fills the pane on the UI thread. The
 * list and selected position survive re-creation through AppCache.Current.news and the
 * "selectedNewsId" bundle entry, both read before the views are built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Views.Animations;

using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Service;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class NewsFragment : CommonFragment
	{
		ListView newsListView;
		TextView titleTextView;
		TextView contentTextView;
		TextView dateTextView;
		ImageView imageDetailImageView;
		View v;
		ScrollView scroller;

		IList<News> newsList;
		/// <summary>
		/// This is the row position of the chosen item in newsList; it starts at 0, is written on
		/// click and is saved in the bundle.
		/// </summary>
		int selectedNewsId;

		public NewsFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			// lastTitle is what the parameterless constructor passes to the base when Android
			// re-creates the fragment.
			AppCache.Current.lastTitle = fragmentTitle;

		}


		public NewsFragment()
			: base(AppCache.Current.lastTitle )
		{



		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// This must run first, because LoadNews skips the network fetch when newsList has
			// already been filled from the cache.
			RestoreSavedInstanceState (savedInstanceState);

			base.OnCreateView(inflater, container, savedInstanceState);

			// The view is reset so that an offline device gets a null view back.
			v = null;

			//Show title bar logo
			MainAct.FindViewById<RelativeLayout> (Resource.Id.mainLayoutTop).Visibility = ViewStates.Visible;

			if (MainAct.IsDeviceOnline ()) {


				v = inflater.Inflate(Resource.Layout.fragment_newslist, container, false);

				if (v != null) {
				
					try {
				
				
						newsListView = v.FindViewById<ListView>(Resource.Id.newsListView);

						// Only tablet layouts carry the detail views; on phones these fields stay
						// null and LoadTabletNews skips each null one.
						if (isTablet) {
							scroller = v.FindViewById<ScrollView>(Resource.Id.scrollerTablet);

							dateTextView = v.FindViewById<TextView>(Resource.Id.newsDetailDate);
							titleTextView = v.FindViewById<TextView>(Resource.Id.newsDetailTitle);

							contentTextView = v.FindViewById<TextView>(Resource.Id.newsDetailContent);
							imageDetailImageView = v.FindViewById<ImageView>(Resource.Id.newsDetailImage);
						}


						if (newsListView != null) {

						
							newsListView.ItemClick+= newsListView_ItemClick;



							// Loading starts on a pool thread; LoadNews switches back to the UI
							// thread for all view work.
							ThreadPool.QueueUserWorkItem(c => LoadNews ());

						}
					} catch(Exception e) {
						AppDialog.ToastError (MainAct, e);
					}


				}

			} else {
				AppDialog.ToastMessage (MainAct, Resources.GetString (Resource.String.no_connection));
			}
			return v;
		}


		private void newsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e) {

			selectedNewsId = e.Position;

			// Position indexes newsList directly, so the adapter must be built from the
			// same list.
			News news = newsList [selectedNewsId];

			if (news != null) {

				if (isTablet) {
					if (v != null) {
						LoadTabletNews (news);
					}


				} else {
				
					NewsDetailFragment fragmentDetail = new NewsDetailFragment(string.Empty, news);

					MainAct.SwitchContent (fragmentDetail);
				}
			
			}

		}


		/// <summary>
		/// This awaits the tournament service, so AppGlobal.Instance.currentTournamentServices must
		/// already be set.
		/// </summary>
		public async Task<IList<News>> GetNews()
		{
			AppGlobal sharedGlobal = AppGlobal.Instance;

			return await sharedGlobal.currentTournamentServices.GetNewsAsync();
		}

		private async void LoadNews(){
		

			try {

				// A list restored after re-creation is reused and no request is made; only a null
				// or empty list triggers a fetch.
				if (newsList == null || newsList.Count == 0) {
					ShowLoading ();

					newsList = await GetNews ();

					// The fresh list also goes to the cache, where RestoreSavedInstanceState can
					// pick it up and clear it.
					AppCache.Current.news = newsList;

					HideLoading ();
				}

				if (newsList != null && newsList.Count > 0) {


					MainAct.RunOnUiThread (() => {

						NewsAdapter adapter = new NewsAdapter (v.Context, newsList);
						newsListView.Adapter = adapter;

						if (isTablet) {
							// On tablets the pane shows the saved selection, falling back to row 0
							// when selectedNewsId is negative.
							LoadTabletNews (newsList [selectedNewsId >= 0 ? selectedNewsId : 0]);
						}

					});
				}

			} catch(Exception e) {
				AppDialog.ToastError (MainAct, e);
			}
			finally {
				// The finally block hides the spinner even when the fetch throws; on success
				// HideLoading runs a second time here.
				HideLoading ();
			}
		
		}

		private void LoadTabletNews(News selectedNews ){

			// The pane scrolls back to the top so each newly chosen item is shown from its start.
			if (scroller != null)
				scroller.FullScroll (FocusSearchDirection.Up);
			
			if (dateTextView != null)
				dateTextView.Text = selectedNews.Date.ToShortDateString();

			if (titleTextView != null)
				titleTextView.Text = selectedNews.Title;

			if (contentTextView != null)
				contentTextView.TextFormatted = Html.FromHtml (selectedNews.Content ?? string.Empty);

			AppImages appImage = new AppImages ();
			try {			
				// The image size comes from the ImageView's layout parameters rather than its
				// measured size, and any failure is ignored so the text still shows.
				appImage.LoadLargeImage(imageDetailImageView, selectedNews.Image, imageDetailImageView.LayoutParameters.Width, imageDetailImageView.LayoutParameters.Height);

			} catch (Exception e) {
			
			}

		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			// This key is read back by RestoreSavedInstanceState, with 0 as the default.
			outState.PutInt ("selectedNewsId", selectedNewsId);

			AppCache.Current.news = newsList;

			base.OnSaveInstanceState(outState);
		}

		private void RestoreSavedInstanceState(Bundle bundle)
		{
			if (bundle != null) {
			
				selectedNewsId = bundle.GetInt ("selectedNewsId", 0);
			
			}

			// The cached list is taken and then cleared, so only the first view creation after a
			// save reuses it; later ones fetch again.
			if (AppCache.Current.news != null) {
				newsList = AppCache.Current.news;

				AppCache.Current.news = null;
			}
		}

	}
}
