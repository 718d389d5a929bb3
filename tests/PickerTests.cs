/*
 * Drives the picker's sheets the way a person would. Each test builds a picker through the Builder
 * with this instance's listener and shows a dialog or bottom sheet on the activity. It then types
 * into the view tagged "search" and taps rows in the view tagged "countries". Finally it checks
 * what the listener got and whether the sheet property was cleared. xUnit makes a fresh instance
 * for each test, so the listener's Country starts null every time.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.AppCompat.App;
using Com.Tortevio.CountryPickerLib;
using Com.Tortevio.CountryPickerLib.Listeners;
using Xunit;

public class PickerTests {
	readonly AppCompatActivity activity = new AppCompatActivity ();
	readonly Listener listener = new Listener ();

	CountryPicker.Builder Builder ()
	{
		return new CountryPicker.Builder ().With (activity).Listener (listener);
	}

	static View Search (View sheet)
	{
		return sheet.FindViewWithTag ("search");
	}

	static List<View> Rows (View sheet)
	{
		return sheet.FindViewWithTag ("countries").Children;
	}

	static string [] Texts (View sheet)
	{
		return Rows (sheet).Select (r => r.Text).ToArray ();
	}

	[Fact]
	public void BuilderSetsWhatThePickerShows ()
	{
		Builder ().SortBy (CountryPicker.SortByName).Theme (CountryPicker.ThemeOld).Style (7).CanSearch (false).Build ().ShowBottomSheet (activity);
		Assert.Equal (CountryPicker.ThemeOld, activity.BottomSheetTheme);
		Assert.Equal (7, activity.BottomSheet.Style);
		Assert.True (Search (activity.BottomSheet).Hidden);
		// Search is hidden, but the list is still filled. A row's text is the name, a space, then
		// the dial code.
		Assert.Equal ("Afghanistan +93", Texts (activity.BottomSheet) [0]);
	}

	[Fact]
	public void PicksACountryFromTheDialog ()
	{
		Builder ().CanSearch (true).Build ().ShowDialog (activity);
		var sheet = activity.Dialog;
		Assert.False (Search (sheet).Hidden);
		// The search ignores case, and "GERM" leaves Germany as its only row.
		Search (sheet).Type ("GERM");
		Assert.Equal (new [] { "Germany +49" }, Texts (sheet));
		Rows (sheet) [0].Tap ();
		Assert.Equal ("DE", listener.Country.Code);
		// Picking closes the dialog, which leaves the activity's Dialog null.
		Assert.Null (activity.Dialog);
	}

	[Fact]
	public void PicksACountryFromTheBottomSheet ()
	{
		var picker = Builder ().Theme (CountryPicker.ThemeNew).Style (3).Build ();
		picker.ShowBottomSheet (activity);
		Assert.Equal (CountryPicker.ThemeNew, activity.BottomSheetTheme);
		Search (activity.BottomSheet).Type ("united k");
		Rows (activity.BottomSheet) [0].Tap ();
		Assert.Equal ("GB", listener.Country.Code);
		Assert.Null (activity.BottomSheet);

		// The same steps, called by the app on a sheet view of its own.
		var sheet = new View { Children = { new View { Tag = "search" }, new View { Tag = "countries" } } };
		// The built picker also takes the sheet steps through the interface. Here they work on a
		// sheet the test made, so Style 3 must reach it and the search must filter its rows.
		IBottomSheetInteractionListener steps = picker;
		steps.InitiateUi (sheet);
		steps.SetCustomStyle (sheet);
		steps.SetSearchEditText ();
		steps.SetupRecyclerView (sheet);
		Assert.Equal (3, sheet.Style);
		Search (sheet).Type ("germ");
		Assert.Equal (new [] { "Germany +49" }, Texts (sheet));
	}

	[Fact]
	public void ListsInEachSortOrder ()
	{
		// Each call builds a new picker and replaces the activity's dialog, so the order being
		// checked is only that one build's.
		string [] Shown (int sortBy)
		{
			Builder ().SortBy (sortBy).Build ().ShowDialog (activity);
			return Texts (activity.Dialog);
		}
		var byName = Shown (CountryPicker.SortByName);
		// Åland Islands coming second means the name sort is culture-aware. An ordinal sort would
		// put Å (U+00C5) after Zimbabwe.
		Assert.Equal (new [] { "Afghanistan +93", "Åland Islands +358" }, byName.Take (2));
		Assert.Equal ("Zimbabwe +263", byName.Last ());
		var byIso = Shown (CountryPicker.SortByIso);
		// ISO order starts AD (Andorra), then AE (United Arab Emirates).
		Assert.Equal (new [] { "Andorra +376", "United Arab Emirates +971" }, byIso.Take (2));
		// Takes the digits after the last '+' in each row, so "Germany +49" gives 49.
		var dialCodes = Shown (CountryPicker.SortByDialCode).Select (r => int.Parse (r.Substring (r.LastIndexOf ('+') + 1))).ToArray ();
		Assert.Equal (dialCodes.OrderBy (c => c), dialCodes);
		Assert.Equal (1, dialCodes [0]);
		// SortByNone keeps the country list's own order, which is none of the others.
		var unsorted = Shown (CountryPicker.SortByNone);
		// This compares the two lists as the same set of rows, leaving their order aside.
		Assert.Equal (byName.OrderBy (r => r), unsorted.OrderBy (r => r));
		Assert.NotEqual (byName, unsorted);
		Assert.NotEqual (byIso, unsorted);
	}

	[Fact]
	public void SearchThatMatchesNothingEmptiesTheListUntilItIsCleared ()
	{
		Builder ().SortBy (CountryPicker.SortByIso).Build ().ShowDialog (activity);
		var all = Texts (activity.Dialog);
		Search (activity.Dialog).Type ("qqq");
		Assert.Empty (Rows (activity.Dialog));
		// An empty search matches every name, which brings back the full list in its ISO order.
		Search (activity.Dialog).Type ("");
		Assert.Equal (all, Texts (activity.Dialog));
	}

	[Fact]
	public void TapWithNoListenerChangesNothing ()
	{
		// No listener is given, so tapping a row must neither report a country nor close the
		// dialog.
		new CountryPicker.Builder ().With (activity).Build ().ShowDialog (activity);
		var sheet = activity.Dialog;
		Rows (sheet) [0].Tap ();
		Assert.Same (sheet, activity.Dialog);
		Assert.Null (listener.Country);
	}

	/// <summary>
	/// Derives from Java.Lang.Object so it can be handed to the picker as a Java listener; it keeps
	/// the last country picked.
	/// </summary>
	class Listener : Java.Lang.Object, IOnCountryPickerListener {
		public Country Country;

		public void OnSelectCountry (Country country)
		{
			Country = country;
		}
	}
}
