using Android.OS;
using Android.Runtime;

namespace Telterix.Aidlservice.Jiuiv5 {
	[Register("woyou/aidlservice/jiuiv5/ITelterixService", "", "Telterix.Aidlservice.Jiuiv5.ITelterixServiceInvoker")]
	public interface ITelterixService : IInterface {

		[Register("lineWrap", "(ILwoyou/aidlservice/jiuiv5/ICallback;)V", "GetLineWrap_ILwoyou_aidlservice_jiuiv5_ICallback_Handler:Telterix.Aidlservice.Jiuiv5.ITelterixServiceInvoker")]
		void LineWrap(int p0, ICallback? p1);

		[Register("printText", "(Ljava/lang/String;Lwoyou/aidlservice/jiuiv5/ICallback;)V", "GetPrintText_Ljava_lang_String_Lwoyou_aidlservice_jiuiv5_ICallback_Handler:Telterix.Aidlservice.Jiuiv5.ITelterixServiceInvoker")]
		void PrintText(string? p0, ICallback? p1);
	}

	[Register("woyou/aidlservice/jiuiv5/ICallback", "", "Telterix.Aidlservice.Jiuiv5.ICallbackInvoker")]
	public interface ICallback : IInterface {
	}
}
