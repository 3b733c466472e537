/*
 * Binds a Java build-configuration class to .NET and provides a registration hook that passes
 * empty package lists to TypeManager. BuildConfig exposes the Java constants as C# constants. It
 * routes its class handle and threshold class and type through one shared _members descriptor,
 * which the default constructor also uses to create the Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so no package names or converters are registered.
			TypeManager.RegisterPackages (
					new string [] {
					},
					new global::System.Converter<string, global::System.Type> [] {
					});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);

			// Yields null when no mapping exists; Type.GetType also returns null if the mapped
			// name cannot be resolved.
			return type == null ? null : global::System.Type.GetType (type);
		}
	}
}
namespace Com.Synelio.Cloversdk {

	[global::Android.Runtime.Register ("com/synelio/cloversdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const /*not-nullable*/ string ApplicationId = "com.synelio.cloversdk";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const /*not-nullable*/ string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const /*not-nullable*/ string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const /*not-nullable*/ string VersionName = "1.0";

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference; transfer decides whether this object takes ownership
		/// of the handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object that already holds a Java handle skips creation, so the Java instance is
			// made at most once.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef gives this object ownership of the local reference from
				// StartCreateInstance, and FinishCreateInstance then completes creation using the
				// handle just set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every handle and type property above reads from this single descriptor, keyed by the JNI
		/// class name.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/synelio/cloversdk/BuildConfig", typeof (BuildConfig));
	}
}
