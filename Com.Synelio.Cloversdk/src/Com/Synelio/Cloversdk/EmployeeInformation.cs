/*
 * Wraps a Java employee record as a .NET peer: its id, name, PIN and unhashed PIN are read from the
 * Java getters of the same names, each string copied and its local reference released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Synelio.Cloversdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']"
	[global::Android.Runtime.Register ("com/synelio/cloversdk/EmployeeInformation", DoNotGenerateAcw=true)]
	public class EmployeeInformation : global::Java.Lang.Object {

		/// <summary>
		/// Delegate cached for getId. It stays null until the runtime first asks GetGetIdHandler
		/// for it, then it is reused for every instance.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Id getter's attribute; the runtime calls it when it binds a
		/// managed override of getId to Java.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Runs when Java calls getId on an object whose .NET type overrides Id. It finds the
		/// existing managed peer without taking the JNI reference, reads Id, and hands Java a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.EmployeeInformation __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.EmployeeInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Binds this getter to Java getId, which returns a String, and names GetGetIdHandler
			// as its connector.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					// Calls Java getId through _members, keyed by the name-and-signature string
					// above; the result is a local JNI reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string. Under TransferLocalRef
					// it also releases the local reference, so no reference is left behind by each
					// read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Follows the same pattern as n_GetId, for the Name property.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.EmployeeInformation __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.EmployeeInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPin;
#pragma warning disable 0169
		static Delegate GetGetPinHandler ()
		{
			if (cb_getPin == null)
				cb_getPin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPin);
			return cb_getPin;
		}

		static IntPtr n_GetPin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.EmployeeInformation __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.EmployeeInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']/method[@name='getPin' and count(parameter)=0]"
		public virtual unsafe string Pin {
			[Register ("getPin", "()Ljava/lang/String;", "GetGetPinHandler")]
			get {
				const string __id = "getPin.()Ljava/lang/String;";
				try {
					// Uses the same call and copy as Id, for getPin; each read goes to Java, and
					// nothing is cached on the .NET side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUnHashedPin;
#pragma warning disable 0169
		static Delegate GetGetUnHashedPinHandler ()
		{
			if (cb_getUnHashedPin == null)
				cb_getUnHashedPin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnHashedPin);
			return cb_getUnHashedPin;
		}

		static IntPtr n_GetUnHashedPin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.EmployeeInformation __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.EmployeeInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UnHashedPin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']/method[@name='getUnHashedPin' and count(parameter)=0]"
		public virtual unsafe string UnHashedPin {
			// Bound to Java getUnHashedPin; its value is read from Java on each access, like the
			// other three properties.
			[Register ("getUnHashedPin", "()Ljava/lang/String;", "GetGetUnHashedPinHandler")]
			get {
				const string __id = "getUnHashedPin.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='EmployeeInformation']/constructor[@name='EmployeeInformation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EmployeeInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this peer, so no new
			// one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for GetType(), which may be a managed subclass.
				// SetHandle then takes the local reference, and FinishCreateInstance runs the
				// no-argument Java constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binding for the Java class com/synelio/cloversdk/EmployeeInformation. Every member call
		/// above goes through it, and new hides the base class's own _members.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/synelio/cloversdk/EmployeeInformation", typeof (EmployeeInformation));

		/// <summary>
		/// JNI handle of the Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's own Java class and .NET
		/// type, which it compares with an instance's actual type when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this peer takes it over. The
		/// runtime uses this form when Java hands back an EmployeeInformation.
		/// </summary>
		protected EmployeeInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
