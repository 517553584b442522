/*
 * Shows the tournament's notifications in a list, fetching them from the tournament service on a
 * pool thread and binding them on the UI thread. OnCreateView first restores any list parked in
 * AppCache. It inflates the layout only when the device is online, then queues
 * LoadNotificationNews. LoadNotificationNews calls the service only when no list is held, stores
 * the result in AppCache and posts the adapter back to the UI thread. OnSaveInstanceState parks
 * the list in AppCache so a recreated fragment can reuse it without another call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Fragments;
using Fendabex.EasyTournamentMobileApp.Android.Shared;
using Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters;
using Fendabex.EasyTournamentMobileApp.Core.Model;
using System.Threading;

namespace Fendabex.EasyTournamentMobileApp.Android.Fragments
{
    public class NotificationsFragment : CommonFragment
    {
        private ListView notificationListView;
        View v;
        private IList<Notification> notificationList = null;

        public NotificationsFragment(string fragmentTitle) : base(fragmentTitle)
        {
            // The title is kept in AppCache so the parameterless constructor, used when the system
            // recreates the fragment, can pass the same title to the base.
            AppCache.Current.lastTitle = fragmentTitle;
        }

        public NotificationsFragment() : base(AppCache.Current.lastTitle)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            RestoreSavedInstanceState(savedInstanceState);
            base.OnCreateView(inflater, container, savedInstanceState);

            // Offline, v stays null, so this method returns no view.
            v = null;

            // The loader stays until the list has loaded; offline it is hidden again below.
            MainAct.FindViewById<RelativeLayout>(Resource.Id.rlLoadingProgressBarContainer).Visibility = ViewStates.Visible;

            if (MainAct.IsDeviceOnline())
            {
                v = inflater.Inflate(Resource.Layout.NotificationListFragment, container, false);

                if (v != null)
                {
                    try
                    {
                        notificationListView = v.FindViewById<ListView>(Resource.Id.lvNotifications);

                        if (notificationListView != null)
                        {
                            // The fetch runs on a pool thread; every UI change it makes is posted
                            // back through RunOnUiThread.
                            ThreadPool.QueueUserWorkItem(c => LoadNotificationNews());
                        }

                    }
                    catch (Exception e)
                    {
                        AppDialog.ToastError(MainAct, e);
                    }
                }
            }
            else
            {
                AppDialog.ToastMessage(MainAct, Resources.GetString(Resource.String.NoInternetConnection));
                MainAct.FindViewById<RelativeLayout>(Resource.Id.rlLoadingProgressBarContainer).Visibility = ViewStates.Gone;
            }

            return v;
        }

        public async Task<IList<Notification>> GetNotifications()
        {
            AppGlobal global = AppGlobal.Instance;
            return await global.currentTournamentServices.GetNotificationAsync();
        }

        private async void LoadNotificationNews()
        {
            try
            {
                // A list restored from AppCache skips the service call. An empty list counts as
                // missing and is fetched again.
                if (notificationList == null || notificationList.Count == 0)
                {
                    ShowLoading(false);
                    notificationList = await GetNotifications();
                    // Caching here lets the next RestoreSavedInstanceState pick up this list even
                    // if OnSaveInstanceState never runs.
                    AppCache.Current.notifications = notificationList;
                    HideLoading();
                }

                // A null or empty result leaves the ListView without an adapter; only the loader
                // is hidden.
                if (notificationList != null && notificationList.Count > 0)
                {
                    MainAct.RunOnUiThread(() =>
                    {
                        // The adapter is built and assigned on the UI thread because setting
                        // Adapter touches the view.
                        NotificationAdapter adapter = new NotificationAdapter(v.Context, notificationList);
                        notificationListView.Adapter = adapter;
                    });
                }
            }
            catch (Exception ex)
            {
                AppDialog.ToastError(MainAct, ex);
            }
            finally
            {
                HideLoading();
                // This runs after success, an empty result or a failure, so the loader made
                // visible in OnCreateView is hidden in each case.
                MainAct.RunOnUiThread(() => MainAct.FindViewById<RelativeLayout>(Resource.Id.rlLoadingProgressBarContainer).Visibility = ViewStates.Gone);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            AppCache.Current.notifications = notificationList;
            base.OnSaveInstanceState(outState);
        }

        void RestoreSavedInstanceState(Bundle bundle)
        {
            // Nulling the entry after taking it means a cached list is restored only once.
            if (AppCache.Current.notifications != null)
            {
                notificationList = AppCache.Current.notifications;
                AppCache.Current.notifications = null;
            }
        }
    }
}
