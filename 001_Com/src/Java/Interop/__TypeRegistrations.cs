/*
 * Maps Java classes in the com/alipay/android/app package to .NET types. RegisterPackages gives
 * TypeManager the package prefix and a lookup delegate. When such a class is resolved, the
 * delegate builds the mapping table on first use and passes it to Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_com_alipay_android_app_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/alipay/android/app"},
					new Converter<string, Type>[]{lookup_com_alipay_android_app_package});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// No matching mapping yields null; otherwise Type.GetType loads the type by name.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_com_alipay_android_app_package (string klass)
		{
			// Each entry is a Java class name and a .NET type name, split by a colon.
			if (package_com_alipay_android_app_mappings == null)
				package_com_alipay_android_app_mappings = new string[]{
					"com/alipay/android/app/IAliPay$Stub:Com.Alipay.Android.App.AliPayStub",
					"com/alipay/android/app/IAliPay$Stub$Proxy:Com.Alipay.Android.App.AliPayStub/Proxy",
					"com/alipay/android/app/IAlixPay$Stub:Com.Alipay.Android.App.AlixPayStub",
					"com/alipay/android/app/IAlixPay$Stub$Proxy:Com.Alipay.Android.App.AlixPayStub/Proxy",
					"com/alipay/android/app/IRemoteServiceCallback$Stub:Com.Alipay.Android.App.RemoteServiceCallbackStub",
					"com/alipay/android/app/IRemoteServiceCallback$Stub$Proxy:Com.Alipay.Android.App.RemoteServiceCallbackStub/Proxy",
				};
			return Lookup (package_com_alipay_android_app_mappings, klass);
		}
	}
}
