/*
 * Opens an external map instead of showing a layout of its own. OnCreateView makes the activity's
 * settings container visible, fires an ActionView intent for a fixed geo URI, and returns a null
 * view. Any exception from starting the intent is caught and shown as an error toast, for example
 * when no app can handle geo URIs.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Android.Views;
using Android.Net;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class InfoLocationFragment : CommonFragment
    {
        private View v;

        public InfoLocationFragment(string fragmentTitle)
            : base(fragmentTitle)
        {
            AppCache.Current.lastTitle = fragmentTitle;
        }

        /// <summary>
        /// Android uses this parameterless constructor when it recreates the fragment. The title is
        /// read back from AppCache.Current.lastTitle, which the titled constructor stored.
        /// </summary>
        public InfoLocationFragment()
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
            // The field is never given a layout here, so the method always returns null and this
            // fragment contributes no view to the container.
            v = null;
            MainAct.FindViewById<RelativeLayout>(Resource.Id.SettingsContainer).Visibility = ViewStates.Visible;
            try
            {
                global::Android.Net.Uri gmmIntentUri = global::Android.Net.Uri.Parse("geo:42.374260,-71.120824");
                Intent mapIntent = new Intent(Intent.ActionView, gmmIntentUri);
                StartActivity(mapIntent);
            }
            catch (System.Exception e)
            {
                AppDialog.ToastError(MainAct, e);
            }
            return v;
        }
    }
}
