/*
 * Wraps the Java merchant record that Clover.MerchantInformation returns as a .NET peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Synelio.Cloversdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='MerchantInformation']"
	[global::Android.Runtime.Register ("com/synelio/cloversdk/MerchantInformation", DoNotGenerateAcw=true)]
	public class MerchantInformation : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='MerchantInformation']/constructor[@name='MerchantInformation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MerchantInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already holds one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same creation sequence as EmployeeInformation's constructor. It starts
				// the Java instance for the actual type, takes its local reference, then runs the
				// no-argument Java constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Class binding for com/synelio/cloversdk/MerchantInformation. The type has no members
		/// besides construction, so only the constructor and the runtime use it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/synelio/cloversdk/MerchantInformation", typeof (MerchantInformation));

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
		/// Runtime-facing constructor that wraps an existing Java reference under the given
		/// ownership.
		/// </summary>
		protected MerchantInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
