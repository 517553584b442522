/*
 * Lists the current tournament's photo albums and opens PhotosFragment for the album the adapter
 * reports. OnCreateView restores any cached album list, inflates the layout and, when online,
 * queues LoadAlbums on a pool thread. LoadAlbums fetches only if no list was restored, then binds
 * a PhotoCategoryAdapter on the UI thread. justOpenedDetail lets only the first ValueChanged event
 * per created view switch content. The album list passes between instances through
 * AppCache.Current.albums, which is cleared when read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Java.Lang;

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
using Android.Util;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class PhotosCategoryFragment : CommonFragment
	{
		ListView gridView;
		View v;

		/// <summary>
		/// Reset to false each time the view is created, so that one album can be opened per view.
		/// </summary>
		bool justOpenedDetail;

		IList<PhotoGalleryCategory> listaAlbums;

		public PhotosCategoryFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			AppCache.Current.lastTitle = fragmentTitle;

		}


		public PhotosCategoryFragment()
			: base(AppCache.Current.lastTitle)
		{



		}
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);


		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Runs before loading so that LoadAlbums can skip the network when a cached list
			// exists.
			RestoreSavedCache ();

			base.OnCreateView(inflater, container, savedInstanceState);
			v = inflater.Inflate(Resource.Layout.fragment_photos_list, container, false);

			//Show title bar logo
			MainAct.FindViewById<RelativeLayout> (Resource.Id.mainLayoutTop).Visibility = ViewStates.Visible;

			if (MainAct.IsDeviceOnline ()) {

				if (v != null) {
					gridView = v.FindViewById<ListView> (Resource.Id.photoGrid);
					justOpenedDetail = false;


					// The work runs on a pool thread; adapter binding happens later through
					// RunOnUiThread.
					ThreadPool.QueueUserWorkItem(c => LoadAlbums(v)); ;


				}

			} else {
				AppDialog.ToastMessage (MainAct, Resources.GetString (Resource.String.no_connection));
			}
			return v;
		}

		private async void LoadAlbums(View v){
		
			try {
			
			// A restored list is reused; only a null or empty list is fetched.
			if (listaAlbums == null || listaAlbums.Count == 0) {
				ShowLoading ();

				listaAlbums = await GetPhotoCategoriesItems();
					
					HideLoading ();

					AppCache.Current.albums = listaAlbums;

			}
			
			
			if (listaAlbums != null && listaAlbums.Count > 0) {
					

					MainAct.RunOnUiThread (() => {

						// The column spacing dimension is cast to whole pixels, dropping any
						// fraction.
						PhotoCategoryAdapter adapterPhoto = new PhotoCategoryAdapter (v.Context, listaAlbums, (int)Resources.GetDimension (Resource.Dimension.gridview_column_spacing));
						adapterPhoto.ValueChanged += adapterPhoto_ValueChanged;
						gridView.Adapter = adapterPhoto;
					});
			}
			
			} catch(System.Exception e) {
				AppDialog.ToastError (MainAct, e);
			}
			finally {
				HideLoading ();
			}
		
			
		}


		void adapterPhoto_ValueChanged(object sender, EventArgs e)
		{
			if (!justOpenedDetail) {
				justOpenedDetail = true;

				// sender is unboxed to an int album id, which is passed on to PhotosFragment along
				// with this fragment's title.
				int id = (int)sender;

				PhotosFragment fragment = new PhotosFragment(this.fragmentTitle, id);

				MainAct.SwitchContent(fragment);

			}


		}

		public async Task<IList<PhotoGalleryCategory>> GetPhotoCategoriesItems()
		{
			AppGlobal sharedGlobal = AppGlobal.Instance;

			// This returns null when the configuration is not loaded; LoadAlbums then binds no
			// adapter and the list stays empty.
			if (sharedGlobal.isConfigLoaded) {
				return await sharedGlobal.currentTournamentServices.GetPhotoGalleryCategoriesAsync();
			}
			return null;
		}
	
		public override void OnSaveInstanceState(Bundle outState)
		{
			// The list is saved to AppCache rather than the bundle; RestoreSavedCache reads it
			// back on the next view creation.
			AppCache.Current.albums = listaAlbums;

			base.OnSaveInstanceState(outState);
		}


		private void RestoreSavedCache()
		{
			if (AppCache.Current.albums != null) {
				listaAlbums = AppCache.Current.albums;

				// The cache is cleared after reading, so a later instance without a fresh save
				// fetches again.
				AppCache.Current.albums = null;
			}
		}

	}
}
