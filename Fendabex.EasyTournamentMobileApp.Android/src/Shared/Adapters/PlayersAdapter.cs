/*
 * Binds Player entries to list rows. Each row shows a name looked up in AppGlobal by player Id, a
 * ranking text chosen by tournament type, and a country flag. The flag is read synchronously from
 * the app's bundled assets during GetView, not fetched over the network. The async LoadLazyImage
 * helper scales and crops to the fixed maxwidth square instead of the view's measured size.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Collections.Generic;
using System;
using System.Linq;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;
using System.IO;
using System.Net;


namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
	public class PlayersAdapter :BaseAdapter<Player>
	{
		private Context context;
		private IList<Player> players;
		/// <summary>
		/// Side length of the square that LoadLazyImage scales and crops downloaded bitmaps to.
		/// </summary>
		private int maxwidth;

		public PlayersAdapter (Context context, IList<Player> players, int maxwidth)
		{
			this.context = context;
			this.players = players;
			this.maxwidth = maxwidth;
		}


		public override int Count {
			get {
				return players.Count ();
			}
		}

		public override Player this [int position] {
			get {
				return players [position];
			}
		}

		public override long GetItemId (int position)
		{
			// Ids equal positions, so they change whenever the list order changes.
			return position;
		}



		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			Player player = players [position];

			View view = convertView;


			LayoutInflater layoutInfater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			if (view == null) {
				// Inflated with a null root, so the adapter view applies its own layout parameters
				// when it adds the row.
				view = layoutInfater.Inflate (Resource.Layout.PlayersCell, null);
			}


			TextView nameTextView = view.FindViewById<TextView> (Resource.Id.ptitle);
			// The displayed name comes from AppGlobal by Id, not from fields on the Player object.
			nameTextView.Text = AppGlobal.Instance.GetPlayerNameForList (player.Id);

			TextView rankingTextView = view.FindViewById<TextView> (Resource.Id.pdesc);

			// Singles and singles qualification players show the singles value, others the
			// doubles; a null value shows "-".
			rankingTextView.Text = (player.TournamentType == TournamentType.Single || player.TournamentType == TournamentType.SingleQualification) ? player.Singles ?? "-":player.Doubles ?? "-";

			ImageView iv = view.FindViewById<ImageView> (Resource.Id.pcimage);


			// The flag is the asset flags/<CODE>.png with the code upper-cased, e.g. "cz" gives
			// flags/CZ.png. A player with no code, or a code with no flag file, shows no flag.
			try {
				// A null CountryCode throws at ToUpper and a missing asset throws from Open; both
				// land in the catch below.
				StreamReader reader = new StreamReader (context.Assets.Open (string.Format ("flags/{0}.png", player.CountryCode.ToUpper ())));

				iv.SetImageBitmap (AppGlobal.Instance.GetImageFromStream (reader));
			} catch (Exception) {
				// Clearing the image matters on recycled rows, which would otherwise keep the
				// previous player's flag.
				iv.SetImageBitmap (null);
			}

			return view;
		}

		/// <summary>
		/// Downloads and decodes the URL, then fits the bitmap to a maxwidth by maxwidth square.
		/// Any exception, including one from decoding bytes that yield no bitmap, is swallowed.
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

				// Unlike the other adapters, the target size here is fixed at construction, so the
				// bitmap doesn't depend on whether the view has been laid out yet.
				var scaledBitmap = imageBitmap.ScaleBitmap (maxwidth, maxwidth);
				var croppedBitmap = scaledBitmap.CropBitmap (maxwidth, maxwidth);

				picture.SetImageBitmap (croppedBitmap);

			} catch (Exception) {

			}
		}



	}
}
