/*
 * Wraps a Java object that implements the push-service listener interface so C# code can call it.
 * It also supplies the static callbacks through which Java reaches a C# implementation of the same
 * interface. A handle is checked against the interface class before the base takes it, and then
 * the object's runtime class is held as a global reference. Each C# method resolves its Java
 * method ID against that class on first use, turns a string argument into a temporary Java string
 * and releases it after the call. Dispose frees the class reference before the base releases the
 * object handle.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice.Aidl {
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/aidl/IPushServiceListener", DoNotGenerateAcw=true)]
	internal class IPushServiceListenerInvoker : global::Java.Lang.Object, IPushServiceListener {

		/// <summary>
		/// Resolved once when the type is first used; only Validate reads it, to test handles
		/// against the interface rather than against a concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/android/pushservice/aidl/IPushServiceListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; every method ID below is looked
		/// up on it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static IPushServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushServiceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong type throws before the
		/// base takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.android.pushservice.aidl.IPushServiceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it instead of deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame, so it is
			// promoted to a global one before the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushServiceListenerInvoker); }
		}

		static Delegate cb_asBinder;
		/// <summary>
		/// Builds the Java-callable delegate on the first request and hands back the same one
		/// afterwards.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller keeps its reference to this, so the
			// wrapper must not release it; the returned binder goes back as a new local reference.
			IPushServiceListener __this = global::Java.Lang.Object.GetObject<IPushServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			// Method IDs are cached per instance, because each instance may wrap a different
			// concrete class.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef lets the wrapper free the local reference that CallObjectMethod
			// returned.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (this.Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onSubscribe_ILjava_lang_String_;
		static Delegate GetOnSubscribe_ILjava_lang_String_Handler ()
		{
			if (cb_onSubscribe_ILjava_lang_String_ == null)
				cb_onSubscribe_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSubscribe_ILjava_lang_String_);
			return cb_onSubscribe_ILjava_lang_String_;
		}

		static void n_OnSubscribe_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushServiceListener __this = global::Java.Lang.Object.GetObject<IPushServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string stays owned by the caller; only a C# copy is made.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSubscribe (p0, p1);
		}

		IntPtr id_onSubscribe_ILjava_lang_String_;
		public void OnSubscribe (int p0, string p1)
		{
			if (id_onSubscribe_ILjava_lang_String_ == IntPtr.Zero)
				id_onSubscribe_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(ILjava/lang/String;)V");
			// The temporary Java string is deleted right after the call, so repeated calls on a
			// long-lived thread do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onSubscribe_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUnbindLight_ILjava_lang_String_;
		static Delegate GetOnUnbindLight_ILjava_lang_String_Handler ()
		{
			if (cb_onUnbindLight_ILjava_lang_String_ == null)
				cb_onUnbindLight_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnbindLight_ILjava_lang_String_);
			return cb_onUnbindLight_ILjava_lang_String_;
		}

		static void n_OnUnbindLight_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Same conversion as the subscribe callback, ending in OnUnbindLight.
			IPushServiceListener __this = global::Java.Lang.Object.GetObject<IPushServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnbindLight (p0, p1);
		}

		IntPtr id_onUnbindLight_ILjava_lang_String_;
		public void OnUnbindLight (int p0, string p1)
		{
			if (id_onUnbindLight_ILjava_lang_String_ == IntPtr.Zero)
				id_onUnbindLight_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnbindLight", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onUnbindLight_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUnsubscribe_ILjava_lang_String_;
		static Delegate GetOnUnsubscribe_ILjava_lang_String_Handler ()
		{
			if (cb_onUnsubscribe_ILjava_lang_String_ == null)
				cb_onUnsubscribe_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsubscribe_ILjava_lang_String_);
			return cb_onUnsubscribe_ILjava_lang_String_;
		}

		static void n_OnUnsubscribe_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushServiceListener __this = global::Java.Lang.Object.GetObject<IPushServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnsubscribe (p0, p1);
		}

		IntPtr id_onUnsubscribe_ILjava_lang_String_;
		/// <summary>
		/// Follows the same lookup, create, call and delete order as OnSubscribe; only the Java
		/// method name differs.
		/// </summary>
		public void OnUnsubscribe (int p0, string p1)
		{
			if (id_onUnsubscribe_ILjava_lang_String_ == IntPtr.Zero)
				id_onUnsubscribe_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnsubscribe", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onUnsubscribe_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
