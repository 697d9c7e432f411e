// Stand-in for the Android runtime's start-up and for bindService: Start registers the type mappings
// of every assembly, loaded now or later; BindService gives the binder of a stand-in service, made,
// as every Java object of the SDKs' side, by NewJavaObject.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.OS;

namespace Android.Runtime {
	public static class Host {
		static bool started;
		static readonly Dictionary<string, string> services = new Dictionary<string, string> {
			{ "com.alipay.android.app.IAliPay", "stubs/alipay/AliPayService" },
			{ "com.baidu.android.pushservice.aidl.IPushService", "stubs/baidu/PushServiceBinder" },
		};

		public static void Start ()
		{
			lock (services) {
				if (started)
					return;
				started = true;
				AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterPackages (e.LoadedAssembly);
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					RegisterPackages (assembly);
			}
		}

		static void RegisterPackages (Assembly assembly)
		{
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		// A new instance of the service that implements the aidl interface of this descriptor.
		public static IBinder BindService (string descriptor)
		{
			return Java.Lang.Object.GetObject<IBinder> (NewJavaObject (services [descriptor]), JniHandleOwnership.TransferLocalRef);
		}

		// A new instance of the Java class, made as Java code makes it; gives a local reference.
		public static IntPtr NewJavaObject (string className)
		{
			var cls = JNIEnv.FindClass (className);
			var ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
			var instance = JNIEnv.StartCreateInstance (cls, ctor);
			JNIEnv.FinishCreateInstance (instance, cls, ctor);
			JNIEnv.DeleteLocalRef (cls);
			return instance;
		}

		// What the push server does: a message of the given type for the app; gives its id.
		public static string DeliverPushMessage (IBinder pushService, string appId, int type, string text)
		{
			return (string) Jvm.Call ((JavaObject) Jvm.Deref (pushService.Handle), null, "deliver", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", appId, type, text);
		}
	}
}
