/*
 * Shows a list of news items and, depending on layout, either a detail pane on tablets or a
 * rotating slideshow of featured news. OnCreateView picks the layout from MainAct.IsSliderActive,
 * wires item clicks and queues LoadListNews on a thread-pool thread; LoadListNews fetches the news
 * and binds the adapter on the UI thread. In slider mode it also sets up the slider views and
 * starts a timer that calls ChangePage every six seconds. selectedNewsId and pageCurrent survive
 * recreation through the Bundle, while the list itself is passed through AppCache.Current.news,
 * and OnDestroyView stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Uri = Android.Net.Uri;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class RotatorFragment : CommonFragment
	{
		ListView newsListView;

		TextView titleTextView;
		TextView contentTextView;
		TextView dateTextView;
		ImageView imageDetailImageView;

		ScrollView scroller;

		RelativeLayout sliderRelativeLayout;
		ImageView sliderImageView;
		TextView sliderTitleTextView;
		TextView sliderSubTitleTextView;
		/// <summary>
		/// newsList backs the list adapter and is indexed by click position; featuredNewList
		/// supplies the slider pages.
		/// </summary>
		IList<News> newsList;
		IList<News> featuredNewList;
		/// <summary>
		/// Holds the clicked list position, not a news record's id; it is saved to the Bundle and
		/// picks the tablet detail after a reload.
		/// </summary>
		int selectedNewsId;
		/// <summary>
		/// Index of the next slide ChangePage will show; ChangePage wraps it to 0 at the end of the
		/// list and does nothing while it is -1.
		/// </summary>
		int pageCurrent;
		/// <summary>
		/// Created by LoadTimer and disposed by StopTimer.
		/// </summary>
		System.Threading.Timer timer;

		View v;

		public RotatorFragment()
		{
		}

		public RotatorFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Runs before inflating so a list restored from AppCache lets LoadListNews skip the
			// fetch.
			RestoreSavedInstanceState(savedInstanceState);

			base.OnCreateView(inflater, container, savedInstanceState);
			// The two layouts use different list ids, so the same flag chooses the id below.
			v = inflater.Inflate(MainAct.IsSliderActive ? Resource.Layout.SlideshowLayout : Resource.Layout.NewsTabletLayout, container, false);
			// Hides the shared top action bar, which the other fragments set visible again.
			MainAct.FindViewById<RelativeLayout>(Resource.Id.topActionbar).Visibility = ViewStates.Gone;

			if (MainAct.IsDeviceOnline())
			{
				if (v != null)
				{
					newsListView = v.FindViewById<ListView>(MainAct.IsSliderActive ? Resource.Id.newsListView : Resource.Id.newsTabletListView);

					if (isTablet)
					{
						scroller = v.FindViewById<ScrollView>(Resource.Id.detailScroller);
						dateTextView = v.FindViewById<TextView>(Resource.Id.dateTextView);
						titleTextView = v.FindViewById<TextView>(Resource.Id.detailTitleTextView);
						contentTextView = v.FindViewById<TextView>(Resource.Id.detailContentTextView);
						imageDetailImageView = v.FindViewById<ImageView>(Resource.Id.detailImageView);
					}

					if (newsListView != null)
					{
						newsListView.ItemClick += newsListView_ItemClick;

						// Loading runs off the UI thread; LoadListNews posts its view work back
						// through RunOnUiThread.
						ThreadPool.QueueUserWorkItem(c =>
						{
							LoadListNews();
						});
					}
				}
			}
			else
			{
				AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.deviceOffline));
			}
			return v;
		}

		void newsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// The adapter is built from newsList, so the click position indexes it directly.
			selectedNewsId = e.Position;
			News news = newsList[selectedNewsId];

			if (news != null)
			{
				if (isTablet)
				{
					if (v != null)
					{
						LoadTabletNews(news);
					}
				}
				else
				{
					// On phones the item opens in its own detail fragment instead of a pane.
					NewsDetailFragment newsDetailFragment = new NewsDetailFragment(string.Empty, news);
					MainAct.SwitchContent(newsDetailFragment);
				}
			}
		}

		public async Task<IList<News>> GetNews()
		{
			AppGlobal global = AppGlobal.Instance;

			return await global.currentTournamentServices.GetNewsAsync(null);
		}

		/// <summary>
		/// Fetches only when newsList is empty. The plain list is also cached in AppCache, and any
		/// exception is shown as a toast, with the loading indicator always hidden in finally.
		/// </summary>
		async void LoadListNews()
		{
			try
			{
				if (newsList == null || newsList.Count == 0)
				{
					ShowLoading(true);
					if (!MainAct.IsSliderActive)
					{
						newsList = await GetNews();
						AppCache.Current.news = newsList;
					}
					else
					{
						newsList = await GetFeaturedNews();
					}
					HideLoading();
				}

				if (newsList != null && newsList.Count > 0)
				{
					if (MainAct.IsSliderActive)
					{
						// The featured list is fetched on every call, even when newsList was
						// restored from cache.
						featuredNewList = await GetFeaturedNews();
					}

					MainAct.RunOnUiThread(() =>
					{
						NewsAdapter newsAdapter = new NewsAdapter(v.Context, newsList);
						newsListView.Adapter = newsAdapter;
						if (isTablet)
						{
							// A negative saved position falls back to the first item.
							LoadTabletNews(newsList[selectedNewsId >= 0 ? selectedNewsId : 0]);
						}

						if (featuredNewList != null && featuredNewList.Count > 0 && v != null)
						{
							sliderRelativeLayout = v.FindViewById<RelativeLayout>(Resource.Id.sliderRelativeLayout);
							// The slider's current size is cached so ChangePage can scale each
							// slide image to it.
							AppCache.Current.widthRotator = sliderRelativeLayout.Width;
							AppCache.Current.heightRotator = sliderRelativeLayout.Height;

							sliderImageView = v.FindViewById<ImageView>(Resource.Id.sliderImageView);
							sliderImageView.Click += sliderImageView_Click;
							sliderTitleTextView = v.FindViewById<TextView>(Resource.Id.sliderTitleTextView);
							sliderSubTitleTextView = v.FindViewById<TextView>(Resource.Id.sliderSubTitleTextView);

							// Shows the first slide at once; the timer's first tick only comes six
							// seconds later.
							ChangePage();
							LoadTimer();
						}
					});
				}
			}
			catch (System.Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
			}
			finally
			{
				HideLoading();
			}
		}

		/// <summary>
		/// Scrolls the pane to the top and fills only the views that were found; null content
		/// becomes an empty string for Html.FromHtml, and image failures are swallowed so the text
		/// still shows.
		/// </summary>
		void LoadTabletNews(News selectedNews)
		{
			if (scroller != null)
				scroller.FullScroll(FocusSearchDirection.Up);

			if (dateTextView != null)
				dateTextView.Text = selectedNews.Date.ToShortDateString();
			if (titleTextView != null)
				titleTextView.Text = selectedNews.Title;
			if (contentTextView != null)
				contentTextView.TextFormatted = Html.FromHtml(selectedNews.Content ?? string.Empty);

			AppImages images = new AppImages();

			try
			{
				images.LoadLargeImage(imageDetailImageView, selectedNews.Image, imageDetailImageView.LayoutParameters.Width, imageDetailImageView.LayoutParameters.Height);
			}
			catch (System.Exception)
			{
			}
		}

		public async Task<IList<News>> GetFeaturedNews()
		{
			AppGlobal global = AppGlobal.Instance;

			return await global.currentTournamentServices.GetNewsAsync(null);
		}

		/// <summary>
		/// The first tick comes after 6000 ms and then every 6000 ms on a thread-pool thread, so
		/// ChangePage is posted to the UI thread. Each call makes a new timer, so callers stop the
		/// old one first.
		/// </summary>
		public void LoadTimer()
		{
			TimerCallback timerCallback = new TimerCallback((state) =>
			{
				try
				{
					MainAct.RunOnUiThread(() =>
					{
						ChangePage();
					});
				}
				catch (System.Exception ex)
				{
					AppDialog.ToastError(MainAct, ex);
				}
			});
			timer = new System.Threading.Timer(timerCallback, null, 6000, 6000);
		}

		public void StopTimer()
		{
			if (timer != null)
				timer.Dispose();
		}

		void ChangePage()
		{
			// Example with 3 featured items: calls show slides 0, 1 and 2, then pageCurrent
			// reaches 3, is reset to 0 and slide 0 shows again. A restored pageCurrent past the
			// end wraps the same way.
			if (pageCurrent != -1 && featuredNewList != null)
			{
				if (pageCurrent >= featuredNewList.Count())
				{
					pageCurrent = 0;
				}

				try
				{
					AppImages images = new AppImages(true);
					images.LoadLargeImageRotator(sliderImageView, featuredNewList[pageCurrent].Image, AppCache.Current.widthRotator, AppCache.Current.heightRotator);
					sliderTitleTextView.Text = featuredNewList[pageCurrent].Title;
					sliderSubTitleTextView.Text = featuredNewList[pageCurrent].ShortContent;
				}
				catch (Exception)
				{
				}

				// Advances even when loading the slide failed, so a bad slide is skipped instead
				// of retried.
				pageCurrent++;
			}
		}

		/// <summary>
		/// Restarting the timer after advancing gives the next automatic change a full six seconds.
		/// </summary>
		void sliderImageView_Click(object sender, EventArgs e)
		{
			StopTimer();
			ChangePage();
			LoadTimer();
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			// These keys must match the ones read in RestoreSavedInstanceState.
			outState.PutInt("selectedNewsId", selectedNewsId);
			outState.PutInt("pageCurrent", pageCurrent);
			// The list is not put in the Bundle; it is handed over through AppCache.Current.news
			// instead.
			AppCache.Current.news = newsList;
			base.OnSaveInstanceState(outState);
		}

		private void RestoreSavedInstanceState(Bundle bundle)
		{
			if (bundle != null)
			{
				// Both fall back to 0 when the key is absent.
				selectedNewsId = bundle.GetInt("selectedNewsId", 0);
				pageCurrent = bundle.GetInt("pageCurrent", 0);

				if (AppCache.Current.news != null)
				{
					newsList = AppCache.Current.news;
					// Clearing the cache means the handed-over list is taken only once.
					AppCache.Current.news = null;
				}
			}
		}

		public override void OnDestroyView()
		{
			// The timer and the slider bitmap exist only in slider mode.
			if (MainAct.IsSliderActive)
			{
				StopTimer();
				if (sliderImageView != null)
				{
					sliderImageView.RecycleBitmap();
				}
			}
			base.OnDestroyView();
		}
	}
}
