/*
 * Binds a list of Notification items to an Android list view. Count and the indexer read straight
 * from the list given to the constructor, and item ids are simply positions. GetView reuses the
 * recycled row or inflates a NotificationItem row, then writes the message and the long-form date
 * into its two labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fendabex.EasyTournamentMobileApp.Core.Model;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
    public class NotificationAdapter : BaseAdapter<Notification>
    {
        public NotificationAdapter(Context context, IList<Notification> notifications)
        {
            this.context = context;
            this.notifications = notifications;
        }

        private Context context;
        private IList<Notification> notifications;

        public override int Count
        {
            // LINQ Count() on an IList uses the collection's own Count, so this costs no
            // enumeration.
            get { return notifications.Count(); }
        }

        public override Notification this[int position]
        {
            get { return notifications[position]; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they are not stable if the underlying list is reordered or
            // changed.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Notification item = notifications[position];


            var view = convertView;

            var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

            //if we haven't been given a view, inflate the one we need
            if (view == null)
            {
                // With a null root, the layout_ attributes on the row layout's root element are
                // not applied during inflation.
                view = inflater.Inflate(Resource.Layout.NotificationItem, null);
            }

            //Set properties to view
            TextView labelMessage = view.FindViewById<TextView>(Resource.Id.labelNotificationMessage);
            TextView labelDateUtc = view.FindViewById<TextView>(Resource.Id.labelNotificationDateUtc);

            // If either label is missing from the view, the row is returned without its text being
            // set.
            if (labelMessage != null && labelDateUtc != null)
            {
                labelMessage.Text = item.Message;
                // The "D" format gives the current culture's long date pattern, with day, month
                // and year but no time.
                labelDateUtc.Text = item.DateUtc.ToString("D");
            }

            return view;
        }
    }
}
