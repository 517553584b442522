/*
 * Shows the credits screen inside the host activity. The titled constructor stores its title in
 * AppCache, so the parameterless constructor that Android needs when it recreates a fragment can
 * reuse it. OnCreateView makes the activity's shared progress overlay visible and inflates the
 * credits layout. When the device is offline it shows a no-network toast, and any exception is
 * reported as a toast error.
 */
using System;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class CreditsFragment : CommonFragment
    {
        private View v;

        public CreditsFragment(string fragmentTitle): base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        public CreditsFragment(): base(AppCache.Current.lastTitle)
        {

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Resetting v first means a throw during inflation returns null, not a view left over
            // from an earlier call.
            v = null;

            MainAct.FindViewById<RelativeLayout>(Resource.Id.progressBarHolder).Visibility = ViewStates.Visible;

            try
            {
                
                // attachToRoot is false because the fragment manager adds the returned view to the
                // container itself.
                v = inflater.Inflate(Resource.Layout.CreditsFragment, container, false);


                if (MainAct.IsDeviceOnline())
                {
                    if (v != null)
                    {
                    }

                }
                else
                {
                    AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.androidAppErrNoNetworkError));
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user; the method still returns v, which is null if
                // inflation failed.
                AppDialog.ToastError(MainAct, ex);
            }

            return v;
        }

    }
}
