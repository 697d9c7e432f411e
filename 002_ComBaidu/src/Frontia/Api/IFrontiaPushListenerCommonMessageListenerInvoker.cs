/*
 * Lets C# call a Java object that implements the common-message listener, and provides the static
 * callbacks through which Java reaches a C# implementation. The Java methods onFailure and
 * onSuccess appear in C# as OnCommonMessageFailure and OnCommonMessageSuccess, while the cached
 * fields and the Java signatures keep the Java names. The handle is type-checked before the base
 * takes it, and method IDs are resolved on first use against a global reference to the object's
 * class. Dispose frees that reference.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Frontia.Api {
	[global::Android.Runtime.Register ("com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener", DoNotGenerateAcw=true)]
	internal class IFrontiaPushListenerCommonMessageListenerInvoker : global::Java.Lang.Object, IFrontiaPushListenerCommonMessageListener {

		/// <summary>
		/// Interface class looked up once; Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener");

		IntPtr class_ref;

		public static IFrontiaPushListenerCommonMessageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFrontiaPushListenerCommonMessageListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming both types, when the handle's object does
			// not implement the listener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.frontia.api.FrontiaPushListener$CommonMessageListener"));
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
		/// The class reference is made global so it stays valid beyond this JNI frame; the local
		/// one is deleted at once.
		/// </summary>
		public IFrontiaPushListenerCommonMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFrontiaPushListenerCommonMessageListenerInvoker); }
		}

		static Delegate cb_onFailure_ILjava_lang_String_;
		static Delegate GetOnCommonMessageFailure_ILjava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnCommonMessageFailure_ILjava_lang_String_);
			return cb_onFailure_ILjava_lang_String_;
		}

		static void n_OnCommonMessageFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The Java caller keeps ownership of both its this reference and the string; only a C#
			// copy of the string is taken.
			IFrontiaPushListenerCommonMessageListener __this = global::Java.Lang.Object.GetObject<IFrontiaPushListenerCommonMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCommonMessageFailure (p0, p1);
		}

		IntPtr id_onFailure_ILjava_lang_String_;
		public void OnCommonMessageFailure (int p0, string p1)
		{
			if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;)V");
			// The temporary Java string is deleted once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onFailure_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess;
		static Delegate GetOnCommonMessageSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCommonMessageSuccess);
			return cb_onSuccess;
		}

		static void n_OnCommonMessageSuccess (IntPtr jnienv, IntPtr native__this)
		{
			IFrontiaPushListenerCommonMessageListener __this = global::Java.Lang.Object.GetObject<IFrontiaPushListenerCommonMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCommonMessageSuccess ();
		}

		IntPtr id_onSuccess;
		/// <summary>
		/// There are no arguments, so nothing is created or released around the call.
		/// </summary>
		public void OnCommonMessageSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (this.Handle, id_onSuccess);
		}

	}
}
