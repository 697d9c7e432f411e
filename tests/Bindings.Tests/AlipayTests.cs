/*
 * Tests the Alipay bindings in three ways: through a bound service, through the callbacks that
 * service makes, and through the mapping from Java type names to binding types. Each test gets an
 * IAliPay by binding the host's service and wrapping the returned binder with
 * AliPayStub.AsInterface. The tests check the reply strings from Pay and Test, and check which
 * registered callbacks get a StartActivity call.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Alipay.Android.App;
using Java.Interop;
using Xunit;

namespace Bindings.Tests {
	public class AlipayTests {
		public AlipayTests ()
		{
			// xUnit builds a new instance for every test, so the host is started before each test
			// touches JNI or binds a service.
			Host.Start ();
		}

		static IAliPay Bind ()
		{
			// The tests expect trade numbers and the counts from Test to start from zero, so each
			// binding acts as a new service.
			return AliPayStub.AsInterface (Host.BindService ("com.alipay.android.app.IAliPay"));
		}

		/// <summary>
		/// Derives from the generated stub, so the callback is a Binder in its own right, and
		/// records package, activity, int argument and the "order" extra as one line.
		/// </summary>
		class StubCallback : RemoteServiceCallbackStub {
			public readonly List<string> Calls = new List<string> ();

			public override void StartActivity (string p0, string p1, int p2, Bundle p3)
			{
				Calls.Add ($"{p0} {p1} {p2} {p3.GetString ("order")}");
			}
		}

		/// <summary>
		/// Implements the interface directly, and AsBinder returns null; the test still shows calls
		/// arriving, so the service does not reach this callback through a binder.
		/// </summary>
		class PlainCallback : Java.Lang.Object, IRemoteServiceCallback {
			public readonly List<string> Calls = new List<string> ();

			public IBinder AsBinder ()
			{
				return null;
			}

			public void StartActivity (string p0, string p1, int p2, Bundle p3)
			{
				Calls.Add ($"{p2} {p3.GetString ("order")}");
			}
		}

		[Fact]
		public void PayAnswersFromTheOrderAndRefusesAnEmptyOne ()
		{
			var alipay = Bind ();
			Assert.Equal ("status=ok;trade=1;order=order-1;p1=buyer;p2=note", alipay.Pay ("order-1", "buyer", "note"));
			Assert.Equal ("status=ok;trade=2;order=order-22;p1=;p2=", alipay.Pay ("order-22", "", ""));
			// An empty order id is refused and is not counted, which is why Test reports
			// payments=2 after three calls.
			Assert.StartsWith ("status=error;", alipay.Pay ("", "buyer", "note"));
			Assert.Equal ("callbacks=0;payments=2", alipay.Test ());
		}

		[Fact]
		public void CallbacksStartThePayActivityUntilUnregistered ()
		{
			var alipay = Bind ();
			var stub = new StubCallback ();
			var plain = new PlainCallback ();
			alipay.RegisterCallback (stub);
			alipay.RegisterCallback (plain);
			alipay.Pay ("order-7", "", "");
			// Only stub is removed, so order-8 reaches plain alone; the int argument counts
			// payments, giving 1 for order-7 and 2 for order-8.
			alipay.UnregisterCallback (stub);
			alipay.Pay ("order-8", "", "");
			Assert.Equal (new [] { "com.alipay.android.app com.alipay.android.app.PayActivity 1 order-7" }, stub.Calls);
			Assert.Equal (new [] { "1 order-7", "2 order-8" }, plain.Calls);
			// callbacks=1 counts the registrations still held after the unregister.
			Assert.Equal ("callbacks=1;payments=2", alipay.Test ());
		}

		[Fact]
		public void StubAndProxyNamesResolveToTheBindingTypes ()
		{
			// Nested Java names use '$', and each Stub and Stub$Proxy maps to the nested binding
			// type.
			Assert.Equal (typeof (AliPayStub), TypeManager.GetJavaToManagedType ("com/alipay/android/app/IAliPay$Stub"));
			Assert.Equal (typeof (AliPayStub.Proxy), TypeManager.GetJavaToManagedType ("com/alipay/android/app/IAliPay$Stub$Proxy"));
			Assert.Equal (typeof (RemoteServiceCallbackStub), TypeManager.GetJavaToManagedType ("com/alipay/android/app/IRemoteServiceCallback$Stub"));
			Assert.Equal (typeof (RemoteServiceCallbackStub.Proxy), TypeManager.GetJavaToManagedType ("com/alipay/android/app/IRemoteServiceCallback$Stub$Proxy"));
			// A name with no registered binding resolves to null rather than throwing.
			Assert.Null (TypeManager.GetJavaToManagedType ("com/alipay/android/app/IAlixPay$Stub"));
		}
	}
}
