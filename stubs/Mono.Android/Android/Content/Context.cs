// Stand-in for Mono.Android's Android.Content.Context: a Java object of android/content/Context whose
// settings the Java side changes and the app reads.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public IReadOnlyDictionary<string, string> Settings {
			get { return (Dictionary<string, string>) ((JavaObject) Jvm.Deref (Handle)).State; }
		}
	}
}
