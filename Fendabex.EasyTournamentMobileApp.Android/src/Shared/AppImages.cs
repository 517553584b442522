using System;
using System.Net;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared
{
    /// <summary>
    /// Downloads an image and shows it in an ImageView, scaled to the size given; with crop set,
    /// it is also cut to exactly that size, to fill a cell or the slider.
    /// </summary>
    public class AppImages
    {
        private readonly bool crop;

        public AppImages() : this(false)
        {
        }

        public AppImages(bool crop)
        {
            this.crop = crop;
        }

        public void LoadLargeImage(ImageView imageView, string url, int width, int height)
        {
            LoadLargeImageAsync(imageView, url, width, height);
        }

        /// <summary>
        /// As LoadLargeImage; the slider's previous bitmap is recycled once the next one shows.
        /// </summary>
        public void LoadLargeImageRotator(ImageView imageView, string url, int width, int height)
        {
            LoadLargeImageAsync(imageView, url, width, height, true);
        }

        public async Task LoadLargeImageAsync(ImageView imageView, string url, int width, int height, bool recyclePrevious = false)
        {
            try
            {
                byte[] imageBytes;
                using (var webClient = new WebClient())
                {
                    imageBytes = await webClient.DownloadDataTaskAsync(new Uri(url));
                }

                Bitmap bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                Bitmap scaled = bitmap.ScaleBitmap(width, height);
                Bitmap image = crop ? scaled.CropBitmap(width, height) : scaled;

                imageView.Post(() =>
                {
                    var previous = imageView.Drawable as global::Android.Graphics.Drawables.BitmapDrawable;
                    imageView.SetImageBitmap(image);
                    if (recyclePrevious && previous != null)
                    {
                        previous.Bitmap.RecycleBitmap();
                    }
                });
            }
            catch (Exception)
            {
                // A missing or broken image leaves the view as it was.
            }
        }
    }
}
