// A plain stand-in for the phone: it launches the app's main activity through the Android
// stand-in in stubs/Mono.Android, prints the screen on top and delivers commands read from
// standard input: "tap N", "press ID" and "back".

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Phone
{
    class Program
    {
        static readonly Context phone = new Context();

        static void Main()
        {
            Type launcher = Assembly.Load("PokerHandsDroid").GetTypes().First(t =>
                t.GetCustomAttribute<ActivityAttribute>() != null && t.GetCustomAttribute<ActivityAttribute>().MainLauncher);
            // Unlike a launcher, which starts the activity declared for the MAIN action and
            // LAUNCHER category, this picks the first type whose Activity attribute sets
            // MainLauncher.
            phone.StartActivity(new Intent(phone, launcher));
            Show();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ');
                int row;
                if (words.Length == 2 && words[0] == "tap" && int.TryParse(words[1], out row))
                {
                    ListView list = Views(Top().ContentView).OfType<ListView>().FirstOrDefault();
                    if (list == null || row < 0 || row >= list.Adapter.Count)
                    {
                        Console.WriteLine("There is no row " + row + " on this screen.");
                        continue;
                    }
                    list.PerformItemClick(list.Adapter.GetView(row, null, list), row, list.Adapter.GetItemId(row));
                }
                else if (words.Length == 2 && words[0] == "press")
                {
                    Button button = Views(Top().ContentView).OfType<Button>().FirstOrDefault(b => IdOf(b) == words[1]);
                    if (button == null)
                    {
                        Console.WriteLine("There is no button " + words[1] + " on this screen.");
                        continue;
                    }
                    button.PerformClick();
                }
                else if (line.Trim() == "back")
                {
                    // Android's back key goes through the activity's OnBackPressed, which finishes
                    // it by default; here Finish is called directly, so no activity can handle
                    // back itself, and the program ends once the stack is empty.
                    Top().Finish();
                    if (phone.Activities.Count == 0)
                    {
                        return;
                    }
                }
                else
                {
                    Console.WriteLine("Unknown command: " + line + " (use tap N, press ID or back)");
                    continue;
                }
                Show();
            }
        }

        static Activity Top()
        {
            return phone.Activities[phone.Activities.Count - 1];
        }

        static string IdOf(View view)
        {
            return ResourceLookup.NameOf(Top().GetType().Assembly, "Id", view.Id);
        }

        /// <summary>
        /// The view and all the views under it, in layout order.
        /// </summary>
        static IEnumerable<View> Views(View view)
        {
            yield return view;
            ViewGroup group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                foreach (View child in Views(group.GetChildAt(i)))
                {
                    yield return child;
                }
            }
        }

        static void Show()
        {
            Console.WriteLine();
            Console.WriteLine("=== " + Top().GetType().GetCustomAttribute<ActivityAttribute>().Label + " ===");
            foreach (View view in Views(Top().ContentView))
            {
                ListView list = view as ListView;
                if (view is Button)
                {
                    Console.WriteLine("[" + ((Button)view).Text + "] (press " + IdOf(view) + ")");
                }
                else if (view is TextView)
                {
                    Console.WriteLine(((TextView)view).Text);
                }
                for (int i = 0; list != null && i < list.Adapter.Count; i++)
                {
                    View row = list.Adapter.GetView(i, null, list);
                    Console.WriteLine(i + ": " + string.Join(" - ", Views(row).OfType<TextView>().Select(t => t.Text)));
                }
            }
        }
    }
}
