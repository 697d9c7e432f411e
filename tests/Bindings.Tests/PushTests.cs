/*
 * Tests the Baidu push bindings. InternalSwitchesActOnTheGivenContext checks that the Internal
 * switches write only to the Context they are given.
 * FrontiaErrorMakesItsJavaObjectAndASubclassGetsItsOwn checks the Java object a FrontiaError
 * creates, and that a subclass gets its own class.
 * AidlStubNamesResolveThroughThePackageRegistration checks how AIDL stub names map to types. Two
 * tests drive the host's push service through PushServiceStub.AsInterface, and its listener
 * callbacks; the last test makes Java calls into a C# PushServiceStub and its binder transactions.
 * NewJavaListener is shared with ListenerTests as the Java-side recording object.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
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

		static IBinder BindPushService ()
		{
			// Binds the host's push service by its AIDL descriptor, and returns the raw binder so
			// tests can both wrap it and pass it to Host.DeliverPushMessage.
			return Host.BindService ("com.baidu.android.pushservice.aidl.IPushService");
		}

		// A Java object of stubs/baidu/RecordingListener, which implements every Baidu listener and keeps
		// its calls.
		internal static IntPtr NewJavaListener ()
		{
			return Host.NewJavaObject ("stubs/baidu/RecordingListener");
		}

		[Fact]
		public void InternalSwitchesActOnTheGivenContext ()
		{
			// Two contexts show that each switch changes only the Settings of the context it is
			// given.
			var context = new Context ();
			var other = new Context ();
			Internal.EnablePushService (context);
			Internal.DisablePushConnection (context);
			Assert.Equal ("enabled", context.Settings ["push_service"]);
			Assert.Equal ("disabled", context.Settings ["push_connection"]);
			Internal.DisablePushService (context);
			Internal.EnablePushConnection (context);
			// Each call raises a counter that is kept as a string, so two calls read back as "2".
			Internal.CreateBdussIntent (context);
			Internal.CreateBdussIntent (context);
			Assert.Equal ("disabled", context.Settings ["push_service"]);
			Assert.Equal ("enabled", context.Settings ["push_connection"]);
			Assert.Equal ("2", context.Settings ["bduss_intents_sent"]);
			Assert.Empty (other.Settings);
		}

		/// <summary>
		/// An empty subclass, used to check that a C# subclass gets a Java class of its own.
		/// </summary>
		class AppError : FrontiaError {
		}

		[Fact]
		public void FrontiaErrorMakesItsJavaObjectAndASubclassGetsItsOwn ()
		{
			using var error = new FrontiaError ();
			using var sub = new AppError ();
			Assert.Equal ("com.baidu.frontia.FrontiaError", JNIEnv.GetClassNameFromInstance (error.Handle));
			// The subclass's Java object has a different class name but still passes IsInstanceOf
			// for FrontiaError, so it is a Java subclass.
			Assert.NotEqual ("com.baidu.frontia.FrontiaError", JNIEnv.GetClassNameFromInstance (sub.Handle));
			Assert.True (JNIEnv.IsInstanceOf (sub.Handle, JNIEnv.FindClass ("com/baidu/frontia/FrontiaError")));
		}

		[Fact]
		public void AidlStubNamesResolveThroughThePackageRegistration ()
		{
			Assert.Equal (typeof (PushServiceStub), TypeManager.GetJavaToManagedType ("com/baidu/android/pushservice/aidl/IPushService$Stub"));
			Assert.Equal (typeof (PushServiceListenerStub), TypeManager.GetJavaToManagedType ("com/baidu/android/pushservice/aidl/IPushServiceListener$Stub"));
			// Unlike the Alipay stubs, no Proxy type is registered for the push service, so its
			// name resolves to null.
			Assert.Null (TypeManager.GetJavaToManagedType ("com/baidu/android/pushservice/aidl/IPushService$Stub$Proxy"));
		}

		class StubListener : PushServiceListenerStub {
			public readonly List<string> Calls = new List<string> ();
			public override void OnSubscribe (int p0, string p1) => Calls.Add ($"subscribe {p0} {p1}");
			public override void OnUnsubscribe (int p0, string p1) => Calls.Add ($"unsubscribe {p0} {p1}");
			public override void OnUnbindLight (int p0, string p1) => Calls.Add ($"unbind {p0} {p1}");
		}

		/// <summary>
		/// AsBinder returns null, yet the service still calls this listener back, as the assertions
		/// below show.
		/// </summary>
		class PlainListener : Java.Lang.Object, IPushServiceListener {
			public readonly List<string> Calls = new List<string> ();
			public IBinder AsBinder () => null;
			public void OnSubscribe (int p0, string p1) => Calls.Add ($"subscribe {p0} {p1}");
			public void OnUnsubscribe (int p0, string p1) => Calls.Add ($"unsubscribe {p0} {p1}");
			public void OnUnbindLight (int p0, string p1) => Calls.Add ($"unbind {p0} {p1}");
		}

		[Fact]
		public void PushServiceAnswersThroughAsInterfaceAndCallsTheListenersBack ()
		{
			var binder = BindPushService ();
			var service = PushServiceStub.AsInterface (binder);
			var stub = new StubListener ();
			var plain = new PlainListener ();
			// AsInterface keeps the binder it wrapped, so AsBinder returns the same object.
			Assert.Same (binder, service.AsBinder ());
			Assert.Equal (1, service.PushVersion);
			Assert.True (service.RegisterRunTime ("app", "key", "host", "2.0"));
			service.SubscribeLight ("light1", "k1", true, stub);
			service.SubscribeLight ("light2", "k2", false, plain);
			// The subscriptions are listed as "appid:key" pairs, joined by commas in subscription
			// order.
			Assert.Equal ("light1:k1,light2:k2", service.SubcribedApps);
			service.UnsubscribeLight ("light2", "k2", plain);
			// The second unsubscribe finds nothing to remove, so the listener gets -1 instead of
			// 0; UnbindLight below behaves the same way.
			service.UnsubscribeLight ("light2", "k2", plain);
			service.UnbindLight ("light1", "k1", stub);
			service.UnbindLight ("light1", "k1", stub);
			// Both apps are gone after the unsubscribe and the unbind, so the id list is empty.
			Assert.Equal ("", service.SubscribedAppids);
			Assert.Equal (new [] { "subscribe 0 light1", "unbind 0 light1", "unbind -1 light1" }, stub.Calls);
			Assert.Equal (new [] { "subscribe 0 light2", "unsubscribe 0 light2", "unsubscribe -1 light2" }, plain.Calls);
			Assert.True (service.UpdateBlacklist ("app", "spammer", 3));
			Assert.True (service.SetNotifySwitch ("app", false));
			// runtime joins the host and version from RegisterRunTime with '/', notify reflects
			// SetNotifySwitch, and the blacklist entry is "name=count".
			Assert.Equal ("appid=app;key=key;runtime=host/2.0;subscribed=False;notify=False;unread=0;blacklist=spammer=3", service.GetSubscribedAppinfos ("app"));
			Assert.True (service.RemoveBlacklist ("app", "spammer"));
			// Removing an entry that is already gone returns false.
			Assert.False (service.RemoveBlacklist ("app", "spammer"));
		}

		[Fact]
		public void ReadFlagsAndCountsFollowReadsAndDeletes ()
		{
			var binder = BindPushService ();
			var service = PushServiceStub.AsInterface (binder);
			Assert.True (service.Register ("app", "key"));
			// DeliverPushMessage returns the new message's id, which is the key for SetMsgRead and
			// DeleteMsg; the int picks the kind that GetUnreadMsgNumber, GetMsgs, SetAllMsgRead
			// and DeleteAllMsg filter on.
			var hello = Host.DeliverPushMessage (binder, "app", 0, "hello");
			var world = Host.DeliverPushMessage (binder, "app", 0, "world");
			Host.DeliverPushMessage (binder, "app", 1, "notice");
			// The new count covers all three deliveries, whatever their kind.
			Assert.Equal (3, service.GetNewMsgNum ("app"));
			Assert.Equal (1, service.SetMsgRead (hello));
			// SetMsgRead returns how many messages changed, so marking hello again gives 0.
			Assert.Equal (0, service.SetMsgRead (hello));
			Assert.Equal (1, service.GetUnreadMsgNumber ("app", 0));
			// The arguments are app, kind, unread-only, offset and count; each entry is
			// "id:text:read|unread" and entries are joined by ';'.
			Assert.Equal ($"{hello}:hello:read;{world}:world:unread", service.GetMsgs ("app", 0, false, 0, 10));
			Assert.Equal ($"{world}:world:unread", service.GetMsgs ("app", 0, true, 0, 10));
			// Offset 1 with count 1 skips hello and returns only world.
			Assert.Equal ($"{world}:world:unread", service.GetMsgs ("app", 0, false, 1, 1));
			Assert.Equal (1, service.DeleteMsg (world));
			Assert.Equal (0, service.DeleteMsg (world));
			// world was the only unread kind-0 message, so deleting it leaves none.
			Assert.Equal (0, service.GetUnreadMsgNumber ("app", 0));
			// Only the kind-1 notice is marked, so the count is 1.
			Assert.Equal (1, service.SetAllMsgRead ("app", 1));
			// world is already deleted, so only hello is removed.
			Assert.Equal (1, service.DeleteAllMsg ("app", 0));
			Assert.True (service.ClearNewMsgNum ("app"));
			Assert.Equal (0, service.GetNewMsgNum ("app"));
		}

		/// <summary>
		/// A C# implementation of the service: only PushVersion, GetMsgs, Register and
		/// SubscribeLight return values for the Java-side test, and the other members throw.
		/// </summary>
		class CSharpPushService : PushServiceStub {
			public override int PushVersion => 42;
			public override string SubcribedApps => throw new NotSupportedException ();
			public override string SubscribedAppids => throw new NotSupportedException ();
			public override bool ClearNewMsgNum (string p0) => throw new NotSupportedException ();
			public override int DeleteAllMsg (string p0, int p1) => throw new NotSupportedException ();
			public override int DeleteMsg (string p0) => throw new NotSupportedException ();
			public override string GetMsgs (string p0, int p1, bool p2, int p3, int p4) => $"{p0} {p1} {p2} {p3} {p4}";
			public override int GetNewMsgNum (string p0) => throw new NotSupportedException ();
			public override string GetSubscribedAppinfos (string p0) => throw new NotSupportedException ();
			public override int GetUnreadMsgNumber (string p0, int p1) => throw new NotSupportedException ();
			public override bool Register (string p0, string p1) => p0 == p1;
			public override bool RegisterRunTime (string p0, string p1, string p2, string p3) => throw new NotSupportedException ();
			public override bool RemoveBlacklist (string p0, string p1) => throw new NotSupportedException ();
			public override int SetAllMsgRead (string p0, int p1) => throw new NotSupportedException ();
			public override int SetMsgRead (string p0) => throw new NotSupportedException ();
			public override bool SetNotifySwitch (string p0, bool p1) => throw new NotSupportedException ();
			/// <summary>
			/// p2 picks the result code, 7 for true and 8 for false, and the listener gets "p0/p1".
			/// </summary>
			public override void SubscribeLight (string p0, string p1, bool p2, IPushServiceListener p3) => p3.OnSubscribe (p2 ? 7 : 8, p0 + "/" + p1);
			public override void UnbindLight (string p0, string p1, IPushServiceListener p2) => throw new NotSupportedException ();
			public override void UnsubscribeLight (string p0, string p1, IPushServiceListener p2) => throw new NotSupportedException ();
			public override bool UpdateBlacklist (string p0, string p1, int p2) => throw new NotSupportedException ();
		}

		[Fact]
		public void JavaClientReachesACSharpServiceThroughItsConnectors ()
		{
			// using disposes the stub's Java peer when the test ends.
			using var service = new CSharpPushService ();
			// Method IDs come from the AIDL interface, so each call goes through the binding's
			// connector into the C# override.
			var iface = JNIEnv.FindClass ("com/baidu/android/pushservice/aidl/IPushService");
			var app = JNIEnv.NewString ("app");
			var listener = NewJavaListener ();
			Assert.Equal (42, JNIEnv.CallIntMethod (service.Handle, JNIEnv.GetMethodID (iface, "getPushVersion", "()I")));
			Assert.True (JNIEnv.CallBooleanMethod (service.Handle, JNIEnv.GetMethodID (iface, "register", "(Ljava/lang/String;Ljava/lang/String;)Z"), new JValue (app), new JValue (app)));
			// Arguments follow the (String, int, boolean, int, int) signature, and GetMsgs echoes
			// them back separated by spaces.
			var msgs = JNIEnv.CallObjectMethod (service.Handle, JNIEnv.GetMethodID (iface, "getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;"),
					new JValue (app), new JValue (3), new JValue (true), new JValue (1), new JValue (2));
			// TransferLocalRef frees the returned local reference once it is read.
			Assert.Equal ("app 3 True 1 2", JNIEnv.GetString (msgs, JniHandleOwnership.TransferLocalRef));
			// false selects result code 8 in SubscribeLight, and the Java listener is wrapped as
			// an IPushServiceListener for the C# override.
			JNIEnv.CallVoidMethod (service.Handle, JNIEnv.GetMethodID (iface, "subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V"),
					new JValue (app), new JValue (app), new JValue (false), new JValue (listener));
			// The listener's local reference is handed to the wrapper here, and its log shows that
			// the C# service called back into Java.
			Assert.Equal ("onSubscribe(8, app/app)", Java.Lang.Object.GetObject<Java.Lang.Object> (listener, JniHandleOwnership.TransferLocalRef).ToString ());
			var binder = JNIEnv.CallObjectMethod (service.Handle, JNIEnv.GetMethodID (iface, "asBinder", "()Landroid/os/IBinder;"));
			// asBinder called from Java returns the stub itself, and GetObject maps that handle
			// back to the same C# instance.
			Assert.Same (service, Java.Lang.Object.GetObject<IBinder> (binder, JniHandleOwnership.TransferLocalRef));
			// For a stub in this process, AsInterface returns the stub itself, not a proxy.
			Assert.Same (service, PushServiceStub.AsInterface (service));
			var reply = Parcel.Obtain ();
			// INTERFACE_TRANSACTION writes the interface descriptor into the reply parcel.
			Assert.True (service.OnTransact (BinderConsts.InterfaceTransaction, Parcel.Obtain (), reply, 0));
			Assert.Equal ("com.baidu.android.pushservice.aidl.IPushService", reply.ReadString ());
			// Transaction code 1 with an empty parcel is not handled, so OnTransact returns false.
			Assert.False (service.OnTransact (1, Parcel.Obtain (), reply, 0));
		}
	}
}
