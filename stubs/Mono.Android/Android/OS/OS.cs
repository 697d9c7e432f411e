// Stand-in for Mono.Android's Android.OS types that the bindings use: IInterface, IBinder, Binder,
// Parcel and Bundle, over the Java classes of the same names in the in-process JVM.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject {
		IBinder AsBinder ();
	}

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject {
	}

	public static class BinderConsts {
		public const int InterfaceTransaction = Jvm.InterfaceTransaction;
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
		public Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Strings written by the Java side are read back in order.
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Parcel Obtain ()
		{
			var cls = JNIEnv.FindClass ("android/os/Parcel");
			var parcel = GetObject<Parcel> (JNIEnv.CallStaticObjectMethod (cls, JNIEnv.GetStaticMethodID (cls, "obtain", "()Landroid/os/Parcel;")), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (cls);
			return parcel;
		}

		public string ReadString ()
		{
			var strings = (Queue<string>) ((JavaObject) Jvm.Deref (Handle)).State;
			return strings.Count == 0 ? null : strings.Dequeue ();
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string GetString (string key)
		{
			((Dictionary<string, string>) ((JavaObject) Jvm.Deref (Handle)).State).TryGetValue (key, out var value);
			return value;
		}
	}
}
