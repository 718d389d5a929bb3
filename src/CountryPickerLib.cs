/*
 * Exposes a Java country-picker class to C# through JNI. Each public member looks up the matching
 * Java method by a name-and-signature string, turns its arguments into JNI values, calls it, and
 * wraps any returned reference as a managed object. The static cb_ and n_ pairs handle calls in
 * the other direction: when Java calls a method on an object whose managed peer is a subclass, the
 * runtime gets a delegate from the handler named in Register, and the n_ method unwraps the JNI
 * handles and calls the managed virtual member. CountryPicker has no public constructor here, so
 * callers get one by creating a Builder, setting options on it and calling Build; they then call
 * the lookup and show methods on the result. DialCodeComparator wraps a Java comparator over
 * countries. The managed side keeps no picker state of its own: it caches only JNI ids in each
 * _members and callback delegates in static fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tortevio.CountryPickerLib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']"
	[global::Android.Runtime.Register ("com/tortevio/countrypicker/CountryPicker", DoNotGenerateAcw=true)]
	public class CountryPicker : global::Java.Lang.Object, global::AndroidX.Lifecycle.ILifecycleObserver, global::Com.Tortevio.CountryPickerLib.Listeners.IBottomSheetInteractionListener {
		/// <summary>
		/// Managed peer of the Java class com/tortevio/countrypicker/CountryPicker. _members caches
		/// the JNI class and method IDs, looked up by the exact Java binary name given here. A typo
		/// in that string fails only at first use, with a class-not-found error. Each nested class
		/// below keeps its own _members for its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tortevio/countrypicker/CountryPicker", typeof (CountryPicker));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held in _members; the class is
		/// resolved on first access and the same handle is returned after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes every _members.InstanceMethods call below
		/// resolve ids against com/tortevio/countrypicker/CountryPicker. A derived binding for
		/// another Java class has to override this again, or its calls would look up methods on the
		/// wrong class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type that mark this binding's own level. Both are read from _members, so they
		/// always agree with JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java CountryPicker reference, for
		/// example the one returned by Builder.Build. transfer says whether the wrapper takes over
		/// the given reference (TransferLocalRef, where the local one is released once the wrapper
		/// holds its own) or leaves it untouched (DoNotTransfer).
		/// </summary>
		protected CountryPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='SORT_BY_DIAL_CODE']"
		[Register ("SORT_BY_DIAL_CODE")]
		public const int SortByDialCode = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='SORT_BY_ISO']"
		[Register ("SORT_BY_ISO")]
		public const int SortByIso = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='SORT_BY_NAME']"
		[Register ("SORT_BY_NAME")]
		public const int SortByName = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='SORT_BY_NONE']"
		[Register ("SORT_BY_NONE")]
		public const int SortByNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='THEME_NEW']"
		[Register ("THEME_NEW")]
		public const int ThemeNew = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/field[@name='THEME_OLD']"
		[Register ("THEME_OLD")]
		public const int ThemeOld = (int) 1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='getCountryFromSIM' and count(parameter)=0]"
		public virtual unsafe global::Com.Tortevio.CountryPickerLib.Country CountryFromSIM {
			// The getter maps to Java's getCountryFromSIM. The third Register argument is the
			// exact name of the static handler below, which the runtime looks up when it registers
			// natives for a managed subclass that overrides this getter, so the string and the
			// method name must be renamed together.
			[Register ("getCountryFromSIM", "()Lcom/tortevio/countrypicker/Country;", "GetGetCountryFromSIMHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. _members splits
				// it on first use, looks up the method id and caches it under this string, so
				// later calls skip the lookup. If the id does not match the Java class, the call
				// fails with a missing-method error.
				const string __id = "getCountryFromSIM.()Lcom/tortevio/countrypicker/Country;";
			
				// The method takes no arguments, so null replaces the argument array. When this
				// object's runtime type is a managed subclass, the call goes non-virtually to this
				// Java class's implementation, so an override that calls base does not re-enter
				// itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed over with TransferLocalRef, so the
				// wrapper ends up owning its reference and the local one does not linger. If Java
				// returns null, the handle is zero and GetObject returns null, so callers must
				// check for null.
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCountryFromSIM. Because it is held in a
		/// static field, the delegate whose native pointer Java was given stays reachable and is
		/// not collected.
		/// </summary>
		static Delegate cb_getCountryFromSIM;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method through the name in the Register attribute.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCountryFromSIM so that a managed exception
		/// thrown inside it goes to the runtime's exception handling instead of unwinding through
		/// Java frames. The delegate is created on the first request and reused after that.
		/// </summary>
		static Delegate GetGetCountryFromSIMHandler ()
		{
			if (cb_getCountryFromSIM == null)
				cb_getCountryFromSIM = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountryFromSIM);
			return cb_getCountryFromSIM;
		}

		/// <summary>
		/// Runs when Java calls getCountryFromSIM on an object with a managed subclass peer. It
		/// maps the Java receiver back to that peer and reads the virtual property, so a C#
		/// override supplies the value Java receives.
		/// </summary>
		static IntPtr n_GetCountryFromSIM (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the current JNI call frame;
			// taking ownership would delete a reference that Java still uses.
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for Java to receive, separate from
			// the one the managed wrapper keeps. A null Country reaches Java as a zero handle,
			// that is, Java null.
			return JNIEnv.ToLocalJniHandle (__this.CountryFromSIM);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='getCountryByDialCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCountryByDialCode", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "GetGetCountryByDialCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tortevio.CountryPickerLib.Country GetCountryByDialCode (string dialCode)
		{
			// The parameter part of the signature, a single java.lang.String, must match the Java
			// method exactly; a Java overload taking any other type would not be found with this
			// id.
			const string __id = "getCountryByDialCode.(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;";

			// The C# string is copied into a new Java string held as a local reference. This
			// method owns that reference, which is why the finally block below deletes it.
			IntPtr native_dialCode = JNIEnv.NewString (dialCode);
			try {
				// stackalloc places the one-slot argument array on the stack. The array lives only
				// until this method returns, which is long enough for the synchronous call it
				// feeds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dialCode);
				// The dial code reaches Java exactly as passed, with no trimming or normalizing,
				// so "+44" and "44", for example, are different inputs and the Java method decides
				// whether both match.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java method throws and the exception surfaces in managed
				// code, so repeated lookups, failed or not, do not pile up string references in
				// the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_dialCode);
			}
		}

		/// <summary>
		/// Callback delegate for overrides of GetCountryByDialCode. Its Func shape (env, this,
		/// string handle, returned handle) must match n_GetCountryByDialCode_Ljava_lang_String_
		/// exactly.
		/// </summary>
		static Delegate cb_getCountryByDialCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCountryByDialCode_Ljava_lang_String_Handler ()
		{
			if (cb_getCountryByDialCode_Ljava_lang_String_ == null)
				cb_getCountryByDialCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCountryByDialCode_Ljava_lang_String_);
			return cb_getCountryByDialCode_Ljava_lang_String_;
		}

		static IntPtr n_GetCountryByDialCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialCode)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a C# string without taking ownership, so the
			// reference stays Java's and the override may keep the copy after the call.
			string dialCode = JNIEnv.GetString (native_dialCode, JniHandleOwnership.DoNotTransfer);
			// The override's Country crosses back as a fresh local reference, and an override that
			// returns null gives Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetCountryByDialCode (dialCode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='getCountryByISO' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCountryByISO", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "GetGetCountryByISO_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tortevio.CountryPickerLib.Country GetCountryByISO (string countryIsoCode)
		{
			const string __id = "getCountryByISO.(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;";

			// The string is handled as in GetCountryByDialCode: the ISO code is converted
			// unchanged, so any case handling such as "us" versus "US" is left to the Java method.
			IntPtr native_countryIsoCode = JNIEnv.NewString (countryIsoCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_countryIsoCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string; the returned Country has its own reference,
				// which the wrapper now holds.
				JNIEnv.DeleteLocalRef (native_countryIsoCode);
			}
		}

		static Delegate cb_getCountryByISO_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy create-then-reuse pattern as the other handlers, for managed
		/// overrides of GetCountryByISO.
		/// </summary>
		static Delegate GetGetCountryByISO_Ljava_lang_String_Handler ()
		{
			if (cb_getCountryByISO_Ljava_lang_String_ == null)
				cb_getCountryByISO_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCountryByISO_Ljava_lang_String_);
			return cb_getCountryByISO_Ljava_lang_String_;
		}

		static IntPtr n_GetCountryByISO_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryIsoCode)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copying the characters into a managed string means the override never touches the
			// Java reference, which remains valid only for this call.
			string countryIsoCode = JNIEnv.GetString (native_countryIsoCode, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCountryByISO (countryIsoCode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='getCountryByLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("getCountryByLocale", "(Ljava/util/Locale;)Lcom/tortevio/countrypicker/Country;", "GetGetCountryByLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Com.Tortevio.CountryPickerLib.Country GetCountryByLocale (global::Java.Util.Locale locale)
		{
			const string __id = "getCountryByLocale.(Ljava/util/Locale;)Lcom/tortevio/countrypicker/Country;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the string overloads, this creates no new reference: the Locale wrapper's
				// existing handle is passed directly, and a null locale becomes a zero handle,
				// that is, Java null. Nothing is deleted afterwards because the wrapper still owns
				// the handle.
				__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the Locale wrapper reachable until the Java call has returned.
				// Without it, only the raw handle would be in use, and the collector could
				// finalize the wrapper and release that handle while Java was still reading it.
				GC.KeepAlive (locale);
			}
		}

		static Delegate cb_getCountryByLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetGetCountryByLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_getCountryByLocale_Ljava_util_Locale_ == null)
				cb_getCountryByLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCountryByLocale_Ljava_util_Locale_);
			return cb_getCountryByLocale_Ljava_util_Locale_;
		}

		static IntPtr n_GetCountryByLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Locale reference is wrapped without transfer. If a managed peer is already
			// registered for that Java object, GetObject returns it; otherwise it creates a new
			// wrapper.
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCountryByLocale (locale));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='getCountryByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCountryByName", "(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;", "GetGetCountryByName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tortevio.CountryPickerLib.Country GetCountryByName (string countryName)
		{
			const string __id = "getCountryByName.(Ljava/lang/String;)Lcom/tortevio/countrypicker/Country;";

			IntPtr native_countryName = JNIEnv.NewString (countryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_countryName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_countryName);
			}
		}

		static Delegate cb_getCountryByName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCountryByName_Ljava_lang_String_Handler ()
		{
			if (cb_getCountryByName_Ljava_lang_String_ == null)
				cb_getCountryByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCountryByName_Ljava_lang_String_);
			return cb_getCountryByName_Ljava_lang_String_;
		}

		static IntPtr n_GetCountryByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryName)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string countryName = JNIEnv.GetString (native_countryName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCountryByName (countryName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='initiateUi' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("initiateUi", "(Landroid/view/View;)V", "GetInitiateUi_Landroid_view_View_Handler")]
		public virtual unsafe void InitiateUi (global::Android.Views.View sheetView)
		{
			// Returns void, so the id ends in V and InvokeVirtualVoidMethod is used below; there
			// is no result to wrap.
			const string __id = "initiateUi.(Landroid/view/View;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The sheet view's existing handle is passed, as with the Locale, so no reference
				// is created or deleted here.
				__args [0] = new JniArgumentValue ((sheetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sheetView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle was passed to Java, so the view wrapper has to stay
				// reachable for the whole call.
				GC.KeepAlive (sheetView);
			}
		}

		static Delegate cb_initiateUi_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetInitiateUi_Landroid_view_View_Handler ()
		{
			if (cb_initiateUi_Landroid_view_View_ == null)
				cb_initiateUi_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitiateUi_Landroid_view_View_);
			return cb_initiateUi_Landroid_view_View_;
		}

		/// <summary>
		/// Lets a managed override of InitiateUi run when Java calls initiateUi; the view argument
		/// is wrapped without transfer, just as the receiver is.
		/// </summary>
		static void n_InitiateUi_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sheetView)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View sheetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_sheetView, JniHandleOwnership.DoNotTransfer);
			__this.InitiateUi (sheetView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='setCustomStyle' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setCustomStyle", "(Landroid/view/View;)V", "GetSetCustomStyle_Landroid_view_View_Handler")]
		public virtual unsafe void SetCustomStyle (global::Android.Views.View sheetView)
		{
			// InitiateUi, SetCustomStyle and SetupRecyclerView have the same parameter list and
			// marshalling and differ only in the Java method named in __id, so each id must stay
			// tied to its own method when they are edited.
			const string __id = "setCustomStyle.(Landroid/view/View;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sheetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sheetView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (sheetView);
			}
		}

		static Delegate cb_setCustomStyle_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetCustomStyle_Landroid_view_View_Handler ()
		{
			if (cb_setCustomStyle_Landroid_view_View_ == null)
				cb_setCustomStyle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomStyle_Landroid_view_View_);
			return cb_setCustomStyle_Landroid_view_View_;
		}

		static void n_SetCustomStyle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sheetView)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View sheetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_sheetView, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomStyle (sheetView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='setSearchEditText' and count(parameter)=0]"
		[Register ("setSearchEditText", "()V", "GetSetSearchEditTextHandler")]
		public virtual unsafe void SetSearchEditText ()
		{
			const string __id = "setSearchEditText.()V";
			// There are no arguments and no result: null replaces the argument array, and the void
			// call leaves nothing to wrap or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setSearchEditText;
#pragma warning disable 0169
		static Delegate GetSetSearchEditTextHandler ()
		{
			if (cb_setSearchEditText == null)
				cb_setSearchEditText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetSearchEditText);
			return cb_setSearchEditText;
		}

		/// <summary>
		/// Java reaches the managed override of SetSearchEditText through this method; the only
		/// marshalling is mapping the receiver back to its managed peer.
		/// </summary>
		static void n_SetSearchEditText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSearchEditText ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='setupRecyclerView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setupRecyclerView", "(Landroid/view/View;)V", "GetSetupRecyclerView_Landroid_view_View_Handler")]
		public virtual unsafe void SetupRecyclerView (global::Android.Views.View sheetView)
		{
			const string __id = "setupRecyclerView.(Landroid/view/View;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sheetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sheetView).Handle);
				// The view handle is passed as in InitiateUi; a null view reaches Java as null and
				// is not checked on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (sheetView);
			}
		}

		static Delegate cb_setupRecyclerView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetupRecyclerView_Landroid_view_View_Handler ()
		{
			if (cb_setupRecyclerView_Landroid_view_View_ == null)
				cb_setupRecyclerView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupRecyclerView_Landroid_view_View_);
			return cb_setupRecyclerView_Landroid_view_View_;
		}

		static void n_SetupRecyclerView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sheetView)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View sheetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_sheetView, JniHandleOwnership.DoNotTransfer);
			__this.SetupRecyclerView (sheetView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='showBottomSheet' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[Register ("showBottomSheet", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetShowBottomSheet_Landroidx_appcompat_app_AppCompatActivity_Handler")]
		public virtual unsafe void ShowBottomSheet (global::AndroidX.AppCompat.App.AppCompatActivity activity)
		{
			// Takes an AppCompatActivity rather than a plain Context, matching the Java parameter
			// type in the signature; passing any other Java type through this id would not match.
			const string __id = "showBottomSheet.(Landroidx/appcompat/app/AppCompatActivity;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The activity's own handle is passed, with a null activity reaching Java as null.
				// Nothing is released afterwards because the activity wrapper keeps ownership of
				// its handle.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity wrapper alive until showBottomSheet returns. Anything Java
				// keeps beyond the call relies on its own references, not on this.
				GC.KeepAlive (activity);
			}
		}

		static Delegate cb_showBottomSheet_Landroidx_appcompat_app_AppCompatActivity_;
#pragma warning disable 0169
		static Delegate GetShowBottomSheet_Landroidx_appcompat_app_AppCompatActivity_Handler ()
		{
			if (cb_showBottomSheet_Landroidx_appcompat_app_AppCompatActivity_ == null)
				cb_showBottomSheet_Landroidx_appcompat_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowBottomSheet_Landroidx_appcompat_app_AppCompatActivity_);
			return cb_showBottomSheet_Landroidx_appcompat_app_AppCompatActivity_;
		}

		static void n_ShowBottomSheet_Landroidx_appcompat_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.AppCompat.App.AppCompatActivity activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowBottomSheet (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker']/method[@name='showDialog' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[Register ("showDialog", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetShowDialog_Landroidx_appcompat_app_AppCompatActivity_Handler")]
		public virtual unsafe void ShowDialog (global::AndroidX.AppCompat.App.AppCompatActivity activity)
		{
			const string __id = "showDialog.(Landroidx/appcompat/app/AppCompatActivity;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Same marshalling as ShowBottomSheet, aimed at Java's showDialog; the two methods
				// can be told apart only by the id string.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		static Delegate cb_showDialog_Landroidx_appcompat_app_AppCompatActivity_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Landroidx_appcompat_app_AppCompatActivity_Handler ()
		{
			if (cb_showDialog_Landroidx_appcompat_app_AppCompatActivity_ == null)
				cb_showDialog_Landroidx_appcompat_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowDialog_Landroidx_appcompat_app_AppCompatActivity_);
			return cb_showDialog_Landroidx_appcompat_app_AppCompatActivity_;
		}

		static void n_ShowDialog_Landroidx_appcompat_app_AppCompatActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Tortevio.CountryPickerLib.CountryPicker __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The activity is wrapped as AppCompatActivity before the override is called; because
			// of DoNotTransfer, the wrapper does not own the caller's reference.
			global::AndroidX.AppCompat.App.AppCompatActivity activity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']"
		[Register ("com/tortevio/countrypicker/CountryPicker$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own member cache, keyed by the nested class's binary name with a
			/// dollar sign. JNI method ids belong to one class, so CountryPicker's cache cannot
			/// serve Builder methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tortevio/countrypicker/CountryPicker$Builder", typeof (Builder));

			/// <summary>
			/// Hides the outer class_ref so that, inside Builder, class_ref returns the Builder
			/// Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference. The runtime uses it when a Builder comes
			/// back from Java, as it does after each chained setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/constructor[@name='CountryPicker.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a managed subclass is instantiated from the Java side, its handle is
				// already set by the time this body runs, so creating a second Java object must be
				// skipped.
				if (Handle != IntPtr.Zero)
					return;
				// Starts creating the Java object for GetType(). A managed subclass gets its own
				// Java class here instead of plain Builder, and creation is split so that the
				// handle can be bound before construction is finished.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle at this point ties the Java object to this managed instance.
				// TransferLocalRef swaps the local reference for one the wrapper owns, so nothing
				// leaks.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun above; both steps must use the same "()V"
				// signature for the no-argument Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/tortevio/countrypicker/CountryPicker;", "GetBuildHandler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker Build ()
			{
				const string __id = "build.()Lcom/tortevio/countrypicker/CountryPicker;";
			
				// Build turns the Builder's Java state into a CountryPicker. The managed side
				// passes nothing, so every option must have been set on this Builder beforehand.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as CountryPicker, using an existing peer if one is
				// registered; a null from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Maps the receiver back to the managed Builder so that an overridden Build can
				// supply the picker Java receives.
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='canSearch' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("canSearch", "(Z)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetCanSearch_ZHandler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder CanSearch (bool canSearch)
			{
				const string __id = "canSearch.(Z)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean (the Z in the signature); no reference is
				// created, so there is nothing to delete or keep alive afterwards.
				__args [0] = new JniArgumentValue (canSearch);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Chaining works because each setter returns the Builder wrapper for whatever Java
				// returned. When Java returns the same builder object, GetObject finds the peer
				// already registered for it.
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_canSearch_Z;
#pragma warning disable 0169
			static Delegate GetCanSearch_ZHandler ()
			{
				if (cb_canSearch_Z == null)
					cb_canSearch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_CanSearch_Z);
				return cb_canSearch_Z;
			}

			static IntPtr n_CanSearch_Z (IntPtr jnienv, IntPtr native__this, bool canSearch)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CanSearch (canSearch));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='listener' and count(parameter)=1 and parameter[1][@type='com.tortevio.countrypicker.listeners.OnCountryPickerListener']]"
			[Register ("listener", "(Lcom/tortevio/countrypicker/listeners/OnCountryPickerListener;)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetListener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_Handler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder Listener (global::Com.Tortevio.CountryPickerLib.Listeners.IOnCountryPickerListener onCountryPickerListener)
			{
				const string __id = "listener.(Lcom/tortevio/countrypicker/listeners/OnCountryPickerListener;)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object means the listener must derive from
					// Java.Lang.Object, as implementations of bound interfaces usually do; an
					// object that only implements IJavaObject would throw InvalidCastException
					// here. A null listener reaches Java as null.
					__args [0] = new JniArgumentValue ((onCountryPickerListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onCountryPickerListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This keeps the listener wrapper reachable only for this call. How long the
					// listener lives after that depends on the Java side holding its own
					// reference.
					GC.KeepAlive (onCountryPickerListener);
				}
			}

			static Delegate cb_listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_;
#pragma warning disable 0169
			static Delegate GetListener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_Handler ()
			{
				if (cb_listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_ == null)
					cb_listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_);
				return cb_listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_;
			}

			static IntPtr n_Listener_Lcom_tortevio_countrypicker_listeners_OnCountryPickerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onCountryPickerListener)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java hands over the listener as an interface reference. If it came from managed
				// code, GetObject returns the existing managed peer, so a C# listener comes back
				// as the same instance.
				global::Com.Tortevio.CountryPickerLib.Listeners.IOnCountryPickerListener onCountryPickerListener = (global::Com.Tortevio.CountryPickerLib.Listeners.IOnCountryPickerListener)global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Listeners.IOnCountryPickerListener> (native_onCountryPickerListener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Listener (onCountryPickerListener));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='sortBy' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("sortBy", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetSortBy_IHandler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder SortBy (int sortBy)
			{
				const string __id = "sortBy.(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed unchecked. The SortBy constants declared on CountryPicker hold
				// 0 to 3, but any int reaches Java. As C# constants, their values are compiled
				// into the calling assemblies, so the Java values must not change unless those
				// callers are rebuilt.
				__args [0] = new JniArgumentValue (sortBy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_sortBy_I;
#pragma warning disable 0169
			static Delegate GetSortBy_IHandler ()
			{
				if (cb_sortBy_I == null)
					cb_sortBy_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SortBy_I);
				return cb_sortBy_I;
			}

			static IntPtr n_SortBy_I (IntPtr jnienv, IntPtr native__this, int sortBy)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SortBy (sortBy));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='style' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("style", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetStyle_IHandler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder Style (int style)
			{
				const string __id = "style.(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Style takes a plain int. No constant in this file gives names to its values, and
				// nothing is range-checked before the call.
				__args [0] = new JniArgumentValue (style);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_style_I;
#pragma warning disable 0169
			static Delegate GetStyle_IHandler ()
			{
				if (cb_style_I == null)
					cb_style_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Style_I);
				return cb_style_I;
			}

			static IntPtr n_Style_I (IntPtr jnienv, IntPtr native__this, int style)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Style (style));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='theme' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("theme", "(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetTheme_IHandler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder Theme (int theme)
			{
				const string __id = "theme.(I)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ThemeOld holds 1 and ThemeNew holds 2 on CountryPicker. Those constants are the
				// named int values available for this parameter, and other ints are passed through
				// unchecked.
				__args [0] = new JniArgumentValue (theme);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_theme_I;
#pragma warning disable 0169
			static Delegate GetTheme_IHandler ()
			{
				if (cb_theme_I == null)
					cb_theme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Theme_I);
				return cb_theme_I;
			}

			static IntPtr n_Theme_I (IntPtr jnienv, IntPtr native__this, int theme)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Theme (theme));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.Builder']/method[@name='with' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("with", "(Landroid/content/Context;)Lcom/tortevio/countrypicker/CountryPicker$Builder;", "GetWith_Landroid_content_Context_Handler")]
			public virtual unsafe global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder With (global::Android.Content.Context context)
			{
				const string __id = "with.(Landroid/content/Context;)Lcom/tortevio/countrypicker/CountryPicker$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The context's own handle is passed, and a null context reaches Java as null.
					// With is only a setter here: no Java work happens until Build, apart from
					// whatever the Java setter itself does.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the context wrapper reachable while Java reads its handle.
					GC.KeepAlive (context);
				}
			}

			static Delegate cb_with_Landroid_content_Context_;
#pragma warning disable 0169
			static Delegate GetWith_Landroid_content_Context_Handler ()
			{
				if (cb_with_Landroid_content_Context_ == null)
					cb_with_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_With_Landroid_content_Context_);
				return cb_with_Landroid_content_Context_;
			}

			static IntPtr n_With_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.With (context));
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.DialCodeComparator']"
		[Register ("com/tortevio/countrypicker/CountryPicker$DialCodeComparator", DoNotGenerateAcw=true)]
		public class DialCodeComparator : global::Java.Lang.Object, global::Java.Util.IComparator {
			/// <summary>
			/// Member cache for the nested comparator class, resolved by its own binary name so
			/// that compare resolves to the comparator's method and not to any CountryPicker
			/// method.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tortevio/countrypicker/CountryPicker$DialCodeComparator", typeof (DialCodeComparator));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected DialCodeComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.DialCodeComparator']/constructor[@name='CountryPicker.DialCodeComparator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DialCodeComparator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step construction as Builder: if the handle is already set, the Java
				// object exists and must not be created again.
				if (Handle != IntPtr.Zero)
					return;
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='CountryPicker.DialCodeComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='com.tortevio.countrypicker.Country'] and parameter[2][@type='com.tortevio.countrypicker.Country']]"
			[Register ("compare", "(Lcom/tortevio/countrypicker/Country;Lcom/tortevio/countrypicker/Country;)I", "GetCompare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object country, global::Java.Lang.Object nextCountry)
			{
				// The C# parameters are typed Java.Lang.Object to satisfy IComparator, but the
				// Java signature takes two Country objects, so callers should pass Country
				// instances or null.
				const string __id = "compare.(Lcom/tortevio/countrypicker/Country;Lcom/tortevio/countrypicker/Country;)I";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Each argument's existing handle is used directly, with null becoming zero;
					// no new references are made, so the finally block only keeps the wrappers
					// alive.
					__args [0] = new JniArgumentValue ((country == null) ? IntPtr.Zero : ((global::Java.Lang.Object) country).Handle);
					__args [1] = new JniArgumentValue ((nextCountry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nextCountry).Handle);
					// The result follows the Comparator contract: negative when country sorts
					// before nextCountry, zero when they are equal, positive otherwise. What
					// "before" means is decided by the Java implementation.
					var __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __ret;
				} finally {
					// Both wrappers stay reachable until the call returns, since only their raw
					// handles were passed to Java.
					GC.KeepAlive (country);
					GC.KeepAlive (nextCountry);
				}
			}

			static Delegate cb_compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_;
#pragma warning disable 0169
			static Delegate GetCompare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_Handler ()
			{
				if (cb_compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_ == null)
					cb_compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_);
				return cb_compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_;
			}

			/// <summary>
			/// Runs when Java, for example a sort routine handed this comparator, calls compare on
			/// a managed subclass peer; the override's ordering then replaces the Java one.
			/// </summary>
			static int n_Compare_Lcom_tortevio_countrypicker_Country_Lcom_tortevio_countrypicker_Country_ (IntPtr jnienv, IntPtr native__this, IntPtr native_country, IntPtr native_nextCountry)
			{
				global::Com.Tortevio.CountryPickerLib.CountryPicker.DialCodeComparator __this = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.CountryPicker.DialCodeComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The arguments are wrapped as Country. An override receives them typed as
				// Java.Lang.Object and can cast them back to Country.
				global::Com.Tortevio.CountryPickerLib.Country country = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (native_country, JniHandleOwnership.DoNotTransfer);
				global::Com.Tortevio.CountryPickerLib.Country nextCountry = global::Java.Lang.Object.GetObject<global::Com.Tortevio.CountryPickerLib.Country> (native_nextCountry, JniHandleOwnership.DoNotTransfer);
				// The override's int is returned to Java unchanged, so its sign alone decides the
				// order Java uses.
				int __ret = __this.Compare (country, nextCountry);
				return __ret;
			}
#pragma warning restore 0169
		}
	}
}
