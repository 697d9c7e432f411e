// Stand-in for the Java side of the Alipay SDK: the aidl interfaces IAliPay and IRemoteServiceCallback
// with their stubs and proxies, and a payment service binder that keeps the registered callbacks and
// asks each of them to start the pay activity during a payment.
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	sealed class AliPayState {
		public readonly List<JavaObject> Callbacks = new List<JavaObject> ();
		public int Payments;
	}

	static partial class Jvm {
		static partial void DefineAlipay ()
		{
			const string Callback = "(Lcom/alipay/android/app/IRemoteServiceCallback;)V";
			foreach (var iface in new [] { "com/alipay/android/app/IRemoteServiceCallback", "com/alipay/android/app/IAliPay" }) {
				DefineStub (iface);
				Define (iface + "$Stub$Proxy", "java/lang/Object", iface);
			}
			Define ("stubs/alipay/AliPayService", "com/alipay/android/app/IAliPay$Stub")
				.Method ("<init>", "()V", (self, a) => self.State = new AliPayState ())
				.Method ("registerCallback", Callback, (self, a) => {
					var callbacks = ((AliPayState) self.State).Callbacks;
					if (!callbacks.Contains (a [0]))
						callbacks.Add ((JavaObject) a [0]);
					return null;
				})
				.Method ("unregisterCallback", Callback, (self, a) => ((AliPayState) self.State).Callbacks.Remove ((JavaObject) a [0]))
				.Method ("Pay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", (self, a) => {
					var state = (AliPayState) self.State;
					var order = (string) a [0];
					if (string.IsNullOrEmpty (order))
						return "status=error;memo=empty order";
					int trade = ++state.Payments;
					var extras = new JavaObject (classes ["android/os/Bundle"], new Dictionary<string, string> { { "order", order } });
					foreach (var callback in state.Callbacks.ToList ())
						Call (callback, null, "startActivity", "(Ljava/lang/String;Ljava/lang/String;ILandroid/os/Bundle;)V",
								"com.alipay.android.app", "com.alipay.android.app.PayActivity", trade, extras);
					return $"status=ok;trade={trade};order={order};p1={a [1]};p2={a [2]}";
				})
				.Method ("test", "()Ljava/lang/String;", (self, a) => {
					var state = (AliPayState) self.State;
					return $"callbacks={state.Callbacks.Count};payments={state.Payments}";
				});
		}
	}
}
