// A plain stand-in for the Android framework's Android.Views, on plain .NET: only what the app calls.

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    public class View
    {
        /// <summary>
        /// The value of android:id in the app's class Resource.Id, or 0 for none.
        /// </summary>
        public int Id { get; set; }

        public virtual View FindViewById(int id)
        {
            return Id == id ? this : null;
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public int ChildCount
        {
            get { return children.Count; }
        }

        public View GetChildAt(int index)
        {
            return children[index];
        }

        public void AddView(View child)
        {
            children.Add(child);
        }

        public override View FindViewById(int id)
        {
            View found = base.FindViewById(id);
            for (int i = 0; found == null && i < children.Count; i++)
            {
                found = children[i].FindViewById(id);
            }
            return found;
        }
    }

    public class LayoutInflater
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Assembly app;

        internal LayoutInflater(Context context)
        {
            app = context.GetType().Assembly;
        }

        /// <summary>
        /// Builds the views that the layout's elements name, nested as in its file.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // Unlike Android, root and attachToRoot are ignored: the tree is never attached to
            // root, and its top view is returned even where Android would return root.
            return Build(XDocument.Load(ResourceLookup.LayoutPath(app, resource)).Root);
        }

        View Build(XElement element)
        {
            Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName, true);
            View view = (View)Activator.CreateInstance(type);
            string id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Id = ResourceLookup.ValueOf(app, "Id", id.Substring(id.IndexOf('/') + 1));
            }
            // Android resolves a reference such as @string/name; this stub keeps the text as
            // written.
            string text = (string)element.Attribute(android + "text");
            if (text != null)
            {
                ((TextView)view).Text = text;
            }
            foreach (XElement child in element.Elements())
            {
                ((ViewGroup)view).AddView(Build(child));
            }
            return view;
        }
    }
}
