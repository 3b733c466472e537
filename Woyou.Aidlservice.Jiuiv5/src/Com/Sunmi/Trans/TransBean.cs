/*
 * Managed peer for the Java class com/sunmi/trans/TransBean, the element type of CommitPrint's
 * array. It adds no members of its own, only the class binding and the wrapping constructor that
 * the runtime needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sunmi.Trans {
	[Register("com/sunmi/trans/TransBean", DoNotGenerateAcw = true)]
	public class TransBean : Java.Lang.Object {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/sunmi/trans/TransBean", typeof(TransBean));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TransBean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
