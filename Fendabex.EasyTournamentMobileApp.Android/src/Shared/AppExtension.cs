/*
 * Extension helpers for screens: map tournament and play-time enums to codes and text, fetch and
 * reshape bitmaps, free bitmap memory and size list and grid views to their full content.
 * ScaleBitmap enlarges or shrinks an image until it covers a target box and CropBitmap cuts that
 * box from the center, so scaling then cropping fills the box exactly. The height helpers build
 * and measure every adapter item, so their cost grows with the item count.
 */
using System;
using System.Net;
using System.Text;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Android.Util;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Android.Graphics.Drawables;
using Android.App;
using Fendabex.EasyTournamentMobileApp.Core;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared
{
    public static class AppExtension
    {
        public static string DrawTypeCode(this Tournament tournament)
        {
            // ATP tournaments get Q and M prefixed codes and every other circuit R and L codes; a
            // type outside the four listed throws.
            if (tournament.Circuit == TournamentCircuit.ATP)
            {
                switch (tournament.Type)
                {
                    case TournamentType.SingleQualification:
                        return "QS";
                    case TournamentType.Single:
                        return "MS";
                    case TournamentType.Double:
                        return "MD";
                    case TournamentType.DoubleQualification:
                        return "QD";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            switch (tournament.Type)
            {
                case TournamentType.SingleQualification:
                    return "RS";
                case TournamentType.Single:
                    return "LS";
                case TournamentType.Double:
                    return "LD";
                case TournamentType.DoubleQualification:
                    return "RD";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static string ToText(this WhenWillPlay whenWillPlay)
        {
            switch (whenWillPlay)
            {
                case WhenWillPlay.Now:
                    return "Playing now";
                case WhenWillPlay.Today:
                    return "Today";
                case WhenWillPlay.Tomorrow:
                    return "Tomorrow";
                default:
                    // Any other value gives "Unknown" instead of throwing.
                    return "Unknown";
            }
        }

        public static string GetInCurrentLanguage(this int resId, Context context)
        {
            return context.GetString(resId);
        }

        /// <summary>
        /// Downloads synchronously, so it blocks the calling thread; an empty response returns null
        /// and download errors reach the caller.
        /// </summary>
        public static Bitmap GetImageBitmapFromUrl(this string url)
        {
            Bitmap imageBitmap = null;
            try
            {
                using (var webClient = new WebClient())
                {
                    var imageBytes = webClient.DownloadData(url);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return imageBitmap;
        }

        public static Bitmap CropBitmap(this Bitmap image, int width, int height)
        {
            // Centers the crop: an 800x600 image cut to 400x400 starts at x 200, y 100.
            var startx = (image.Width > width) ? (image.Width - width) / 2 : 0;
            var starty = (image.Height > height) ? (image.Height - height) / 2 : 0;
            // Clamps when the image is smaller than the target: 300x200 cut to 400x400 returns the
            // whole 300x200 area.
            if (starty + height > image.Height)
            {
                height = image.Height - starty;
            }
            if (startx + width > image.Width)
            {
                width = image.Width - startx;
            }
            return Bitmap.CreateBitmap(image, startx, starty, width, height);
        }

        public static Bitmap ScaleBitmap(this Bitmap image, int width, int height)
        {
            Bitmap bitmap = null;
            if (width > 0 && height > 0)
            {
                // Compares aspect ratios so the result covers the target: 800x600 to 400x400
                // becomes 533x400, while 600x800 becomes 400x533.
                if ((float)image.Width / image.Height < (float)width / height)
                {
                    float scaleHeight = image.Height * ((float)width / image.Width);
                    bitmap = Bitmap.CreateScaledBitmap(image, width, (int)scaleHeight, true);
                }
                else
                {
                    float scaleWidth = image.Width * ((float)height / image.Height);
                    bitmap = Bitmap.CreateScaledBitmap(image, (int)scaleWidth, height, true);
                }
            }
            // A zero or negative target size returns the original bitmap unscaled.
            return bitmap == null ? image : bitmap;
        }

        public static void RecycleBitmap(this ImageView imageViewControl)
        {
            // The cast requires the view's drawable to be a BitmapDrawable; any other drawable
            // type throws InvalidCastException.
            BitmapDrawable drawable = (BitmapDrawable)imageViewControl.Drawable;
            // Recycling frees the pixel memory, so the view must not draw this bitmap again
            // afterward.
            if (drawable != null && !drawable.Bitmap.IsRecycled)
            {
                drawable.Bitmap.Recycle();
            }

            drawable = null;
        }

        public static void RecycleBitmap(this Bitmap image)
        {
            // Null or already recycled bitmaps are left alone, so repeated calls are harmless.
            if (image != null && !image.IsRecycled)
            {
                image.Recycle();
            } 
            image = null; 
        }

        public static void SetHeightBasedOnChildren(this ListView listView,bool isAddedLine = false)
        {
            IListAdapter listAdapter = listView.Adapter;
            if (listAdapter == null)
            {
                // pre-condition
                return;
            }

            int totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                View listItem = listAdapter.GetView(i, null, listView);
                // Measure(0, 0) passes unspecified specs, so each item reports its natural height
                // regardless of the list width.
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;

                // isAddedLine counts the last item's height a second time, leaving room for one
                // extra row.
                if (i == listAdapter.Count - 1 & isAddedLine){
                    totalHeight += listItem.MeasuredHeight;
                }
            }

            ViewGroup.LayoutParams layoutParams = listView.LayoutParameters;
            // Adds one divider per gap: three 100-pixel items with 2-pixel dividers give 304, or
            // 404 with isAddedLine.
            layoutParams.Height = totalHeight
                          + (listView.DividerHeight * (listAdapter.Count - 1));
            listView.LayoutParameters = layoutParams;
        }

        public static void SetHeightBasedOnChildren(this GridView gridView, bool isAddedLine = false)
        {
            IListAdapter listAdapter = gridView.Adapter;
            if (listAdapter == null)
            {
                // pre-condition
                return;
            }

            int totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                View listItem = listAdapter.GetView(i, null, gridView);
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;

                if (i == listAdapter.Count - 1 & isAddedLine){
                    totalHeight += listItem.MeasuredHeight;
                }
            }

            ViewGroup.LayoutParams layoutParams = gridView.LayoutParameters;
            // Divides the summed item heights by the column count and adds 5 pixels per item after
            // the first: four 100-pixel items in 2 columns give 215.
            layoutParams.Height = totalHeight / gridView.NumColumns + 5 * (listAdapter.Count - 1);
            gridView.LayoutParameters = layoutParams;
        }


    }
}
