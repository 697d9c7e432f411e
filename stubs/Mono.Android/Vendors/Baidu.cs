// Stand-in for the Java side of the Baidu push SDK: the Internal switches, FrontiaError, the aidl
// interfaces with their stubs, a push service binder that keeps its state in memory, and the listener
// interfaces. Answers are computed from the calls made; unknown apps give -1, false or null.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	sealed class PushApp {
		public string Id, Key, Runtime;
		public bool Subscribed, Notify = true;
		public int New;
		public readonly Dictionary<string, int> Blacklist = new Dictionary<string, int> ();
	}

	sealed class PushMessage {
		public string Id, App, Text;
		public int Type;
		public bool Read;
	}

	sealed class PushState {
		public const int Version = 1;
		public readonly Dictionary<string, PushApp> Apps = new Dictionary<string, PushApp> ();
		public readonly List<PushMessage> Messages = new List<PushMessage> ();
		public int Delivered;

		public PushApp App (string id)
		{
			return Apps.TryGetValue (id, out var app) ? app : Apps [id] = new PushApp { Id = id };
		}

		// The app's messages of the type that the call's second argument gives.
		public IEnumerable<PushMessage> Of (PushApp app, object[] a)
		{
			return Messages.Where (m => m.App == app.Id && m.Type == (int) a [1]);
		}

		// Marks the unread ones read; gives how many were.
		public static int MarkRead (IEnumerable<PushMessage> messages)
		{
			var unread = messages.Where (m => !m.Read).ToList ();
			unread.ForEach (m => m.Read = true);
			return unread.Count;
		}
	}

	static partial class Jvm {
		static Dictionary<string, string> Settings (object context)
		{
			return (Dictionary<string, string>) ((JavaObject) context).State;
		}

		static partial void DefineBaidu ()
		{
			const string Context = "(Landroid/content/Context;)V";
			Func<string, string, JavaMethod> setting = (key, value) => (self, a) => Settings (a [0]) [key] = value;
			Define ("com/baidu/android/pushservice/Internal", "java/lang/Object")
				.Method ("static enablePushService", Context, setting ("push_service", "enabled"))
				.Method ("static disablePushService", Context, setting ("push_service", "disabled"))
				.Method ("static enablePushConnection", Context, setting ("push_connection", "enabled"))
				.Method ("static disablePushConnection", Context, setting ("push_connection", "disabled"))
				.Method ("static createBdussIntent", Context, (self, a) => {
					Settings (a [0]).TryGetValue ("bduss_intents_sent", out var sent);
					return Settings (a [0]) ["bduss_intents_sent"] = (int.Parse (sent ?? "0") + 1).ToString ();
				});
			Define ("com/baidu/frontia/FrontiaError", "java/lang/Object");
			DefinePushService ();
			Define ("com/baidu/android/pushservice/PushLightapp", "java/lang/Object");
			var listeners = new [] { "com/baidu/android/pushservice/IPushLightappListener", "com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener",
					"com/baidu/frontia/api/FrontiaPushListener$PushMessageListener", "com/baidu/frontia/framework/IModule" };
			foreach (var listener in listeners)
				Define (listener, null);
			// A Java listener of every kind that keeps each call it gets; toString gives them.
			var recorder = Define ("stubs/baidu/RecordingListener", "java/lang/Object", listeners.Append ("com/baidu/android/pushservice/aidl/IPushServiceListener").ToArray ())
				.Method ("<init>", "()V", (self, a) => self.State = new List<string> ())
				.Method ("toString", "()Ljava/lang/String;", (self, a) => string.Join ("; ", (List<string>) self.State));
			foreach (var method in new [] { "initialComplete(Lcom/baidu/android/pushservice/PushLightapp;)V", "onSubscribeResult(ILjava/lang/String;)V",
					"onUnbindLightResult(ILjava/lang/String;)V", "onUnsubscribeResult(ILjava/lang/String;)V", "onFailure(ILjava/lang/String;)V",
					"onSuccess()V", "onSuccess(Ljava/lang/String;)V", "init(Ljava/lang/String;)V", "onSubscribe(ILjava/lang/String;)V",
					"onUnsubscribe(ILjava/lang/String;)V", "onUnbindLight(ILjava/lang/String;)V" }) {
				var name = method.Substring (0, method.IndexOf ('('));
				recorder.Method (name, method.Substring (name.Length), (self, a) => {
					((List<string>) self.State).Add (name + "(" + string.Join (", ", a.Select (v => v is JavaObject o ? o.Class.Name.Replace ('/', '.') : v)) + ")");
					return null;
				});
			}
		}

		static JavaMethod OnApp (Func<PushState, PushApp, object[], object> body, object unknown)
		{
			return (self, a) => {
				var state = (PushState) self.State;
				return state.Apps.TryGetValue ((string) a [0] ?? "", out var app) ? body (state, app, a) : unknown;
			};
		}

		static bool Register (JavaObject self, object[] a, string runtime)
		{
			if (string.IsNullOrEmpty ((string) a [0]))
				return false;
			var app = ((PushState) self.State).App ((string) a [0]);
			app.Key = (string) a [1];
			app.Runtime = runtime ?? app.Runtime;
			return true;
		}

		// Changes a light app's subscription and tells the listener (the last argument) the result
		// code, 0 or -1, and the app id.
		static JavaMethod Light (string callback, Func<PushState, string, object[], bool> change)
		{
			return (self, a) => {
				var id = (string) a [0];
				int code = !string.IsNullOrEmpty (id) && change ((PushState) self.State, id, a) ? 0 : -1;
				Call ((JavaObject) a [a.Length - 1], null, callback, "(ILjava/lang/String;)V", code, id);
				return null;
			};
		}

		static void DefinePushService ()
		{
			const string Listener = "Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V";
			DefineStub ("com/baidu/android/pushservice/aidl/IPushServiceListener");
			DefineStub ("com/baidu/android/pushservice/aidl/IPushService");
			Func<PushState, IEnumerable<PushApp>> subscribed = state => state.Apps.Values.Where (app => app.Subscribed);
			Define ("stubs/baidu/PushServiceBinder", "com/baidu/android/pushservice/aidl/IPushService$Stub")
				.Method ("<init>", "()V", (self, a) => self.State = new PushState ())
				.Method ("getPushVersion", "()I", (self, a) => PushState.Version)
				.Method ("register", "(Ljava/lang/String;Ljava/lang/String;)Z", (self, a) => Register (self, a, null))
				.Method ("registerRunTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", (self, a) => Register (self, a, a [2] + "/" + a [3]))
				.Method ("deliver", "(Ljava/lang/String;ILjava/lang/String;)Ljava/lang/String;", OnApp ((state, app, a) => {
					var message = new PushMessage { Id = app.Id + "-" + ++state.Delivered, App = app.Id, Type = (int) a [1], Text = (string) a [2] };
					state.Messages.Add (message);
					app.New++;
					return message.Id;
				}, null))
				.Method ("getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;", OnApp ((state, app, a) => string.Join (";", state.Of (app, a)
						.Where (m => !(bool) a [2] || !m.Read).Skip ((int) a [3]).Take ((int) a [4]).Select (m => m.Id + ":" + m.Text + (m.Read ? ":read" : ":unread"))), null))
				.Method ("getNewMsgNum", "(Ljava/lang/String;)I", OnApp ((state, app, a) => app.New, -1))
				.Method ("clearNewMsgNum", "(Ljava/lang/String;)Z", OnApp ((state, app, a) => {
					app.New = 0;
					return true;
				}, false))
				.Method ("getUnreadMsgNumber", "(Ljava/lang/String;I)I", OnApp ((state, app, a) => state.Of (app, a).Count (m => !m.Read), -1))
				.Method ("setAllMsgRead", "(Ljava/lang/String;I)I", OnApp ((state, app, a) => PushState.MarkRead (state.Of (app, a)), -1))
				.Method ("deleteAllMsg", "(Ljava/lang/String;I)I", OnApp ((state, app, a) => state.Messages.RemoveAll (state.Of (app, a).ToList ().Contains), -1))
				.Method ("setMsgRead", "(Ljava/lang/String;)I", (self, a) => PushState.MarkRead (((PushState) self.State).Messages.Where (m => m.Id == (string) a [0])))
				.Method ("deleteMsg", "(Ljava/lang/String;)I", (self, a) => ((PushState) self.State).Messages.RemoveAll (m => m.Id == (string) a [0]))
				.Method ("updateBlacklist", "(Ljava/lang/String;Ljava/lang/String;I)Z", OnApp ((state, app, a) => {
					app.Blacklist [(string) a [1]] = (int) a [2];
					return true;
				}, false))
				.Method ("removeBlacklist", "(Ljava/lang/String;Ljava/lang/String;)Z", OnApp ((state, app, a) => app.Blacklist.Remove ((string) a [1]), false))
				.Method ("setNotifySwitch", "(Ljava/lang/String;Z)Z", OnApp ((state, app, a) => {
					app.Notify = (bool) a [1];
					return true;
				}, false))
				.Method ("subscribeLight", "(Ljava/lang/String;Ljava/lang/String;Z" + Listener, Light ("onSubscribe", (state, id, a) => {
					var app = state.App (id);
					app.Key = (string) a [1];
					app.Notify = (bool) a [2];
					return app.Subscribed = true;
				}))
				.Method ("unsubscribeLight", "(Ljava/lang/String;Ljava/lang/String;" + Listener, Light ("onUnsubscribe", (state, id, a) => {
					if (!state.Apps.TryGetValue (id, out var app) || !app.Subscribed)
						return false;
					app.Subscribed = false;
					return true;
				}))
				.Method ("unbindLight", "(Ljava/lang/String;Ljava/lang/String;" + Listener, Light ("onUnbindLight", (state, id, a) => {
					state.Messages.RemoveAll (m => m.App == id);
					return state.Apps.Remove (id);
				}))
				.Method ("getSubcribedApps", "()Ljava/lang/String;", (self, a) => string.Join (",", subscribed ((PushState) self.State).Select (app => app.Id + ":" + app.Key)))
				.Method ("getSubscribedAppids", "()Ljava/lang/String;", (self, a) => string.Join (",", subscribed ((PushState) self.State).Select (app => app.Id)))
				.Method ("getSubscribedAppinfos", "(Ljava/lang/String;)Ljava/lang/String;", OnApp ((state, app, a) =>
						$"appid={app.Id};key={app.Key};runtime={app.Runtime};subscribed={app.Subscribed};notify={app.Notify};unread={state.Messages.Count (m => m.App == app.Id && !m.Read)};blacklist={string.Join (",", app.Blacklist.Select (b => b.Key + "=" + b.Value))}", null));
		}
	}
}
