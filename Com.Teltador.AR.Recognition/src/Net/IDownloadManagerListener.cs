/*
 * Exposes a Java listener interface to C# that receives download completion and progress
 * callbacks; each Register attribute maps a method to its Java name and JNI signature and names
 * the handler on the invoker type that dispatches incoming Java calls.
 */
#pragma warning disable 1591


namespace Com.Teltador.Net
{
	[global::Android.Runtime.Register ("com/teltador/net/IDownloadManagerListener", "", "Com.Teltador.Net.IDownloadManagerListenerInvoker")]
	public interface IDownloadManagerListener : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("onDownloadCompleted", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_Handler:Com.Teltador.Net.IDownloadManagerListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadCompleted (global::Com.Teltador.Net.DownloadResponseInfo p0);

		/// <summary>
		/// The "(I)V" signature means Java passes one int and expects no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onDownloadProgress", "(I)V", "GetOnDownloadProgress_IHandler:Com.Teltador.Net.IDownloadManagerListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadProgress (int p0);
	}
}
