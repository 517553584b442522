/*
 * Feeds video gallery cells to an adapter view. Each cell shows the item's title and a YouTube
 * thumbnail. The thumbnail URL is derived from the item's link with a regex and loaded through
 * AppImages as a square of maxWidthCell pixels. Tapping the image raises ValueChanged with the
 * tapped VideoGalleryItem as sender; the image's Tag carries the position the cell currently
 * shows, so recycled cells report the right item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
    public class VideoAdapter : BaseAdapter<VideoGalleryItem>

    {

        /// <summary>
        /// Raised from the image click handler, with the VideoGalleryItem as sender and empty
        /// EventArgs.
        /// </summary>
        public event EventHandler<EventArgs> ValueChanged;

        /// <summary>
        /// Group 1 is the video id. After the host, everything up to a final "v=" or "v/" is
        /// skipped, so for a watch?v=abc123 query group 1 is abc123. For the short youtu.be form,
        /// the id follows the slash directly. Capture stops at the first character outside letters,
        /// digits, hyphen and underscore, such as an '&amp;'.
        /// </summary>
        public static readonly Regex YoutubeVideoRegex =
            new Regex(@"youtu(?:\.be|be\.com)/(?:.*v(?:/|=)|(?:.*/)?)([a-zA-Z0-9-_]+)", RegexOptions.IgnoreCase);


        /// <summary>
        /// Returns null when the link is not recognised as a YouTube link; that null is passed on
        /// unchanged to the image loader.
        /// </summary>
        public string GetUrlThumbnailVideo(string url)
        {

            var matchYoutubeVideo = YoutubeVideoRegex.Match(url);
            if (!matchYoutubeVideo.Success)
                return null;
            return $"http://img.youtube.com/vi/{matchYoutubeVideo.Groups[1].Value}/0.jpg";

        }
        public VideoAdapter(Context context, IList<VideoGalleryItem> videos, int maxWidthCell)
        {
            this.context = context;
            this.videos = videos;
            // The same value is used as both target width and target height for thumbnails.
            this.maxWidthCell = maxWidthCell;
        }

        private Context context;
        private IList<VideoGalleryItem> videos;
        private int maxWidthCell;

        public override int Count
        {
            get { return videos.Count(); }
        }

        public override VideoGalleryItem this[int position]
        {
            get { return videos[position]; }
        }

        /// <summary>
        /// Java-side callers such as getItemAtPosition receive null from this adapter; C# code
        /// should use the typed indexer.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            VideoGalleryItem item = this[position];


            var view = convertView;

            var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

            // if we haven't been given a view, inflate the one we need
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.VideoItem, null);

                // Attached once per cell, so a recycled cell keeps one handler; the tag holds the
                // position the cell shows now.
                view.FindViewById<ImageView>(Resource.Id.ivVideoImage).Click += (c, e) =>
                {
                    // The sender is the ImageView; its boxed int Tag is unboxed to look up the
                    // current item.
                    ValueChanged(this[(int)((View)c).Tag], new EventArgs());
                };
            }

            //Set properties to view
            view.FindViewById<TextView>(Resource.Id.tvVideoInfo).Text = item.Title;
            var imageView = view.FindViewById<ImageView>(Resource.Id.ivVideoImage);
            var appImages = new AppImages(true);
            // Each bind starts a new load, so a recycled cell may briefly show the previous
            // thumbnail until this load completes.
            appImages.LoadLargeImageAsync(imageView, GetUrlThumbnailVideo(item.Url), maxWidthCell, maxWidthCell);
            imageView.Tag = position;

            return view;
        }

        /// <summary>
        ///  Load Image from url
        /// </summary>
        private async void LoadLazyImage(ImageView picture, string url)
        {
            // Being async void, any download or decode exception cannot be awaited by a caller.
            Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                // With a null url no download happens, and a null bitmap goes on to scaling.
                if (url != null)
                {
                    byte[] imageBytes = await webClient.DownloadDataTaskAsync(new Uri(url));
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }
                }
            }

            // Scaling and cropping use the view's current size, which is 0 by 0 if the view has
            // not been laid out yet.
            Bitmap newBitmap = AppExtension.ScaleBitmap(imageBitmap, picture.Width, picture.Height);
            Bitmap croppedBitmap = AppExtension.CropBitmap(newBitmap, picture.Width, picture.Height);

            picture.SetImageBitmap(croppedBitmap);
        }
    }
}
