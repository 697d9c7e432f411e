// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object of the in-process
// JVM (Android.Runtime.Jvm), and GetObject, which finds or makes the managed wrapper of a reference.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static IntPtr class_handle;
		static IntPtr id_toString;
		IntPtr handle;

		// Makes the Java peer of GetType (): the bound Java class, or a callable wrapper for a managed
		// subclass.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef || value == IntPtr.Zero ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			if (Jvm.Deref (handle) is JavaObject java && (java.Peer == null || java.Peer.handle == IntPtr.Zero))
				java.Peer = this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref class_handle), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// The live peer when it fits T; else a wrapper of the first type found up the Java class chain
		// (registered packages first, then Register names; abstract types and interfaces give way to
		// their Invoker), or T's Invoker when that type does not fit T.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Jvm.Deref (handle) is JavaObject java && java.Peer is T peer && java.Peer.handle != IntPtr.Zero) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			Type type = null;
			for (var c = Jvm.ClassOf (Jvm.Deref (handle)); c != null && type == null; c = c.Super)
				type = Wrapper (c.ManagedType ?? Java.Interop.TypeManager.GetJavaToManagedType (c.Name) ?? Jvm.Registered (c.Name, r => true));
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = Wrapper (typeof (T)) ?? typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, transfer }, null);
		}

		static Type Wrapper (Type type)
		{
			return type == null || !(type.IsAbstract || type.IsInterface) ? type : type.Assembly.GetType (type.FullName + "Invoker");
		}
	}
}
