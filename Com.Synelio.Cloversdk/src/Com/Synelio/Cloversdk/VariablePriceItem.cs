/*
 * Wraps a Java item object as a .NET peer so managed code can read and write six values: order id,
 * product name, price, product code, taxable flag and user data. Each property forwards its get or
 * set through JNI to the Java method with the matching name and signature, using the shared
 * _members table. Calls also run the other way: the static Get...Handler methods give the runtime
 * cached delegates to the n_ methods, which take calls from Java, find the managed peer for the
 * Java handle and go through the virtual properties. Strings become fresh Java strings whose local
 * references are deleted after each call, the price travels as a Java Long that may be null, and
 * constructors create the Java instance before binding its handle to this object.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
namespace Com.Synelio.Cloversdk
{
    /// <summary>
    /// The Register attribute ties this managed class to the Java class name given.
    /// DoNotGenerateAcw=true stops a Java callable wrapper from being produced for this class
    /// itself.
    /// </summary>
    [global::Android.Runtime.Register("com/synelio/cloversdk/VariablePriceItem", DoNotGenerateAcw=true)]
    public class VariablePriceItem : global::Java.Lang.Object
    {

        /// <summary>
        /// Caches the delegate that GetGetOrderIdHandler returns. It stays null until the runtime
        /// first asks for that handler.
        /// </summary>
        static Delegate cb_getOrderId;

        static Delegate cb_setOrderId_Ljava_lang_String_;
        /// <summary>
        /// The getter calls Java getOrderId and turns the result into a managed string. The setter
        /// builds a Java string from value and calls setOrderId with it.
        /// </summary>
        public virtual unsafe string OrderId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='getOrderId' and count(parameter)=0]"
            [Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
            get {
                // Holds the method name and JNI signature joined by a dot. _members uses this key
                // to find and cache the Java method ID, so it must match the Java method exactly
                // or the lookup fails.
                const string __id = "getOrderId.()Ljava/lang/String;";
				try {

					// null is passed as the argument block because getOrderId takes no parameters.
					// The result is a local reference to the returned Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString take over the local reference and release it
					// after reading. A Java null comes back as a managed null.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setOrderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setOrderId", "(Ljava/lang/String;)V", "GetSetOrderId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setOrderId.(Ljava/lang/String;)V";

			// The Java string is created before the try block, so the finally block only deletes a
			// reference that really exists.
			IntPtr native_orderId = JNIEnv.NewString (value);
				try {
					// One argument slot is allocated on the stack for this call only, which is why
					// the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_orderId);
					// Java virtual dispatch is used, so a Java subclass that overrides setOrderId
					// gets the call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference once the call returns. If Java stored the string,
					// it holds its own reference to it, so deleting this one does not lose the
					// value.
					JNIEnv.DeleteLocalRef (native_orderId);
				}
            }
        }

        /// <summary>
        /// Caches the delegate for the price getter callback.
        /// </summary>
        static Delegate cb_getPrice;

        static Delegate cb_setPrice_Ljava_lang_Long_;
        /// <summary>
        /// The price is a nullable Java.Lang.Long rather than a C# long. For example, a caller sets
        /// 1250 as new Java.Lang.Long(1250) and can set null to clear it.
        /// </summary>
        public virtual unsafe Java.Lang.Long Price {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='getPrice' and count(parameter)=0]"
            [Register ("getPrice", "()Ljava/lang/Long;", "GetGetPriceHandler")]
            get {
                const string __id = "getPrice.()Ljava/lang/Long;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference in a managed Long peer and takes over the local
					// reference. A Java null gives a managed null.
					return global::Java.Lang.Object.GetObject<Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
            [Register ("setPrice", "(Ljava/lang/Long;)V", "GetSetPrice_Ljava_lang_Long_Handler")]
            set {
                const string __id = "setPrice.(Ljava/lang/Long;)V";
				// The Long is already a Java object, so no new reference is made here and there is
				// nothing to delete afterwards.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null price is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the existing handle of the Long peer is passed directly.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
            }
        }

        /// <summary>
        /// Caches the delegate for the product code getter callback.
        /// </summary>
        static Delegate cb_getProductCode;

        static Delegate cb_setProductCode_Ljava_lang_String_;
        /// <summary>
        /// Works the same way as OrderId but calls the Java getProductCode and setProductCode
        /// methods.
        /// </summary>
        public virtual unsafe string ProductCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='getProductCode' and count(parameter)=0]"
            [Register ("getProductCode", "()Ljava/lang/String;", "GetGetProductCodeHandler")]
            get {
                const string __id = "getProductCode.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setProductCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setProductCode", "(Ljava/lang/String;)V", "GetSetProductCode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setProductCode.(Ljava/lang/String;)V";

			// The Java string is created before the try block so that only an existing reference
			// is deleted in the finally block.
			IntPtr native_productCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_productCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string once setProductCode returns.
					JNIEnv.DeleteLocalRef (native_productCode);
				}
            }
        }

        /// <summary>
        /// Caches the delegate for the product name getter callback.
        /// </summary>
        static Delegate cb_getProductName;

        static Delegate cb_setProductName_Ljava_lang_String_;
        /// <summary>
        /// Works the same way as OrderId but calls the Java getProductName and setProductName
        /// methods.
        /// </summary>
        public virtual unsafe string ProductName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='getProductName' and count(parameter)=0]"
            [Register ("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler")]
            get {
                const string __id = "getProductName.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setProductName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setProductName", "(Ljava/lang/String;)V", "GetSetProductName_Ljava_lang_String_Handler")]
            set {
                const string __id = "setProductName.(Ljava/lang/String;)V";

			// Converts the managed name into a Java string that is deleted after the call.
			IntPtr native_productName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_productName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_productName);
				}
            }
        }

        /// <summary>
        /// Caches the delegate for the isTaxable callback.
        /// </summary>
        static Delegate cb_isTaxable;
        static Delegate cb_setTaxable_Z;
        /// <summary>
        /// Maps to Java isTaxable and setTaxable. The flag is a primitive boolean with signature Z,
        /// so no references are created or freed.
        /// </summary>
        public virtual unsafe bool Taxable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='isTaxable' and count(parameter)=0]"
            [Register ("isTaxable", "()Z", "GetIsTaxableHandler")]
            get {
                const string __id = "isTaxable.()Z";
				try {

					// InvokeVirtualBooleanMethod returns the Java boolean directly as a C# bool,
					// with no conversion step.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setTaxable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setTaxable", "(Z)V", "GetSetTaxable_ZHandler")]
            set {
                const string __id = "setTaxable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored by value in the argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
            }
        }

        /// <summary>
        /// Caches the delegate for the user data getter callback.
        /// </summary>
        static Delegate cb_getUserData;

        static Delegate cb_setUserData_Ljava_lang_String_;
        /// <summary>
        /// Passes free text to and from Java getUserData and setUserData unchanged, in the same way
        /// as OrderId.
        /// </summary>
        public virtual unsafe string UserData {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='getUserData' and count(parameter)=0]"
            [Register ("getUserData", "()Ljava/lang/String;", "GetGetUserDataHandler")]
            get {
                const string __id = "getUserData.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/method[@name='setUserData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setUserData", "(Ljava/lang/String;)V", "GetSetUserData_Ljava_lang_String_Handler")]
            set {
                const string __id = "setUserData.(Ljava/lang/String;)V";

			// The Java string is created before the try block so that only an existing reference
			// is deleted in the finally block.
			IntPtr native_userData = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_userData);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_userData);
				}
            }
        }

        /// <summary>
        /// Gives the JNI handle of this type's Java class, taken from _members. The new modifier
        /// hides the base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so shared base logic resolves
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// level of the hierarchy corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table is shared by all instances and is built once when the type is initialized. It
		/// links the Java class name to this managed type and caches the method IDs looked up by
		/// the __id keys, and every property and constructor depends on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/synelio/cloversdk/VariablePriceItem", typeof (VariablePriceItem));

        /// <summary>
        /// The runtime finds this method by the name given in the getter's Register attribute. It
        /// returns the delegate Java uses to call into n_GetOrderId.
        /// </summary>
        static Delegate GetGetOrderIdHandler ()
        {
            // The delegate is created only on the first request; later requests get the same
            // cached instance.
            if (cb_getOrderId == null)
                cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
            return cb_getOrderId;
        }

        /// <summary>
        /// The entry point for Java calls to getOrderId on a managed peer. It reads the virtual
        /// OrderId property and returns a new Java string as a local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller owns native__this, so wrapping it must
            // neither take nor free that reference.
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString (__this.OrderId);
        }

        /// <summary>
        /// Returns the cached delegate for the setOrderId callback and creates it on the first
        /// request.
        /// </summary>
        static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
        {
            if (cb_setOrderId_Ljava_lang_String_ == null)
                cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrderId_Ljava_lang_String_);
            return cb_setOrderId_Ljava_lang_String_;
        }

        /// <summary>
        /// Takes a Java string argument, converts it and assigns it through the virtual OrderId
        /// setter.
        /// </summary>
        static void n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the argument reference with the Java caller. The managed string
            // is a copy of its characters.
            string orderId = Android.Runtime.JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
            __this.OrderId = orderId;
        }

        /// <summary>
        /// Returns the cached delegate for the getPrice callback.
        /// </summary>
        static Delegate GetGetPriceHandler ()
        {
            if (cb_getPrice == null)
                cb_getPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrice);
            return cb_getPrice;
        }

        /// <summary>
        /// Returns the peer's Price to Java as an object reference.
        /// </summary>
        static IntPtr n_GetPrice (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference to the Long for the Java caller. A null
            // Price gives IntPtr.Zero.
            return JNIEnv.ToLocalJniHandle (__this.Price);
        }

        /// <summary>
        /// Returns the cached delegate for the setPrice callback.
        /// </summary>
        static Delegate GetSetPrice_Ljava_lang_Long_Handler ()
        {
            if (cb_setPrice_Ljava_lang_Long_ == null)
                cb_setPrice_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrice_Ljava_lang_Long_);
            return cb_setPrice_Ljava_lang_Long_;
        }

        static void n_SetPrice_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_price)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Long without taking its reference. A Java null becomes a managed
            // null price.
            global::Java.Lang.Long price = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_price, JniHandleOwnership.DoNotTransfer);
            __this.Price = price;
        }

        /// <summary>
        /// Returns the cached delegate for the getProductCode callback.
        /// </summary>
        static Delegate GetGetProductCodeHandler ()
        {
            if (cb_getProductCode == null)
                cb_getProductCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductCode);
            return cb_getProductCode;
        }

        /// <summary>
        /// Reads ProductCode from the managed peer and returns it to Java as a new string
        /// reference.
        /// </summary>
        static IntPtr n_GetProductCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString (__this.ProductCode);
        }

        /// <summary>
        /// Returns the cached delegate for the setProductCode callback.
        /// </summary>
        static Delegate GetSetProductCode_Ljava_lang_String_Handler ()
        {
            if (cb_setProductCode_Ljava_lang_String_ == null)
                cb_setProductCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductCode_Ljava_lang_String_);
            return cb_setProductCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument to a managed string and assigns it through the virtual
        /// ProductCode setter.
        /// </summary>
        static void n_SetProductCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productCode)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string productCode = Android.Runtime.JNIEnv.GetString (native_productCode, JniHandleOwnership.DoNotTransfer);
            __this.ProductCode = productCode;
        }

        /// <summary>
        /// Returns the cached delegate for the getProductName callback.
        /// </summary>
        static Delegate GetGetProductNameHandler ()
        {
            if (cb_getProductName == null)
                cb_getProductName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductName);
            return cb_getProductName;
        }

        /// <summary>
        /// Reads ProductName from the managed peer and returns it to Java as a new string
        /// reference.
        /// </summary>
        static IntPtr n_GetProductName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString (__this.ProductName);
        }

        /// <summary>
        /// Returns the cached delegate for the setProductName callback.
        /// </summary>
        static Delegate GetSetProductName_Ljava_lang_String_Handler ()
        {
            if (cb_setProductName_Ljava_lang_String_ == null)
                cb_setProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductName_Ljava_lang_String_);
            return cb_setProductName_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument to a managed string and assigns it through the virtual
        /// ProductName setter.
        /// </summary>
        static void n_SetProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productName)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string productName = Android.Runtime.JNIEnv.GetString (native_productName, JniHandleOwnership.DoNotTransfer);
            __this.ProductName = productName;
        }

        /// <summary>
        /// Returns the cached delegate for the isTaxable callback, typed to return bool instead of
        /// a handle.
        /// </summary>
        static Delegate GetIsTaxableHandler ()
        {
            if (cb_isTaxable == null)
                cb_isTaxable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTaxable);
            return cb_isTaxable;
        }

        /// <summary>
        /// Returns the flag as is, because a primitive boolean needs no reference handling.
        /// </summary>
        static bool n_IsTaxable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Taxable;
        }

        /// <summary>
        /// Returns the cached delegate for the setTaxable callback.
        /// </summary>
        static Delegate GetSetTaxable_ZHandler ()
        {
            if (cb_setTaxable_Z == null)
                cb_setTaxable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTaxable_Z);
            return cb_setTaxable_Z;
        }

        /// <summary>
        /// Receives the Java boolean as a C# bool and assigns it through the virtual Taxable
        /// setter.
        /// </summary>
        static void n_SetTaxable_Z (IntPtr jnienv, IntPtr native__this, bool taxable)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Taxable = taxable;
        }

        /// <summary>
        /// Returns the cached delegate for the getUserData callback.
        /// </summary>
        static Delegate GetGetUserDataHandler ()
        {
            if (cb_getUserData == null)
                cb_getUserData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserData);
            return cb_getUserData;
        }

        /// <summary>
        /// Reads UserData from the managed peer and returns it to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString (__this.UserData);
        }

        /// <summary>
        /// Returns the cached delegate for the setUserData callback.
        /// </summary>
        static Delegate GetSetUserData_Ljava_lang_String_Handler ()
        {
            if (cb_setUserData_Ljava_lang_String_ == null)
                cb_setUserData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserData_Ljava_lang_String_);
            return cb_setUserData_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java argument to a managed string and assigns it through the virtual
        /// UserData setter.
        /// </summary>
        static void n_SetUserData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userData)
        {
            global::Com.Synelio.Cloversdk.VariablePriceItem __this = global::Java.Lang.Object.GetObject<global::Com.Synelio.Cloversdk.VariablePriceItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userData = Android.Runtime.JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            __this.UserData = userData;
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument tells the base class whether this
        /// peer takes over the reference it is given.
        /// </summary>
        protected VariablePriceItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/constructor[@name='VariablePriceItem' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe VariablePriceItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object exists and this constructor must
            // not create a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing the actual runtime type instead of VariablePriceItem lets a managed
                // subclass be created as its own Java class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The handle is bound before the Java constructor runs, so any callbacks it makes
                // into overridden members find this managed peer.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object allocated by
                // StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.synelio.cloversdk']/class[@name='VariablePriceItem']/constructor[@name='VariablePriceItem' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;ZLjava/lang/String;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Gendarme.Rules.BadPractice", "AvoidCallingProblematicMethodsRule",
                Justification = "Somewhere, the user is taking advantage of a deprecated API.")]
        public unsafe VariablePriceItem (string orderId, string productName, global::Java.Lang.Long price, string productCode, bool isTaxable, string userData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, the same as in the
            // parameterless constructor.
            if (Handle != IntPtr.Zero)
                return;

            // The argument order differs from the property order. For example, new
            // VariablePriceItem("A1", "Tea", new Java.Lang.Long(350), "T-7", true, "x") sends
            // order id, name, price, code, flag and then user data.
            IntPtr native_orderId = JNIEnv.NewString (orderId);
            IntPtr native_productName = JNIEnv.NewString (productName);
            IntPtr native_productCode = JNIEnv.NewString (productCode);
            IntPtr native_userData = JNIEnv.NewString (userData);
            // Only the four strings need temporary Java references. The Long is passed by its
            // existing handle and the flag by value.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_orderId);
                __args [1] = new JniArgumentValue (native_productName);
                // A null price is sent to the Java constructor as null.
                __args [2] = new JniArgumentValue (price == null ? IntPtr.Zero : ((Java.Lang.Object) price).Handle);
                __args [3] = new JniArgumentValue (native_productCode);
                __args [4] = new JniArgumentValue (isTaxable);
                __args [5] = new JniArgumentValue (native_userData);
                // This signature string must list the types in the same order as the __args slots,
                // because JNI matches them by position.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;ZLjava/lang/String;)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;ZLjava/lang/String;)V", this, __args);
            } finally {
                // Runs even if construction throws, so none of the four temporary string
                // references is left behind.
                JNIEnv.DeleteLocalRef (native_orderId);
                JNIEnv.DeleteLocalRef (native_productName);
                JNIEnv.DeleteLocalRef (native_productCode);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }

    }
}
