/*
 * Forwards every property and method of a Java point-of-sale helper object across JNI, so the
 * orders, tenders, employees and printing are all done by Java code and C# only converts values
 * and manages references. Each public member builds a JNI argument array, looks up the Java method
 * by a name-plus-descriptor key in the shared _members table, and calls it. It then wraps or
 * copies the result and deletes any local references it created. Each member also has a cached
 * delegate and a static n_ callback, which Java uses to reach a C# override when a subclass
 * replaces the member. The only state held in C# is the Java handle and those cached delegates, so
 * no call order, such as creating a connector before disconnecting it, is checked here.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.App;
using Android.Content;

using Java.Interop;
using System;
using Java.Lang;


namespace Com.Synelio.Cloversdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']"
	[global::Android.Runtime.Register ("com/synelio/cloversdk/Clover", DoNotGenerateAcw=true)]
	public class Clover : global::Java.Lang.Object {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getActiveEmployee' and count(parameter)=0]"
		public virtual unsafe global::Com.Synelio.Cloversdk.EmployeeInformation ActiveEmployee {
			// The third Register argument names the static method that supplies the callback
			// delegate, which Java uses when a C# subclass overrides this getter.
			[Register ("getActiveEmployee", "()Lcom/synelio/cloversdk/EmployeeInformation;", "GetGetActiveEmployeeHandler")]
			get {
				// The key is the Java method name joined to its JNI descriptor; both parts must
				// match the Java method exactly or the lookup fails the first time the property is
				// read.
				const string __id = "getActiveEmployee.()Lcom/synelio/cloversdk/EmployeeInformation;";
				// No local references are created before the call, so the finally block has
				// nothing to release.
				try {
					// A null argument array matches the empty parameter list in the descriptor
					// "()".
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// takes ownership and frees it; a zero handle, meaning Java returned null,
					// comes back as a null C# object.
					return global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.EmployeeInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='isTenderEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsTenderEnabled {
			// The descriptor "()Z" means no parameters and a primitive boolean result.
			[Register ("isTenderEnabled", "()Z", "GetIsTenderEnabledHandler")]
			get {
				// The key has to stay identical to the Java method's name and descriptor, or the
				// boolean call cannot be resolved.
				const string __id = "isTenderEnabled.()Z";
				try {
					// A primitive boolean crosses JNI by value, so no reference is created and
					// nothing needs to be freed afterwards.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getLatestOrderId' and count(parameter)=0]"
		public virtual unsafe string LatestOrderId {
			// The result type Ljava/lang/String; is a Java object, so it comes back as a reference
			// that has to be converted.
			[Register ("getLatestOrderId", "()Ljava/lang/String;", "GetGetLatestOrderIdHandler")]
			get {
				// Nothing is cached in C#, so every read makes a new JNI call and can reflect a
				// change made on the Java side since the last read.
				const string __id = "getLatestOrderId.()Ljava/lang/String;";
				try {
					// The call returns a local reference to the Java string rather than the text
					// itself.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a new C# string and, because ownership
					// is transferred, deletes the local reference; a null Java string gives a null
					// C# string.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getMerchantInformation' and count(parameter)=0]"
		public virtual unsafe global::Com.Synelio.Cloversdk.MerchantInformation MerchantInformation {
			// This getter maps to getMerchantInformation; overriding the property in a subclass
			// sends Java's calls through the handler named here.
			[Register ("getMerchantInformation", "()Lcom/synelio/cloversdk/MerchantInformation;", "GetGetMerchantInformationHandler")]
			get {
				// The descriptor's return type must name the same Java class that GetObject wraps
				// below, or the returned object is mistyped.
				const string __id = "getMerchantInformation.()Lcom/synelio/cloversdk/MerchantInformation;";
				try {
					// Object results come back as a JniObjectReference whose Handle is a local
					// reference owned by this call until it is handed on.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is handed to GetObject, which builds a
					// MerchantInformation wrapper and releases the reference, so this method keeps
					// no JNI handle of its own.
					return global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.MerchantInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/field[@name='TAG']"
		// The property maps the Java static field TAG, so it is read as a field, not called as a
		// method.
		[Register ("TAG")]
		public static string TAG {
			get {
				// Field lookups key the field name to its JNI type.
				const string __id = "TAG.Ljava/lang/String;";

				// StaticFields takes no instance, only the key.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The Java string is copied and its local reference released, the same as for
				// the instance string getters.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Holds the callback delegate for getActiveEmployee; it is static, so one delegate serves
		/// all instances once it has been built.
		/// </summary>
		static Delegate cb_getActiveEmployee;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time it is asked for and returns the same object
		/// afterwards; the Func signature of environment pointer, this pointer and result handle
		/// must match what Java passes to n_GetActiveEmployee.
		/// </summary>
		static Delegate GetGetActiveEmployeeHandler ()
		{
			if (cb_getActiveEmployee == null)
				cb_getActiveEmployee = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveEmployee);
			return cb_getActiveEmployee;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides ActiveEmployee: it finds the C# peer for
		/// the Java this pointer, reads the property so the override runs, and returns the result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetActiveEmployee (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame; taking
			// ownership would free a reference Java still uses.
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive; a null property
			// value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ActiveEmployee);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for isTenderEnabled, filled only the first time its handler is requested.
		/// </summary>
		static Delegate cb_isTenderEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it once with a Func whose bool result matches the
		/// Java boolean return.
		/// </summary>
		static Delegate GetIsTenderEnabledHandler ()
		{
			if (cb_isTenderEnabled == null)
				cb_isTenderEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTenderEnabled);
			return cb_isTenderEnabled;
		}

		/// <summary>
		/// Callback for an overridden IsTenderEnabled; the bool goes back to Java directly, with no
		/// reference to create.
		/// </summary>
		static bool n_IsTenderEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking ownership, for the same reason as in the other
			// callbacks.
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTenderEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getLatestOrderId callback.
		/// </summary>
		static Delegate cb_getLatestOrderId;
#pragma warning disable 0169
		static Delegate GetGetLatestOrderIdHandler ()
		{
			if (cb_getLatestOrderId == null)
				cb_getLatestOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatestOrderId);
			return cb_getLatestOrderId;
		}

		/// <summary>
		/// The callback returns an IntPtr because Java expects a String reference, not a C# string.
		/// </summary>
		static IntPtr n_GetLatestOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the override's C# result so Java receives a
			// usable reference.
			return JNIEnv.NewString (__this.LatestOrderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getMerchantInformation callback.
		/// </summary>
		static Delegate cb_getMerchantInformation;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate; the Func returns IntPtr because the Java result is an
		/// object reference.
		/// </summary>
		static Delegate GetGetMerchantInformationHandler ()
		{
			if (cb_getMerchantInformation == null)
				cb_getMerchantInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantInformation);
			return cb_getMerchantInformation;
		}

		/// <summary>
		/// Reached only when a subclass overrides MerchantInformation; it runs the override and
		/// hands its result back to Java.
		/// </summary>
		static IntPtr n_GetMerchantInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is created for the returned object, so Java owns it after the
			// callback returns.
			return JNIEnv.ToLocalJniHandle (__this.MerchantInformation);
		}
#pragma warning restore 0169

		/// <summary>
		/// The field name encodes the Java method name and its parameter type, so an overload with
		/// different parameters would get a separate cache field.
		/// </summary>
		static Delegate cb_addVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single cached delegate, building it on the first request; the three IntPtr
		/// parameters are the environment, this and the price item.
		/// </summary>
		static Delegate GetAddVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_Handler ()
		{
			if (cb_addVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_ == null)
				cb_addVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_);
			return cb_addVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_;
		}

		/// <summary>
		/// Java calls this when a subclass overrides AddVariablePriceItem; both incoming references
		/// are wrapped without ownership, because they belong to the Java caller.
		/// </summary>
		static bool n_AddVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priceItem)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The price item is wrapped the same way as this, so the override receives a C#
			// VariablePriceItem over the caller's object.
			global::Com.Synelio.Cloversdk.VariablePriceItem priceItem = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (native_priceItem, JniHandleOwnership.DoNotTransfer);
			// The override's bool result is returned to Java unchanged.
			bool __ret = __this.AddVariablePriceItem (priceItem);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='addVariablePriceItem' and count(parameter)=1 and parameter[1][@type='com.synelio.cloversdk.VariablePriceItem']]"
		[Register ("addVariablePriceItem", "(Lcom/synelio/cloversdk/VariablePriceItem;)Z", "GetAddVariablePriceItem_Lcom_synelio_cloversdk_VariablePriceItem_Handler")]
		public virtual unsafe bool AddVariablePriceItem (global::Com.Synelio.Cloversdk.VariablePriceItem priceItem)
		{
			// The descriptor takes one VariablePriceItem and returns a primitive boolean.
			const string __id = "addVariablePriceItem.(Lcom/synelio/cloversdk/VariablePriceItem;)Z";
			try {
				// One stack slot per Java parameter; stackalloc memory lasts only for this call,
				// so it needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a zero handle, which Java receives as null; otherwise the
				// item's existing handle is passed as it is, with no new reference and so nothing
				// to delete in finally.
				__args [0] = new JniArgumentValue ((priceItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priceItem).Handle);
				// For a C# subclass the call is made non-virtually on this Java class, so an
				// override that calls base does not loop back through Java into itself.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createAllConnectors.
		/// </summary>
		static Delegate cb_createAllConnectors;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetCreateAllConnectorsHandler ()
		{
			if (cb_createAllConnectors == null)
				cb_createAllConnectors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreateAllConnectors);
			return cb_createAllConnectors;
		}

		/// <summary>
		/// Callback for an overridden CreateAllConnectors; the override's bool goes straight back
		/// to Java.
		/// </summary>
		static bool n_CreateAllConnectors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateAllConnectors ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createAllConnectors' and count(parameter)=0]"
		[Register ("createAllConnectors", "()Z", "GetCreateAllConnectorsHandler")]
		public virtual unsafe bool CreateAllConnectors ()
		{
			// The descriptor "()Z" means no arguments and a boolean result.
			const string __id = "createAllConnectors.()Z";
			try {
				// The boolean comes back as the Java method returns it; C# adds no retry or
				// checking of its own.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createEmployeeConnector.
		/// </summary>
		static Delegate cb_createEmployeeConnector;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: built when the field is null, returned every
		/// time.
		/// </summary>
		static Delegate GetCreateEmployeeConnectorHandler ()
		{
			if (cb_createEmployeeConnector == null)
				cb_createEmployeeConnector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreateEmployeeConnector);
			return cb_createEmployeeConnector;
		}

		/// <summary>
		/// Runs an overriding CreateEmployeeConnector when Java calls the method on a subclass
		/// instance.
		/// </summary>
		static bool n_CreateEmployeeConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateEmployeeConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createEmployeeConnector' and count(parameter)=0]"
		[Register ("createEmployeeConnector", "()Z", "GetCreateEmployeeConnectorHandler")]
		public virtual unsafe bool CreateEmployeeConnector ()
		{
			// Must match the Java method name and descriptor exactly for the lookup to succeed.
			const string __id = "createEmployeeConnector.()Z";
			try {
				// The argument array is null because the method has no parameters.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createInventoryConnector.
		/// </summary>
		static Delegate cb_createInventoryConnector;
#pragma warning disable 0169
		/// <summary>
		/// Builds the handler delegate the first time it is requested.
		/// </summary>
		static Delegate GetCreateInventoryConnectorHandler ()
		{
			if (cb_createInventoryConnector == null)
				cb_createInventoryConnector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreateInventoryConnector);
			return cb_createInventoryConnector;
		}

		/// <summary>
		/// Callback for an overridden CreateInventoryConnector; the peer is resolved without
		/// ownership before the override runs.
		/// </summary>
		static bool n_CreateInventoryConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateInventoryConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createInventoryConnector' and count(parameter)=0]"
		[Register ("createInventoryConnector", "()Z", "GetCreateInventoryConnectorHandler")]
		public virtual unsafe bool CreateInventoryConnector ()
		{
			// The boolean-returning key follows the same format as the other connector creators.
			const string __id = "createInventoryConnector.()Z";
			try {
				// The Java result passes through unchanged, so its meaning is whatever the Java
				// method reports.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createNewOrder.
		/// </summary>
		static Delegate cb_createNewOrder;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func because the Java method returns a String reference, represented here as an
		/// IntPtr.
		/// </summary>
		static Delegate GetCreateNewOrderHandler ()
		{
			if (cb_createNewOrder == null)
				cb_createNewOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateNewOrder);
			return cb_createNewOrder;
		}

		/// <summary>
		/// Runs an overridden CreateNewOrder and converts its C# string into a Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_CreateNewOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the local reference that Java takes over once the callback
			// returns.
			return JNIEnv.NewString (__this.CreateNewOrder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createNewOrder' and count(parameter)=0]"
		[Register ("createNewOrder", "()Ljava/lang/String;", "GetCreateNewOrderHandler")]
		public virtual unsafe string CreateNewOrder ()
		{
			// No arguments are passed; the descriptor's return type is a Java String.
			const string __id = "createNewOrder.()Ljava/lang/String;";
			try {
				// The call returns the new order's string as a local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is copied into a C# string and its reference freed, so a caller
				// can keep the returned id without holding any JNI state.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createOrderConnector.
		/// </summary>
		static Delegate cb_createOrderConnector;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request.
		/// </summary>
		static Delegate GetCreateOrderConnectorHandler ()
		{
			if (cb_createOrderConnector == null)
				cb_createOrderConnector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreateOrderConnector);
			return cb_createOrderConnector;
		}

		/// <summary>
		/// Callback that runs an overriding CreateOrderConnector and returns its bool.
		/// </summary>
		static bool n_CreateOrderConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateOrderConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createOrderConnector' and count(parameter)=0]"
		[Register ("createOrderConnector", "()Z", "GetCreateOrderConnectorHandler")]
		public virtual unsafe bool CreateOrderConnector ()
		{
			// Key for the no-argument, boolean-returning createOrderConnector.
			const string __id = "createOrderConnector.()Z";
			try {
				// No references are created, so the finally block below stays empty.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createPrinterConnector.
		/// </summary>
		static Delegate cb_createPrinterConnector;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and then reuses the delegate.
		/// </summary>
		static Delegate GetCreatePrinterConnectorHandler ()
		{
			if (cb_createPrinterConnector == null)
				cb_createPrinterConnector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreatePrinterConnector);
			return cb_createPrinterConnector;
		}

		/// <summary>
		/// Reached from Java only when a subclass overrides CreatePrinterConnector.
		/// </summary>
		static bool n_CreatePrinterConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatePrinterConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createPrinterConnector' and count(parameter)=0]"
		[Register ("createPrinterConnector", "()Z", "GetCreatePrinterConnectorHandler")]
		public virtual unsafe bool CreatePrinterConnector ()
		{
			// Name and descriptor must stay exactly as Java declares them.
			const string __id = "createPrinterConnector.()Z";
			try {
				// The boolean result is returned without interpretation.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for createTender; the name encodes its two String parameters and one
		/// boolean.
		/// </summary>
		static Delegate cb_createTender_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action rather than Func because the Java method returns void (V).
		/// </summary>
		static Delegate GetCreateTender_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_createTender_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_createTender_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CreateTender_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_createTender_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for an overridden CreateTender: the two Java strings are copied without taking
		/// ownership, and the boolean arrives as a plain value.
		/// </summary>
		static void n_CreateTender_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tenderName, IntPtr native_packageName, bool openDrawer)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference alive; this side only reads it.
			string tenderName = JNIEnv.GetString (native_tenderName, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// The override's work is all that happens; no value goes back to Java.
			__this.CreateTender (tenderName, packageName, openDrawer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createTender' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createTender", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetCreateTender_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void CreateTender (string tenderName, string packageName, bool openDrawer)
		{
			// The descriptor order is String, String, boolean, and the argument slots below must
			// follow that same order.
			const string __id = "createTender.(Ljava/lang/String;Ljava/lang/String;Z)V";
			// Each Java string made here is a local reference that this method owns until the
			// finally block deletes it.
			IntPtr native_tenderName = JNIEnv.NewString (tenderName);
			// Both strings are created before the try, so the finally block can delete both
			// whatever happens in the call.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// Three slots, one for each parameter in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 is tenderName, slot 1 packageName and slot 2 openDrawer; swapping the
				// first two would silently swap the values on the Java side.
				__args [0] = new JniArgumentValue (native_tenderName);
				__args [1] = new JniArgumentValue (native_packageName);
				// The bool is stored by value; no reference is made for it.
				__args [2] = new JniArgumentValue (openDrawer);
				// Void call, so only its side effects on the Java object matter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local references even when the call throws stops them from building
				// up on threads that call this many times without returning to Java.
				JNIEnv.DeleteLocalRef (native_tenderName);
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}
		
		/// <summary>
		/// Delegate cache for createTenderConnector.
		/// </summary>
		static Delegate cb_createTenderConnector;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCreateTenderConnectorHandler ()
		{
			if (cb_createTenderConnector == null)
				cb_createTenderConnector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CreateTenderConnector);
			return cb_createTenderConnector;
		}

		/// <summary>
		/// Callback for an overridden CreateTenderConnector.
		/// </summary>
		static bool n_CreateTenderConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTenderConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='createTenderConnector' and count(parameter)=0]"
		[Register ("createTenderConnector", "()Z", "GetCreateTenderConnectorHandler")]
		public virtual unsafe bool CreateTenderConnector ()
		{
			// Key for the no-argument boolean method.
			const string __id = "createTenderConnector.()Z";
			try {
				// The Java boolean is returned as it stands.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for deleteOrder, keyed by its single String parameter.
		/// </summary>
		static Delegate cb_deleteOrder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns IntPtr because the Java method returns a boxed Boolean object, not a
		/// primitive.
		/// </summary>
		static Delegate GetDeleteOrder_Ljava_lang_String_Handler ()
		{
			if (cb_deleteOrder_Ljava_lang_String_ == null)
				cb_deleteOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteOrder_Ljava_lang_String_);
			return cb_deleteOrder_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden DeleteOrder: copies the id, runs the override and returns its
		/// Boolean object as a Java reference.
		/// </summary>
		static IntPtr n_DeleteOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id is read without taking ownership of the caller's string.
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the override's Java.Lang.Boolean into a reference Java can
			// receive; a null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteOrder (orderId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='deleteOrder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteOrder", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetDeleteOrder_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Boolean DeleteOrder (string orderId)
		{
			// The return type in the descriptor is the object type java/lang/Boolean, so the
			// result is a reference rather than a primitive.
			const string __id = "deleteOrder.(Ljava/lang/String;)Ljava/lang/Boolean;";
			// The id string is a local reference owned by this method and deleted in finally.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_orderId);
				// The object call returns a local reference to the Boolean.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as Java.Lang.Boolean rather than turned into a bool, so a
				// null from Java comes back as null and callers have to test for it before reading
				// the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the id string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}
		
		/// <summary>
		/// Delegate cache for deleteTender.
		/// </summary>
		static Delegate cb_deleteTender;
#pragma warning disable 0169
		/// <summary>
		/// Action with only the environment and this pointers, matching a void method with no
		/// parameters.
		/// </summary>
		static Delegate GetDeleteTenderHandler ()
		{
			if (cb_deleteTender == null)
				cb_deleteTender = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteTender);
			return cb_deleteTender;
		}

		/// <summary>
		/// Callback for an overridden DeleteTender; nothing is returned to Java.
		/// </summary>
		static void n_DeleteTender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteTender ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='deleteTender' and count(parameter)=0]"
		[Register ("deleteTender", "()V", "GetDeleteTenderHandler")]
		public virtual unsafe void DeleteTender ()
		{
			// Key for the no-argument void deleteTender.
			const string __id = "deleteTender.()V";
			try {
				// Takes no arguments and returns nothing; any effect stays inside the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectAllConnectors.
		/// </summary>
		static Delegate cb_disconnectAllConnectors;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused.
		/// </summary>
		static Delegate GetDisconnectAllConnectorsHandler ()
		{
			if (cb_disconnectAllConnectors == null)
				cb_disconnectAllConnectors = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectAllConnectors);
			return cb_disconnectAllConnectors;
		}

		/// <summary>
		/// Runs an overriding DisconnectAllConnectors when Java calls it on a subclass instance.
		/// </summary>
		static void n_DisconnectAllConnectors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectAllConnectors ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectAllConnectors' and count(parameter)=0]"
		[Register ("disconnectAllConnectors", "()V", "GetDisconnectAllConnectorsHandler")]
		public virtual unsafe void DisconnectAllConnectors ()
		{
			// Void, no-argument descriptor.
			const string __id = "disconnectAllConnectors.()V";
			try {
				// No result or status comes back, so callers cannot tell from C# whether anything
				// was connected.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectEmployeeConnector.
		/// </summary>
		static Delegate cb_disconnectEmployeeConnector;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time and returns it on every request.
		/// </summary>
		static Delegate GetDisconnectEmployeeConnectorHandler ()
		{
			if (cb_disconnectEmployeeConnector == null)
				cb_disconnectEmployeeConnector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectEmployeeConnector);
			return cb_disconnectEmployeeConnector;
		}

		/// <summary>
		/// Callback for an overridden DisconnectEmployeeConnector.
		/// </summary>
		static void n_DisconnectEmployeeConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectEmployeeConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectEmployeeConnector' and count(parameter)=0]"
		[Register ("disconnectEmployeeConnector", "()V", "GetDisconnectEmployeeConnectorHandler")]
		public virtual unsafe void DisconnectEmployeeConnector ()
		{
			// Key for disconnectEmployeeConnector, which takes nothing and returns void.
			const string __id = "disconnectEmployeeConnector.()V";
			try {
				// Plain void call with no arguments to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectInventoryConnector.
		/// </summary>
		static Delegate cb_disconnectInventoryConnector;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the Action delegate.
		/// </summary>
		static Delegate GetDisconnectInventoryConnectorHandler ()
		{
			if (cb_disconnectInventoryConnector == null)
				cb_disconnectInventoryConnector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectInventoryConnector);
			return cb_disconnectInventoryConnector;
		}

		/// <summary>
		/// Callback for an overridden DisconnectInventoryConnector.
		/// </summary>
		static void n_DisconnectInventoryConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectInventoryConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectInventoryConnector' and count(parameter)=0]"
		[Register ("disconnectInventoryConnector", "()V", "GetDisconnectInventoryConnectorHandler")]
		public virtual unsafe void DisconnectInventoryConnector ()
		{
			// Key for disconnectInventoryConnector, which takes nothing and returns void.
			const string __id = "disconnectInventoryConnector.()V";
			try {
				// Forwards the call; there are no local references to clean up.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectOrderConnector.
		/// </summary>
		static Delegate cb_disconnectOrderConnector;
#pragma warning disable 0169
		/// <summary>
		/// Created once and then reused.
		/// </summary>
		static Delegate GetDisconnectOrderConnectorHandler ()
		{
			if (cb_disconnectOrderConnector == null)
				cb_disconnectOrderConnector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectOrderConnector);
			return cb_disconnectOrderConnector;
		}

		/// <summary>
		/// Callback for an overridden DisconnectOrderConnector.
		/// </summary>
		static void n_DisconnectOrderConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectOrderConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectOrderConnector' and count(parameter)=0]"
		[Register ("disconnectOrderConnector", "()V", "GetDisconnectOrderConnectorHandler")]
		public virtual unsafe void DisconnectOrderConnector ()
		{
			// The name and descriptor must match the Java method exactly.
			const string __id = "disconnectOrderConnector.()V";
			try {
				// Void forwarding call with a null argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectPrinterConnector.
		/// </summary>
		static Delegate cb_disconnectPrinterConnector;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time it is asked for.
		/// </summary>
		static Delegate GetDisconnectPrinterConnectorHandler ()
		{
			if (cb_disconnectPrinterConnector == null)
				cb_disconnectPrinterConnector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectPrinterConnector);
			return cb_disconnectPrinterConnector;
		}

		/// <summary>
		/// Callback for an overridden DisconnectPrinterConnector.
		/// </summary>
		static void n_DisconnectPrinterConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectPrinterConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectPrinterConnector' and count(parameter)=0]"
		[Register ("disconnectPrinterConnector", "()V", "GetDisconnectPrinterConnectorHandler")]
		public virtual unsafe void DisconnectPrinterConnector ()
		{
			// Key for disconnectPrinterConnector, which takes nothing and returns void.
			const string __id = "disconnectPrinterConnector.()V";
			try {
				// Forwards without arguments or a result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for disconnectTenderConnector.
		/// </summary>
		static Delegate cb_disconnectTenderConnector;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the Action delegate.
		/// </summary>
		static Delegate GetDisconnectTenderConnectorHandler ()
		{
			if (cb_disconnectTenderConnector == null)
				cb_disconnectTenderConnector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectTenderConnector);
			return cb_disconnectTenderConnector;
		}

		/// <summary>
		/// Callback for an overridden DisconnectTenderConnector.
		/// </summary>
		static void n_DisconnectTenderConnector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectTenderConnector ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='disconnectTenderConnector' and count(parameter)=0]"
		[Register ("disconnectTenderConnector", "()V", "GetDisconnectTenderConnectorHandler")]
		public virtual unsafe void DisconnectTenderConnector ()
		{
			// Key for disconnectTenderConnector, which takes nothing and returns void.
			const string __id = "disconnectTenderConnector.()V";
			try {
				// Forwards the void call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for getAccount, whose single parameter is an Android Context.
		/// </summary>
		static Delegate cb_getAccount_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes the Context as an IntPtr and returns the Java boolean.
		/// </summary>
		static Delegate GetGetAccount_Landroid_content_Context_Handler ()
		{
			if (cb_getAccount_Landroid_content_Context_ == null)
				cb_getAccount_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetAccount_Landroid_content_Context_);
			return cb_getAccount_Landroid_content_Context_;
		}

		/// <summary>
		/// Callback for an overridden GetAccount: wraps the incoming Context without ownership and
		/// returns the override's bool.
		/// </summary>
		static bool n_GetAccount_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context reference belongs to the Java caller, so it is wrapped and not freed
			// here.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetAccount (context);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getAccount' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAccount", "(Landroid/content/Context;)Z", "GetGetAccount_Landroid_content_Context_Handler")]
		public virtual unsafe bool GetAccount (global::Android.Content.Context context)
		{
			// The descriptor takes an android.content.Context and returns a primitive boolean.
			const string __id = "getAccount.(Landroid/content/Context;)Z";
			try {
				// One slot for the Context argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context goes across as a zero handle; otherwise its existing handle is
				// passed without creating a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The boolean result is returned directly.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for getEmployeesDetails, keyed by its String parameter.
		/// </summary>
		static Delegate cb_getEmployeesDetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns IntPtr because the Java result is a java.util.List reference.
		/// </summary>
		static Delegate GetGetEmployeesDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getEmployeesDetails_Ljava_lang_String_ == null)
				cb_getEmployeesDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEmployeesDetails_Ljava_lang_String_);
			return cb_getEmployeesDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden GetEmployeesDetails: reads the id, runs the override and
		/// converts the returned C# list to a Java list.
		/// </summary>
		static IntPtr n_GetEmployeesDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// JavaList<EmployeeInformation>.ToLocalJniHandle gives Java a list reference built
			// from the override's IList.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Synelio.Cloversdk.EmployeeInformation>.ToLocalJniHandle (__this.GetEmployeesDetails (id));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getEmployeesDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEmployeesDetails", "(Ljava/lang/String;)Ljava/util/List;", "GetGetEmployeesDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Synelio.Cloversdk.EmployeeInformation> GetEmployeesDetails (string id)
		{
			// The descriptor declares a raw java.util.List, so the element type
			// EmployeeInformation is assumed only on the C# side.
			const string __id = "getEmployeesDetails.(Ljava/lang/String;)Ljava/util/List;";
			// The id string is a local reference owned by this method.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// The call returns a local reference to the Java list.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle takes ownership of that reference and wraps the list as an IList
				// of EmployeeInformation.
				return global::Android.Runtime.JavaList<global::Com.Synelio.Cloversdk.EmployeeInformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The id string is freed after the call, even if the call threw.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
		
		/// <summary>
		/// Delegate cache for getOrder.
		/// </summary>
		static Delegate cb_getOrder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request, reused afterwards.
		/// </summary>
		static Delegate GetGetOrder_Ljava_lang_String_Handler ()
		{
			if (cb_getOrder_Ljava_lang_String_ == null)
				cb_getOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetOrder_Ljava_lang_String_);
			return cb_getOrder_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden GetOrder; the order id is copied from the Java caller's
		/// string.
		/// </summary>
		static bool n_GetOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetOrder (orderId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getOrder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOrder", "(Ljava/lang/String;)Z", "GetGetOrder_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetOrder (string orderId)
		{
			// getOrder takes a String id and returns a primitive boolean, not an order object.
			const string __id = "getOrder.(Ljava/lang/String;)Z";
			// Local reference for the id, deleted in finally.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_orderId);
				// The boolean is the only result; this method returns no order data.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the id string on every path.
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}
		
		/// <summary>
		/// Delegate cache for getPrepaidLineItems, whose name encodes its two String parameters.
		/// </summary>
		static Delegate cb_getPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func carries two string handles in and one list handle out.
		/// </summary>
		static Delegate GetGetPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden GetPrepaidLineItems: copies both strings, runs the override
		/// and returns a Java list of strings.
		/// </summary>
		static IntPtr n_GetPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, IntPtr native_customItemPrefix)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			string customItemPrefix = JNIEnv.GetString (native_customItemPrefix, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle converts the override's C# list into a Java list
			// reference.
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetPrepaidLineItems (orderId, customItemPrefix));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getPrepaidLineItems' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPrepaidLineItems", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetPrepaidLineItems_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetPrepaidLineItems (string orderId, string customItemPrefix)
		{
			// The parameter order is orderId and then customItemPrefix; the argument slots below
			// follow it.
			const string __id = "getPrepaidLineItems.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
			// Two local strings are created here, and the finally block must delete both.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_customItemPrefix = JNIEnv.NewString (customItemPrefix);
			try {
				// Two slots, one for each String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_customItemPrefix);
				// Returns a local reference to a java.util.List.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java list as an IList<string>, taking over the returned reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are released, so each call leaves no JNI references
				// behind.
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_customItemPrefix);
			}
		}
		
		static Delegate cb_getPrinter_I;
#pragma warning disable 0169
		/// <summary>
		/// The Func passes the printer number as a C# int, matching Java's 32-bit int.
		/// </summary>
		static Delegate GetGetPrinter_IHandler ()
		{
			if (cb_getPrinter_I == null)
				cb_getPrinter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_GetPrinter_I);
			return cb_getPrinter_I;
		}

		/// <summary>
		/// Callback for an overridden GetPrinter; the int comes straight from Java with no
		/// conversion.
		/// </summary>
		static bool n_GetPrinter_I (IntPtr jnienv, IntPtr native__this, int printerNumber)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPrinter (printerNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getPrinter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPrinter", "(I)Z", "GetGetPrinter_IHandler")]
		public virtual unsafe bool GetPrinter (int printerNumber)
		{
			// The descriptor "(I)Z" takes one int and returns a boolean.
			const string __id = "getPrinter.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int needs no reference, so this method creates nothing to clean up.
				__args [0] = new JniArgumentValue (printerNumber);
				// Any int value, including zero or a negative number, is forwarded without a range
				// check.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for getTenderPayment, which takes an Intent.
		/// </summary>
		static Delegate cb_getTenderPayment_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns IntPtr because a TenderPayment object comes back.
		/// </summary>
		static Delegate GetGetTenderPayment_Landroid_content_Intent_Handler ()
		{
			if (cb_getTenderPayment_Landroid_content_Intent_ == null)
				cb_getTenderPayment_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenderPayment_Landroid_content_Intent_);
			return cb_getTenderPayment_Landroid_content_Intent_;
		}

		/// <summary>
		/// Callback for an overridden GetTenderPayment: wraps the Intent without ownership and
		/// returns the override's TenderPayment as a new local reference.
		/// </summary>
		static IntPtr n_GetTenderPayment_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTenderPayment (intent));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='getTenderPayment' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getTenderPayment", "(Landroid/content/Intent;)Lcom/synelio/cloversdk/TenderPayment;", "GetGetTenderPayment_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Com.Synelio.Cloversdk.TenderPayment GetTenderPayment (global::Android.Content.Intent intent)
		{
			// The descriptor takes an android.content.Intent and returns a TenderPayment object.
			const string __id = "getTenderPayment.(Landroid/content/Intent;)Lcom/synelio/cloversdk/TenderPayment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent is sent as a zero handle; otherwise its handle is borrowed.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The object result arrives as a local reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership and wraps the result as a TenderPayment, or returns
				// null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.TenderPayment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Delegate cache for hasPayments.
		/// </summary>
		static Delegate cb_hasPayments_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily with a bool-returning Func.
		/// </summary>
		static Delegate GetHasPayments_Ljava_lang_String_Handler ()
		{
			if (cb_hasPayments_Ljava_lang_String_ == null)
				cb_hasPayments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPayments_Ljava_lang_String_);
			return cb_hasPayments_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden HasPayments.
		/// </summary>
		static bool n_HasPayments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPayments (orderId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='hasPayments' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasPayments", "(Ljava/lang/String;)Z", "GetHasPayments_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasPayments (string orderId)
		{
			// Takes a String order id and returns a primitive boolean.
			const string __id = "hasPayments.(Ljava/lang/String;)Z";
			// The id becomes a local Java string for the length of this call.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_orderId);
				// The boolean is returned unchanged.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the id string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}
		
		/// <summary>
		/// Delegate cache for isOrderFullyPaid.
		/// </summary>
		static Delegate cb_isOrderFullyPaid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the handler delegate the first time it is needed.
		/// </summary>
		static Delegate GetIsOrderFullyPaid_Ljava_lang_String_Handler ()
		{
			if (cb_isOrderFullyPaid_Ljava_lang_String_ == null)
				cb_isOrderFullyPaid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOrderFullyPaid_Ljava_lang_String_);
			return cb_isOrderFullyPaid_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden IsOrderFullyPaid; the id is copied without taking ownership.
		/// </summary>
		static bool n_IsOrderFullyPaid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOrderFullyPaid (orderId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='isOrderFullyPaid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isOrderFullyPaid", "(Ljava/lang/String;)Z", "GetIsOrderFullyPaid_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsOrderFullyPaid (string orderId)
		{
			// Same shape as hasPayments: one String in, one boolean out.
			const string __id = "isOrderFullyPaid.(Ljava/lang/String;)Z";
			// Local reference for the order id, released in finally.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_orderId);
				// The Java boolean is returned without any C# interpretation.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the id reference on every path.
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}
		
		/// <summary>
		/// Delegate cache for isPrepaidOrderFullyPaid, which takes two Strings.
		/// </summary>
		static Delegate cb_isPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes two string handles and returns a bool.
		/// </summary>
		static Delegate GetIsPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden IsPrepaidOrderFullyPaid: copies both strings and returns the
		/// override's bool.
		/// </summary>
		static bool n_IsPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, IntPtr native_customItemPrefix)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			string customItemPrefix = JNIEnv.GetString (native_customItemPrefix, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPrepaidOrderFullyPaid (orderId, customItemPrefix);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='isPrepaidOrderFullyPaid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isPrepaidOrderFullyPaid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsPrepaidOrderFullyPaid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsPrepaidOrderFullyPaid (string orderId, string customItemPrefix)
		{
			// The arguments are orderId and then customItemPrefix, in descriptor order.
			const string __id = "isPrepaidOrderFullyPaid.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Two local strings, both owned by this method.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			IntPtr native_customItemPrefix = JNIEnv.NewString (customItemPrefix);
			try {
				// Two slots filled in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (native_customItemPrefix);
				// The boolean result is passed straight through.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both references are freed on every path.
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_customItemPrefix);
			}
		}
		
		/// <summary>
		/// Delegate cache for printText.
		/// </summary>
		static Delegate cb_printText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// An Action, because printText returns void.
		/// </summary>
		static Delegate GetPrintText_Ljava_lang_String_Handler ()
		{
			if (cb_printText_Ljava_lang_String_ == null)
				cb_printText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintText_Ljava_lang_String_);
			return cb_printText_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden PrintText; the text is copied from the caller's Java string.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToPrint)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string textToPrint = JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			__this.PrintText (textToPrint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='printText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printText", "(Ljava/lang/String;)V", "GetPrintText_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintText (string textToPrint)
		{
			// One String parameter and a void result.
			const string __id = "printText.(Ljava/lang/String;)V";
			// The text becomes a local Java string that this method deletes.
			IntPtr native_textToPrint = JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_textToPrint);
				// Void call, so C# gets no success or failure value back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the text reference, which matters when printing in a loop on a thread
				// that stays in C#.
				JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}
		
		/// <summary>
		/// Delegate cache for printTextWithActivePrinter.
		/// </summary>
		static Delegate cb_printTextWithActivePrinter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request, reused afterwards.
		/// </summary>
		static Delegate GetPrintTextWithActivePrinter_Ljava_lang_String_Handler ()
		{
			if (cb_printTextWithActivePrinter_Ljava_lang_String_ == null)
				cb_printTextWithActivePrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrintTextWithActivePrinter_Ljava_lang_String_);
			return cb_printTextWithActivePrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden PrintTextWithActivePrinter.
		/// </summary>
		static void n_PrintTextWithActivePrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textToPrint)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string textToPrint = JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			__this.PrintTextWithActivePrinter (textToPrint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='printTextWithActivePrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("printTextWithActivePrinter", "(Ljava/lang/String;)V", "GetPrintTextWithActivePrinter_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintTextWithActivePrinter (string textToPrint)
		{
			// Same shape as printText, but it calls the separately named Java method.
			const string __id = "printTextWithActivePrinter.(Ljava/lang/String;)V";
			// Local reference for the text, freed in finally.
			IntPtr native_textToPrint = JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_textToPrint);
				// Forwards the text; nothing is returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the text reference even if the call threw.
				JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}
		
		/// <summary>
		/// Delegate cache for successfulPayment, which takes an Intent.
		/// </summary>
		static Delegate cb_successfulPayment_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the bool-returning delegate on first use.
		/// </summary>
		static Delegate GetSuccessfulPayment_Landroid_content_Intent_Handler ()
		{
			if (cb_successfulPayment_Landroid_content_Intent_ == null)
				cb_successfulPayment_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SuccessfulPayment_Landroid_content_Intent_);
			return cb_successfulPayment_Landroid_content_Intent_;
		}

		/// <summary>
		/// Callback for an overridden SuccessfulPayment: wraps the Intent without ownership and
		/// returns the override's bool.
		/// </summary>
		static bool n_SuccessfulPayment_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intentPayment)
		{
			global::Com.Synelio.Cloversdk.Clover __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.Clover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intentPayment = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intentPayment, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SuccessfulPayment (intentPayment);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/method[@name='successfulPayment' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("successfulPayment", "(Landroid/content/Intent;)Z", "GetSuccessfulPayment_Landroid_content_Intent_Handler")]
		public virtual unsafe bool SuccessfulPayment (global::Android.Content.Intent intentPayment)
		{
			// The descriptor takes an android.content.Intent and returns a primitive boolean.
			const string __id = "successfulPayment.(Landroid/content/Intent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent becomes a zero handle; otherwise its handle is borrowed, so there
				// is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((intentPayment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intentPayment).Handle);
				// The boolean is returned as Java reports it.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/constructor[@name='Clover' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Clover () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already exists for this instance, as when the runtime builds the C#
			// peer for one, the constructor returns at once instead of creating a second Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Creating the instance takes two steps: allocate the Java object for this.GetType(),
			// so a subclass gets its own Java type, then attach the handle before the Java
			// constructor runs.
			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle has to be set before FinishCreateInstance so that any callback into
				// C# during construction can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object that was just attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='Clover']/constructor[@name='Clover' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Clover (string tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor, for an instance that already has
			// a Java peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// The tag becomes a local Java string, which the finally block deletes.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// The same argument array goes to both creation steps, so the descriptor and the
				// arguments agree in each.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// This instance takes ownership of the new object's reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the temporary tag string is freed; the object handle now belongs to this
				// instance.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}
		
		/// <summary>
		/// The shared lookup table for this class; every method key above is resolved against the
		/// JNI class name given here and cached.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/synelio/cloversdk/Clover", typeof (Clover));
		
		/// <summary>
		/// Exposes the raw Java class handle from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so calls resolve against this Java class rather than a
		/// base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Tells the base runtime which Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the C# binding type; the runtime compares it with the instance's actual type
		/// when deciding how to dispatch calls on subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, such as the this pointer in the n_
		/// callbacks; the ownership flag decides whether the reference is kept or released.
		/// </summary>
		protected Clover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
