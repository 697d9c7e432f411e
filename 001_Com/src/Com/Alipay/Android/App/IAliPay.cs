using System;
using Android.Runtime;
using Android.OS;

namespace Com.Alipay.Android.App {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IAliPay']"
	[Register ("com/alipay/android/app/IAliPay", "", "Com.Alipay.Android.App.IAliPayInvoker")]
	public interface IAliPay : IInterface, IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IAliPay']/method[@name='Pay' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("Pay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetPay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Alipay.Android.App.IAliPayInvoker, alipayBinding")]
		string Pay (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IAliPay']/method[@name='registerCallback' and count(parameter)=1 and parameter[1][@type='com.alipay.android.app.IRemoteServiceCallback']]"
		[Register ("registerCallback", "(Lcom/alipay/android/app/IRemoteServiceCallback;)V", "GetRegisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_Handler:Com.Alipay.Android.App.IAliPayInvoker, alipayBinding")]
		void RegisterCallback (Com.Alipay.Android.App.IRemoteServiceCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IAliPay']/method[@name='test' and count(parameter)=0]"
		[Register ("test", "()Ljava/lang/String;", "GetTestHandler:Com.Alipay.Android.App.IAliPayInvoker, alipayBinding")]
		string Test ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IAliPay']/method[@name='unregisterCallback' and count(parameter)=1 and parameter[1][@type='com.alipay.android.app.IRemoteServiceCallback']]"
		[Register ("unregisterCallback", "(Lcom/alipay/android/app/IRemoteServiceCallback;)V", "GetUnregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_Handler:Com.Alipay.Android.App.IAliPayInvoker, alipayBinding")]
		void UnregisterCallback (Com.Alipay.Android.App.IRemoteServiceCallback p0);
	}

}
