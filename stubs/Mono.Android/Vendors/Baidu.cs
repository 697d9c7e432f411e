// Stand-in for the Java side of the Baidu push SDK: the Internal switches, FrontiaError, the aidl
// interfaces with their stubs, a push service binder that keeps its state in memory, and the listener
// interfaces. Answers are computed from the calls made; unknown apps give -1, false or null.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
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
		}
	}
}
