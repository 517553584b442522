/*
 * Fills photo-category cells, each with the category name and a thumbnail loaded through AppImages
 * as a maxWidthCell square. Clicking a cell's image raises ValueChanged. The sender is the
 * category's Id, not the category object, so handlers must cast the sender to the Id's type. The
 * image view's tag is reset to the current position on every bind, which lets the click handler,
 * attached once per cell, find the category the recycled cell now shows.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.Content;
using Fendabex.EasyTournamentMobileApp.Core;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Net;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
	public class PhotoCategoryAdapter : BaseAdapter<PhotoGalleryCategory>
	{
		private Context context;
		private IList<PhotoGalleryCategory> photoCategories;
		public event EventHandler<EventArgs> ValueChanged;
		/// <summary>
		/// Side length in pixels of the square thumbnails requested from AppImages.
		/// </summary>
		private int maxWidthCell;

		public PhotoCategoryAdapter (Context c, IList<PhotoGalleryCategory> photoCategories, int maxWidthCell)
		{
			context = c;
			this.photoCategories = photoCategories;
			this.maxWidthCell = maxWidthCell;
		}


		public override int Count {
			get {
				return photoCategories.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
		public override PhotoGalleryCategory this [int position] {
			get { return photoCategories [position]; }
		}
		public override long GetItemId (int position)
		{
			return default(long);
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			LayoutInflater layoutInfater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			if (convertView == null) {

				// Inflated with the parent for layout parameters but not attached; the adapter
				// view adds the returned cell.
				convertView = layoutInfater.Inflate (Resource.Layout.PhotoCategoryCell, parent, false);

				// Attached once per cell; the tag holds the position the cell shows now.
				convertView.FindViewById<ImageView> (Resource.Id.ivpg).Click += (c, e) => {
					// The tag is unboxed as an int position and looked up through the indexer;
					// only the category's Id leaves the adapter, passed as the sender.
					ValueChanged (this [(int)((View)c).Tag].Id, new EventArgs ());
				};
			}

			PhotoGalleryCategory category = this [position];
			TextView textView = convertView.FindViewById<TextView> (Resource.Id.tvpg);
			textView.Text = category.Name;

			ImageView imageView = convertView.FindViewById<ImageView> (Resource.Id.ivpg);
			var images = new AppImages (true);
			images.LoadLargeImageAsync (imageView, category.Thumbnail, maxWidthCell, maxWidthCell);
			// The tag is replaced on every bind, so after recycling it points at the category
			// drawn last, not the one the cell was created for.
			imageView.Tag = position;

			return convertView;
		}

		/// <summary>
		/// Downloads, decodes, then scales and crops the bitmap to the view's size before showing
		/// it. Any exception is swallowed and leaves the current image in place.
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

				// Width and height are read after the await completes, so they are the view's size
				// at that moment.
				var scaledBitmap = imageBitmap.ScaleBitmap (picture.Width, picture.Height);
				var croppedBitmap = scaledBitmap.CropBitmap (picture.Width, picture.Height);

				picture.SetImageBitmap (croppedBitmap);

			} catch (Exception) {

			}
		}


	}

}
