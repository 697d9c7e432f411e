// The app's part of a payment: binds the Alipay service of the stand-in host, registers a callback,
// pays, unregisters, and prints every result and every callback.
using System;
using Android.OS;
using Android.Runtime;
using Com.Alipay.Android.App;

class PayCallback : RemoteServiceCallbackStub {
	public override void StartActivity (string p0, string p1, int p2, Bundle p3)
	{
		Console.WriteLine ($"  callback: startActivity {p0}/{p1} request {p2} order {p3.GetString ("order")}");
	}
}

static class Program {
	static void Main ()
	{
		Host.Start ();
		IAliPay alipay = AliPayStub.AsInterface (Host.BindService ("com.alipay.android.app.IAliPay"));
		var callback = new PayCallback ();
		alipay.RegisterCallback (callback);
		foreach (var order in new [] { "order-1001 9.90", "order-1002 120.00", "" })
			Console.WriteLine ($"pay \"{order}\": {alipay.Pay (order, "demo-app", "console")}");
		alipay.UnregisterCallback (callback);
		Console.WriteLine ("callback unregistered");
		Console.WriteLine ($"pay again: {alipay.Pay ("order-1003 1.00", "demo-app", "console")}");
		Console.WriteLine ($"test: {alipay.Test ()}");
	}
}
