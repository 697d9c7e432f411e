/*
 * Lets C# call init on a Java object that implements the module interface, and gives Java a static
 * callback to reach a C# module. The handle is type-checked before the base takes it. A global
 * reference to the object's class backs the method ID, which is cached on first use, and Dispose
 * releases that reference before the base cleans up.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Frontia.Framework {
	[global::Android.Runtime.Register ("com/baidu/frontia/framework/IModule", DoNotGenerateAcw=true)]
	internal class IModuleInvoker : global::Java.Lang.Object, IModule {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/frontia/framework/IModule");

		IntPtr class_ref;

		public static IModule GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IModule> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.frontia.framework.IModule"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so a second Dispose skips the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to a global one because a local reference would
			// expire with the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IModuleInvoker); }
		}

		static Delegate cb_init_Ljava_lang_String_;
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The C# module is found without taking over the Java reference, and the Java string
			// is copied rather than owned.
			IModule __this = global::Java.Lang.Object.GetObject<IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

		IntPtr id_init_Ljava_lang_String_;
		public void Init (string p0)
		{
			if (id_init_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;)V");
			// The Java copy of the argument is deleted after init returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (this.Handle, id_init_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
