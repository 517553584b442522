// Stand-in for Android.Widget: text, image, layout, list and spinner views, adapters and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Widgets keep the properties that code sets and draw nothing. Adapter views build a row for
    /// each item on a posted layout pass, and content sizes are rough estimates.
    /// </summary>
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public string Text { get; set; } = string.Empty;

        public Java.Lang.ICharSequence TextFormatted
        {
            get => new Android.Text.SpannedString(Text);
            set => Text = value?.ToString() ?? string.Empty;
        }

        public float TextSize { get; set; }

        public GravityFlags Gravity { get; set; }

        public Typeface Typeface { get; set; }

        /// <summary>A text colour set by code, or null.</summary>
        public Color? TextColor { get; private set; }

        public void SetTextColor(Color color) => TextColor = color;

        /// <summary>
        /// Android's SetWidth sets the minimum and maximum width and leaves the layout parameters
        /// alone, but this stub replaces the layout width instead.
        /// </summary>
        public void SetWidth(int pixels) => LayoutParameters = new ViewGroup.LayoutParams(pixels, LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent);

        /// <summary>
        /// Rather than measuring the text with its font as Android does, this stub allows 8 pixels
        /// per character and 20 per line.
        /// </summary>
        internal override int ContentSize(bool horizontal) =>
            string.IsNullOrEmpty(Text) ? 0 : horizontal ? Math.Min(Text.Length * 8, DeviceHost.ScreenWidth) : 20 * (1 + Text.Count(c => c == '\n'));
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }

        public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(bm);

        internal override int ContentSize(bool horizontal)
        {
            var bitmap = (Drawable as BitmapDrawable)?.Bitmap;
            return bitmap == null ? 0 : horizontal ? bitmap.Width : bitmap.Height;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public class LinearLayout : ViewGroup
    {
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }

        public LinearLayout(Context context) : base(context) { }

        public Orientation Orientation { get; set; }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        /// <summary>
        /// This scrolls nothing and always returns true, unlike Android, which scrolls to the top
        /// or bottom.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public interface IAdapter
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }

    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action Changed;

        public abstract int Count { get; }

        /// <summary>
        /// Android's BaseAdapter leaves GetItem abstract. Here it returns null unless a subclass
        /// overrides it, and ArrayAdapter does not override it.
        /// </summary>
        public virtual Java.Lang.Object GetItem(int position) => null;

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    /// <summary>Shows each item's text in the given layout, whose root is a TextView.</summary>
    public class ArrayAdapter<T> : BaseAdapter<T>
    {
        readonly Context context;
        readonly int resource;
        readonly IList<T> items;

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects) { }

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            resource = textViewResourceId;
            items = objects;
        }

        public override int Count => items.Count;

        public override T this[int position] => items[position];

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = (TextView)(convertView ?? new LayoutInflater(context).Inflate(resource, parent, false));
            view.Text = items[position]?.ToString();
            return view;
        }
    }

    /// <summary>A view whose children are rows made by its adapter, laid out on the UI thread after a change.</summary>
    public abstract class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }

        IAdapter adapter;
        bool layoutPending;

        protected AdapterView(Context context) : base(context) { }

        internal IAdapter RawAdapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                    old.Changed -= RequestLayout;
                adapter = value;
                if (adapter is BaseAdapter b)
                    b.Changed += RequestLayout;
                RemoveAllViews();
                OnAdapterChanged();
                RequestLayout();
            }
        }

        internal virtual void OnAdapterChanged() { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>The rows, as the adapter made them at the last layout.</summary>
        public IReadOnlyList<View> Rows => Children;

        internal void RequestLayout()
        {
            if (layoutPending)
                return;
            layoutPending = true;
            DeviceHost.Post(() => { layoutPending = false; Layout(); });
        }

        internal virtual void Layout()
        {
            var old = Children.ToList();
            RemoveAllViews();
            if (adapter == null)
                return;
            // Unlike Android's ListView, which makes views only for the rows on screen, this
            // builds one for every item.
            for (int i = 0; i < adapter.Count; i++)
            {
                var row = adapter.GetView(i, i < old.Count ? old[i] : null, this);
                AddView(row);
            }
        }

        public bool PerformItemClick(int position)
        {
            if (ItemClick == null || adapter == null || position < 0 || position >= adapter.Count)
                return false;
            ItemClick(this, new ItemClickEventArgs(this, position < Children.Count ? Children[position] : null, position, adapter.GetItemId(position)));
            return true;
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter { get => (IListAdapter)RawAdapter; set => RawAdapter = value; }

        public int DividerHeight { get; set; } = 1;
    }

    public class GridView : AdapterView
    {
        public GridView(Context context) : base(context) { }

        public IListAdapter Adapter { get => (IListAdapter)RawAdapter; set => RawAdapter = value; }

        public int NumColumns { get; set; } = 1;
    }

    /// <summary>Shows its selected item; as on Android, a selection is announced once, at the layout after it changes.</summary>
    public class Spinner : AdapterView
    {
        int selected = -1;
        int announced = -1;

        public Spinner(Context context) : base(context) { }

        public ISpinnerAdapter Adapter { get => (ISpinnerAdapter)RawAdapter; set => RawAdapter = value; }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public int SelectedItemPosition => selected;

        internal override void OnAdapterChanged()
        {
            selected = RawAdapter != null && RawAdapter.Count > 0 ? 0 : -1;
            announced = -1;
        }

        public void SetSelection(int position)
        {
            selected = position;
            RequestLayout();
        }

        internal override void Layout()
        {
            RemoveAllViews();
            if (selected < 0)
                return;
            var row = RawAdapter.GetView(selected, null, this);
            AddView(row);
            if (announced != selected)
            {
                announced = selected;
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, row, selected, RawAdapter.GetItemId(selected)));
            }
        }
    }

    public class Toast : Java.Lang.Object
    {
        string text;

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show()
        {
            // Nothing is shown and the duration is ignored, so the text is only recorded, where
            // Android displays it for a short or long time.
            lock (DeviceHost.Toasts)
                DeviceHost.Toasts.Add(text);
        }
    }
}
