/*
 * Lets .NET code create and use a Java payment record. Each property forwards to the matching Java
 * getter or setter, looked up by name and JNI signature through the static _members table that
 * every instance shares. Calls also run the other way: for each accessor, a static n_ method lets
 * Java reach a managed override. A Get...Handler method, named in that accessor's Register
 * attribute, builds the n_ method's delegate once and keeps it in a cb_ field. Money amounts cross
 * as 64-bit longs, text as Java strings, and the two item lists as java.util.List references
 * converted by JavaList. The Java peer must exist before any property is used, either made in the
 * public constructor or passed to the protected one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Synelio.Cloversdk {

	/// <summary>
	/// The Register attribute binds this class to the Java class whose JNI name it gives.
	/// DoNotGenerateAcw=true states that the Java class already exists, so no Java callable wrapper
	/// is built for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/synelio/cloversdk/TenderPayment", DoNotGenerateAcw=true)]
	public class TenderPayment : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']"
		internal static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/synelio/cloversdk/TenderPayment", typeof (TenderPayment));

		/// <summary>
		/// Returns the raw JNI handle of the Java class from the shared _members table. The new
		/// modifier hides the base member of the same name, so code in this type gets its own Java
		/// class rather than java.lang.Object's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance returns the same static table, so a Java method ID found by one call
		/// through a given signature serves all later calls on any TenderPayment.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, both read from _members, give the base
		/// Java.Lang.Object the Java class and managed type that this class level stands for, so it
		/// can compare them with an instance's actual type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of making a new one. The runtime takes
		/// this path when a Java reference has to appear as a TenderPayment, and transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected TenderPayment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/constructor[@name='TenderPayment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TenderPayment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the constructor returns here and
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than a fixed type lets a managed subclass get a Java
				// object of its own class. The ()V signature selects the Java constructor that
				// takes no arguments.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes this wrapper the owner of the new local reference. The
				// handle has to be set before FinishCreateInstance, which completes construction
				// on this same object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that lets Java reach n_GetAmount. It starts null and is filled on the
		/// first request, so later registrations reuse the same delegate.
		/// </summary>
		static Delegate? cb_getAmount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Amount getter. That is how
		/// the runtime finds it when a managed subclass overrides Amount and Java must call into
		/// .NET.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAmount so that an exception thrown in
			// managed code is handled at the JNI boundary rather than unwinding through Java
			// frames.
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Runs when Java calls getAmount on an object whose managed class overrides Amount. It
		/// finds the wrapper for native__this and reads the virtual property, so the override
		/// decides the result.
		/// </summary>
		static long n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			// The reference belongs to the JNI call frame, so DoNotTransfer leaves its release to
			// Java and the wrapper only borrows it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long passes back to Java unchanged; for example, a managed value of 1250 arrives
			// as the Java long 1250.
			return __this.Amount;
		}
#pragma warning restore 0169

		static Delegate? cb_setAmount_J;
#pragma warning disable 0169
		/// <summary>
		/// Caches the setter delegate the same way GetGetAmountHandler does. The Action signature
		/// matches setAmount's (J)V: a long in and nothing out.
		/// </summary>
		static Delegate GetSetAmount_JHandler ()
		{
			if (cb_setAmount_J == null)
				cb_setAmount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAmount_J);
			return cb_setAmount_J;
		}

		/// <summary>
		/// Java's long argument arrives as amount and is passed to the Amount setter, so a managed
		/// override sees every value Java sets.
		/// </summary>
		static void n_SetAmount_J (IntPtr jnienv, IntPtr native__this, long amount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Amount = amount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getAmount' and count(parameter)=0]"
		public virtual unsafe long Amount {
			[Register ("getAmount", "()J", "GetGetAmountHandler")]
			get {
				// The key joins the Java method name with its JNI signature, where ()J means no
				// arguments and a long result. _members looks up the method ID under this key and
				// keeps it.
				const string __id = "getAmount.()J";
				try {
					// The call is virtual, so if the Java object belongs to a Java subclass that
					// overrides getAmount, that override supplies the value.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAmount", "(J)V", "GetSetAmount_JHandler")]
			set {
				const string __id = "setAmount.(J)V";
				try {
					// One stack slot carries the single long argument. Memory from stackalloc is
					// released when the setter returns, so no heap allocation happens per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// This side does no range check: any long, including zero or a negative value,
					// is passed to Java's setAmount as it is.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetClientPaymentId, created on first request like cb_getAmount.
		/// </summary>
		static Delegate? cb_getClientPaymentId;
#pragma warning disable 0169
		static Delegate GetGetClientPaymentIdHandler ()
		{
			if (cb_getClientPaymentId == null)
				cb_getClientPaymentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientPaymentId);
			return cb_getClientPaymentId;
		}

		static IntPtr n_GetClientPaymentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java strings and .NET strings are separate objects, so the managed value is copied
			// into a new Java string. The local reference to that string is returned to Java.
			return JNIEnv.NewString (__this.ClientPaymentId);
		}
#pragma warning restore 0169

		static Delegate? cb_setClientPaymentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClientPaymentId_Ljava_lang_String_Handler ()
		{
			if (cb_setClientPaymentId_Ljava_lang_String_ == null)
				cb_setClientPaymentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientPaymentId_Ljava_lang_String_);
			return cb_setClientPaymentId_Ljava_lang_String_;
		}

		static void n_SetClientPaymentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientPaymentId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the text of the incoming Java string into a .NET string.
			// DoNotTransfer leaves that reference with Java, which owns it for this call.
			string? clientPaymentId = JNIEnv.GetString (native_clientPaymentId, JniHandleOwnership.DoNotTransfer);
			__this.ClientPaymentId = clientPaymentId!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getClientPaymentId' and count(parameter)=0]"
		public virtual unsafe string? ClientPaymentId {
			[Register ("getClientPaymentId", "()Ljava/lang/String;", "GetGetClientPaymentIdHandler")]
			get {
				// The signature ()Ljava/lang/String; means no arguments and a java.lang.String
				// result, which arrives as an object reference rather than a primitive.
				const string __id = "getClientPaymentId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference once the text is
					// copied, so repeated reads do not fill the JNI local reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setClientPaymentId", "(Ljava/lang/String;)V", "GetSetClientPaymentId_Ljava_lang_String_Handler")]
			set {
				// A Java copy of value is made before the call, because Java cannot read a .NET
				// string directly.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setClientPaymentId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so every set releases the local
					// reference it made. Without this, each call would leave one reference behind
					// in the JNI local reference table until the thread returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getEmployeeId;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the EmployeeId getter delegate like the other handlers. It uses a Func
		/// returning IntPtr because the result is a Java object reference, not a primitive.
		/// </summary>
		static Delegate GetGetEmployeeIdHandler ()
		{
			if (cb_getEmployeeId == null)
				cb_getEmployeeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmployeeId);
			return cb_getEmployeeId;
		}

		static IntPtr n_GetEmployeeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string copied from the managed EmployeeId; Java takes over that
			// local reference when the call returns.
			return JNIEnv.NewString (__this.EmployeeId);
		}
#pragma warning restore 0169

		static Delegate? cb_setEmployeeId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEmployeeId_Ljava_lang_String_Handler ()
		{
			if (cb_setEmployeeId_Ljava_lang_String_ == null)
				cb_setEmployeeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmployeeId_Ljava_lang_String_);
			return cb_setEmployeeId_Ljava_lang_String_;
		}

		static void n_SetEmployeeId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_employeeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into .NET text without taking ownership, then hands
			// it to the EmployeeId setter so that a managed override receives it.
			string? employeeId = JNIEnv.GetString (native_employeeId, JniHandleOwnership.DoNotTransfer);
			__this.EmployeeId = employeeId!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getEmployeeId' and count(parameter)=0]"
		public virtual unsafe string? EmployeeId {
			[Register ("getEmployeeId", "()Ljava/lang/String;", "GetGetEmployeeIdHandler")]
			get {
				const string __id = "getEmployeeId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As in ClientPaymentId, the returned reference is owned here and released
					// once its text has been copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEmployeeId", "(Ljava/lang/String;)V", "GetSetEmployeeId_Ljava_lang_String_Handler")]
			set {
				// Makes a Java copy of the new employee ID text, which setEmployeeId receives as
				// its single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setEmployeeId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the Java string made for this call; no reference to it is kept
					// after setEmployeeId returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getMerchantId;
#pragma warning disable 0169
		/// <summary>
		/// Caches the MerchantId getter delegate on first request, following the same pattern as
		/// the handlers above.
		/// </summary>
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantId);
			return cb_getMerchantId;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string holding the managed MerchantId; ownership of that local
			// reference passes to Java on return.
			return JNIEnv.NewString (__this.MerchantId);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantId_Ljava_lang_String_ == null)
				cb_setMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantId_Ljava_lang_String_);
			return cb_setMerchantId_Ljava_lang_String_;
		}

		static void n_SetMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java merchant ID text is copied into a .NET string before the setter runs, so
			// the managed side never reads the Java string directly.
			string? merchantId = JNIEnv.GetString (native_merchantId, JniHandleOwnership.DoNotTransfer);
			__this.MerchantId = merchantId!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getMerchantId' and count(parameter)=0]"
		public virtual unsafe string? MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The text Java holds comes back as it is; this side does no trimming and no
					// format check.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMerchantId", "(Ljava/lang/String;)V", "GetSetMerchantId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setMerchantId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the Java string whether or not setMerchantId succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getNote;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the Note getter, filled on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetNoteHandler ()
		{
			if (cb_getNote == null)
				cb_getNote = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNote);
			return cb_getNote;
		}

		static IntPtr n_GetNote (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Note is copied into a new Java string whose local reference Java receives and later
			// releases.
			return JNIEnv.NewString (__this.Note);
		}
#pragma warning restore 0169

		static Delegate? cb_setNote_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNote_Ljava_lang_String_Handler ()
		{
			if (cb_setNote_Ljava_lang_String_ == null)
				cb_setNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNote_Ljava_lang_String_);
			return cb_setNote_Ljava_lang_String_;
		}

		static void n_SetNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_note)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming note is copied into .NET text, with the reference left to Java, before
			// the Note setter runs.
			string? note = JNIEnv.GetString (native_note, JniHandleOwnership.DoNotTransfer);
			__this.Note = note!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getNote' and count(parameter)=0]"
		public virtual unsafe string? Note {
			[Register ("getNote", "()Ljava/lang/String;", "GetGetNoteHandler")]
			get {
				const string __id = "getNote.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from getNote is handed to GetString, which deletes it
					// after copying the note text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNote", "(Ljava/lang/String;)V", "GetSetNote_Ljava_lang_String_Handler")]
			set {
				// Makes a Java string for the new note before the call; the finally below releases
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setNote.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getOrderId;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the OrderId getter, built the same way as the other handlers.
		/// </summary>
		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
			return cb_getOrderId;
		}

		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed OrderId into a new Java string returned to the caller in Java.
			return JNIEnv.NewString (__this.OrderId);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderId_Ljava_lang_String_ == null)
				cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderId_Ljava_lang_String_);
			return cb_setOrderId_Ljava_lang_String_;
		}

		static void n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java order ID text is copied into .NET before the OrderId setter runs, so a
			// managed override sees a .NET string.
			string? orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			__this.OrderId = orderId!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getOrderId' and count(parameter)=0]"
		public virtual unsafe string? OrderId {
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				const string __id = "getOrderId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned reference and frees it after copying the
					// order ID text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderId", "(Ljava/lang/String;)V", "GetSetOrderId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setOrderId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string even when setOrderId throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getOrderItemIds;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the OrderItemIds getter. Its Func returns an IntPtr because a list
		/// crosses JNI as an object reference.
		/// </summary>
		static Delegate GetGetOrderItemIdsHandler ()
		{
			if (cb_getOrderItemIds == null)
				cb_getOrderItemIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderItemIds);
			return cb_getOrderItemIds;
		}

		static IntPtr n_GetOrderItemIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<string>.ToLocalJniHandle turns the managed OrderItemIds into a Java List
			// local reference, and Java takes ownership of that reference on return.
			return JavaList<string>.ToLocalJniHandle (__this.OrderItemIds);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderItemIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetOrderItemIds_Ljava_util_List_Handler ()
		{
			if (cb_setOrderItemIds_Ljava_util_List_ == null)
				cb_setOrderItemIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderItemIds_Ljava_util_List_);
			return cb_setOrderItemIds_Ljava_util_List_;
		}

		static void n_SetOrderItemIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderItemIds)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle gives a managed IList<string> over the incoming java.util.List;
			// DoNotTransfer leaves the reference with Java.
			IList<string>? orderItemIds = JavaList<string>.FromJniHandle (native_orderItemIds, JniHandleOwnership.DoNotTransfer);
			__this.OrderItemIds = orderItemIds!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getOrderItemIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? OrderItemIds {
			[Register ("getOrderItemIds", "()Ljava/util/List;", "GetGetOrderItemIdsHandler")]
			get {
				// The JNI signature names only java.util.List, because Java generics are erased;
				// the string element type comes from JavaList<string> on this side.
				const string __id = "getOrderItemIds.()Ljava/util/List;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, the returned list wrapper takes ownership of the
					// reference, so this getter does not delete it.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderItemIds", "(Ljava/util/List;)V", "GetSetOrderItemIds_Ljava_util_List_Handler")]
			set {
				// Converts value into a local Java List reference for the call; the finally below
				// deletes that reference whatever setOrderItemIds does.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				const string __id = "setOrderItemIds.(Ljava/util/List;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getOrderItems;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as above, here for the list of VariablePriceItem objects.
		/// </summary>
		static Delegate GetGetOrderItemsHandler ()
		{
			if (cb_getOrderItems == null)
				cb_getOrderItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderItems);
			return cb_getOrderItems;
		}

		static IntPtr n_GetOrderItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each VariablePriceItem is itself a wrapped Java object, so the list Java receives
			// holds those objects' Java references.
			return JavaList<VariablePriceItem>.ToLocalJniHandle (__this.OrderItems);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderItems_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetOrderItems_Ljava_util_List_Handler ()
		{
			if (cb_setOrderItems_Ljava_util_List_ == null)
				cb_setOrderItems_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderItems_Ljava_util_List_);
			return cb_setOrderItems_Ljava_util_List_;
		}

		static void n_SetOrderItems_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderItems)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as an IList of VariablePriceItem without taking over
			// the reference, then passes it to the OrderItems setter.
			IList<global::Com.Synelio.Cloversdk.VariablePriceItem>? orderItems = JavaList<global::Com.Synelio.Cloversdk.VariablePriceItem>.FromJniHandle (native_orderItems, JniHandleOwnership.DoNotTransfer);
			__this.OrderItems = orderItems!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getOrderItems' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Synelio.Cloversdk.VariablePriceItem>? OrderItems {
			[Register ("getOrderItems", "()Ljava/util/List;", "GetGetOrderItemsHandler")]
			get {
				// As with OrderItemIds, the signature says only java.util.List; the
				// VariablePriceItem element type is fixed by the JavaList type argument.
				const string __id = "getOrderItems.()Ljava/util/List;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper owns the returned reference, and its elements surface as
					// VariablePriceItem objects.
					return JavaList<global::Com.Synelio.Cloversdk.VariablePriceItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrderItems", "(Ljava/util/List;)V", "GetSetOrderItems_Ljava_util_List_Handler")]
			set {
				// Turns the managed item list into a Java List reference owned by this setter
				// until the finally block deletes it.
				IntPtr native_value = JavaList<global::Com.Synelio.Cloversdk.VariablePriceItem>.ToLocalJniHandle (value);
				const string __id = "setOrderItems.(Ljava/util/List;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPaymentId;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the PaymentId getter, created on first request.
		/// </summary>
		static Delegate GetGetPaymentIdHandler ()
		{
			if (cb_getPaymentId == null)
				cb_getPaymentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentId);
			return cb_getPaymentId;
		}

		static IntPtr n_GetPaymentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed PaymentId into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.PaymentId);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaymentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPaymentId_Ljava_lang_String_Handler ()
		{
			if (cb_setPaymentId_Ljava_lang_String_ == null)
				cb_setPaymentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentId_Ljava_lang_String_);
			return cb_setPaymentId_Ljava_lang_String_;
		}

		static void n_SetPaymentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java payment ID into .NET text before the PaymentId setter runs.
			string? paymentId = JNIEnv.GetString (native_paymentId, JniHandleOwnership.DoNotTransfer);
			__this.PaymentId = paymentId!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getPaymentId' and count(parameter)=0]"
		public virtual unsafe string? PaymentId {
			[Register ("getPaymentId", "()Ljava/lang/String;", "GetGetPaymentIdHandler")]
			get {
				const string __id = "getPaymentId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Frees the returned local reference after copying, as with the other string
					// getters.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPaymentId", "(Ljava/lang/String;)V", "GetSetPaymentId_Ljava_lang_String_Handler")]
			set {
				// Makes a Java copy of the payment ID for setPaymentId; the finally below deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setPaymentId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getServiceCharge;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the ServiceCharge getter, using the long-returning Func like Amount.
		/// </summary>
		static Delegate GetGetServiceChargeHandler ()
		{
			if (cb_getServiceCharge == null)
				cb_getServiceCharge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetServiceCharge);
			return cb_getServiceCharge;
		}

		static long n_GetServiceCharge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ServiceCharge to Java unchanged, as a jlong.
			return __this.ServiceCharge;
		}
#pragma warning restore 0169

		static Delegate? cb_setServiceCharge_J;
#pragma warning disable 0169
		static Delegate GetSetServiceCharge_JHandler ()
		{
			if (cb_setServiceCharge_J == null)
				cb_setServiceCharge_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetServiceCharge_J);
			return cb_setServiceCharge_J;
		}

		static void n_SetServiceCharge_J (IntPtr jnienv, IntPtr native__this, long serviceCharge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's long to the ServiceCharge setter, so an override sees the exact value
			// Java set.
			__this.ServiceCharge = serviceCharge;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getServiceCharge' and count(parameter)=0]"
		public virtual unsafe long ServiceCharge {
			[Register ("getServiceCharge", "()J", "GetGetServiceChargeHandler")]
			get {
				const string __id = "getServiceCharge.()J";
				try {
					// Reads the service charge straight from Java as a long; no unit conversion or
					// rounding happens here, so a Java value of 150 reads as 150.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setServiceCharge", "(J)V", "GetSetServiceCharge_JHandler")]
			set {
				const string __id = "setServiceCharge.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long goes into the one stack slot as it is; because no Java object is
					// made, this setter has nothing to release.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaxAmount;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the TaxAmount getter, built once and reused afterwards.
		/// </summary>
		static Delegate GetGetTaxAmountHandler ()
		{
			if (cb_getTaxAmount == null)
				cb_getTaxAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTaxAmount);
			return cb_getTaxAmount;
		}

		static long n_GetTaxAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed TaxAmount to Java as a long.
			return __this.TaxAmount;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaxAmount_J;
#pragma warning disable 0169
		static Delegate GetSetTaxAmount_JHandler ()
		{
			if (cb_setTaxAmount_J == null)
				cb_setTaxAmount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTaxAmount_J);
			return cb_setTaxAmount_J;
		}

		static void n_SetTaxAmount_J (IntPtr jnienv, IntPtr native__this, long taxAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java's tax value to the TaxAmount setter without any check or conversion.
			__this.TaxAmount = taxAmount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getTaxAmount' and count(parameter)=0]"
		public virtual unsafe long TaxAmount {
			[Register ("getTaxAmount", "()J", "GetGetTaxAmountHandler")]
			get {
				const string __id = "getTaxAmount.()J";
				try {
					// TaxAmount is read from Java separately from Amount; this side never combines
					// the two, so a total is left to the caller.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTaxAmount", "(J)V", "GetSetTaxAmount_JHandler")]
			set {
				const string __id = "setTaxAmount.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the tax value as one long argument; zero and negative values pass
					// through unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTender;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the Tender getter, following the shared string-getter pattern.
		/// </summary>
		static Delegate GetGetTenderHandler ()
		{
			if (cb_getTender == null)
				cb_getTender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTender);
			return cb_getTender;
		}

		static IntPtr n_GetTender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed Tender text into a new Java string returned to Java.
			return JNIEnv.NewString (__this.Tender);
		}
#pragma warning restore 0169

		static Delegate? cb_setTender_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTender_Ljava_lang_String_Handler ()
		{
			if (cb_setTender_Ljava_lang_String_ == null)
				cb_setTender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTender_Ljava_lang_String_);
			return cb_setTender_Ljava_lang_String_;
		}

		static void n_SetTender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tender)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java tender text into .NET, leaving the reference with Java, before the
			// Tender setter runs.
			string? tender = JNIEnv.GetString (native_tender, JniHandleOwnership.DoNotTransfer);
			__this.Tender = tender!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getTender' and count(parameter)=0]"
		public virtual unsafe string? Tender {
			[Register ("getTender", "()Ljava/lang/String;", "GetGetTenderHandler")]
			get {
				const string __id = "getTender.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Owns and frees the returned reference once the tender text has been copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTender", "(Ljava/lang/String;)V", "GetSetTender_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTender.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the Java string made for setTender, even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTipAmount;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the TipAmount getter, the last of the long-valued accessors.
		/// </summary>
		static Delegate GetGetTipAmountHandler ()
		{
			if (cb_getTipAmount == null)
				cb_getTipAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTipAmount);
			return cb_getTipAmount;
		}

		static long n_GetTipAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed TipAmount to Java unchanged.
			return __this.TipAmount;
		}
#pragma warning restore 0169

		static Delegate? cb_setTipAmount_J;
#pragma warning disable 0169
		static Delegate GetSetTipAmount_JHandler ()
		{
			if (cb_setTipAmount_J == null)
				cb_setTipAmount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTipAmount_J);
			return cb_setTipAmount_J;
		}

		static void n_SetTipAmount_J (IntPtr jnienv, IntPtr native__this, long tipAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's tip value straight to the TipAmount setter, so a managed override
			// receives it.
			__this.TipAmount = tipAmount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='TenderPayment']/method[@name='getTipAmount' and count(parameter)=0]"
		public virtual unsafe long TipAmount {
			[Register ("getTipAmount", "()J", "GetGetTipAmountHandler")]
			get {
				const string __id = "getTipAmount.()J";
				try {
					// Reads the tip from Java as a long, kept apart from Amount, TaxAmount and
					// ServiceCharge with no arithmetic among them here.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTipAmount", "(J)V", "GetSetTipAmount_JHandler")]
			set {
				const string __id = "setTipAmount.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the tip as a single long argument; like the other amount setters, it
					// allocates nothing that needs releasing.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
