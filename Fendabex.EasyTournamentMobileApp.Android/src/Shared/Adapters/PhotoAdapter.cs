/*
 * Fills photo-gallery cells, each with a caption and a thumbnail. The thumbnail is loaded through
 * AppImages at a square size of maxWidthCell. When a cell's image is clicked, ValueChanged is
 * raised with the tapped PhotoGalleryItem as sender. Clicks are tied to items through the image
 * view's tag, which every bind resets to the current position, so recycled cells report the item
 * they show now.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.Content;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Net;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
	public class PhotoAdapter : BaseAdapter<PhotoGalleryItem>
	{
		private Context context;
		private IList<PhotoGalleryItem> photos;
		public event EventHandler<EventArgs> ValueChanged;
		/// <summary>
		/// Passed as both width and height, so thumbnails are requested as squares of this side.
		/// </summary>
		private int maxWidthCell;

		public PhotoAdapter (Context c, IList<PhotoGalleryItem> p, int maxWidthCell)
		{
			context = c;
			photos = p;
			this.maxWidthCell = maxWidthCell;
		}



		public override int Count {
			get {
				return photos.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
		public override PhotoGalleryItem this [int position] {
			get { return photos [position]; }
		}
		public override long GetItemId (int position)
		{
			return default(long);
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			LayoutInflater layoutInfater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			if (convertView == null) {

				// Inflating against parent with attachToRoot false applies the parent's layout
				// parameters without adding the view; the adapter view adds the returned cell
				// itself.
				convertView = layoutInfater.Inflate (Resource.Layout.PhotoGalleryCell, parent, false);

				// Attached once per cell; the tag holds the position the cell shows now.
				convertView.FindViewById<ImageView> (Resource.Id.ivpg).Click += (c, e) => {
					// The sender is the PhotoGalleryItem itself rather than the clicked view, and
					// the EventArgs carries no data.
					ValueChanged (this [(int)((View)c).Tag], new EventArgs ());
				};
			}

			PhotoGalleryItem item = this [position];
			TextView textView = convertView.FindViewById<TextView> (Resource.Id.tvpg);
			textView.Text = item.Caption;

			ImageView imageView = convertView.FindViewById<ImageView> (Resource.Id.ivpg);
			var images = new AppImages (true);
			images.LoadLargeImageAsync (imageView, item.Thumbnail, maxWidthCell, maxWidthCell);
			// The position is stored as a boxed int, and the click handler unboxes it with an
			// (int) cast, so a tag of any other type would break that cast.
			imageView.Tag = position;

			return convertView;
		}

		/// <summary>
		/// Downloads the URL, decodes the bytes, scales and crops the bitmap to the view's current
		/// size and shows it, with no tag comparison. Any exception is swallowed and leaves the
		/// view's image unchanged.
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

				var scaledBitmap = imageBitmap.ScaleBitmap (picture.Width, picture.Height);
				var croppedBitmap = scaledBitmap.CropBitmap (picture.Width, picture.Height);

				picture.SetImageBitmap (croppedBitmap);

			} catch (Exception) {

			}
		}


	}

}
