/*
 * Shows short toast messages from any thread by posting them to an activity's UI thread, and
 * swallows any exception raised while scheduling them.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Android.Graphics;
using Android.App;
using Android.Graphics.Drawables;
using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared{
    public static class AppDialog {
        public static void ToastMessage(Activity c, string message) {
            try{
                // Length decides duration: a 60-character message shows long, one of 50 or fewer
                // short.
                ToastLength toastLength = ((message.Length > 50) ? ToastLength.Long : ToastLength.Short);

                // Only errors thrown before posting are caught below; failures inside the posted
                // lambda happen later on the UI thread.
                c.RunOnUiThread(() => Toast.MakeText(c, message, toastLength).Show());
            }catch (System.Exception){
                return;
            }
        }

        public static void ToastLoading(Activity c, string message, bool isLong = false) {
            try
            {
                ToastLength toastLength = isLong ? ToastLength.Long : ToastLength.Short;

                c.RunOnUiThread(() =>  Toast.MakeText(c, message, toastLength).Show());
            }
            catch (System.Exception)
            {
                return;
            }
        }

		public static void ToastError(Activity c, System.Exception ex) {
			try
			{
                // Appends the inner exception's message on a new line, or nothing when there is
                // none.
                c.RunOnUiThread(() => Toast.MakeText(c, string.Format("Error: {0}{1}{2}", ex.Message, System.Environment.NewLine, ex.InnerException != null ? ex.InnerException.Message : string.Empty), ToastLength.Short).Show());
			}
			catch (System.Exception)
			{
				return;
			}
		}
    }
}
