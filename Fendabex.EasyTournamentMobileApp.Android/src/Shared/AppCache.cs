/*
 * Keeps one lazily created, process-wide object whose properties hold downloaded content and
 * current screen selections so screens can share them. It has no logic beyond creating itself on
 * first access to Current; every member starts empty (null, zero or unset) and is filled and read
 * only by callers.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Fendabex.EasyTournamentMobileApp.Android.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Enum;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared{
    public sealed class AppCache{
        /// <summary>
        /// volatile lets threads that read it without the lock see the fully created instance.
        /// </summary>
        private static volatile AppCache current;
        private static object syncRoot = new object();

        /// <summary>
        /// Private, so Current is the only way to get an instance.
        /// </summary>
        private AppCache()
        {
        }

        public static AppCache Current
        {
            get
            {
                if (current == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again under the lock so two threads that both saw null do not
                        // create two instances.
                        if (current == null)
                        {
                            current = new AppCache();
                        }
                    }
                }

                return current;
            }
        }

        public Dictionary<string, string> draws { get; set; }

        public IList<News> news { get; set; }

        public IList<Notification> notifications { get; set; }

        public IList<PhotoGalleryCategory> albums { get; set; }
		
		public Dictionary<int, string> results { get; set; }

        public Dictionary<int, string> schedules { get; set; }

        public string jolly1 { get; set; }

        public string jolly2 { get; set; }

        public string jolly3 { get; set; }

        public string sponsors { get; set; }

        public string info { get; set; }

        public string tickets { get; set; }

        public IList<VideoGalleryItem> listVideo { get; set; }

        public IList<Fragment> listFragmentPager { get; set; }

        public PagerAdapter pagerAdapter { get; set; }

        public PhotoGalleryItem photoDetail { get; set; }

        public Player playerDetail { get; set; }

        public News newsDetail { get; set; }

        /// <summary>
        /// Nullable, unlike photoCategoryId, so it can be left unset.
        /// </summary>
        public VideoGalleryCategory? videoCategoryId { get; set; }

        public int photoCategoryId { get; set; }

        public VideoGalleryItem videoDetail { get; set; }

        public int heightRotator { get; set; }

        public int widthRotator { get; set; }

		public int counterReload;

        public InfoType infoLastSelected { get; set; }
		public string lastTitle;
    }
}
