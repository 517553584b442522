/*
 * Shows one News item on its own screen: title, short date, HTML content and a downloaded image.
 * The item is also written to AppCache.Current.newsDetail, so the parameterless constructor (used
 * when Android re-creates the fragment) and RestoreSavedCache can recover it. OnCreateView looks
 * up the views and LoadNewsDetail fills them, while the image is fetched asynchronously and scaled
 * to the ImageView's current size.
 */
using System;
using System.Drawing;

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
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using System.Net;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class NewsDetailFragment : CommonFragment
	{
		News newsElement;
		TextView titleTextView;
		TextView contentTextView;
		TextView dateTextView;
		ImageView imageNewsImageView;
		View v; 

		/// <summary>
		/// The title goes to AppCache lastTitle while the base class receives an empty string; the
		/// item is kept both in the field and in the cache.
		/// </summary>
		public NewsDetailFragment(string fragmentTitle, News newsElement)
			: base(string.Empty)
		{
			this.newsElement = newsElement;
			AppCache.Current.lastTitle = fragmentTitle;
			AppCache.Current.newsDetail = newsElement;

		}


		/// <summary>
		/// This is the re-creation path; it reads the last item stored by the other constructor.
		/// </summary>
		public NewsDetailFragment()
			: base(string.Empty)
		{
			newsElement = AppCache.Current.newsDetail;

		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			// This runs before base.OnCreate, so the field already holds the cached item when the
			// rest of creation happens; an empty cache leaves the field unchanged.
			RestoreSavedCache ();

			base.OnCreate (savedInstanceState);

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			// attachToRoot is false because the fragment manager adds the returned view to the
			// container itself.
			v = inflater.Inflate(Resource.Layout.fragment_newsdetail, container, false);

			//Show title bar logo
			MainAct.FindViewById<RelativeLayout> (Resource.Id.mainLayoutTop).Visibility = ViewStates.Visible;

			dateTextView = v.FindViewById<TextView>(Resource.Id.newsDetailDate);
			titleTextView = v.FindViewById<TextView>(Resource.Id.newsDetailTitle);

			contentTextView = v.FindViewById<TextView>(Resource.Id.newsDetailContent);
			imageNewsImageView = v.FindViewById<ImageView>(Resource.Id.newsDetailImage);


			LoadNewsDetail();


			return v;
		}

		private void LoadNewsDetail(){

			try {
				if (titleTextView != null)
					titleTextView.Text = newsElement.Title;

				if (dateTextView != null)
					dateTextView.Text = newsElement.Date.ToShortDateString ();

				if (contentTextView != null)
					contentTextView.TextFormatted = Html.FromHtml (newsElement.Content ?? string.Empty);

					if (imageNewsImageView != null)
						LoadLazyImage(imageNewsImageView, newsElement.Image);
				

			} catch(Exception e) {

			}


		}

		private async void LoadLazyImage(ImageView picture, string url){
		
			try {
			Bitmap imageBitmap = null;
			using (var webClient = new System.Net.WebClient())
			{
				// This is reached from OnCreateView on the UI thread, so the code after this await
				// resumes there, where setting the bitmap is allowed.
				var imageBytes = await webClient.DownloadDataTaskAsync(url);
				if (imageBytes != null && imageBytes.Length > 0)
				{
					imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
				}

						// The bitmap is scaled to the view's width and height as they are at the
						// moment the download completes.
						Bitmap resImage = imageBitmap.ScaleBitmap(picture.Width, picture.Height);

						picture.SetImageBitmap(resImage);
			}
			} catch(Exception e) {
		
			}
		
		
		}




		public override void OnSaveInstanceState(Bundle outState)
		{
			// Nothing extra goes into the bundle; the item survives re-creation through AppCache
			// instead.
			base.OnSaveInstanceState(outState);
		}


		private void RestoreSavedCache()
		{
			if (AppCache.Current.newsDetail != null)
				newsElement = AppCache.Current.newsDetail;
		}



	}
}
