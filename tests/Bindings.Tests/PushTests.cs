using System;
using Android.Content;
using Android.Runtime;
using Com.Baidu.Android.Pushservice;
using Com.Baidu.Android.Pushservice.Aidl;
using Com.Baidu.Frontia;
using Java.Interop;
using Xunit;

namespace Bindings.Tests {
	public class PushTests {
		public PushTests ()
		{
			Host.Start ();
		}

		[Fact]
		public void InternalSwitchesActOnTheGivenContext ()
		{
			var context = new Context ();
			var other = new Context ();
			Internal.EnablePushService (context);
			Internal.DisablePushConnection (context);
			Assert.Equal ("enabled", context.Settings ["push_service"]);
			Assert.Equal ("disabled", context.Settings ["push_connection"]);
			Internal.DisablePushService (context);
			Internal.EnablePushConnection (context);
			Internal.CreateBdussIntent (context);
			Internal.CreateBdussIntent (context);
			Assert.Equal ("disabled", context.Settings ["push_service"]);
			Assert.Equal ("enabled", context.Settings ["push_connection"]);
			Assert.Equal ("2", context.Settings ["bduss_intents_sent"]);
			Assert.Empty (other.Settings);
		}

		class AppError : FrontiaError {
		}

		[Fact]
		public void FrontiaErrorMakesItsJavaObjectAndASubclassGetsItsOwn ()
		{
			using var error = new FrontiaError ();
			using var sub = new AppError ();
			Assert.Equal ("com.baidu.frontia.FrontiaError", JNIEnv.GetClassNameFromInstance (error.Handle));
			Assert.NotEqual ("com.baidu.frontia.FrontiaError", JNIEnv.GetClassNameFromInstance (sub.Handle));
			Assert.True (JNIEnv.IsInstanceOf (sub.Handle, JNIEnv.FindClass ("com/baidu/frontia/FrontiaError")));
		}

		[Fact]
		public void AidlStubNamesResolveThroughThePackageRegistration ()
		{
			Assert.Equal (typeof (PushServiceStub), TypeManager.GetJavaToManagedType ("com/baidu/android/pushservice/aidl/IPushService$Stub"));
			Assert.Null (TypeManager.GetJavaToManagedType ("com/baidu/android/pushservice/aidl/IPushService$Stub$Proxy"));
		}
	}
}
