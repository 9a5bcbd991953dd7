using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PokerHandsDroid
{
    [Activity(Label= "Hand Details")]
    public class HandActivity : Activity
    {
        public string description { get; set; }
        protected override void OnCreate(Bundle bundle)
        {
            // The tapped hand's text travels in the Intent, which the system hands back when it
            // recreates this screen after killing the app, when no list tap has come first.
            description = Intent.GetStringExtra("description");
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.HandDetails);
            TextView body = FindViewById<TextView>(Resource.Id.Message);
            body.Text = description;
            // Close finishes this activity, which returns to the list that started it.
            Button close = FindViewById<Button>(Resource.Id.CloseButton);
            close.Click += new EventHandler(close_Click);
        }

        void close_Click(object sender, EventArgs e)
        {
            this.Finish();
        }
    }
}
