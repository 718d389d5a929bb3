// Replacement of the Java library com.tortevio.countrypicker, which is not to be had here: the classes that the binding
// calls, each under its JNI name, run by the stand-in VM in Runtime.cs. The countries are the regions that
// libphonenumber-csharp knows, with their calling codes, named by .NET's RegionInfo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using PhoneNumbers;

namespace com.tortevio.countrypicker {
	[Register ("com/tortevio/countrypicker/Country")]
	public class Country {
		readonly string code, name, dialCode;

		public Country (string code, string name, string dialCode)
		{
			this.code = code;
			this.name = name;
			this.dialCode = dialCode;
		}

		[Register ("getCode", "()Ljava/lang/String;", "")]
		public string getCode ()
		{
			return code;
		}

		[Register ("getName", "()Ljava/lang/String;", "")]
		public string getName ()
		{
			return name;
		}

		[Register ("getDialCode", "()Ljava/lang/String;", "")]
		public string getDialCode ()
		{
			return dialCode;
		}
	}

	[Register ("com/tortevio/countrypicker/CountryPicker")]
	public class CountryPicker {
		const int SORT_BY_NAME = 1;
		const int SORT_BY_ISO = 2;
		const int SORT_BY_DIAL_CODE = 3;

		static readonly List<Country> countries = LoadCountries ();

		Context context;
		object listener;
		int sortBy, theme, style;
		bool canSearch = true;
		View searchEditText, countriesRecyclerView;
		Action dismiss;

		// ISO 3166 alpha-2 code, English name and dial code of each region that libphonenumber knows, in its order; a
		// region that RegionInfo does not know is left out.
		static List<Country> LoadCountries ()
		{
			var phoneNumbers = PhoneNumberUtil.GetInstance ();
			var list = new List<Country> ();
			foreach (string code in phoneNumbers.GetSupportedRegions ()) {
				try {
					list.Add (new Country (code, new RegionInfo (code).EnglishName, "+" + phoneNumbers.GetCountryCodeForRegion (code)));
				} catch (ArgumentException) {
				}
			}
			return list;
		}

		[Register ("getCountryByISO", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "")]
		public Country getCountryByISO (string countryIsoCode)
		{
			return countries.FirstOrDefault (c => c.getCode ().Equals (countryIsoCode, StringComparison.OrdinalIgnoreCase));
		}

		[Register ("getCountryByName", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "")]
		public Country getCountryByName (string countryName)
		{
			return countries.FirstOrDefault (c => c.getName ().Equals (countryName, StringComparison.OrdinalIgnoreCase));
		}

		// A code that several countries share gives the main country of that code.
		[Register ("getCountryByDialCode", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "")]
		public Country getCountryByDialCode (string dialCode)
		{
			int code;
			return int.TryParse (dialCode.TrimStart ('+'), out code) ? getCountryByISO (PhoneNumberUtil.GetInstance ().GetRegionCodeForCountryCode (code)) : null;
		}

		[Register ("getCountryByLocale", "(Ljava/util/Locale;)Lcom/tortevio/countrypicker/Country;", "")]
		public Country getCountryByLocale (global::Java.Util.Locale locale)
		{
			return getCountryByISO (locale.Country);
		}

		[Register ("getCountryFromSIM", "()Lcom/tortevio/countrypicker/Country;", "")]
		public Country getCountryFromSIM ()
		{
			return getCountryByISO (context.SimCountryIso);
		}

		[Register ("showDialog", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
		public void showDialog (AppCompatActivity activity)
		{
			activity.Dialog = createSheetView ();
			dismiss = () => activity.Dialog = null;
		}

		[Register ("showBottomSheet", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
		public void showBottomSheet (AppCompatActivity activity)
		{
			activity.BottomSheet = createSheetView ();
			activity.BottomSheetTheme = theme;
			dismiss = () => activity.BottomSheet = null;
		}

		// The picker's sheet: a search field above the list of countries.
		View createSheetView ()
		{
			var sheetView = new View ();
			sheetView.Children.Add (new View { Tag = "search" });
			sheetView.Children.Add (new View { Tag = "countries" });
			initiateUi (sheetView);
			setCustomStyle (sheetView);
			setSearchEditText ();
			setupRecyclerView (sheetView);
			return sheetView;
		}

		[Register ("initiateUi", "(Landroid/view/View;)V", "")]
		public void initiateUi (View sheetView)
		{
			searchEditText = sheetView.FindViewWithTag ("search");
			countriesRecyclerView = sheetView.FindViewWithTag ("countries");
		}

		[Register ("setCustomStyle", "(Landroid/view/View;)V", "")]
		public void setCustomStyle (View sheetView)
		{
			if (style != 0)
				sheetView.Style = style;
		}

		// Typing narrows the list to the names that contain the text.
		[Register ("setSearchEditText", "()V", "")]
		public void setSearchEditText ()
		{
			if (!canSearch) {
				searchEditText.Hidden = true;
				return;
			}
			searchEditText.TextChanged = text => fill (sortedCountries ().Where (c => c.getName ().Contains (text, StringComparison.OrdinalIgnoreCase)));
		}

		[Register ("setupRecyclerView", "(Landroid/view/View;)V", "")]
		public void setupRecyclerView (View sheetView)
		{
			countriesRecyclerView = sheetView.FindViewWithTag ("countries");
			fill (sortedCountries ());
		}

		IEnumerable<Country> sortedCountries ()
		{
			switch (sortBy) {
			case SORT_BY_NAME:
				return countries.OrderBy (c => c.getName (), StringComparer.InvariantCulture);
			case SORT_BY_ISO:
				return countries.OrderBy (c => c.getCode (), StringComparer.Ordinal);
			case SORT_BY_DIAL_CODE:
				return countries.OrderBy (c => c, Comparer<Country>.Create (new DialCodeComparator ().compare));
			default:
				return countries;
			}
		}

		// One row a country, its name and dial code; a tap hands it to the listener and closes the sheet.
		void fill (IEnumerable<Country> shown)
		{
			countriesRecyclerView.Children.Clear ();
			foreach (var country in shown)
				countriesRecyclerView.Children.Add (new View { Text = country.getName () + " " + country.getDialCode (), Click = () => select (country) });
		}

		void select (Country country)
		{
			if (listener == null)
				return;
			JNIEnv.CallVoidMethod (listener, "onSelectCountry", "(Lcom/tortevio/countrypicker/Country;)V", country);
			dismiss?.Invoke ();
		}

		[Register ("com/tortevio/countrypicker/CountryPicker$Builder")]
		public class Builder {
			readonly CountryPicker picker = new CountryPicker ();

			[Register ("with", "(Landroid/content/Context;)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder with (Context context)
			{
				picker.context = context;
				return this;
			}

			[Register ("listener", "(Lcom/tortevio/countrypicker/listeners/OnCountryPickerListener;)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder listener (object onCountryPickerListener)
			{
				picker.listener = onCountryPickerListener;
				return this;
			}

			[Register ("sortBy", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder sortBy (int sortBy)
			{
				picker.sortBy = sortBy;
				return this;
			}

			[Register ("theme", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder theme (int theme)
			{
				picker.theme = theme;
				return this;
			}

			[Register ("style", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder style (int style)
			{
				picker.style = style;
				return this;
			}

			[Register ("canSearch", "(Z)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "")]
			public Builder canSearch (bool canSearch)
			{
				picker.canSearch = canSearch;
				return this;
			}

			[Register ("build", "()Lcom/tortevio/countrypicker/CountryPicker;", "")]
			public CountryPicker build ()
			{
				return (CountryPicker) picker.MemberwiseClone ();
			}
		}

		[Register ("com/tortevio/countrypicker/CountryPicker$DialCodeComparator")]
		public class DialCodeComparator {
			// By the numbers of the dial codes: +7 before +49 before +380.
			[Register ("compare", "(Lcom/tortevio/countrypicker/Country;Lcom/tortevio/countrypicker/Country;)I", "")]
			public int compare (Country country, Country nextCountry)
			{
				return int.Parse (country.getDialCode ().Substring (1)).CompareTo (int.Parse (nextCountry.getDialCode ().Substring (1)));
			}
		}
	}
}
