/*
 * Binds a list of News items to list rows. GetView reuses or inflates a NewsCell view, fills in
 * its title and short text, and starts the thumbnail download through LoadLazyImage without
 * awaiting it, so the row returns at once and the image appears later. The ImageView's tag carries
 * the thumbnail URL, so a download that finishes late can tell whether the row still shows the
 * same story.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Net;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
	public class NewsAdapter : BaseAdapter<News>
	{
		private Context context;
		private IList<News> news;

		public NewsAdapter (Context context, IList<News> news)
		{
			this.context = context;
			this.news = news;
		}


		public override int Count {
			get {
				return news.Count ();
			}
		}

		public override News this [int position] {
			get {
				return news [position];
			}
		}

		public override long GetItemId (int position)
		{
			// The row id is the position itself, so ids follow positions and do not follow stories
			// if the list is reordered.
			return position;
		}



		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			News newsObj = news [position];

			View view = convertView;


			LayoutInflater layoutInfater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			if (view == null) {
				view = layoutInfater.Inflate (Resource.Layout.NewsCell, null);
			}


			TextView titleTextView = view.FindViewById<TextView> (Resource.Id.ntitle);
			TextView shortContentTextView = view.FindViewById<TextView> (Resource.Id.ndesc);
			ImageView iv = view.FindViewById<ImageView> (Resource.Id.ncimage);


			// If the layout lacks any of these three views, the row is returned unfilled, and a
			// recycled view keeps what it showed before.
			if (titleTextView != null && shortContentTextView != null && iv != null) {
				titleTextView.Text = newsObj.Title;
				shortContentTextView.Text = newsObj.ShortContent;
				// The tag must be set before the load starts, because the check after the download
				// compares the URL against this value.
				iv.Tag = newsObj.Thumbnail;
				LoadLazyImage (iv, newsObj.Thumbnail);
			}

			return view;
		}


		/// <summary>
		/// Runs as async void, so callers can't await it or see its errors. Any exception from
		/// parsing the URL, downloading, decoding or scaling is swallowed, and the view keeps its
		/// current image.
		/// </summary>
		private async void LoadLazyImage (ImageView picture, string url)
		{
			try {
				global::Android.Graphics.Bitmap imageBitmap = null;


				using (var webClient = new WebClient ()) {
					var imageBytes = await webClient.DownloadDataTaskAsync (new System.Uri (url));
					if (imageBytes != null && imageBytes.Length > 0) {
						imageBitmap = global::Android.Graphics.BitmapFactory.DecodeByteArray (imageBytes, 0, imageBytes.Length);
					}
				}

				// The view's width and height are read after the download has completed, and the
				// bitmap is scaled and then cropped to exactly that box.
				var scaledBitmap = imageBitmap.ScaleBitmap (picture.Width, picture.Height);
				var croppedBitmap = scaledBitmap.CropBitmap (picture.Width, picture.Height);

				// A row rebound to another story while this downloaded keeps that story's image.
				if ((string)picture.Tag == url)
					picture.SetImageBitmap (croppedBitmap);

			} catch (Exception) {

			}
		}



	}
}
