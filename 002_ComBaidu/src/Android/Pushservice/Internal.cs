/*
 * Exposes five static Java methods, each taking an Android Context and returning nothing, plus a
 * constructor that creates a Java instance. Each method looks up its static method ID on first
 * use, caches it in its own static field and calls it through JNI with the context as the only
 * argument. class_ref resolves the Java class through FindClass on each access, with
 * java_class_handle as the cache slot that the ref overload fills.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice {
	/// <java-name>
	/// com/baidu/android/pushservice/Internal
	/// </java-name>
[global::Android.Runtime.Register ("com/baidu/android/pushservice/Internal", DoNotGenerateAcw=true)]
	public class Internal : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call goes through this property, so the class is found
		/// before any method ID is requested.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/baidu/android/pushservice/Internal", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Internal); }
		}

		/// <summary>
		/// Wraps an existing Java object; the handle and ownership mode pass unchanged to the base.
		/// </summary>
		protected Internal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// <java-name>
		// Internal
		// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public Internal ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered type, so the Java side is an instance of that type rather than of the
			// base class.
			if (GetType () != typeof (Internal)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Otherwise the constructor ID is looked up once, cached in a static field, and used
			// for both creation steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_createBdussIntent_Landroid_content_Context_;
		// <java-name>
		// createBdussIntent
		// </java-name>
		[global::Android.Runtime.Register ("createBdussIntent", "(Landroid/content/Context;)V", "")]
		public static void CreateBdussIntent (global::Android.Content.Context p0)
		{
			// The ID is cached in a static field shared by all callers, so only the first call
			// pays for the lookup.
			if (id_createBdussIntent_Landroid_content_Context_ == IntPtr.Zero)
				id_createBdussIntent_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createBdussIntent", "(Landroid/content/Context;)V");
			// p0 goes to Java as an object argument; the other four methods follow this same
			// lookup-then-call pattern, each with its own cached ID.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_createBdussIntent_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_disablePushConnection_Landroid_content_Context_;
		// <java-name>
		// disablePushConnection
		// </java-name>
		[global::Android.Runtime.Register ("disablePushConnection", "(Landroid/content/Context;)V", "")]
		public static void DisablePushConnection (global::Android.Content.Context p0)
		{
			if (id_disablePushConnection_Landroid_content_Context_ == IntPtr.Zero)
				id_disablePushConnection_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "disablePushConnection", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disablePushConnection_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_disablePushService_Landroid_content_Context_;
		// <java-name>
		// disablePushService
		// </java-name>
		[global::Android.Runtime.Register ("disablePushService", "(Landroid/content/Context;)V", "")]
		public static void DisablePushService (global::Android.Content.Context p0)
		{
			if (id_disablePushService_Landroid_content_Context_ == IntPtr.Zero)
				id_disablePushService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "disablePushService", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disablePushService_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_enablePushConnection_Landroid_content_Context_;
		// <java-name>
		// enablePushConnection
		// </java-name>
		[global::Android.Runtime.Register ("enablePushConnection", "(Landroid/content/Context;)V", "")]
		public static void EnablePushConnection (global::Android.Content.Context p0)
		{
			if (id_enablePushConnection_Landroid_content_Context_ == IntPtr.Zero)
				id_enablePushConnection_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "enablePushConnection", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enablePushConnection_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_enablePushService_Landroid_content_Context_;
		// <java-name>
		// enablePushService
		// </java-name>
		[global::Android.Runtime.Register ("enablePushService", "(Landroid/content/Context;)V", "")]
		public static void EnablePushService (global::Android.Content.Context p0)
		{
			if (id_enablePushService_Landroid_content_Context_ == IntPtr.Zero)
				id_enablePushService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "enablePushService", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enablePushService_Landroid_content_Context_, new JValue (p0));
		}

	}
}
