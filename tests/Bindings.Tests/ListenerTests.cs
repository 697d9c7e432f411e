/*
 * Checks the Baidu push and Frontia listener bindings in both directions. First, Java calls land
 * on C# implementations: JavaCalls looks up the interface's method and invokes it on the C#
 * object's Java peer, and each implementation records the call as a line in the shared Calls list.
 * Then C# calls reach a Java object: a RecordingListener made by PushTests is wrapped as the
 * interface, and the test compares the object's ToString, which holds the calls it logged.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Baidu.Android.Pushservice;
using Com.Baidu.Frontia;
using Com.Baidu.Frontia.Api;
using Com.Baidu.Frontia.Framework;
using Xunit;

namespace Bindings.Tests {
	public class ListenerTests {
		public ListenerTests ()
		{
			Host.Start ();
		}

		// A call as the SDK's Java code makes it, on the Java peer of a C# listener.
		static void JavaCalls (IJavaObject target, string iface, string name, string signature, params JValue[] args)
		{
			// The method ID comes from the interface class, not the object's class, so the call
			// goes through interface dispatch just as the SDK's callers do.
			JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (iface), name, signature), args);
		}

		static T JavaListener<T> () where T : class, IJavaObject
		{
			// TransferLocalRef hands the local reference from NewJavaListener to the wrapper, so
			// the caller must not use or delete that handle afterwards.
			return Java.Lang.Object.GetObject<T> (PushTests.NewJavaListener (), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A shared base so that every test listener keeps its calls in the same way, one string
		/// per call.
		/// </summary>
		class Recording : Java.Lang.Object {
			public readonly List<string> Calls = new List<string> ();
		}

		class LightappListener : Recording, IPushLightappListener {
			/// <summary>
			/// GetClassNameFromInstance returns the dotted Java class name, which shows that a real
			/// PushLightapp Java object came through.
			/// </summary>
			public void InitialComplete (PushLightapp p0) => Calls.Add ("initialComplete " + JNIEnv.GetClassNameFromInstance (p0.Handle));
			public void OnSubscribeResult (int p0, string p1) => Calls.Add ($"subscribe {p0} {p1}");
			public void OnUnbindLightResult (int p0, string p1) => Calls.Add ($"unbind {p0} {p1}");
			public void OnUnsubscribeResult (int p0, string p1) => Calls.Add ($"unsubscribe {p0} {p1}");
		}

		[Fact]
		public void LightappListenerIsReachedFromJavaAndReachesJava ()
		{
			const string Iface = "com/baidu/android/pushservice/IPushLightappListener";
			var listener = new LightappListener ();
			var lightapp = Host.NewJavaObject ("com/baidu/android/pushservice/PushLightapp");
			var app = JNIEnv.NewString ("app");
			// The arguments are passed as raw JNI values, so the string must be a jstring made by
			// NewString, not a C# string.
			JavaCalls (listener, Iface, "onSubscribeResult", "(ILjava/lang/String;)V", new JValue (0), new JValue (app));
			JavaCalls (listener, Iface, "onUnsubscribeResult", "(ILjava/lang/String;)V", new JValue (1), new JValue (app));
			JavaCalls (listener, Iface, "onUnbindLightResult", "(ILjava/lang/String;)V", new JValue (2), new JValue (app));
			JavaCalls (listener, Iface, "initialComplete", "(Lcom/baidu/android/pushservice/PushLightapp;)V", new JValue (lightapp));
			// The list keeps call order, so the expected array follows the order of the four
			// JavaCalls lines.
			Assert.Equal (new [] { "subscribe 0 app", "unsubscribe 1 app", "unbind 2 app", "initialComplete com.baidu.android.pushservice.PushLightapp" }, listener.Calls);

			var java = JavaListener<IPushLightappListener> ();
			java.OnSubscribeResult (3, "a");
			java.OnUnsubscribeResult (4, "b");
			java.OnUnbindLightResult (5, "c");
			// TransferLocalRef gives the lightapp reference to the new wrapper, so lightapp must
			// not be used after this line.
			java.InitialComplete (Java.Lang.Object.GetObject<PushLightapp> (lightapp, JniHandleOwnership.TransferLocalRef));
			// The Java object logs calls by their Java names in the form "name(args)" and joins
			// them with "; ".
			Assert.Equal ("onSubscribeResult(3, a); onUnsubscribeResult(4, b); onUnbindLightResult(5, c); initialComplete(com.baidu.android.pushservice.PushLightapp)", java.ToString ());
		}

		class CommonListener : Recording, IFrontiaPushListenerCommonMessageListener {
			public void OnCommonMessageFailure (int p0, string p1) => Calls.Add ($"common failure {p0} {p1}");
			public void OnCommonMessageSuccess () => Calls.Add ("common success");
		}

		class PushListener : Recording, IFrontiaPushListenerPushMessageListener {
			public void OnFailure (int p0, string p1) => Calls.Add ($"push failure {p0} {p1}");
			public void OnSuccess (string p0) => Calls.Add ($"push success {p0}");
		}

		class Module : Recording, IModule {
			public void Init (string p0) => Calls.Add ($"init {p0}");
		}

		[Fact]
		public void FrontiaListenersAndModuleAreReachedFromJavaAndReachJava ()
		{
			// The listener interfaces are nested in FrontiaPushListener, so their JNI names are
			// this prefix plus the inner name.
			const string Listener = "com/baidu/frontia/api/FrontiaPushListener$";
			var common = new CommonListener ();
			var push = new PushListener ();
			var module = new Module ();
			var text = JNIEnv.NewString ("text");
			// The error constants travel as plain ints, so the assertions below expect their
			// numeric values, 31021 and 31023.
			JavaCalls (common, Listener + "CommonMessageListener", "onFailure", "(ILjava/lang/String;)V", new JValue (FrontiaError.ErrorNetwork), new JValue (text));
			JavaCalls (common, Listener + "CommonMessageListener", "onSuccess", "()V");
			JavaCalls (push, Listener + "PushMessageListener", "onFailure", "(ILjava/lang/String;)V", new JValue (FrontiaError.ErrorParam), new JValue (text));
			JavaCalls (push, Listener + "PushMessageListener", "onSuccess", "(Ljava/lang/String;)V", new JValue (text));
			JavaCalls (module, "com/baidu/frontia/framework/IModule", "init", "(Ljava/lang/String;)V", new JValue (text));
			Assert.Equal (new [] { "common failure 31021 text", "common success" }, common.Calls);
			Assert.Equal (new [] { "push failure 31023 text", "push success text" }, push.Calls);
			Assert.Equal (new [] { "init text" }, module.Calls);

			var java = JavaListener<IFrontiaPushListenerCommonMessageListener> ();
			java.OnCommonMessageFailure (1, "a");
			java.OnCommonMessageSuccess ();
			// The one Java object implements every listener, so a second wrapper over the same
			// handle uses DoNotTransfer and leaves ownership with java; all of these calls end up
			// in one log.
			var javaPush = Java.Lang.Object.GetObject<IFrontiaPushListenerPushMessageListener> (java.Handle, JniHandleOwnership.DoNotTransfer);
			javaPush.OnFailure (2, "b");
			javaPush.OnSuccess ("c");
			// IModule's init goes into the same log, which is why it appears last in the expected
			// string.
			Java.Lang.Object.GetObject<IModule> (java.Handle, JniHandleOwnership.DoNotTransfer).Init ("d");
			Assert.Equal ("onFailure(1, a); onSuccess(); onFailure(2, b); onSuccess(c); init(d)", java.ToString ());
		}

		[Fact]
		public void InvokersRefuseAJavaObjectOfAnotherType ()
		{
			// A FrontiaError Java object implements none of the listener interfaces; using
			// disposes its peer when the test ends.
			using var error = new FrontiaError ();
			// Asking for an interface the Java object does not implement throws
			// InvalidCastException instead of returning an invoker that would fail later.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IModule> (error.Handle, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPushLightappListener> (error.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
