/*
 * Binds the Java PushLightapp class as a C# type with no members of its own. Instances come only
 * from existing Java handles through the protected constructor, and class_ref caches the class
 * lookup in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.android.pushservice']/class[@name='PushLightapp']"
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/PushLightapp", DoNotGenerateAcw=true)]
	public class PushLightapp : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/android/pushservice/PushLightapp", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushLightapp); }
		}

		protected PushLightapp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
