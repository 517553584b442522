/*
 * Shows buttons that open the current tournament's social media pages, with the links read from
 * AppGlobal.Instance.currentTournamentInfo. Facebook, Twitter, Instagram and YouTube buttons
 * appear only when their link is non-empty, and a tap opens the link in an ACTION_VIEW intent.
 * Offline, the view is returned without wiring and a toast is shown; any exception during setup is
 * shown as a toast.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Views;
using Android.Webkit;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class SocialFragment : CommonFragment
	{
		View v;

		RelativeLayout facebookButton;
		RelativeLayout twitterButton;
		RelativeLayout flickrButton;
		RelativeLayout instagramButton;
		RelativeLayout youtubeButton;

		/// <summary>
		/// Stores the title so the parameterless constructor, used on recreation, can reuse it.
		/// </summary>
		public SocialFragment(string fragmentTitle)
			: base(fragmentTitle)
		{
			AppCache.Current.lastTitle = fragmentTitle;
		}

		public SocialFragment()
			: base(AppCache.Current.lastTitle)
		{
		}

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			// Reset so that a failed Inflate returns null rather than an earlier view.
			v = null;

			MainAct.FindViewById<RelativeLayout>(Resource.Id.topActionbar).Visibility = ViewStates.Visible;
			AppGlobal global = AppGlobal.Instance;

			// Covers inflating and reading currentTournamentInfo; for example, a null tournament
			// info throws here and is shown as a toast.
			try
			{
				v = inflater.Inflate(Resource.Layout.SocialLayout, container, false);

				if (MainAct.IsDeviceOnline())
				{
					
					if (v != null)
					{
						facebookButton = v.FindViewById<RelativeLayout>(Resource.Id.facebookButton);
						// A null or empty link hides the button and leaves it without a handler.
						facebookButton.Visibility = string.IsNullOrEmpty(global.currentTournamentInfo.FacebookLink) ? ViewStates.Gone : ViewStates.Visible;
						if (!string.IsNullOrEmpty(global.currentTournamentInfo.FacebookLink))
						{
							facebookButton.Click += (sender, e) =>
							{
								StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(global.currentTournamentInfo.FacebookLink.StartsWith("http") ? global.currentTournamentInfo.FacebookLink : "http://" + global.currentTournamentInfo.FacebookLink)));
							};
						}

						twitterButton = v.FindViewById<RelativeLayout>(Resource.Id.twitterButton);
						twitterButton.Visibility = string.IsNullOrEmpty(global.currentTournamentInfo.TwitterLink) ? ViewStates.Gone : ViewStates.Visible;
						if (!string.IsNullOrEmpty(global.currentTournamentInfo.TwitterLink))
						{
							twitterButton.Click += (sender, e) =>
							{
								StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(global.currentTournamentInfo.TwitterLink.StartsWith("http") ? global.currentTournamentInfo.TwitterLink : "http://" + global.currentTournamentInfo.TwitterLink)));
							};
						}

						instagramButton = v.FindViewById<RelativeLayout>(Resource.Id.instagramButton);
						instagramButton.Visibility = string.IsNullOrEmpty(global.currentTournamentInfo.InstagramLink) ? ViewStates.Gone : ViewStates.Visible;
						if (!string.IsNullOrEmpty(global.currentTournamentInfo.InstagramLink))
						{
							instagramButton.Click += (sender, e) =>
							{
								StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(global.currentTournamentInfo.InstagramLink.StartsWith("http") ? global.currentTournamentInfo.InstagramLink : "http://" + global.currentTournamentInfo.InstagramLink)));
							};
						}

						youtubeButton = v.FindViewById<RelativeLayout>(Resource.Id.youtubeButton);
						youtubeButton.Visibility = string.IsNullOrEmpty(global.currentTournamentInfo.YoutubeLink) ? ViewStates.Gone : ViewStates.Visible;
						if (!string.IsNullOrEmpty(global.currentTournamentInfo.YoutubeLink))
						{
							youtubeButton.Click += (sender, e) =>
							{
								StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(global.currentTournamentInfo.YoutubeLink.StartsWith("http") ? global.currentTournamentInfo.YoutubeLink : "http://" + global.currentTournamentInfo.YoutubeLink)));
							};
						}

						flickrButton = v.FindViewById<RelativeLayout>(Resource.Id.flickrButton);
						// Always Gone whatever FlickrLink holds, while its click handler is
						// attached unconditionally.
						flickrButton.Visibility = ViewStates.Gone;
						flickrButton.Click += (sender, e) =>
						{
							StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse(global.currentTournamentInfo.FlickrLink.StartsWith("http") ? global.currentTournamentInfo.FlickrLink : "http://" + global.currentTournamentInfo.FlickrLink)));
						};
					}
				}
				else
				{
					AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.deviceOffline));
				}				
			}
			catch (System.Exception ex)
			{
				AppDialog.ToastError(MainAct, ex);
			}

			return v;
		}		
	}
}
