/*
 * Managed binding for the Java stub class of the printer service interface. Java calls into .NET
 * through the static n_ methods. Each Get…Handler lazily creates and caches a delegate for its n_
 * method, and the attribute on the matching member names that handler. Each n_ method turns JNI
 * handles into managed objects without taking ownership of them, then calls the abstract or
 * virtual member. Calls the other way, AsBinder, AsInterface and OnTransact, go to Java through
 * _members. A subclass implements the abstract printer operations, and for array parameters,
 * changes it makes to elements are copied back to the Java arrays after the call.
 */
using Com.Sunmi.Trans;
using Android.Graphics;
using Android.OS;
using Java.Interop;
using Java.Lang;
using System;
using System.Text;
using Android.Runtime;

namespace Woyou.Aidlservice.Jiuiv5 {
	/// <summary>
	/// DoNotGenerateAcw stops the build from generating a Java wrapper class for this type, because
	/// the Java class named here is bound rather than created. The class is abstract, so only
	/// subclasses are instantiated.
	/// </summary>
	[Register("woyou/aidlservice/jiuiv5/IWoyouService$Stub", DoNotGenerateAcw = true)]
	public abstract class WoyouServiceStub : Android.OS.Binder, IWoyouService, Android.OS.IInterface {
		/// <summary>
		/// Looks up the Java stub class by its JNI name. Every call from .NET into Java below goes
		/// through it, keyed by a method name joined to its JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("woyou/aidlservice/jiuiv5/IWoyouService$Stub", typeof(WoyouServiceStub));

		/// <summary>
		/// Raw JNI handle of the stub class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared _members, so every instance uses the same class binding.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and .NET
		/// type. The runtime compares them with an instance's actual type when it decides how to
		/// dispatch a virtual call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java stub object; transfer tells whether this peer takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected WoyouServiceStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Each abstract member is one printer operation that a subclass must implement. The
		/// attribute gives the Java name, the JNI signature and the connector that supplies the n_
		/// handler. This operation receives a TransBean array, which its handler copies back to
		/// Java after the call.
		/// </summary>
		[Register("commitPrint", "([Lcom/sunmi/trans/TransBean;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetCommitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void CommitPrint(TransBean[]? p0, ICallback? p1);

		/// <summary>
		/// Has no parameters and no result, so its handler passes only the environment and object
		/// pointers.
		/// </summary>
		[Register("commitPrinterBuffer", "()V", "GetCommitPrinterBufferHandler")]
		public abstract void CommitPrinterBuffer();

		/// <summary>
		/// The boolean p0 reaches this method as a .NET bool through its handler's delegate type.
		/// </summary>
		[Register("enterPrinterBuffer", "(Z)V", "GetEnterPrinterBuffer_ZHandler")]
		public abstract void EnterPrinterBuffer(bool p0);

		[Register("exitPrinterBuffer", "(Z)V", "GetExitPrinterBuffer_ZHandler")]
		public abstract void ExitPrinterBuffer(bool p0);

		/// <summary>
		/// The JNI signature ends in V, so the method returns nothing to Java. Any value it
		/// produces can travel back only through the callback p0.
		/// </summary>
		[Register("getPrintedLength", "(Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetGetPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void GetPrintedLength(ICallback? p0);

		/// <summary>
		/// Has the same Java name and signature as IWoyouService.LineWrap, which SunmiPrinter calls
		/// with its feed count of three.
		/// </summary>
		[Register("lineWrap", "(ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetLineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void LineWrap(int p0, ICallback? p1);

		/// <summary>
		/// The string and the callback arrive converted from JNI handles, and the four ints pass
		/// through unchanged.
		/// </summary>
		[Register("printBarCode", "(Ljava/lang/String;IIIILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintBarCode(string? p0, int p1, int p2, int p3, int p4, ICallback? p5);

		[Register("printBitmap", "(Landroid/graphics/Bitmap;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintBitmap(Bitmap? p0, ICallback? p1);

		[Register("printBitmapCustom", "(Landroid/graphics/Bitmap;ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintBitmapCustom(Bitmap? p0, int p1, ICallback? p2);

		/// <summary>
		/// Takes a string array and two int arrays. Its handler copies all three into .NET before
		/// the call and back into Java after it.
		/// </summary>
		[Register("printColumnsString", "([Ljava/lang/String;[I[ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintColumnsString(string[]? p0, int[]? p1, int[]? p2, ICallback? p3);

		[Register("printColumnsText", "([Ljava/lang/String;[I[ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintColumnsText(string[]? p0, int[]? p1, int[]? p2, ICallback? p3);

		[Register("printOriginalText", "(Ljava/lang/String;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintOriginalText(string? p0, ICallback? p1);

		[Register("printQRCode", "(Ljava/lang/String;IILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintQRCode(string? p0, int p1, int p2, ICallback? p3);

		/// <summary>
		/// Has the same Java name and signature as IWoyouService.PrintText, the call that
		/// SunmiPrinter.PrintText makes with a null callback.
		/// </summary>
		[Register("printText", "(Ljava/lang/String;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintText(string? p0, ICallback? p1);

		[Register("printTextWithFont", "(Ljava/lang/String;Ljava/lang/String;FLwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrintTextWithFont(string? p0, string? p1, float p2, ICallback? p3);

		[Register("printerInit", "(Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrinterInit_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrinterInit(ICallback? p0);

		[Register("printerSelfChecking", "(Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrinterSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void PrinterSelfChecking(ICallback? p0);

		/// <summary>
		/// The byte array is copied both ways around the call, like the other array parameters.
		/// </summary>
		[Register("sendRAWData", "([BLwoyou/aidlservice/jiuiv5/ICallback;)V", "GetSendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void SendRAWData(byte[]? p0, ICallback? p1);

		[Register("setAlignment", "(ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetSetAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void SetAlignment(int p0, ICallback? p1);

		[Register("setFontName", "(Ljava/lang/String;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetSetFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void SetFontName(string? p0, ICallback? p1);

		[Register("setFontSize", "(FLwoyou/aidlservice/jiuiv5/ICallback;)V", "GetSetFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_Handler")]
		public abstract void SetFontSize(float p0, ICallback? p1);

		[Register("updateFirmware", "()V", "GetUpdateFirmwareHandler")]
		public abstract void UpdateFirmware();


		/// <summary>
		/// The five properties below are bound to Java getters through the attributes on their get
		/// accessors. Each handler reads the property, and for the string properties it returns a
		/// new Java string.
		/// </summary>
		public abstract string? PrinterModal {
			[Register("getPrinterModal", "()Ljava/lang/String;", "GetGetPrinterModalHandler")]
			get;
		}

		public abstract string? PrinterSerialNo {
			[Register("getPrinterSerialNo", "()Ljava/lang/String;", "GetGetPrinterSerialNoHandler")]
			get;
		}

		public abstract string? PrinterVersion {
			[Register("getPrinterVersion", "()Ljava/lang/String;", "GetGetPrinterVersionHandler")]
			get;
		}

		public abstract string? ServiceVersion {
			[Register("getServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler")]
			get;
		}

		/// <summary>
		/// An int getter, so its handler returns the value with no conversion.
		/// </summary>
		public abstract int FirmwareStatus {
			[Register("getFirmwareStatus", "()I", "GetGetFirmwareStatusHandler")]
			get;
		}


		/// <summary>
		/// Public constructor for managed subclasses; it creates the Java peer object when none
		/// exists yet.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public WoyouServiceStub():base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means a Java object is bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for GetType(), the actual subclass, and
			// SetHandle takes over its local reference. FinishCreateInstance then runs the
			// no-argument Java constructor, and it needs the handle that SetHandle has just set.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for asBinder. It is null until its handler first runs, then shared by
		/// every instance.
		/// </summary>
		static System.Delegate? cb_asBinder;

		/// <summary>
		/// Connector named by AsBinder's attribute. The runtime calls it when it registers the
		/// native method for an overriding subclass; the delegate is built once and then reused.
		/// </summary>
		static System.Delegate GetAsBinderHandler() {
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
			return cb_asBinder;
		}

		/// <summary>
		/// Java-to-.NET entry for asBinder. It finds the managed peer for the Java this without
		/// taking the reference, calls AsBinder, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle(__this.AsBinder());
		}

		[Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual IBinder AsBinder() {
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null);
			return Java.Lang.Object.GetObject<IBinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register("asInterface", "(Landroid/os/IBinder;)Lwoyou/aidlservice/jiuiv5/IWoyouService;", "")]
		public static unsafe IWoyouService AsInterface(IBinder obj) {
			// One argument slot on the stack, which the unsafe modifier allows.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null binder is sent as a zero handle. Any other binder must be a Java.Lang.Object,
			// because the cast throws InvalidCastException otherwise.
			__args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((Java.Lang.Object)obj).Handle);
			JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("asInterface.(Landroid/os/IBinder;)Lwoyou/aidlservice/jiuiv5/IWoyouService;", __args);
			// Wraps the result as IWoyouService and takes over the local reference that the call
			// returned.
			return Java.Lang.Object.GetObject<IWoyouService>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static System.Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;

		static System.Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler() {
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>(n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I));
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-.NET entry for onTransact. It wraps this and both parcels without taking their
		/// references, since they stay owned by the Java caller, and returns the managed result to
		/// Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Parcel data = Java.Lang.Object.GetObject<Parcel>(native_data, JniHandleOwnership.DoNotTransfer)!;
			Parcel reply = Java.Lang.Object.GetObject<Parcel>(native_reply, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so an override in a subclass handles the transaction.
			bool __ret = __this.OnTransact(code, data, reply, flags);
			return __ret;
		}

		[Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact(int code, Parcel data, Parcel reply, int flags) {
			// Four slots in JNI signature order: int, Parcel, Parcel, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue[4];
			__args[0] = new JniArgumentValue(code);
			__args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
			__args[2] = new JniArgumentValue(reply == null ? IntPtr.Zero : reply.Handle);
			__args[3] = new JniArgumentValue(flags);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate; like each handler delegate below, it is created on first request and
		/// then reused.
		/// </summary>
		static System.Delegate? cb_commitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetCommitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_commitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_commitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_CommitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_commitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Converts the Java TransBean array into a .NET array and the callback into a wrapper,
		/// taking neither reference, then calls CommitPrint.
		/// </summary>
		static void n_CommitPrint_arrayLcom_sunmi_trans_TransBean_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 may be null, which the check below allows for.
			TransBean[]? p0 = (TransBean[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(TransBean));
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CommitPrint(p0, p1);
			// After the call the .NET array is written back over the Java one, so elements that
			// the implementation replaced reach the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray<TransBean>(p0, native_p0);
		}

		static System.Delegate? cb_commitPrinterBuffer;

		static System.Delegate GetCommitPrinterBufferHandler() {
			if (cb_commitPrinterBuffer == null)
				cb_commitPrinterBuffer = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CommitPrinterBuffer));
			return cb_commitPrinterBuffer;
		}

		/// <summary>
		/// Resolves the peer and calls CommitPrinterBuffer with no arguments.
		/// </summary>
		static void n_CommitPrinterBuffer(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CommitPrinterBuffer();
		}

		static System.Delegate? cb_enterPrinterBuffer_Z;

		static System.Delegate GetEnterPrinterBuffer_ZHandler() {
			if (cb_enterPrinterBuffer_Z == null)
				cb_enterPrinterBuffer_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_EnterPrinterBuffer_Z));
			return cb_enterPrinterBuffer_Z;
		}

		/// <summary>
		/// Passes the converted bool straight to EnterPrinterBuffer.
		/// </summary>
		static void n_EnterPrinterBuffer_Z(IntPtr jnienv, IntPtr native__this, bool p0) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnterPrinterBuffer(p0);
		}

		static System.Delegate? cb_exitPrinterBuffer_Z;

		static System.Delegate GetExitPrinterBuffer_ZHandler() {
			if (cb_exitPrinterBuffer_Z == null)
				cb_exitPrinterBuffer_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_ExitPrinterBuffer_Z));
			return cb_exitPrinterBuffer_Z;
		}

		/// <summary>
		/// Works like the EnterPrinterBuffer handler, for ExitPrinterBuffer.
		/// </summary>
		static void n_ExitPrinterBuffer_Z(IntPtr jnienv, IntPtr native__this, bool p0) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExitPrinterBuffer(p0);
		}

		static System.Delegate? cb_getPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetGetPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_getPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_getPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GetPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_getPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Wraps only the callback handle, which may be null; nothing is returned to Java.
		/// </summary>
		static void n_GetPrintedLength_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p0 = Java.Lang.Object.GetObject<ICallback>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetPrintedLength(p0);
		}

		static System.Delegate? cb_lineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetLineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_lineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_lineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_LineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_lineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// The line count p0 passes through as an int; only the callback needs wrapping.
		/// </summary>
		static void n_LineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LineWrap(p0, p1);
		}

		static System.Delegate? cb_printBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr>(n_PrintBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string, leaving the JNI reference with the caller. It
		/// then wraps the callback and passes the four ints through unchanged.
		/// </summary>
		static void n_PrintBarCode_Ljava_lang_String_IIIILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p5 = Java.Lang.Object.GetObject<ICallback>(native_p5, JniHandleOwnership.DoNotTransfer);
			__this.PrintBarCode(p0, p1, p2, p3, p4, p5);
		}

		static System.Delegate? cb_printBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_PrintBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Wraps the Java Bitmap as a peer without taking its reference; the pixels themselves are
		/// not copied.
		/// </summary>
		static void n_PrintBitmap_Landroid_graphics_Bitmap_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Bitmap? p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmap(p0, p1);
		}

		static System.Delegate? cb_printBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_PrintBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Works as for PrintBitmap, with the extra int passed through.
		/// </summary>
		static void n_PrintBitmapCustom_Landroid_graphics_Bitmap_ILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Bitmap? p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p2 = Java.Lang.Object.GetObject<ICallback>(native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintBitmapCustom(p0, p1, p2);
		}

		static System.Delegate? cb_printColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_PrintColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Copies the string array and both int arrays into .NET and calls PrintColumnsString. It
		/// then copies each non-null array back, so any changes the implementation makes to
		/// elements reach Java.
		/// </summary>
		static void n_PrintColumnsString_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
			int[]? p1 = (int[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
			int[]? p2 = (int[]?)JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(int));
			ICallback? p3 = Java.Lang.Object.GetObject<ICallback>(native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintColumnsString(p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray(p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray(p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray(p2, native_p2);
		}

		static System.Delegate? cb_printColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_PrintColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Uses the same marshalling as the PrintColumnsString handler, for PrintColumnsText.
		/// </summary>
		static void n_PrintColumnsText_arrayLjava_lang_String_arrayIarrayILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
			int[]? p1 = (int[]?)JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(int));
			int[]? p2 = (int[]?)JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(int));
			ICallback? p3 = Java.Lang.Object.GetObject<ICallback>(native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintColumnsText(p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray(p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray(p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray(p2, native_p2);
		}

		static System.Delegate? cb_printOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_PrintOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Converts the text and callback as the printText handler does.
		/// </summary>
		static void n_PrintOriginalText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintOriginalText(p0, p1);
		}

		static System.Delegate? cb_printQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_PrintQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Converts the string and the callback; the two ints pass through.
		/// </summary>
		static void n_PrintQRCode_Ljava_lang_String_IILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p3 = Java.Lang.Object.GetObject<ICallback>(native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintQRCode(p0, p1, p2, p3);
		}

		static System.Delegate? cb_printText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_PrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Converts the Java text to a .NET string, which may be null, and the callback to a
		/// wrapper, then calls the abstract PrintText.
		/// </summary>
		static void n_PrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintText(p0, p1);
		}

		static System.Delegate? cb_printTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrintTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, float, IntPtr>(n_PrintTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Both strings are copied into .NET, and the float passes through unchanged.
		/// </summary>
		static void n_PrintTextWithFont_Ljava_lang_String_Ljava_lang_String_FLwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, IntPtr native_p3) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			ICallback? p3 = Java.Lang.Object.GetObject<ICallback>(native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintTextWithFont(p0, p1, p2, p3);
		}

		static System.Delegate? cb_printerInit_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrinterInit_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printerInit_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printerInit_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PrinterInit_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printerInit_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Only the callback needs converting before PrinterInit runs.
		/// </summary>
		static void n_PrinterInit_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p0 = Java.Lang.Object.GetObject<ICallback>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrinterInit(p0);
		}

		static System.Delegate? cb_printerSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetPrinterSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_printerSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_printerSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PrinterSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_printerSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Only the callback needs converting before PrinterSelfChecking runs.
		/// </summary>
		static void n_PrinterSelfChecking_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p0 = Java.Lang.Object.GetObject<ICallback>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrinterSelfChecking(p0);
		}

		static System.Delegate? cb_sendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetSendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_sendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_sendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_sendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_;
		}

		static void n_SendRAWData_arrayBLwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The byte array is copied into .NET before SendRAWData runs and back afterwards, so
			// the Java array ends up holding the .NET array's bytes.
			byte[]? p0 = (byte[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRAWData(p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray(p0, native_p0);
		}

		static System.Delegate? cb_setAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetSetAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_setAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_setAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_SetAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_setAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// The int p0 passes through; only the callback is wrapped.
		/// </summary>
		static void n_SetAlignment_ILwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAlignment(p0, p1);
		}

		static System.Delegate? cb_setFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetSetFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_setFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_setFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_setFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// Copies the font name into .NET and wraps the callback.
		/// </summary>
		static void n_SetFontName_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetFontName(p0, p1);
		}

		static System.Delegate? cb_setFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_;

		static System.Delegate GetSetFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_Handler() {
			if (cb_setFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_ == null)
				cb_setFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, IntPtr>(n_SetFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_));
			return cb_setFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_;
		}

		/// <summary>
		/// The float size passes through; only the callback is wrapped.
		/// </summary>
		static void n_SetFontSize_FLwoyou_aidlservice_jiuiv5_ICallback_(IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ICallback? p1 = Java.Lang.Object.GetObject<ICallback>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetFontSize(p0, p1);
		}

		static System.Delegate? cb_updateFirmware;

		static System.Delegate GetUpdateFirmwareHandler() {
			if (cb_updateFirmware == null)
				cb_updateFirmware = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_UpdateFirmware));
			return cb_updateFirmware;
		}

		/// <summary>
		/// Resolves the peer and calls UpdateFirmware with no arguments.
		/// </summary>
		static void n_UpdateFirmware(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFirmware();
		}

		static System.Delegate? cb_getFirmwareStatus;

		static System.Delegate GetGetFirmwareStatusHandler() {
			if (cb_getFirmwareStatus == null)
				cb_getFirmwareStatus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetFirmwareStatus));
			return cb_getFirmwareStatus;
		}

		/// <summary>
		/// Returns FirmwareStatus as a plain int, since primitives need no JNI conversion.
		/// </summary>
		static int n_GetFirmwareStatus(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FirmwareStatus;
		}

		static System.Delegate? cb_getPrinterModal;

		static System.Delegate GetGetPrinterModalHandler() {
			if (cb_getPrinterModal == null)
				cb_getPrinterModal = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPrinterModal));
			return cb_getPrinterModal;
		}

		/// <summary>
		/// Creates a Java string from PrinterModal and returns its local reference to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetPrinterModal(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString(__this.PrinterModal);
		}

		static System.Delegate? cb_getPrinterSerialNo;

		static System.Delegate GetGetPrinterSerialNoHandler() {
			if (cb_getPrinterSerialNo == null)
				cb_getPrinterSerialNo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPrinterSerialNo));
			return cb_getPrinterSerialNo;
		}

		/// <summary>
		/// Works like the PrinterModal handler, for PrinterSerialNo.
		/// </summary>
		static IntPtr n_GetPrinterSerialNo(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString(__this.PrinterSerialNo);
		}

		static System.Delegate? cb_getPrinterVersion;

		static System.Delegate GetGetPrinterVersionHandler() {
			if (cb_getPrinterVersion == null)
				cb_getPrinterVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPrinterVersion));
			return cb_getPrinterVersion;
		}

		/// <summary>
		/// Works like the PrinterModal handler, for PrinterVersion.
		/// </summary>
		static IntPtr n_GetPrinterVersion(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString(__this.PrinterVersion);
		}

		static System.Delegate? cb_getServiceVersion;

		static System.Delegate GetGetServiceVersionHandler() {
			if (cb_getServiceVersion == null)
				cb_getServiceVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetServiceVersion));
			return cb_getServiceVersion;
		}

		/// <summary>
		/// Works like the PrinterModal handler, for ServiceVersion.
		/// </summary>
		static IntPtr n_GetServiceVersion(IntPtr jnienv, IntPtr native__this) {
			WoyouServiceStub __this = Java.Lang.Object.GetObject<WoyouServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString(__this.ServiceVersion);
		}
	}
}
