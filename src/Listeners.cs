using Android.Runtime;

namespace Com.Tortevio.CountryPickerLib.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='OnCountryPickerListener']"
	[Register ("com/tortevio/countrypicker/listeners/OnCountryPickerListener", "", "")]
	public interface IOnCountryPickerListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='OnCountryPickerListener']/method[@name='onSelectCountry' and count(parameter)=1 and parameter[1][@type='com.tortevio.countrypicker.Country']]"
		[Register ("onSelectCountry", "(Lcom/tortevio/countrypicker/Country;)V", "")]
		void OnSelectCountry (global::Com.Tortevio.CountryPickerLib.Country country);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='BottomSheetInteractionListener']"
	[Register ("com/tortevio/countrypicker/listeners/BottomSheetInteractionListener", "", "")]
	public interface IBottomSheetInteractionListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='BottomSheetInteractionListener']/method[@name='initiateUi' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("initiateUi", "(Landroid/view/View;)V", "")]
		void InitiateUi (global::Android.Views.View sheetView);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='BottomSheetInteractionListener']/method[@name='setCustomStyle' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setCustomStyle", "(Landroid/view/View;)V", "")]
		void SetCustomStyle (global::Android.Views.View sheetView);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='BottomSheetInteractionListener']/method[@name='setSearchEditText' and count(parameter)=0]"
		[Register ("setSearchEditText", "()V", "")]
		void SetSearchEditText ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker.listeners']/interface[@name='BottomSheetInteractionListener']/method[@name='setupRecyclerView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setupRecyclerView", "(Landroid/view/View;)V", "")]
		void SetupRecyclerView (global::Android.Views.View sheetView);
	}
}
