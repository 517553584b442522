/*
 * Shows one news item as an image above its title and short text. The item and the image's target
 * width and height are kept in AppCache. That way the parameterless constructor, which Android
 * uses on recreation, finds the same story the News constructor stored. OnCreateView passes the
 * image URL and that size to AppImages to load into the ImageView.
 */
using System;
using System.Net;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fragment = Android.Support.V4.App.Fragment;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class ImageRotatorFragment : Fragment
    {
		private News news;
	    private int width;
	    private int height;
	    private ImageView image;

		public ImageRotatorFragment()
		{
			// Android recreates the fragment through this constructor: the story and size come
			// back from where the other constructor left them.
			this.news = AppCache.Current.newsDetail;

			this.width = AppCache.Current.widthRotator;
			this.height = AppCache.Current.heightRotator;
		}

		public ImageRotatorFragment(News news)
		{
			this.news = news;

			this.width = AppCache.Current.widthRotator;
			this.height = AppCache.Current.heightRotator;

			// There is one shared slot, so each News constructor overwrites the story that any
			// recreated fragment would read back.
			AppCache.Current.newsDetail = news;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			View view = inflater.Inflate(Resource.Layout.ImageRotatorFragment, container, false);

			if (view != null)
			{
				// Without a story, the inflated layout is returned with no content set.
				if (news != null)
				{
					var images = new AppImages(true);
					this.image = view.FindViewById<ImageView>(Resource.Id.imageRotatorImg);

					// An exception thrown while starting the image load is swallowed, so the title
					// and short text below are still filled in.
					try
					{
						images.LoadLargeImageAsync(this.image, news.Image, this.width, this.height);
					}
					catch(Exception)
					{
					}

					var fragmentTitle = view.FindViewById<TextView>(Resource.Id.fragmentTxt);
					fragmentTitle.Text = news.Title;

					var fragmentContent = view.FindViewById<TextView>(Resource.Id.fragmentContent);
					fragmentContent.Text = news.ShortContent;
				}
			}
			return view;
		}

		async void LoadLazyImage(RelativeLayout picture, string url, Bitmap bitmapImage = null)
		{
			try
			{
				Bitmap imageBitmap = bitmapImage;

				if (imageBitmap == null)
				{
					using (WebClient webClient = new WebClient())
					{
						byte[] imageBytes = await webClient.DownloadDataTaskAsync(new Uri(url));

						if (imageBytes != null && imageBytes.Length > 0)
						{
							imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
						}
					}
				}

				picture.SetBackgroundDrawable(new global::Android.Graphics.Drawables.BitmapDrawable(
					imageBitmap.ScaleBitmap(picture.Width, picture.Height).CropBitmap(picture.Width, picture.Height)));

			}
			catch (Exception ex)
			{
				AppDialog.ToastError(Activity, ex);
			}
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
		}
    }
}
