/*
 * Shows the videos of one gallery category in a grid and opens a detail fragment when an item is
 * tapped. Three buttons choose the category. Each tap clears the held list, recolours the buttons
 * and calls LoadVideos, which fetches that category when no list is held and then installs a new
 * VideoAdapter on the grid. The list and category are written to AppCache on save and read back
 * once in the next OnCreateView, so a recreated fragment skips the fetch. Interviews is used when
 * nothing was restored.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Core.Services;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using System.Threading.Tasks;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class VideoFragment : CommonFragment
    {
        private GridView gridView;
        private IList<VideoGalleryItem> listVideo;
        /// <summary>
        /// Nullable so OnCreateView can tell that no category was restored, in which case it
        /// defaults to Interviews.
        /// </summary>
        private VideoGalleryCategory? videoCategoryId;
        private Button interviewsButton, moreButton, highlightsButton;
        private View v;
        /// <summary>
        /// Prevents a second detail fragment from being opened by repeated adapter events. It is
        /// reset each time the view is created.
        /// </summary>
        private bool justOpenedDetail;

        public VideoFragment(string fragmentTitle)
            : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        public VideoFragment()
            : base(AppCache.Current.lastTitle)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            RestoreSavedCache();
            base.OnCreateView(inflater, container, savedInstanceState);

            v = inflater.Inflate(Resource.Layout.VideoLayout, container, false);
            MainAct.FindViewById<RelativeLayout>(Resource.Id.SettingsContainer).Visibility = ViewStates.Visible;
            // Cleared here so that each newly built view can open a detail fragment once again.
            justOpenedDetail = false;
            gridView = v.FindViewById<GridView>(Resource.Id.gvhAds);
            interviewsButton = v.FindViewById<Button>(Resource.Id.btnInterviews);
            if (interviewsButton != null)
            {
                interviewsButton.Click += interviewsButton_Click;
            }
            moreButton = v.FindViewById<Button>(Resource.Id.btnMore);
            if (moreButton != null)
            {
                moreButton.Click += moreButton_Click;
            }
            highlightsButton = v.FindViewById<Button>(Resource.Id.btnHighlights);
            if (highlightsButton != null)
            {
                highlightsButton.Click += highlightsButton_Click;
            }
            if (!videoCategoryId.HasValue)
            {
                videoCategoryId = VideoGalleryCategory.Interviews;
            }
            // ResetColors must run first: it paints all three buttons with imdb_bar, then
            // SelectColor paints only the current category's button with imdb_button.
            ResetColors();
            SelectColor();

            LoadVideos();
            return v;
        }

        private void SelectColor()
        {
            if (videoCategoryId.HasValue)
            {
                if (videoCategoryId == VideoGalleryCategory.Interviews)
                {
                    interviewsButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_button));
                }

                if (videoCategoryId == VideoGalleryCategory.More)
                {
                    moreButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_button));
                }

                if (videoCategoryId == VideoGalleryCategory.Highlights)
                {
                    highlightsButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_button));
                }
            }
        }

        private void interviewsButton_Click(object sender, EventArgs e)
        {
            // Clearing the list forces LoadVideos to fetch, because it skips the fetch whenever a
            // non-empty list is held. The other two handlers follow the same steps.
            listVideo = null;
            ResetColors();
            videoCategoryId = VideoGalleryCategory.Interviews;
            SelectColor();
            LoadVideos();
        }

        private void moreButton_Click(object sender, EventArgs e)
        {
            listVideo = null;
            ResetColors();
            videoCategoryId = VideoGalleryCategory.More;
            SelectColor();
            LoadVideos();
        }

        private void highlightsButton_Click(object sender, EventArgs e)
        {
            listVideo = null;
            ResetColors();
            videoCategoryId = VideoGalleryCategory.Highlights;
            SelectColor();
            LoadVideos();
        }

        /// <summary>
        /// Returns null without calling the service when the app config is not loaded yet or no
        /// category is set. LoadVideos treats null like an empty result and clears the grid
        /// adapter.
        /// </summary>
        private async Task<List<VideoGalleryItem>> GetVideoItems()
        {
            AppGlobal g = AppGlobal.Instance;

            if (g.isConfigLoaded && videoCategoryId.HasValue)
            {
                return await g.currentTournamentServices.GetVideoGalleriesAsync((VideoGalleryCategory)videoCategoryId);
            }
            return null;
        }

        private async void LoadVideos()
        {
            try
            {
                // Example: after a restore with 12 cached items, the fetch is skipped and the grid
                // is rebuilt from them. After a category tap, the list is null, so the new
                // category is fetched.
                if (listVideo == null || listVideo.Count == 0)
                {
                    ShowLoading(false);
                    // Captured before the await so the check below compares against the category
                    // that was current when this fetch started.
                    var category = videoCategoryId;
                    var list = await GetVideoItems();
                    HideLoading();

                    // A later category tap has started its own load, which fills the grid.
                    if (category != videoCategoryId)
                    {
                        return;
                    }
                    listVideo = list;

                    // Written to AppCache on every completed fetch, not only in
                    // OnSaveInstanceState.
                    AppCache.Current.videoCategoryId = videoCategoryId;
                    AppCache.Current.listVideo = listVideo;
                }

                if (listVideo != null && listVideo.Count > 0)
                {
                    MainAct.RunOnUiThread(delegate()
                        {
                            // A new adapter is built on each load, with item height taken from the
                            // heightVideo dimension and cast to int. Its ValueChanged event
                            // carries a tapped item to adapterVideo_ValueChanged.
                            VideoAdapter adapterVideo = new VideoAdapter(v.Context, listVideo, (int)this.Resources.GetDimension(Resource.Dimension.heightVideo));
                            adapterVideo.ValueChanged += new EventHandler<EventArgs>(adapterVideo_ValueChanged);
                            gridView.Adapter = adapterVideo;
                        });
                }
                else
                {
                    if (gridView != null)
                    {
                        gridView.Adapter = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
            }
            finally
            {
                // Runs on every exit, including the early return and the error path, so the
                // loading indicator never stays up.
                HideLoading();
            }
        }

        private void adapterVideo_ValueChanged(object sender, EventArgs e)
        {
            if (!justOpenedDetail)
            {
                justOpenedDetail = true;
                // The adapter raises ValueChanged with the tapped VideoGalleryItem as sender. The
                // detail fragment takes its title from that item.
                VideoGalleryItem video = sender as VideoGalleryItem;
                VideoDetailFragment frag = new VideoDetailFragment(video.Title, video);
                MainAct.SwitchContent(frag);
            }
        }

        private void ResetColors()
        {
            if (interviewsButton != null)
            {
                interviewsButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_bar));
            }
            if (moreButton != null)
            {
                moreButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_bar));
            }
            if (highlightsButton != null)
            {
                highlightsButton.SetBackgroundColor(this.Resources.GetColor(Resource.Color.imdb_bar));
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            AppCache.Current.listVideo = listVideo;
            AppCache.Current.videoCategoryId = videoCategoryId;
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// A one-shot restore that only runs when a list was saved, bringing the category back with
        /// it. Both cache entries are then cleared, so a later fresh creation fetches again instead
        /// of reusing an old list.
        /// </summary>
        private void RestoreSavedCache()
        {
            if (AppCache.Current.listVideo != null)
            {
                listVideo = AppCache.Current.listVideo;
                videoCategoryId = AppCache.Current.videoCategoryId;
                AppCache.Current.listVideo = null;
                AppCache.Current.videoCategoryId = null;
            }
        }
    }
}
