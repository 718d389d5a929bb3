/*
 * Checks the picker's look-ups through the binding, by ISO code, name, dial code, locale and SIM,
 * plus the dial-code comparator and the null results. xUnit makes a new instance for each test, so
 * every test starts from an activity whose SIM is "jp".
 */
using AndroidX.AppCompat.App;
using Com.Tortevio.CountryPickerLib;
using Xunit;

public class LookUpTests {
	readonly AppCompatActivity activity = new AppCompatActivity { SimCountryIso = "jp" };

	CountryPicker Picker ()
	{
		return new CountryPicker.Builder ().With (activity).Build ();
	}

	[Fact]
	public void LooksCountriesUpByIsoCodeNameDialCodeAndLocale ()
	{
		var picker = Picker ();
		var germany = picker.GetCountryByISO ("de");
		Assert.Equal (("DE", "Germany", "+49"), (germany.Code, germany.Name, germany.DialCode));
		// The name look-up ignores case.
		Assert.Equal ("DE", picker.GetCountryByName ("GERMANY").Code);
		Assert.Equal ("GB", picker.GetCountryByDialCode ("+44").Code);
		// Several countries share +1, and the expected answer is the code's main country.
		Assert.Equal ("US", picker.GetCountryByDialCode ("+1").Code);
		Assert.Equal ("FR", picker.GetCountryByLocale (new Java.Util.Locale ("fr", "FR")).Code);
	}

	[Fact]
	public void CountryFromSimIsTheSimsCountry ()
	{
		Assert.Equal ("JP", Picker ().CountryFromSIM.Code);
	}

	[Fact]
	public void DialCodeComparatorOrdersByTheNumbers ()
	{
		var picker = Picker ();
		var comparator = new CountryPicker.DialCodeComparator ();
		Country russia = picker.GetCountryByISO ("ru"), germany = picker.GetCountryByISO ("de"), ukraine = picker.GetCountryByISO ("ua");
		Assert.True (comparator.Compare (russia, germany) < 0);
		Assert.True (comparator.Compare (ukraine, germany) > 0);
		// Two separate look-ups of Germany have equal dial codes, so the comparison gives 0.
		Assert.Equal (0, comparator.Compare (germany, picker.GetCountryByName ("Germany")));
	}

	[Fact]
	public void NothingThatFitsGivesNull ()
	{
		var picker = Picker ();
		Assert.Null (picker.GetCountryByISO ("xx"));
		Assert.Null (picker.GetCountryByName ("Atlantis"));
		Assert.Null (picker.GetCountryByDialCode ("+999"));
		// The SIM is changed after Build, so CountryFromSIM must read the activity when called.
		activity.SimCountryIso = null;
		Assert.Null (picker.CountryFromSIM);
	}
}
