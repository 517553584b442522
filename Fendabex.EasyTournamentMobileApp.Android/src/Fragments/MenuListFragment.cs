/*
 * Shows the side menu as a list of captions taken from AppGlobal.Instance.menu, and when a row is
 * tapped it maps that entry's Href to a content fragment and hands it to the hosting MainActivity.
 * OnActivityCreated builds the adapter from the same menu list that OnListItemClick indexes by
 * position, so row order and menu order line up. When the menu is null, the list shows two fixed
 * message strings instead, and tapping any row closes the activity.
 */
using System;
using System.Linq;
using System.Text;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Views.Animations;

using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Android.Support.V4.Widget;
using Android.Support.V4.App;

using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;

using Java.Util;
using Java.Text;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class MenuListFragment : ListFragment
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The layout is inflated without a parent; the fragment framework attaches the
			// returned view to the list container itself.
			return inflater.Inflate (Resource.Layout.fragment_list_menu, null);
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			ArrayAdapter<string> adapter;
			// A null menu means no menu data is available, so only placeholder text can be shown.
			if (AppGlobal.Instance.menu == null) {

				// These two strings are messages, not menu entries, so their positions mean
				// nothing to OnListItemClick.
				string[] menuList = new string[]{ Resources.GetString(Resource.String.no_connection), Resources.GetString(Resource.String.error_loading) };
				adapter = new ArrayAdapter<string> (Activity, Resource.Layout.list_simple2, menuList);

			} else {
		
				// There is one row per menu entry, in menu order, showing the untrimmed Caption;
				// row N therefore stands for menu[N].
				adapter = new ArrayAdapter<string>(
				Activity, 
				Resource.Layout.list_simple2, 
				AppGlobal.Instance.menu.Select(c => c.Caption).ToArray());
			
			}

			ListAdapter = adapter;
		}




		public override void OnListItemClick (ListView l, View v, int position, long id)
		{
			Fragment fragment = null;

			if (AppGlobal.Instance.menu != null) {
				
				// The position indexes the menu directly, which holds only because the adapter was
				// built from this same list in the same order.
				string href = AppGlobal.Instance.menu [position].Href;
			
				string title = AppGlobal.Instance.menu [position].Caption.Trim ();
			
				// Any Href not listed here leaves fragment null, so the tap does nothing; "#home"
				// and "#news" both open a NewsFragment.
				switch (href) {
			
				case "#home":
					fragment = new NewsFragment (title); 
					break;

				case "#notifications":
					fragment = new NotificationsFragment (title); 
					break;

				case "#photos":
					fragment = new PhotosCategoryFragment (title); 
					break;

				case "#video":
					fragment = new VideoFragment (title); 
					break;

				case "#news":
					fragment = new NewsFragment (title); 
					break;

				case "#schedule":
					fragment = new ScheduleFragment (title); 
					break;

				case "#players":
					fragment = new PlayersFragment (title); 
					break;

				case "#results":
					fragment = new ResultsFragment (title); 
					break;

				case "#sponsor":
					fragment = new SponsorFragment (title); 
					break;

				case "#tickets":
					fragment = new TicketsFragment (title); 
					break;

				case "#draws":
					fragment = new DrawsFragment (title, null, -1); 
					break;

				case "#info":
					fragment = new InfoFragment (title); 
					break;

				case "#credits":
					fragment = new CreditsFragment (title); 
					break;

				case "#social":
					fragment = new SocialFragment (title); 
					break;

				case "#jolly1":
					fragment = new Jolly1Fragment (title); 
					break;

				case "#jolly2":
					fragment = new Jolly2Fragment (title); 
					break;

				case "#jolly3":
					fragment = new Jolly3Fragment (title); 
					break;
				}
			
				if (fragment != null) {
					SwitchFragment (fragment);
				}
			}
			else {
				//no connection
				Activity.Finish ();
			}
		}

		private void SwitchFragment(Fragment fragment)
		{
			// A click can arrive after the fragment is detached, when Activity is null; in that
			// case there is no host to switch content in.
			if (Activity == null)
				return;

			// The host is expected to be a MainActivity, whose SwitchContent receives the chosen
			// fragment.
			MainActivity mainActivity = Activity as MainActivity;

			mainActivity.SwitchContent(fragment);
		}


	}
}
