// The app's part with the push library, through the stand-in host: the push switches on a Context,
// the push service through PushServiceStub.AsInterface with a listener, a push service written in C#
// that a Java client calls through JNI, and the light-app and Frontia listeners called both ways.
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Baidu.Android.Pushservice;
using Com.Baidu.Android.Pushservice.Aidl;
using Com.Baidu.Frontia;
using Com.Baidu.Frontia.Api;
using Com.Baidu.Frontia.Framework;

/// <summary>
/// A subclass of the listener stub whose overrides print each event. UsePushService and
/// ServePushService pass it wherever a light-app call needs a listener, and Java reaches these
/// overrides through the stub's n_ callbacks.
/// </summary>
class PrintingListener : PushServiceListenerStub {
	public override void OnSubscribe (int p0, string p1) => Console.WriteLine ($"  listener: onSubscribe {p0} {p1}");
	public override void OnUnsubscribe (int p0, string p1) => Console.WriteLine ($"  listener: onUnsubscribe {p0} {p1}");
	public override void OnUnbindLight (int p0, string p1) => Console.WriteLine ($"  listener: onUnbindLight {p0} {p1}");
}

/// <summary>
/// One peer implements three Java interfaces, so CallListeners can reach it through methods looked
/// up on any of them.
/// </summary>
class Listeners : Java.Lang.Object, IPushLightappListener, IFrontiaPushListenerPushMessageListener, IModule {
	/// <summary>
	/// The argument is a C# wrapper around a Java object; printing its class name shows which Java
	/// class came through.
	/// </summary>
	public void InitialComplete (PushLightapp p0) => Console.WriteLine ($"  C# listener: initialComplete {JNIEnv.GetClassNameFromInstance (p0.Handle)}");
	public void OnSubscribeResult (int p0, string p1) => Console.WriteLine ($"  C# listener: onSubscribeResult {p0} {p1}");
	public void OnUnbindLightResult (int p0, string p1) => Console.WriteLine ($"  C# listener: onUnbindLightResult {p0} {p1}");
	public void OnUnsubscribeResult (int p0, string p1) => Console.WriteLine ($"  C# listener: onUnsubscribeResult {p0} {p1}");
	public void OnFailure (int p0, string p1) => Console.WriteLine ($"  C# listener: push message onFailure {p0} {p1}");
	public void OnSuccess (string p0) => Console.WriteLine ($"  C# listener: push message onSuccess {p0}");
	public void Init (string p0) => Console.WriteLine ($"  C# module: init {p0}");
}

/// <summary>
/// Kept apart from Listeners because a single Java object implementing both listener interfaces
/// would have one onFailure(int, String) method serving both.
/// </summary>
class CommonListener : Java.Lang.Object, IFrontiaPushListenerCommonMessageListener {
	public void OnCommonMessageFailure (int p0, string p1) => Console.WriteLine ($"  C# listener: common message onFailure {p0} {p1}");
	public void OnCommonMessageSuccess () => Console.WriteLine ("  C# listener: common message onSuccess");
}

// A push service in C#: each member prints what it received and what it gives back.
class CSharpPushService : PushServiceStub {
	/// <summary>
	/// Prints the call and returns the value unchanged, so each member can log and answer in one
	/// expression.
	/// </summary>
	static T Log<T> (string call, T result)
	{
		Console.WriteLine ($"  C# service: {call} -> {result}");
		return result;
	}

	public override int PushVersion => Log ("getPushVersion()", 2);
	public override string SubcribedApps => Log ("getSubcribedApps()", "");
	public override string SubscribedAppids => Log ("getSubscribedAppids()", "");
	public override bool ClearNewMsgNum (string p0) => Log ($"clearNewMsgNum({p0})", false);
	public override int DeleteAllMsg (string p0, int p1) => Log ($"deleteAllMsg({p0}, {p1})", 0);
	public override int DeleteMsg (string p0) => Log ($"deleteMsg({p0})", 0);
	public override string GetMsgs (string p0, int p1, bool p2, int p3, int p4) => Log ($"getMsgs({p0}, {p1}, {p2}, {p3}, {p4})", $"{p0}: no messages");
	/// <summary>
	/// Answers with the length of the app name, for example 4 for news.
	/// </summary>
	public override int GetNewMsgNum (string p0) => Log ($"getNewMsgNum({p0})", p0.Length);
	public override string GetSubscribedAppinfos (string p0) => Log ($"getSubscribedAppinfos({p0})", "");
	public override int GetUnreadMsgNumber (string p0, int p1) => Log ($"getUnreadMsgNumber({p0}, {p1})", 0);
	/// <summary>
	/// True only for a non-empty first argument: news gives true, while null or an empty string
	/// gives false.
	/// </summary>
	public override bool Register (string p0, string p1) => Log ($"register({p0}, {p1})", !string.IsNullOrEmpty (p0));
	public override bool RegisterRunTime (string p0, string p1, string p2, string p3) => Log ($"registerRunTime({p0}, {p1}, {p2}, {p3})", true);
	public override bool RemoveBlacklist (string p0, string p1) => Log ($"removeBlacklist({p0}, {p1})", false);
	public override int SetAllMsgRead (string p0, int p1) => Log ($"setAllMsgRead({p0}, {p1})", 0);
	public override int SetMsgRead (string p0) => Log ($"setMsgRead({p0})", 0);
	public override bool SetNotifySwitch (string p0, bool p1) => Log ($"setNotifySwitch({p0}, {p1})", true);
	/// <summary>
	/// The log runs first and yields 0, which becomes the result code. The listener then gets that
	/// code and the app name, so subscribeLight(news, ...) ends in onSubscribe 0 news.
	/// </summary>
	public override void SubscribeLight (string p0, string p1, bool p2, IPushServiceListener p3) => p3.OnSubscribe (Log ($"subscribeLight({p0}, {p1}, {p2})", 0), p0);
	public override void UnbindLight (string p0, string p1, IPushServiceListener p2) => p2.OnUnbindLight (Log ($"unbindLight({p0}, {p1})", 0), p0);
	/// <summary>
	/// Same pattern as SubscribeLight, answering through OnUnsubscribe; UnbindLight above uses
	/// OnUnbindLight.
	/// </summary>
	public override void UnsubscribeLight (string p0, string p1, IPushServiceListener p2) => p2.OnUnsubscribe (Log ($"unsubscribeLight({p0}, {p1})", 0), p0);
	public override bool UpdateBlacklist (string p0, string p1, int p2) => Log ($"updateBlacklist({p0}, {p1}, {p2})", true);
}

static class Program {
	static void Main ()
	{
		// Started before every step below, since each of them goes through JNIEnv or Host.
		Host.Start ();
		Switches ();
		UsePushService ();
		ServePushService ();
		CallListeners ();
	}

	// What the SDK's Java code does: finds the method on the Java interface and calls it on the object.
	static void JavaCalls (IJavaObject target, string iface, string name, string signature, params JValue[] args)
	{
		// The method ID is taken from the interface class, not from the object's own class, so
		// dispatch goes to whichever implementation the object has, just as a call through the
		// interface type would.
		JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (iface), name, signature), args);
	}

	static void CallListeners ()
	{
		Console.WriteLine ("== listeners called from Java");
		// The Frontia prefix ends in $, so appending a nested name gives the binary name of that
		// nested interface.
		const string Lightapp = "com/baidu/android/pushservice/IPushLightappListener", Frontia = "com/baidu/frontia/api/FrontiaPushListener$";
		var listeners = new Listeners ();
		var common = new CommonListener ();
		// One Java string is reused as the argument of every call below.
		var app = JNIEnv.NewString ("news");
		JavaCalls (listeners, Lightapp, "onSubscribeResult", "(ILjava/lang/String;)V", new JValue (FrontiaError.NoError), new JValue (app));
		JavaCalls (listeners, Lightapp, "onUnsubscribeResult", "(ILjava/lang/String;)V", new JValue (FrontiaError.NoError), new JValue (app));
		JavaCalls (listeners, Lightapp, "onUnbindLightResult", "(ILjava/lang/String;)V", new JValue (FrontiaError.ErrorAppIdEmpty), new JValue (app));
		JavaCalls (listeners, Lightapp, "initialComplete", "(Lcom/baidu/android/pushservice/PushLightapp;)V", new JValue (Host.NewJavaObject ("com/baidu/android/pushservice/PushLightapp")));
		JavaCalls (common, Frontia + "CommonMessageListener", "onFailure", "(ILjava/lang/String;)V", new JValue (FrontiaError.ErrorNetwork), new JValue (app));
		JavaCalls (common, Frontia + "CommonMessageListener", "onSuccess", "()V");
		JavaCalls (listeners, Frontia + "PushMessageListener", "onFailure", "(ILjava/lang/String;)V", new JValue (FrontiaError.ErrorParam), new JValue (app));
		JavaCalls (listeners, Frontia + "PushMessageListener", "onSuccess", "(Ljava/lang/String;)V", new JValue (app));
		JavaCalls (listeners, "com/baidu/frontia/framework/IModule", "init", "(Ljava/lang/String;)V", new JValue (app));

		Console.WriteLine ("== a Java light-app listener called from C#");
		// TransferLocalRef hands the local reference from NewJavaObject to the wrapper; the calls
		// below then go from C# into that Java object.
		var java = Java.Lang.Object.GetObject<IPushLightappListener> (Host.NewJavaObject ("stubs/baidu/RecordingListener"), JniHandleOwnership.TransferLocalRef);
		java.OnSubscribeResult (FrontiaError.NoError, "weather");
		java.OnUnbindLightResult (FrontiaError.ErrorBdussIsInvalid, "weather");
		Console.WriteLine ($"the Java listener got: {java}");
	}

	static void Switches ()
	{
		Console.WriteLine ("== push switches");
		// One Context serves every switch, so the settings printed after each step show the
		// combined effect of all steps so far.
		var context = new Context ();
		// Enabling runs the service and then the connection, and disabling undoes them in the
		// reverse order.
		foreach (var (name, change) in new (string, Action<Context>) [] {
				("EnablePushService", Internal.EnablePushService), ("EnablePushConnection", Internal.EnablePushConnection),
				("CreateBdussIntent", Internal.CreateBdussIntent), ("DisablePushConnection", Internal.DisablePushConnection),
				("DisablePushService", Internal.DisablePushService) }) {
			change (context);
			Console.WriteLine ($"{name}: " + string.Join (", ", context.Settings.Select (s => s.Key + "=" + s.Value)));
		}
	}

	static void UsePushService ()
	{
		Console.WriteLine ("== push service");
		var binder = Host.BindService ("com.baidu.android.pushservice.aidl.IPushService");
		// AsInterface wraps the bound binder as an IPushService.
		IPushService service = PushServiceStub.AsInterface (binder);
		// One listener receives every subscribe, unsubscribe and unbind result in this method.
		var listener = new PrintingListener ();
		Console.WriteLine ($"version {service.PushVersion}");
		Console.WriteLine ($"register news: {service.Register ("news", "key-news")}");
		Console.WriteLine ($"registerRunTime weather: {service.RegisterRunTime ("weather", "key-weather", "host", "1.0")}");
		service.SubscribeLight ("news", "key-news", true, listener);
		service.SubscribeLight ("weather", "key-weather", false, listener);
		Console.WriteLine ($"subscribed apps: {service.SubcribedApps}; app ids: {service.SubscribedAppids}");
		// The ids from the first two deliveries are kept for the SetMsgRead and DeleteMsg calls
		// below; the third delivery uses type 1 instead of 0.
		var first = Host.DeliverPushMessage (binder, "news", 0, "morning edition");
		var second = Host.DeliverPushMessage (binder, "news", 0, "evening edition");
		Host.DeliverPushMessage (binder, "news", 1, "breaking");
		// Nothing was delivered to weather, so its line serves as the comparison case for news.
		foreach (var app in new [] { "news", "weather" })
			Console.WriteLine ($"{app}: new {service.GetNewMsgNum (app)}, unread {service.GetUnreadMsgNumber (app, 0)}, messages [{service.GetMsgs (app, 0, false, 0, 10)}]");
		// Each step below prints the state right after the change, so its effect on the counts and
		// lists can be seen.
		Console.WriteLine ($"setMsgRead {first}: {service.SetMsgRead (first)}; unread now {service.GetUnreadMsgNumber ("news", 0)}");
		Console.WriteLine ($"unread only: [{service.GetMsgs ("news", 0, true, 0, 10)}]");
		Console.WriteLine ($"deleteMsg {second}: {service.DeleteMsg (second)}; messages [{service.GetMsgs ("news", 0, false, 0, 10)}]");
		Console.WriteLine ($"setAllMsgRead type 1: {service.SetAllMsgRead ("news", 1)}; deleteAllMsg type 0: {service.DeleteAllMsg ("news", 0)}");
		Console.WriteLine ($"clearNewMsgNum: {service.ClearNewMsgNum ("news")}; new {service.GetNewMsgNum ("news")}");
		Console.WriteLine ($"updateBlacklist: {service.UpdateBlacklist ("news", "spammer", 1)}; setNotifySwitch: {service.SetNotifySwitch ("news", false)}");
		Console.WriteLine ($"news info: {service.GetSubscribedAppinfos ("news")}");
		Console.WriteLine ($"removeBlacklist: {service.RemoveBlacklist ("news", "spammer")}; info: {service.GetSubscribedAppinfos ("news")}");
		service.UnsubscribeLight ("weather", "key-weather", listener);
		service.UnbindLight ("news", "key-news", listener);
		// The second unbind repeats the first for the same app, showing how the service answers
		// for an app that is already unbound.
		service.UnbindLight ("news", "key-news", listener);
		Console.WriteLine ($"subscribed apps: [{service.SubcribedApps}]; unknown app: new {service.GetNewMsgNum ("news")}");
	}

	static void ServePushService ()
	{
		Console.WriteLine ("== a C# push service called from Java");
		// Constructing the C# service creates its Java peer; the calls below use service.Handle,
		// so they are dispatched from the Java side into the overrides.
		var service = new CSharpPushService ();
		// Method IDs come from the interface class, so each call dispatches to the peer's
		// implementation of that interface.
		var iface = JNIEnv.FindClass ("com/baidu/android/pushservice/aidl/IPushService");
		var app = JNIEnv.NewString ("news");
		Console.WriteLine ($"Java got {JNIEnv.CallIntMethod (service.Handle, JNIEnv.GetMethodID (iface, "getPushVersion", "()I"))}");
		Console.WriteLine ($"Java got {JNIEnv.CallBooleanMethod (service.Handle, JNIEnv.GetMethodID (iface, "register", "(Ljava/lang/String;Ljava/lang/String;)Z"), new JValue (app), new JValue (app))}");
		// The arguments follow the (Ljava/lang/String;IZII) signature: app, 0, true, 0, 5;
		// CSharpPushService answers news: no messages.
		var msgs = JNIEnv.CallObjectMethod (service.Handle, JNIEnv.GetMethodID (iface, "getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;"),
				new JValue (app), new JValue (0), new JValue (true), new JValue (0), new JValue (5));
		// TransferLocalRef frees the returned Java string after it has been copied into C#.
		Console.WriteLine ($"Java got {JNIEnv.GetString (msgs, JniHandleOwnership.TransferLocalRef)}");
		// A new PrintingListener goes in as the fourth argument; CSharpPushService.SubscribeLight
		// calls OnSubscribe on it, so this prints onSubscribe 0 news.
		JNIEnv.CallVoidMethod (service.Handle, JNIEnv.GetMethodID (iface, "subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V"),
				new JValue (app), new JValue (app), new JValue (true), new JValue (new PrintingListener ()));
		var reply = Parcel.Obtain ();
		// OnTransact is called directly from C# with a fresh data parcel, and the first string of
		// the reply parcel is then printed.
		service.OnTransact (BinderConsts.InterfaceTransaction, Parcel.Obtain (), reply, 0);
		Console.WriteLine ($"descriptor transaction: {reply.ReadString ()}");
	}
}
