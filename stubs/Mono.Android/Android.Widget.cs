// A plain stand-in for the Android framework's Android.Widget, on plain .NET: only what the app calls.

using System;

using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
    }

    public class TextView : View
    {
        public enum BufferType
        {
            Normal
        }

        public string Text { get; set; }

        /// <summary>
        /// Unlike Android, the buffer type is ignored.
        /// </summary>
        public void SetText(string text, BufferType type)
        {
            Text = text;
        }
    }

    public class Button : TextView
    {
        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class ListView : ViewGroup
    {
        public BaseAdapter Adapter { get; set; }

        public event EventHandler<ItemEventArgs> ItemClick;

        /// <summary>
        /// Unlike Android, the view and id are dropped: handlers get only the position.
        /// </summary>
        public void PerformItemClick(View view, int position, long id)
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemEventArgs(position));
            }
        }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }
}
