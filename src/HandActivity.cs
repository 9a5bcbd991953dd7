using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Runtime.CompilerServices;

namespace PokerHandsDroid
{
    [Activity(Label= "Hand Details")]
    public class HandActivity : Activity
    {
        public string description { get; set; }
        protected override void OnCreate(Bundle bundle)
        {
            // This reads the static hand that Activity1 set just before starting this screen. It
            // assumes a list tap always comes first, since no hand travels in the Intent.
            description = Activity1.currentHand.LineThree;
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
