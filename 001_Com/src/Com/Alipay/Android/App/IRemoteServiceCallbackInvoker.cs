/*
 * Lets managed code call a Java object that implements IRemoteServiceCallback but has no managed
 * peer, using the same scheme as IAliPayInvoker. The handle's class is checked first, a global
 * reference to the object's concrete class is held for method-ID lookups, and each call goes to
 * Java virtually. The n_ callbacks carry Java calls the other way, into whatever managed object
 * implements the interface.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Android.App {
	[global::Android.Runtime.Register ("com/alipay/android/app/IRemoteServiceCallback", DoNotGenerateAcw=true)]
	internal class IRemoteServiceCallbackInvoker : global::Java.Lang.Object, IRemoteServiceCallback {

		/// <summary>
		/// Interface class resolved once for the type. Validate checks every handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/alipay/android/app/IRemoteServiceCallback");

		/// <summary>
		/// Global class reference owned by this instance; Dispose releases it and sets it back to
		/// zero.
		/// </summary>
		IntPtr class_ref;

		public static IRemoteServiceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface before the base
		/// constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alipay.android.app.IRemoteServiceCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one that lives as long as this wrapper,
		/// then deletes the local reference at once.
		/// </summary>
		public IRemoteServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRemoteServiceCallbackInvoker); }
		}

		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			IRemoteServiceCallback __this = global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (this.Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		static Delegate GetStartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_);
			return cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// p2 is a plain int and needs no conversion. The strings and the Bundle arrive as borrowed
		/// references and are wrapped without taking ownership.
		/// </summary>
		static void n_StartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			IRemoteServiceCallback __this = global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartActivity (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID cached per instance, because it belongs to this object's concrete class.
		/// </summary>
		IntPtr id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		public void StartActivity (string p0, string p1, int p2, global::Android.OS.Bundle p3)
		{
			if (id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivity", "(Ljava/lang/String;Ljava/lang/String;ILandroid/os/Bundle;)V");
			// Only the two strings become new local references here, and both are deleted after
			// the call. The Bundle is passed through its existing handle, so it is neither created
			// nor freed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
