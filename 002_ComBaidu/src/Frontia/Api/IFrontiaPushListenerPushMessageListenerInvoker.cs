/*
 * Wraps a Java push-message listener so C# can call its onFailure and onSuccess, and supplies the
 * static callbacks through which Java calls a C# implementation of the same interface.
 * Construction checks the handle's type and then keeps a global reference to its class for
 * method-ID lookups on first use. Dispose gives that reference back before the base releases the
 * object. Each C# call that takes a string builds a temporary Java string, calls the method and
 * then deletes the string.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Frontia.Api {
	[global::Android.Runtime.Register ("com/baidu/frontia/api/FrontiaPushListener$PushMessageListener", DoNotGenerateAcw=true)]
	internal class IFrontiaPushListenerPushMessageListenerInvoker : global::Java.Lang.Object, IFrontiaPushListenerPushMessageListener {

		/// <summary>
		/// Interface class resolved once for Validate; it is separate from the per-instance
		/// class_ref below.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/frontia/api/FrontiaPushListener$PushMessageListener");

		IntPtr class_ref;

		public static IFrontiaPushListenerPushMessageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFrontiaPushListenerPushMessageListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object of another class throws InvalidCastException here, before any reference is
			// taken.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.frontia.api.FrontiaPushListener$PushMessageListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Cleared after the delete, so a repeated Dispose leaves the reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrontiaPushListenerPushMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFrontiaPushListenerPushMessageListenerInvoker); }
		}

		static Delegate cb_onFailure_ILjava_lang_String_;
		static Delegate GetOnFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}

		static void n_OnFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Looks up the C# peer without taking over the reference, then hands it the code and a
			// C# copy of the message.
			IFrontiaPushListenerPushMessageListener __this = global::Java.Lang.Object.GetObject<IFrontiaPushListenerPushMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}

		IntPtr id_onFailure_ILjava_lang_String_;
		public void OnFailure (int p0, string p1)
		{
			// Resolved on the first call against the concrete class and cached for this instance.
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess_Ljava_lang_String_;
		static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_;
		}

		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Single-string form of the same callback path; the Java string stays with the caller.
			IFrontiaPushListenerPushMessageListener __this = global::Java.Lang.Object.GetObject<IFrontiaPushListenerPushMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}

		IntPtr id_onSuccess_Ljava_lang_String_;
		public void OnSuccess (string p0)
		{
			if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
			// A local reference for the argument, dropped once onSuccess returns so repeated calls
			// do not pile up references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_onSuccess_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
