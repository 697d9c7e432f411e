using System;
using Android.Runtime;
using Android.OS;

namespace Com.Alipay.Android.App {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']"
	[Register ("com/alipay/android/app/IRemoteServiceCallback", "", "Com.Alipay.Android.App.IRemoteServiceCallbackInvoker")]
	public interface IRemoteServiceCallback : IInterface, IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']/method[@name='startActivity' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("startActivity", "(Ljava/lang/String;Ljava/lang/String;ILandroid/os/Bundle;)V", "GetStartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_Handler:Com.Alipay.Android.App.IRemoteServiceCallbackInvoker, alipayBinding")]
		void StartActivity (string p0, string p1, int p2, global::Android.OS.Bundle p3);
	}

}
