// Stand-in for Mono.Android's JNIEnv: the JNI calls that the bindings make, carried out on the
// in-process JVM of Jvm.cs. A reference, local or global, is a GCHandle to the Java object.
using System;

namespace Android.Runtime {
	public static class JNIEnv {
		/// <summary>
		/// A fixed non-zero value, not the thread's JNIEnv pointer as in Mono.Android.
		/// </summary>
		internal static readonly IntPtr Handle = new IntPtr (1);

		public static IntPtr FindClass (string classname)
		{
			return Jvm.NewRef (Jvm.FindClass (classname));
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// Unlike JNI's GetMethodID, this never fails for a method the class lacks; the failure
			// comes only when the ID is called.
			return Jvm.MethodId ((JavaClass) Jvm.Deref (kls), name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig)
		{
			// This does not check that the method is static, as JNI's GetStaticMethodID does, and
			// it gives the same ID as GetMethodID.
			return GetMethodID (jclass, name, sig);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Jvm.NewRef (Jvm.ClassOf (Jvm.Deref (jobject)));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return obj == IntPtr.Zero || Jvm.ClassOf (Jvm.Deref (obj)).Is ((JavaClass) Jvm.Deref (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Jvm.ClassOf (Jvm.Deref (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return Jvm.NewRef (Jvm.Deref (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			Jvm.DeleteRef (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			// Local references here are not freed when a native frame returns, as JNI's are; each
			// one lasts until it is deleted.
			Jvm.DeleteRef (jobject);
		}

		public static IntPtr NewString (string text)
		{
			return Jvm.NewRef (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Jvm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (value);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : Jvm.NewRef (Jvm.Deref (value.Handle));
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Jvm.NewRef (new JavaObject (Jvm.ClassFor (type)));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Jvm.NewRef (new JavaObject (Jvm.FindClass (jniClassName)));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return Jvm.NewRef (new JavaObject ((JavaClass) Jvm.Deref (jclass)));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var cls = Jvm.ClassOf (Jvm.Deref (instance));
			Jvm.Invoke (instance, cls, Jvm.MethodId (cls, "<init>", jniCtorSignature), constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			Jvm.Invoke (instance, (JavaClass) Jvm.Deref (jclass), constructorId, constructorParameters);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			Jvm.Invoke (jobject, null, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) Jvm.Invoke (jobject, null, jmethod, parms);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (int) Jvm.Invoke (jobject, null, jmethod, parms);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (IntPtr) Jvm.Invoke (jobject, null, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) Jvm.Invoke (jobject, (JavaClass) Jvm.Deref (jclass), jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (IntPtr) Jvm.Invoke (jobject, (JavaClass) Jvm.Deref (jclass), jmethod, parms);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			Jvm.Invoke (IntPtr.Zero, null, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (IntPtr) Jvm.Invoke (IntPtr.Zero, null, jmethod, parms);
		}
	}
}
