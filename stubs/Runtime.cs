// Stand-in for the .NET-for-Android runtime (Mono.Android and Java.Interop), which is not served here. No Java VM
// runs, so this file is a small one: a JNI reference (IntPtr) is a handle to a live Java object in a table, and the
// Java classes are the classes of this assembly that carry a [Register] JNI name (the Java library's replacement in
// CountryPicker.cs). An object that derives from Java.Lang.Object in C# is its own Java object.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Android.Runtime;

namespace Android.Runtime {
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public static class JNIEnv {
		static readonly ConcurrentDictionary<IntPtr, object> references = new ConcurrentDictionary<IntPtr, object> ();
		static long lastReference;

		// A new reference to a Java object; IntPtr.Zero is Java's null.
		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = new IntPtr (Interlocked.Increment (ref lastReference));
			references [handle] = value;
			return handle;
		}

		internal static object Deref (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : references [handle];
		}

		public static IntPtr NewString (string text)
		{
			return NewRef (text);
		}

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string) Deref (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			references.TryRemove (handle, out _);
		}

		public static IntPtr ToLocalJniHandle (global::Java.Lang.Object value)
		{
			return value == null ? IntPtr.Zero : NewRef (Deref (value.Handle));
		}

		internal static Type FindClass (string name)
		{
			return typeof (JNIEnv).Assembly.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name)
				?? throw new TypeLoadException ("class not found: " + name);
		}

		// The method whose [Register] has this name and JNI signature, on the class or its interfaces.
		internal static MethodInfo FindMethod (Type type, string name, string signature)
		{
			foreach (var t in type.GetInterfaces ().Prepend (type))
				foreach (var method in t.GetMethods ())
					if (method.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute register && register.Name == name && register.Signature == signature)
						return method;
			throw new MissingMethodException ("no such method: " + type.FullName + "." + name + signature);
		}

		// A call from the Java side to a managed object, with each Java argument wrapped in its peer.
		internal static void CallVoidMethod (object target, string name, string signature, params object [] arguments)
		{
			var method = FindMethod (target.GetType (), name, signature);
			var types = method.GetParameters ();
			var peers = arguments.Select ((a, i) => global::Java.Lang.Object.GetObject (NewRef (a), JniHandleOwnership.TransferLocalRef, types [i].ParameterType)).ToArray ();
			method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, peers, null);
		}
	}

	public static class JNINativeWrapper {
		// On a device this wraps a connector for calls from Java; here the delegate is kept as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}
}

namespace Java.Interop {
	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		// The Java class is looked up at its first use.
		public JniType JniPeerType => jniPeerType ??= new JniType (JNIEnv.FindClass (jniPeerTypeName));
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniType {
		internal JniType (Type javaClass)
		{
			JavaClass = javaClass;
			PeerReference = new JniObjectReference (JNIEnv.NewRef (javaClass));
		}

		internal Type JavaClass { get; }
		public JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// A JNI jvalue: an object reference, an int or a boolean, read as the Java method's parameter types say.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal bool z;

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JniArgumentValue (int value) : this ()
		{
			i = value;
		}

		public JniArgumentValue (bool value) : this ()
		{
			z = value;
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.NewRef (Invoke (encodedMember, self, parameters)));
		}

		public void InvokeVirtualVoidMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			Invoke (encodedMember, self, parameters);
		}

		public int InvokeVirtualInt32Method (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (int) Invoke (encodedMember, self, parameters);
		}

		// Creates the Java object of the class that the members name; FinishCreateInstance has nothing left to do.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.NewRef (Activator.CreateInstance (members.JniPeerType.JavaClass)));
		}

		public void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters) {}

		// Runs "name.signature" of the members' Java class on the Java object behind self's Handle.
		object Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			var method = JNIEnv.FindMethod (members.JniPeerType.JavaClass, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
			var types = method.GetParameters ();
			var arguments = new object [types.Length];
			for (int i = 0; i < arguments.Length; i++) {
				var type = types [i].ParameterType;
				arguments [i] = type == typeof (int) ? parameters [i].i : type == typeof (bool) ? parameters [i].z : JNIEnv.Deref (parameters [i].l);
			}
			return method.Invoke (JNIEnv.Deref (self.Handle), BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		// Each Java object has one managed peer.
		static readonly ConditionalWeakTable<object, Object> peers = new ConditionalWeakTable<object, Object> ();

		public Object ()
		{
			SetHandle (JNIEnv.NewRef (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Takes over the reference (or, with DoNotTransfer, a new one) and becomes the Java object's peer.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferLocalRef ? value : JNIEnv.NewRef (JNIEnv.Deref (value));
			peers.AddOrUpdate (JNIEnv.Deref (Handle), this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		// The peer that the Java object has, else a new one of the type made through its (IntPtr, JniHandleOwnership)
		// constructor.
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				if (peers.TryGetValue (JNIEnv.Deref (handle), out var peer)) {
					if (transfer == JniHandleOwnership.TransferLocalRef)
						JNIEnv.DeleteLocalRef (handle);
					return peer;
				}
				return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
		}
	}
}
