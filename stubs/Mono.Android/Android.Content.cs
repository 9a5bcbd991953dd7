// A plain stand-in for the Android framework's Android.Content, on plain .NET: only what the app calls.

using System;
using System.Collections.Generic;

using Android.App;

namespace Android.Content
{
    /// <summary>
    /// A new Context is the application: it keeps the stack of started activities, and the one
    /// way to launch an activity type is its StartActivity. Each activity shares that stack.
    /// </summary>
    public class Context
    {
        internal readonly List<Activity> activities = new List<Activity>();

        public Context()
        {
            ApplicationContext = this;
        }

        public Context ApplicationContext { get; internal set; }

        /// <summary>
        /// The started activities, oldest first; the last one is on screen.
        /// </summary>
        public IReadOnlyList<Activity> Activities
        {
            get { return ApplicationContext.activities; }
        }

        /// <summary>
        /// Creates the activity that the intent names, puts it on top and runs its OnCreate.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            Activity activity = (Activity)Activator.CreateInstance(intent.ActivityType);
            activity.ApplicationContext = ApplicationContext;
            activity.Intent = intent;
            ApplicationContext.activities.Add(activity);
            activity.OnCreate(null);
        }
    }

    public class Intent
    {
        public Intent(Context context, Type type)
        {
            ActivityType = type;
        }

        internal Type ActivityType { get; private set; }

        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public void PutExtra(string name, string value)
        {
            extras[name] = value;
        }

        /// <summary>
        /// The value put under that name, or null for none.
        /// </summary>
        public string GetStringExtra(string name)
        {
            string value;
            extras.TryGetValue(name, out value);
            return value;
        }
    }
}
