/*
 * Binds two calls of the Java printer service interface, printText and lineWrap, plus an empty
 * callback interface. Each attribute ties a member to its Java name, its JNI signature and the
 * invoker type whose handlers carry the call.
 */
using Android.OS;
using Android.Runtime;

namespace Woyou.Aidlservice.Jiuiv5 {
	[Register("woyou/aidlservice/jiuiv5/IWoyouService", "", "Woyou.Aidlservice.Jiuiv5.IWoyouServiceInvoker")]
	public interface IWoyouService : IInterface {

		[Register("lineWrap", "(ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetLineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler:Woyou.Aidlservice.Jiuiv5.IWoyouServiceInvoker")]
		void LineWrap(int p0, ICallback? p1);

		[Register("printText", "(Ljava/lang/String;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler:Woyou.Aidlservice.Jiuiv5.IWoyouServiceInvoker")]
		void PrintText(string? p0, ICallback? p1);
	}

	[Register("woyou/aidlservice/jiuiv5/ICallback", "", "Woyou.Aidlservice.Jiuiv5.ICallbackInvoker")]
	public interface ICallback : IInterface {
	}
}
