/*
 * Shows ten poker hands ranked from Royal Flush down to High Card, and opens a detail screen for
 * the hand the user taps. HandAdapter fills its items list once in its constructor and serves rows
 * to the ListView by position. Activity1 attaches the adapter to the list in OnCreate. On a tap,
 * the same position indexes items, the chosen ItemViewModel goes into the static currentHand, and
 * its LineThree goes to HandActivity as the "description" extra. A separate button opens
 * AboutActivity.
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

namespace PokerHandsDroid
{
	/// <summary>
	/// MainLauncher makes this the screen the launcher opens, so the hand list is the app's entry
	/// point.
	/// </summary>
	[Activity(Label = "Poker Hands", MainLauncher = true, Icon="@drawable/icon")]
	public class Activity1 : Activity
	{
		/// <summary>
		/// Set once in OnCreate; the click handler reaches the adapter through list.Adapter rather
		/// than through this field.
		/// </summary>
		HandAdapter listAdapter;
		/// <summary>
		/// This holds the hand last tapped in the list. Its LineThree goes to HandActivity in the
		/// Intent. It stays set after that screen closes.
		/// </summary>
		public static ItemViewModel currentHand;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Set our view from the "main" layout resource
			SetContentView(Resource.Layout.Main);

			// The adapter keeps this activity so it can use its LayoutInflater for rows; all ten
			// entries exist once the constructor returns, before the list is shown.
			listAdapter = new HandAdapter(this);
			ListView list = FindViewById<ListView>(Resource.Id.list);
			list.Adapter = listAdapter;
            // Attached after the adapter is set, so every click position maps to an entry that
            // already exists.
            list.ItemClick += new EventHandler<ItemEventArgs>(listView_ItemClick);

            Button about = FindViewById<Button>(Resource.Id.AboutButton);
            about.Click += new EventHandler(about_Click);
		}

        void about_Click(object sender, EventArgs e)
        {
            // The About screen needs no data, so the Intent carries no extras.
            Intent aboutActivity = new Intent(this.ApplicationContext, typeof(AboutActivity));
            this.StartActivity(aboutActivity);
        }

        void listView_ItemClick(object sender, ItemEventArgs e)
        {
            // The list is looked up again instead of kept in a field; its adapter is the
            // HandAdapter set in OnCreate, which is why the cast below holds.
            ListView list = FindViewById<ListView>(Resource.Id.list);
            // The chosen hand's text reaches HandActivity in the Intent, so it survives the app being
            // killed. Positions line up with the items list, so entry 0 is Royal Flush.
            currentHand = ((HandAdapter)list.Adapter).GetItemAtPosition(e.Position);
            Intent intent = new Intent(this.ApplicationContext, typeof(HandActivity));
            // The key "description" must match the one HandActivity reads with GetStringExtra, or
            // the detail screen shows no text.
            intent.PutExtra("description", currentHand.LineThree);
            this.StartActivity(intent);
        }

		
	}

	/// <summary>
	/// Backs the ListView with an in-memory list; a row position is a plain index into items, so
	/// position 3 is Full House.
	/// </summary>
	class HandAdapter : BaseAdapter
	{
		/// <summary>
		/// Used only in GetView to reach the LayoutInflater that builds new rows.
		/// </summary>
		Activity context;
		/// <summary>
		/// Entry order is rank order, from highest to lowest; the tap handler relies on positions
		/// matching this order.
		/// </summary>
		public List<ItemViewModel> items;

		public HandAdapter(Activity con) : base()
		{
			context = con;
			items = new List<ItemViewModel>();
			Refresh();
		}
		/// <summary>
		/// Appends without clearing. It is called only from the constructor, and a second call
		/// would add the ten hands again and double the row count.
		/// </summary>
		public void Refresh()
		{
			// LineOne is the title and LineTwo the short hint, and both show in the row; LineThree
			// is the long text shown only on the detail screen.
			items.Add(new ItemViewModel() { LineOne = "Royal Flush", LineTwo = "10, J, Q, K, A all with the same", LineThree = "An ace-high straight flush such as A♦ K♦ Q♦ J♦ 10♦ is known as a royal flush, and is the highest ranking standard poker hand."});
			items.Add(new ItemViewModel() { LineOne = "Straight Flush", LineTwo = "five cards in order with the same suit", LineThree = "A straight flush is a hand that contains five cards in sequence, all of the same suit, such as Q♣ J♣ 10♣ 9♣ 8♣. Two such hands are compared by their card that is ranked highest. Because suits have no relative value, two otherwise identical straight flushes tie (so 10♣ 9♣ 8♣ 7♣ 6♣ ties with 10♥ 9♥ 8♥ 7♥ 6♥). Aces can play low in straights and straight flushes."});
			items.Add(new ItemViewModel() { LineOne = "Four of a Kind", LineTwo = "four cards with the same value", LineThree = "Four of a kind, also known as quads, is a poker hand such as 9♣ 9♠ 9♦ 9♥ J♥, which contains four cards of one rank, and an unmatched card of another rank. Quads with higher ranking cards defeat lower ranking ones"});
			items.Add(new ItemViewModel() { LineOne = "Full House", LineTwo = "one pair and a three of a kind", LineThree = "A full house, also known as a full boat, is a hand such as 3♣ 3♠ 3♦ 6♣ 6♥, which contains three matching cards of one rank, and two matching cards of another rank. Between two full houses, the one with the higher ranking three cards wins, so 7♠ 7♥ 7♦ 4♠ 4♣ defeats 6♠ 6♥ 6♦ A♠ A♣. If two hands have the same three cards (possible in wild card and community card games), the hand with the higher pair wins, so 5♥ 5♦ 5♠ Q♥ Q♣ defeats 5♣ 5♦ 5♠ J♠ J♦."});
			items.Add(new ItemViewModel() { LineOne = "Flush", LineTwo = "five card with all the same suit", LineThree = "A flush is a poker hand such as Q♣ 10♣ 7♣ 6♣ 4♣, where all five cards are of the same suit. If the hand also has all the cards in sequential order, it would be a straight flush. Two flushes are compared as if they were high card hands; the highest ranking card of each is compared to determine the winner. If both hands have the same highest card, then the second-highest ranking card is compared, and so on until a difference is found. If the two flushes contain the same five ranks of cards, they are tied and split the pot, that is, suits are not used to rank them."});
			items.Add(new ItemViewModel() { LineOne = "Straight", LineTwo = "five cards in a row", LineThree = "A straight is a poker hand such as Q♣ J♠ 10♠ 9♥ 8♥, which contains five cards of sequential rank. If the cards were also all of the same suit, the hand would be a straight flush. Two straights are ranked by comparing the highest card of each. Two straights with the same high card are of equal value, suits are not used to separate them."});
			items.Add(new ItemViewModel() { LineOne = "Three of a Kind", LineTwo = "three cards with the same value", LineThree = "Three of a kind, also called trips or a set, is a poker hand such as 2♦ 2♠ 2♣ K♠ 6♥, which contains three cards of the same rank, plus two unmatched cards. In Texas hold 'em and other flop games, three of a kind is called a 'set' only when it is composed of a pocket pair and one card of matching rank on the board (as opposed to two matching cards on the board and a third in the player's hand)."});
			items.Add(new ItemViewModel() { LineOne = "Two Pairs", LineTwo = "two different pairs", LineThree = "A poker hand such as J♥ J♣ 4♣ 4♠ 9♥, which contains two cards of the same rank, plus two cards of another rank (that match each other but not the first pair), plus one unmatched card, is called two pair. To rank two hands both containing two pair, the higher ranking pair of each is first compared, and the higher pair wins (so 10♠ 10♣ 8♥ 8♣ 4♠ defeats 8♥ 8♣ 4♠ 4♣ 10♠). If both hands have the same top pair, then the second pair of each is compared, such that 10♠ 10♣ 8♥ 8♣ 4♠ defeats 10♠ 10♣ 4♠ 4♥ 8♥. If both hands have the same two pairs, the kicker determines the winner, so 10♠ 10♣ 8♥ 8♣ A♦ beats 10♠ 10♣ 8♥ 8♣ 4♠. Finally, if both hands have the same two pair and same kicker, the pot is split."});
			items.Add(new ItemViewModel() { LineOne = "One Pair", LineTwo = "two cards with the same value", LineThree = "One pair is a poker hand such as 4♥ 4♠ K♠ 10♦ 5♠, which contains two cards of the same rank, plus three other unmatched cards. Higher ranking pairs defeat lower ranking pairs; if two hands have the same pair, the non-paired cards (the kickers) are compared in descending order to determine the winner."});
			items.Add(new ItemViewModel() { LineOne = "High Card", LineTwo = "just the highest card", LineThree = "A high-card or no-pair hand is a poker hand such as K♥ J♣ 8♣ 7♦ 3♠, in which no two cards have the same rank, the five cards are not in sequence, and the five cards are not all the same suit. Essentially, no hand is made, and the only thing of any potential meaning in the player's hand is their highest card. Nevertheless, they sometimes win a pot if the other players fold or even at a showdown. Two high-card hands are ranked by comparing the highest ranking card. If those are equal, then the next highest ranking card from each hand is compared, and so on until a difference is found."});
		}

		/// <summary>
		/// Tells the ListView how many rows to ask for; with ten entries it requests positions 0 to
		/// 9.
		/// </summary>
		public override int Count
		{
			get
			{
				return items.Count;
			}
		}

		/// <summary>
		/// Returns the position itself, converted to a Java object, not the ItemViewModel; code
		/// that needs the hand calls GetItemAtPosition.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}

		/// <summary>
		/// The ID equals the position, so IDs follow the order of items.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ItemViewModel item = items[position];
			// A recycled row comes in as convertView and is reused; a new row is inflated only
			// when it is null. The layout root must be a LinearLayout, or the as cast yields null.
			// Passing false for attachToRoot leaves adding the row to the ListView.
			LinearLayout itemView = (convertView ??
				context.LayoutInflater.Inflate(
				Resource.Layout.list_item, parent, false)) as LinearLayout;
			TextView lineOne = itemView.FindViewById(Resource.Id.textOne) as TextView;
			TextView lineTwo = itemView.FindViewById(Resource.Id.textTwo) as TextView;


			// Both texts are set on every call because a recycled row may still show another hand.
			lineOne.SetText(item.LineOne, TextView.BufferType.Normal);
			lineTwo.SetText(item.LineTwo, TextView.BufferType.Normal);

			return itemView;
		}

		/// <summary>
		/// Uses the List indexer, so a position outside 0 to Count-1 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public ItemViewModel GetItemAtPosition(int position)
		{
			return items[position];
		}
	}
}
