/*
 * Registers a screen that only shows the static AboutScreen layout; it is opened from the About
 * button on the main list screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PokerHandsDroid
{
    [Activity(Label= "About Poker Hands")]
    public class AboutActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.AboutScreen);
        }
    }
}
