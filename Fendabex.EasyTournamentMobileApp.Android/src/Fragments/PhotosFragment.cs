/*
 * Shows the photos of one album in a grid and opens PhotoDetailFragment for the photo the adapter
 * reports. The album id comes from the constructor, which also stores it and the title in
 * AppCache, or on re-creation from AppCache.Current.photoCategoryId. OnCreateView inflates the
 * layout and, when online, queues LoadPhotos on a pool thread, which fetches the photos and binds
 * a PhotoAdapter on the UI thread. justOpenedDetail lets only the first ValueChanged event per
 * created view switch content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Core.Model;



using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Fragments;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class PhotosFragment : CommonFragment
	{
		GridView gridView;



		/// <summary>
		/// This is filled only by LoadPhotos and has no cache entry, so each new instance fetches
		/// the album again.
		/// </summary>
		IList<PhotoGalleryItem> listPhoto;

		int idCategory;
		bool justOpenedDetail;

		public PhotosFragment()
			: base(AppCache.Current.lastTitle)
		{
			// The re-creation path uses the last album id stored by the other constructor.
			idCategory = AppCache.Current.photoCategoryId;
		}

		public PhotosFragment(string fragmentTitle, int idCategory):base(fragmentTitle)
		{
			this.idCategory = idCategory;
			AppCache.Current.lastTitle = fragmentTitle;
			AppCache.Current.photoCategoryId = idCategory;


		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			View v = inflater.Inflate(Resource.Layout.fragment_photos, container, false);

			//Show title bar logo
			MainAct.FindViewById<RelativeLayout> (Resource.Id.mainLayoutTop).Visibility = ViewStates.Visible;

			if (MainAct.IsDeviceOnline ()) {

				if (v != null) {
					gridView = v.FindViewById<GridView> (Resource.Id.photoGridPhotos);
					// Reset on each view creation so that one photo can be opened per view.
					justOpenedDetail = false;

					ThreadPool.QueueUserWorkItem (c => LoadPhotos (v));
				}

			} else {
				AppDialog.ToastMessage (MainAct, Resources.GetString (Resource.String.no_connection));
			}
			return v;
		}



		private async void LoadPhotos(View v){
			try {
			// The spinner is shown before the fetch, and is also shown when a list is already
			// present.
			ShowLoading ();
			if (listPhoto == null || listPhoto.Count() == 0) {//significa che la lista finale è vuota, la recupero

					listPhoto = await GetPhotoItems ();
			}

			if (listPhoto != null && listPhoto.Count > 0) {
				MainAct.RunOnUiThread (() => {

					PhotoAdapter adapterPhoto = new PhotoAdapter (v.Context, listPhoto, (int)Resources.GetDimension (Resource.Dimension.gridview_column_spacing));
					adapterPhoto.ValueChanged += adapterPhoto_ValueChanged;
					gridView.Adapter = adapterPhoto;
					// The spinner is hidden here after binding as well as in the finally block,
					// which may run before this UI callback does.
					HideLoading ();
				});
			}

			} catch(Exception e) {
				AppDialog.ToastError (MainAct, e);
			}
			finally {
				HideLoading ();
			}
				

		}

		public async System.Threading.Tasks.Task<IList<PhotoGalleryItem>> GetPhotoItems()
		{
			
			AppGlobal sharedGlobal = AppGlobal.Instance;

			// Ids of zero or below, or an unloaded configuration, give null, so LoadPhotos binds
			// no adapter; for example, a re-created instance whose cached id is still 0.
			if (sharedGlobal.isConfigLoaded && this.idCategory > 0) {
				return await sharedGlobal.currentTournamentServices.GetPhotoGalleriesAsync (this.idCategory);
			}
			return null;
		}

		void adapterPhoto_ValueChanged(object sender, EventArgs e)
		{
			if (!justOpenedDetail) {
				justOpenedDetail = true;


				// sender is the tapped PhotoGalleryItem; its Caption becomes the detail fragment's
				// title.
				PhotoGalleryItem photoGalleryItem = (PhotoGalleryItem)sender;

				PhotoDetailFragment fragment = new PhotoDetailFragment(photoGalleryItem.Caption, photoGalleryItem);

				// The host activity is treated as a MainActivity, whose SwitchContent shows the
				// detail fragment.
				MainActivity fragmentActivity = Activity as MainActivity;
				fragmentActivity.SwitchContent (fragment);
			}


		}
		public override void OnDestroyView()
		{

			base.OnDestroyView ();

		}

	}
}
