// Stand-in for the Android device and the framework classes (Mono.Android, the AndroidX bindings) that the binding and
// the Java library's replacement use: a Context with the SIM in the device, an activity that shows a dialog or a
// bottom sheet, a plain View that a person can type into and tap, and a Locale.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Content {
	public class Context : global::Java.Lang.Object {
		// The ISO country code of the SIM in the device, null where no SIM is in.
		public string SimCountryIso { get; set; }
	}
}

namespace AndroidX.AppCompat.App {
	public class AppCompatActivity : global::Android.Content.Context {
		// What the activity shows until it is closed: a dialog's view, or a bottom sheet's view in its theme.
		public global::Android.Views.View Dialog { get; set; }
		public global::Android.Views.View BottomSheet { get; set; }
		public int BottomSheetTheme { get; set; }
	}
}

namespace AndroidX.Lifecycle {
	public interface ILifecycleObserver {}
}

namespace Android.Views {
	public class View : global::Java.Lang.Object {
		public string Tag { get; set; }
		public List<View> Children { get; } = new List<View> ();
		public string Text { get; set; }
		public bool Hidden { get; set; }
		public int Style { get; set; }
		// What the Java side hears of a person's typing and taps.
		public Action<string> TextChanged { get; set; }
		public Action Click { get; set; }

		public View FindViewWithTag (string tag)
		{
			return Tag == tag ? this : Children.Select (c => c.FindViewWithTag (tag)).FirstOrDefault (v => v != null);
		}

		public void Type (string text)
		{
			Text = text;
			TextChanged?.Invoke (text);
		}

		public void Tap ()
		{
			Click?.Invoke ();
		}
	}
}

namespace Java.Util {
	public class Locale : global::Java.Lang.Object {
		// Only the country is read here.
		public Locale (string language, string country)
		{
			Country = country;
		}

		public string Country { get; }
	}

	public interface IComparator {}
}
