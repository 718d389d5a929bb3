/*
 * Gives managed code read-only access to a Java country object, with its code, name and dial code.
 * Each getter calls the matching Java getter through the shared _members table, naming the method
 * by its JNI name and signature. It then turns the returned local reference into a .NET string and
 * releases that reference. The only constructor is the protected one that wraps an existing
 * handle, so instances come from the Java side, for example from the picker's look-ups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tortevio.CountryPickerLib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='Country']"
	[global::Android.Runtime.Register ("com/tortevio/countrypicker/Country", DoNotGenerateAcw=true)]
	public class Country : global::Java.Lang.Object {
		/// <summary>
		/// The Java class name here is the one every __id below is resolved against, so it must
		/// match the Register name on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tortevio/countrypicker/Country", typeof (Country));

		/// <summary>
		/// The runtime calls this when it wraps a Java reference; transfer says whether the new
		/// wrapper takes over that reference.
		/// </summary>
		protected Country (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='Country']/method[@name='getCode' and count(parameter)=0]"
		public unsafe string Code {
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature, and must match
				// the Register attribute above.
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the local reference once the string has been read, so
				// nothing is left to release.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='Country']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tortevio.countrypicker']/class[@name='Country']/method[@name='getDialCode' and count(parameter)=0]"
		public unsafe string DialCode {
			[Register ("getDialCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDialCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
