/*
 * Declares a CommonFragment for tablet news detail that only forwards its title to the base class
 * and adds no views or behavior of its own.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Views.Animations;

using Fendabex.EasyTournamentMobileApp.Core.Model;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
	public class NewsDetailTabletFragment : CommonFragment
	{
	

		/// <summary>
		/// Unlike the other fragments here, this constructor does not write the title to AppCache.
		/// </summary>
		public NewsDetailTabletFragment(string fragmentTitle)
			: base(fragmentTitle)
		{

		}


		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

		}



	}
}
