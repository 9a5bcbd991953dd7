#pragma warning disable 1591

namespace PokerHandsDroid {
	
	
	public class Resource {
		
		public class Attribute {
			
			private Attribute() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int Icon = 2130837504;
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f050008
			public const int AboutButton = 2131034120;
			
			// aapt resource value: 0x7f050000
			public const int AdView = 2131034112;
			
			// aapt resource value: 0x7f050007
			public const int Button = 2131034119;
			
			// aapt resource value: 0x7f050002
			public const int CloseButton = 2131034114;
			
			// aapt resource value: 0x7f050001
			public const int Message = 2131034113;
			
			// aapt resource value: 0x7f050003
			public const int linearText = 2131034115;
			
			// aapt resource value: 0x7f050006
			public const int list = 2131034118;
			
			// aapt resource value: 0x7f050004
			public const int textOne = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int textTwo = 2131034117;
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int AboutScreen = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int HandDetails = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int list_item = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Main = 2130903043;
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f060001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f060000
			public const int Hello = 2130968576;
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
