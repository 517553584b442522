/*
 * Contract for a page indicator bound to a ViewPager that tracks its current page and relays
 * page-change events to another listener.
 */
using Android.Support.V4.View;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Indicator
{
	public interface PageIndicator : ViewPager.IOnPageChangeListener
	{
		void SetViewPager(ViewPager view);
		void SetViewPager(ViewPager view, int initialPosition);
		void SetCurrentItem(int item);
		void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener);
		void NotifyDataSetChanged();
	}
}
