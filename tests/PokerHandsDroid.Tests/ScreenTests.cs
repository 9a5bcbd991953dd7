using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;

namespace PokerHandsDroid.Tests
{
    /// <summary>
    /// Each test launches Activity1 through the Android stand-in, as the phone does, so the app's
    /// own OnCreate, HandAdapter and handlers run.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Expected name and summary of each hand, indexed by list position: row 0 is Royal Flush,
        /// row 3 Full House, row 5 Straight.
        /// </summary>
        static readonly string[,] hands =
        {
            { "Royal Flush", "10, J, Q, K, A all with the same" },
            { "Straight Flush", "five cards in order with the same suit" },
            { "Four of a Kind", "four cards with the same value" },
            { "Full House", "one pair and a three of a kind" },
            { "Flush", "five card with all the same suit" },
            { "Straight", "five cards in a row" },
            { "Three of a Kind", "three cards with the same value" },
            { "Two Pairs", "two different pairs" },
            { "One Pair", "two cards with the same value" },
            { "High Card", "just the highest card" }
        };

        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own Context and an
        /// empty activity stack.
        /// </summary>
        readonly Context phone = new Context();

        Activity Launch()
        {
            phone.StartActivity(new Intent(phone, typeof(Activity1)));
            return Top();
        }

        Activity Top()
        {
            return phone.Activities[phone.Activities.Count - 1];
        }

        static void AssertRow(View row, int hand)
        {
            Assert.Equal(hands[hand, 0], ((TextView)row.FindViewById(Resource.Id.textOne)).Text);
            Assert.Equal(hands[hand, 1], ((TextView)row.FindViewById(Resource.Id.textTwo)).Text);
        }

        [Fact]
        public void ListShowsTheTenHandsBestFirst()
        {
            ListView list = Launch().FindViewById<ListView>(Resource.Id.list);
            Assert.Equal(10, list.Adapter.Count);
            for (int i = 0; i < 10; i++)
            {
                AssertRow(list.Adapter.GetView(i, null, list), i);
            }
        }

        [Fact]
        public void TappingAHandShowsItsDetailsAndCloseReturnsToTheList()
        {
            Activity main = Launch();
            // The stub passes only the position on, so 3 selects Full House; the null view and the
            // id 3 go unused.
            main.FindViewById<ListView>(Resource.Id.list).PerformItemClick(null, 3, 3);
            HandActivity details = Assert.IsType<HandActivity>(Top());
            Assert.StartsWith("A full house, also known as a full boat,", details.FindViewById<TextView>(Resource.Id.Message).Text);

            details.FindViewById<Button>(Resource.Id.CloseButton).PerformClick();
            // Close must finish the details screen so that only Activity1 is left; Assert.Single
            // fails if any other count of activities remains.
            Assert.Same(main, Assert.Single(phone.Activities));
        }

        [Fact]
        public void TheDetailsScreenRecreatedAfterTheAppIsKilledShowsTheTappedHand()
        {
            Launch().FindViewById<ListView>(Resource.Id.list).PerformItemClick(null, 3, 3);
            Intent intent = Top().Intent;

            // The system kills the app, so its static fields are lost, and recreates the details
            // screen from the same Intent, with no list tap first.
            Activity1.currentHand = null;
            // A second Context has its own stack, so Activities[0] is the recreated details screen
            // with no Activity1 under it; the check passes only if that screen gets the hand from
            // the Intent alone.
            Context restarted = new Context();
            restarted.StartActivity(intent);
            TextView message = restarted.Activities[0].FindViewById<TextView>(Resource.Id.Message);
            Assert.StartsWith("A full house, also known as a full boat,", message.Text);
        }

        [Fact]
        public void AboutButtonOpensTheAboutScreen()
        {
            Launch().FindViewById<Button>(Resource.Id.AboutButton).PerformClick();
            Assert.IsType<AboutActivity>(Top());
        }

        [Fact]
        public void ARecycledRowIsReusedWithTheNewHandsText()
        {
            ListView list = Launch().FindViewById<ListView>(Resource.Id.list);
            View row = list.Adapter.GetView(0, null, list);
            // Passing row back as convertView for position 5 must return that same object, now
            // holding the Straight texts.
            Assert.Same(row, list.Adapter.GetView(5, row, list));
            AssertRow(row, 5);
        }
    }
}
