/*
 * Serves a caller-supplied list of support-library fragments as pager pages, one page per entry,
 * in list order.
 */
using System;
using Android.Support.V4.App;
using System.Collections.Generic;
using Android.Views;
using System.Linq;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
	public class PageAdapter : FragmentPagerAdapter
	{
		private IList<Fragment> fragments = null;

		public PageAdapter (FragmentManager fm, IList<Fragment> fragments) : base (fm)
		{			
			this.fragments = fragments;
		}

		public override int Count {
			get {
				return fragments.Count ();
			}
		}

		public override Fragment GetItem (int position)
		{
			// ElementAt throws if position is outside the list.
			return fragments.ElementAt (position);
		}
	}
}
