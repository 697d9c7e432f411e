/*
 * Bridges a Java listener interface with four callbacks to .NET in both directions.
 * IPushLightappListenerInvoker wraps a Java object that implements the interface. Managed calls
 * look up the Java method ID on first use and call it through JNI, while the static n_ methods are
 * the entry points Java calls: they wrap the raw handles as managed objects and forward the call
 * to the managed listener. IPushLightappListenerImplementor is a Java-backed object that turns
 * each callback into an EventHandler call with the matching EventArgs class and the stored sender.
 * __IsEmpty reports whether no handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice {
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/IPushLightappListener", DoNotGenerateAcw=true)]
	internal class IPushLightappListenerInvoker : global::Java.Lang.Object, IPushLightappListener {
		/// <summary>
		/// Resolved once when the type is initialized, and used only by Validate to check incoming
		/// handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/baidu/android/pushservice/IPushLightappListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a concrete
		/// implementing class; instance method IDs are looked up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IPushLightappListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushLightappListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle to an object that does
		/// not implement the interface throws InvalidCastException instead of producing a wrapper
		/// whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.baidu.android.pushservice.IPushLightappListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose call skip DeleteGlobalRef, so the
			// reference is released only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushLightappListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that can outlive the constructor, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushLightappListenerInvoker); }
		}

		static Delegate cb_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_;
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in the static field,
		/// so every later request returns the same delegate; the Action signature (env, this,
		/// argument) must match n_InitialComplete_Lcom_baidu_android_pushservice_PushLightapp_.
		/// </summary>
		static Delegate GetInitialComplete_Lcom_baidu_android_pushservice_PushLightapp_Handler ()
		{
			if (cb_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_ == null)
				cb_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitialComplete_Lcom_baidu_android_pushservice_PushLightapp_);
			return cb_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_;
		}

		/// <summary>
		/// Called from Java; both handles are borrowed (DoNotTransfer), so neither wrapper takes
		/// ownership of the JNI references, and the managed listener found for native__this
		/// receives the call.
		/// </summary>
		static void n_InitialComplete_Lcom_baidu_android_pushservice_PushLightapp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushLightappListener __this = global::Java.Lang.Object.GetObject<IPushLightappListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Android.Pushservice.PushLightapp p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Android.Pushservice.PushLightapp> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitialComplete (p0);
		}

		/// <summary>
		/// Cached per instance; IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_;
		public void InitialComplete (global::Com.Baidu.Android.Pushservice.PushLightapp p0)
		{
			if (id_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_ == IntPtr.Zero)
				id_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_ = JNIEnv.GetMethodID (class_ref, "initialComplete", "(Lcom/baidu/android/pushservice/PushLightapp;)V");
			// p0 is passed to Java as an object argument of the declared PushLightapp type.
			JNIEnv.CallVoidMethod (this.Handle, id_initialComplete_Lcom_baidu_android_pushservice_PushLightapp_, new JValue (p0));
		}

		static Delegate cb_onSubscribeResult_ILjava_lang_String_;
		/// <summary>
		/// Same lazy caching as the InitialComplete handler, with an int added between the
		/// this-handle and the string handle in the delegate signature.
		/// </summary>
		static Delegate GetOnSubscribeResult_ILjava_lang_String_Handler ()
		{
			if (cb_onSubscribeResult_ILjava_lang_String_ == null)
				cb_onSubscribeResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSubscribeResult_ILjava_lang_String_);
			return cb_onSubscribeResult_ILjava_lang_String_;
		}

		static void n_OnSubscribeResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushLightappListener __this = global::Java.Lang.Object.GetObject<IPushLightappListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as is, while the Java string is turned into a managed string without
			// taking over its reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSubscribeResult (p0, p1);
		}

		IntPtr id_onSubscribeResult_ILjava_lang_String_;
		public void OnSubscribeResult (int p0, string p1)
		{
			if (id_onSubscribeResult_ILjava_lang_String_ == IntPtr.Zero)
				id_onSubscribeResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSubscribeResult", "(ILjava/lang/String;)V");
			// NewString creates a local reference to a Java copy of p1, and it is deleted right
			// after the call so repeated calls from one native frame do not fill the local
			// reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onSubscribeResult_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUnbindLightResult_ILjava_lang_String_;
		/// <summary>
		/// Identical in shape to the subscribe handler; only the target method differs.
		/// </summary>
		static Delegate GetOnUnbindLightResult_ILjava_lang_String_Handler ()
		{
			if (cb_onUnbindLightResult_ILjava_lang_String_ == null)
				cb_onUnbindLightResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnbindLightResult_ILjava_lang_String_);
			return cb_onUnbindLightResult_ILjava_lang_String_;
		}

		static void n_OnUnbindLightResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushLightappListener __this = global::Java.Lang.Object.GetObject<IPushLightappListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnbindLightResult (p0, p1);
		}

		IntPtr id_onUnbindLightResult_ILjava_lang_String_;
		/// <summary>
		/// Same lookup, convert, call and free sequence as OnSubscribeResult, aimed at the Java
		/// method onUnbindLightResult.
		/// </summary>
		public void OnUnbindLightResult (int p0, string p1)
		{
			if (id_onUnbindLightResult_ILjava_lang_String_ == IntPtr.Zero)
				id_onUnbindLightResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnbindLightResult", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onUnbindLightResult_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onUnsubscribeResult_ILjava_lang_String_;
		static Delegate GetOnUnsubscribeResult_ILjava_lang_String_Handler ()
		{
			if (cb_onUnsubscribeResult_ILjava_lang_String_ == null)
				cb_onUnsubscribeResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsubscribeResult_ILjava_lang_String_);
			return cb_onUnsubscribeResult_ILjava_lang_String_;
		}

		static void n_OnUnsubscribeResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushLightappListener __this = global::Java.Lang.Object.GetObject<IPushLightappListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnsubscribeResult (p0, p1);
		}

		IntPtr id_onUnsubscribeResult_ILjava_lang_String_;
		/// <summary>
		/// Same sequence again for onUnsubscribeResult, with its own cached method ID.
		/// </summary>
		public void OnUnsubscribeResult (int p0, string p1)
		{
			if (id_onUnsubscribeResult_ILjava_lang_String_ == IntPtr.Zero)
				id_onUnsubscribeResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnsubscribeResult", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (this.Handle, id_onUnsubscribeResult_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

	// event args
	public class InitialCompleteEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the single argument of one InitialComplete callback; the value is fixed at
		/// construction.
		/// </summary>
		public InitialCompleteEventArgs (global::Com.Baidu.Android.Pushservice.PushLightapp p0)
		{
			this.p0 = p0;
		}

		global::Com.Baidu.Android.Pushservice.PushLightapp p0;
		public global::Com.Baidu.Android.Pushservice.PushLightapp P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the int and string from one subscribe result, in the order the callback received
	/// them.
	/// </summary>
	public class SubscribeResultEventArgs : global::System.EventArgs {
		public SubscribeResultEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same two-value layout as SubscribeResultEventArgs, for unbind results.
	/// </summary>
	public class UnbindLightResultEventArgs : global::System.EventArgs {
		public UnbindLightResultEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same two-value layout, for unsubscribe results.
	/// </summary>
	public class UnsubscribeResultEventArgs : global::System.EventArgs {
		public UnsubscribeResultEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}


	[global::Android.Runtime.Register ("mono/com/baidu/android/pushservice/IPushLightappListenerImplementor")]
	internal sealed class IPushLightappListenerImplementor : global::Java.Lang.Object, IPushLightappListener {
		/// <summary>
		/// Passed as the sender argument to every handler this object invokes.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance and FinishCreateInstance together build the Java peer with its
		/// no-argument constructor, and the base class takes over the returned local reference.
		/// </summary>
		public IPushLightappListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/baidu/android/pushservice/IPushLightappListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<InitialCompleteEventArgs> InitialCompleteHandler;
		public void InitialComplete (global::Com.Baidu.Android.Pushservice.PushLightapp p0)
		{
			// The handler is copied to a local first, so a handler cleared on another thread
			// between the null check and the call cannot cause a NullReferenceException; with no
			// handler attached, the callback is dropped.
			var __h = InitialCompleteHandler;
			if (__h != null)
				__h (sender, new InitialCompleteEventArgs (p0));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public EventHandler<SubscribeResultEventArgs> OnSubscribeResultHandler;
		public void OnSubscribeResult (int p0, string p1)
		{
			var __h = OnSubscribeResultHandler;
			if (__h != null)
				__h (sender, new SubscribeResultEventArgs (p0, p1));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public EventHandler<UnbindLightResultEventArgs> OnUnbindLightResultHandler;
		public void OnUnbindLightResult (int p0, string p1)
		{
			var __h = OnUnbindLightResultHandler;
			if (__h != null)
				__h (sender, new UnbindLightResultEventArgs (p0, p1));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public EventHandler<UnsubscribeResultEventArgs> OnUnsubscribeResultHandler;
		public void OnUnsubscribeResult (int p0, string p1)
		{
			var __h = OnUnsubscribeResultHandler;
			if (__h != null)
				__h (sender, new UnsubscribeResultEventArgs (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// True only when all four handler fields are null; value itself must not be null, because
		/// its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (IPushLightappListenerImplementor value)
		{
			return value.InitialCompleteHandler == null && value.OnSubscribeResultHandler == null && value.OnUnbindLightResultHandler == null && value.OnUnsubscribeResultHandler == null;
		}
	}
}
