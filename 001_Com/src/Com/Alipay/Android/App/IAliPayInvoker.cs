/*
 * Wraps a Java object that implements IAliPay but has no managed peer, so managed code can call it
 * through the interface. The constructor first checks the handle's class, then keeps a global
 * reference to the object's concrete class. Every method resolves its JNI method ID once per
 * instance against that class and calls it virtually. The static n_ callbacks and Get…Handler
 * delegates serve the opposite direction, carrying Java calls to whatever managed object
 * implements IAliPay. Dispose releases the class reference that the constructor took.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Android.App {
	/// <summary>
	/// Internal type that the runtime can pick by its name when GetObject&lt;IAliPay&gt; meets a
	/// Java object with no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/alipay/android/app/IAliPay", DoNotGenerateAcw=true)]
	internal class IAliPayInvoker : global::Java.Lang.Object, IAliPay {

		/// <summary>
		/// Interface class looked up once, when the type is initialised. Validate tests every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/alipay/android/app/IAliPay");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance. It is
		/// taken in the constructor, released in Dispose, and IntPtr.Zero otherwise.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or builds a new wrapper, applying the
		/// given ownership.
		/// </summary>
		public static IAliPay GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAliPay> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle to an object that does not
		/// implement IAliPay throws InvalidCastException naming the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alipay.android.app.IAliPay"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose does not delete
		/// it twice. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAliPayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The threshold is the object's concrete class rather than the interface class, because
		/// the method IDs below are resolved against it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAliPayInvoker); }
		}

		static Delegate cb_asBinder;
		/// <summary>
		/// Handlers for Java calls arriving on native methods. Each delegate is created once and
		/// cached.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Finds the managed object behind the Java this reference and forwards the call. The
		/// binder goes back as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			IAliPay __this = global::Java.Lang.Object.GetObject<IAliPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// Per-instance method ID, because it belongs to this object's concrete class, which can
		/// differ from one wrapped object to the next.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// Always a virtual call, since the wrapped object is a plain Java object with no
			// managed override to recurse into. TransferLocalRef lets the wrapper free the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (this.Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string arguments are borrowed (DoNotTransfer). The managed result becomes a new
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAliPay __this = global::Java.Lang.Object.GetObject<IAliPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Pay (p0, p1, p2));
		}

		IntPtr id_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public string Pay (string p0, string p1, string p2)
		{
			if (id_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "Pay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Each managed argument becomes a Java local reference that must stay valid until the
			// call returns. All three are deleted right after the call, so repeated calls do not
			// fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The returned Java string is read with TransferLocalRef, so its local reference is
			// freed once it has been converted.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_Pay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		static Delegate GetRegisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_Handler ()
		{
			if (cb_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ == null)
				cb_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_);
			return cb_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		}

		static void n_RegisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAliPay __this = global::Java.Lang.Object.GetObject<IAliPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is wrapped without taking its reference.
			global::Com.Alipay.Android.App.IRemoteServiceCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Android.App.IRemoteServiceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallback (p0);
		}

		IntPtr id_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		public void RegisterCallback (global::Com.Alipay.Android.App.IRemoteServiceCallback p0)
		{
			if (id_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ == IntPtr.Zero)
				id_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallback", "(Lcom/alipay/android/app/IRemoteServiceCallback;)V");
			// The JValue passes the callback's existing Java handle, so no new reference is
			// created or freed here.
			JNIEnv.CallVoidMethod (this.Handle, id_registerCallback_Lcom_alipay_android_app_IRemoteServiceCallback_, new JValue (p0));
		}

		static Delegate cb_test;
		static Delegate GetTestHandler ()
		{
			if (cb_test == null)
				cb_test = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Test);
			return cb_test;
		}

		static IntPtr n_Test (IntPtr jnienv, IntPtr native__this)
		{
			// The managed result string is handed to Java as a new Java string.
			IAliPay __this = global::Java.Lang.Object.GetObject<IAliPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Test ());
		}

		IntPtr id_test;
		public string Test ()
		{
			if (id_test == IntPtr.Zero)
				id_test = JNIEnv.GetMethodID (class_ref, "test", "()Ljava/lang/String;");
			// The result's local reference is transferred and freed after the string is read.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (this.Handle, id_test), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		static Delegate GetUnregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_Handler ()
		{
			if (cb_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ == null)
				cb_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_);
			return cb_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		}

		static void n_UnregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAliPay __this = global::Java.Lang.Object.GetObject<IAliPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alipay.Android.App.IRemoteServiceCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Android.App.IRemoteServiceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterCallback (p0);
		}

		IntPtr id_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_;
		public void UnregisterCallback (global::Com.Alipay.Android.App.IRemoteServiceCallback p0)
		{
			if (id_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ == IntPtr.Zero)
				id_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterCallback", "(Lcom/alipay/android/app/IRemoteServiceCallback;)V");
			// Same pattern as RegisterCallback, using the unregister method ID.
			JNIEnv.CallVoidMethod (this.Handle, id_unregisterCallback_Lcom_alipay_android_app_IRemoteServiceCallback_, new JValue (p0));
		}

	}
}
