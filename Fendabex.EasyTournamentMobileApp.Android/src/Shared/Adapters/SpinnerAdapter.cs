/*
 * Supplies SpinnerModel entries to an Android spinner. Count and the indexer read from the list
 * passed in, and ids are positions. Each row is a SpinnerItem layout whose text view shows the
 * entry's text. Because BaseAdapter's drop-down view falls back to GetView, the closed spinner and
 * its open list use the same row layout.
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
using Fendabex.EasyTournamentMobileApp.Android.Shared.Models;

namespace Fendabex.EasyTournamentMobileApp.Android.Shared.Adapters
{
    public class SpinnerAdapter : BaseAdapter<SpinnerModel>
    {
        public SpinnerAdapter(Context context, IList<SpinnerModel> items)
        {
            this.context = context;
            this.items = items;
        }

        private Context context;
        private IList<SpinnerModel> items;

        public override int Count
        {
            get { return items.Count(); }
        }

        public override SpinnerModel this[int position]
        {
            get { return items[position]; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Goes through the indexer, so a position outside the list throws from the underlying
            // IList.
            SpinnerModel item = this[position];


            var view = convertView;

            var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

            // if we haven't been given a view, inflate the one we need
            if (view == null)
            {
                // A recycled convertView is reused as is, and only its text is overwritten.
                view = inflater.Inflate(Resource.Layout.SpinnerItem, null);
            }

            //Set properties to view
            view.FindViewById<TextView>(Resource.Id.text).Text = item.text;

            return view;
        }
    }
}
