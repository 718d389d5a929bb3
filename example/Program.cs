// A C# app's part: an activity with a SIM, a picker from the Builder, its look-ups, and a pick from the dialog and from
// the bottom sheet. Arguments: the ISO code to look up ("de"), the search text to type ("germ").
using System;
using Android.Views;
using AndroidX.AppCompat.App;
using Com.Tortevio.CountryPickerLib;
using Com.Tortevio.CountryPickerLib.Listeners;

var activity = new AppCompatActivity { SimCountryIso = "fr" };
var listener = new Listener ();
var picker = new CountryPicker.Builder ().With (activity).Listener (listener).SortBy (CountryPicker.SortByName).Theme (CountryPicker.ThemeNew).CanSearch (true).Build ();
string search = args.Length > 1 ? args [1] : "germ";

Print ("By ISO code", picker.GetCountryByISO (args.Length > 0 ? args [0] : "de"));
Print ("By name \"japan\"", picker.GetCountryByName ("japan"));
Print ("By dial code +44", picker.GetCountryByDialCode ("+44"));
Print ("By locale pt_BR", picker.GetCountryByLocale (new Java.Util.Locale ("pt", "BR")));
Print ("From the SIM", picker.CountryFromSIM);
Console.WriteLine ("Russia (+7) against Germany (+49): " + new CountryPicker.DialCodeComparator ().Compare (picker.GetCountryByISO ("ru"), picker.GetCountryByISO ("de")));

picker.ShowDialog (activity);
Print ("Picked from the dialog with \"" + search + "\"", Pick (activity.Dialog));
picker.ShowBottomSheet (activity);
Print ("Picked from the bottom sheet with \"" + search + "\"", Pick (activity.BottomSheet));

// Types the search text and taps the first row, if any.
Country Pick (View sheet)
{
	listener.Country = null;
	sheet.FindViewWithTag ("search").Type (search);
	var rows = sheet.FindViewWithTag ("countries").Children;
	if (rows.Count > 0)
		rows [0].Tap ();
	return listener.Country;
}

static void Print (string label, Country country)
{
	Console.WriteLine (label + ": " + (country == null ? "none" : country.Name + " (" + country.Code + ", " + country.DialCode + ")"));
}

class Listener : Java.Lang.Object, IOnCountryPickerListener {
	public Country Country;

	public void OnSelectCountry (Country country)
	{
		Country = country;
	}
}
