// A plain stand-in for the Android framework's Android.App, on plain .NET: only what the app calls.

using System;

using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>
        /// The view tree that SetContentView built.
        /// </summary>
        public View ContentView { get; private set; }

        /// <summary>
        /// The intent that started this activity.
        /// </summary>
        public Intent Intent { get; set; }

        public LayoutInflater LayoutInflater
        {
            get { return new LayoutInflater(this); }
        }

        protected internal virtual void OnCreate(Bundle bundle)
        {
        }

        public void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.Inflate(layoutResID, null, false);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView.FindViewById(id) as T;
        }

        /// <summary>
        /// Takes this activity off the stack, so the one below it is on screen again.
        /// </summary>
        public void Finish()
        {
            ApplicationContext.activities.Remove(this);
        }
    }
}
