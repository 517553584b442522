/*
 * Shows one gallery photo with its caption, downloading the image and turning it into a square
 * sized by the imageview_ticket_detail dimension. The photo comes from the constructor, which also
 * records it and the title in AppCache, or on re-creation from AppCache.Current.photoDetail.
 * OnCreateView finds the views and queues LoadPhotoDetail on a pool thread. LoadPhotoDetail shows
 * the spinner, then moves to the UI thread to set the caption and start the download.
 */
using System;
using System.Drawing;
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
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using System.Net;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class PhotoDetailFragment : CommonFragment
	{
		PhotoGalleryItem photo;
		TextView subtitleTextView;
		ImageView imageDetailImageView;
		View v; 

		/// <summary>
		/// This is the re-creation path; the title and photo are the last values stored by the
		/// other constructor.
		/// </summary>
		public PhotoDetailFragment() : base (AppCache.Current.lastTitle){

			photo = AppCache.Current.photoDetail;
		}


		public PhotoDetailFragment(string fragmentTitle, PhotoGalleryItem photo)
			: base(fragmentTitle)
		{
			this.photo = photo;
			AppCache.Current.lastTitle = fragmentTitle;
			AppCache.Current.photoDetail = photo;

		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{try { 
				
				base.OnCreateView(inflater, container, savedInstanceState);

			v = inflater.Inflate(Resource.Layout.fragment_photo_detail, container, false);

			//Show title bar logo
			MainAct.FindViewById<RelativeLayout> (Resource.Id.mainLayoutTop).Visibility = ViewStates.Visible;

			if(v != null)
			{
				subtitleTextView = v.FindViewById<TextView>(Resource.Id.detailPhotoTitle);
				imageDetailImageView = v.FindViewById<ImageView>(Resource.Id.detailPhotoImage);

				
				// The load is queued only after both view fields are set, because LoadPhotoDetail
				// reads them.
				ThreadPool.QueueUserWorkItem(c => LoadPhotoDetail ());


			}
			} catch(Exception e) {
				AppDialog.ToastError (MainAct, e);
			}

			return v;
		}

		private void LoadPhotoDetail(){

			ShowLoading();

			// The caption and image view are touched only on the UI thread.
			MainAct.RunOnUiThread (() => {

			if (photo != null) {

				subtitleTextView.Text = photo.Caption;
				try {
						LoadLazyImage(imageDetailImageView, photo.Image);


				} catch(Exception e) {
			
				} 
					finally {
						// Hides the spinner once the download has started, not when it ends,
						// because LoadLazyImage is async void.
						HideLoading ();
					}
				} else {
					HideLoading ();
				}
			}
			);
		}


		/// <summary>
		/// This is started inside RunOnUiThread, so after the await it resumes on the UI thread and
		/// can set the bitmap.
		/// </summary>
		private async void LoadLazyImage(ImageView picture, string url){

			try {
			
			Bitmap imageBitmap = null;
			using (var webClient = new System.Net.WebClient())
			{
				var imageBytes = await webClient.DownloadDataTaskAsync(url);
				if (imageBytes != null && imageBytes.Length > 0)
				{
					imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
				}
					// The same dimension is used for both sides, so ScaleBitmap and then
					// CropBitmap yield a square of that many pixels per side.
					int fixedDimen = (int)Resources.GetDimension (Resource.Dimension.imageview_ticket_detail);

						Bitmap resImage = imageBitmap.ScaleBitmap(fixedDimen, fixedDimen);

					Bitmap resCutImage = resImage.CropBitmap (fixedDimen, fixedDimen);

					picture.SetImageBitmap (resCutImage);
				
					// The decoded original is recycled once the derived bitmap is on screen.
					imageBitmap.RecycleBitmap ();
			}
			}
			catch(Exception e) {
			
			}
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView ();
		}
	}
}
