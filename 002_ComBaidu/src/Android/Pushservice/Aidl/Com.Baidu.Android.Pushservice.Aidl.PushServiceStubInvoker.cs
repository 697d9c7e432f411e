/*
 * Lets managed code call the methods of a Java IPushService$Stub object through JNI when that
 * object is known only by its handle. Every member works the same way. On first use it looks up
 * the Java method ID and caches it in a static field. It then turns each managed string argument
 * into a Java local reference and calls the method on Handle with a JValue array in signature
 * order. Last, it deletes the references it created and returns the result. The static ID fields
 * are shared by all instances, so each Java method is looked up once per process rather than once
 * per call.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Android.Pushservice.Aidl
{
	/// <summary>
	/// Register binds this type to the Java nested class IPushService$Stub. DoNotGenerateAcw stops
	/// a Java callable wrapper from being generated, because the Java class already exists and this
	/// type only forwards calls to it.
	/// </summary>
	[Register ("com/baidu/android/pushservice/aidl/IPushService$Stub", DoNotGenerateAcw=true)]
	internal class PushServiceStubInvoker : PushServiceStub
	{
		/// <summary>
		/// Cached jmethodID values, one per Java method, each starting at IntPtr.Zero to mean "not
		/// looked up yet". Each name carries the Java method name and a flattened parameter
		/// signature. For example, id_deleteAllMsg_Ljava_lang_String_I stands for
		/// deleteAllMsg(String, int). A new member needs its own field, because sharing one would
		/// call whichever method was cached first.
		/// </summary>
		static IntPtr id_getPushVersion;
		static IntPtr id_getSubcribedApps;
		static IntPtr id_getSubscribedAppids;
		static IntPtr id_clearNewMsgNum_Ljava_lang_String_;
		static IntPtr id_deleteAllMsg_Ljava_lang_String_I;
		static IntPtr id_deleteMsg_Ljava_lang_String_;
		static IntPtr id_getMsgs_Ljava_lang_String_IZII;
		static IntPtr id_getNewMsgNum_Ljava_lang_String_;
		static IntPtr id_getSubscribedAppinfos_Ljava_lang_String_;
		static IntPtr id_getUnreadMsgNumber_Ljava_lang_String_I;
		static IntPtr id_register_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_removeBlacklist_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setAllMsgRead_Ljava_lang_String_I;
		static IntPtr id_setMsgRead_Ljava_lang_String_;
		static IntPtr id_setNotifySwitch_Ljava_lang_String_Z;
		static IntPtr id_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_;
		static IntPtr id_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
		static IntPtr id_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
		static IntPtr id_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I;

		/// <summary>
		/// Wraps an existing Java object. transfer says what happens to the JNI reference passed
		/// in, and the base class acts on it.
		/// </summary>
		public PushServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Names this class as the binding type for the wrapped instance. It should stay equal to
		/// this class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PushServiceStubInvoker); }
		}

		public override int PushVersion {
			// The descriptor "()I" means no arguments and an int result. It must match the
			// signature string passed to GetMethodID below, or the lookup will not find the
			// method.
			[Register ("getPushVersion", "()I", "GetGetPushVersionHandler")]
			get {
				// Method IDs stay valid while the class is loaded, so one lookup serves every
				// later call. The lookup is made against PushServiceStub.class_ref, but
				// CallIntMethod dispatches virtually, so the Java object's own override runs.
				if (id_getPushVersion == IntPtr.Zero)
					id_getPushVersion = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getPushVersion", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPushVersion);
			}
		}

		public override string SubcribedApps {
			[Register ("getSubcribedApps", "()Ljava/lang/String;", "GetGetSubcribedAppsHandler")]
			get {
				if (id_getSubcribedApps == IntPtr.Zero)
					id_getSubcribedApps = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getSubcribedApps", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a java.lang.String.
				// TransferLocalRef lets GetString release that reference after copying the text,
				// so no reference outlives the getter.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubcribedApps), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string SubscribedAppids {
			[Register ("getSubscribedAppids", "()Ljava/lang/String;", "GetGetSubscribedAppidsHandler")]
			get {
				if (id_getSubscribedAppids == IntPtr.Zero)
					id_getSubscribedAppids = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getSubscribedAppids", "()Ljava/lang/String;");
				// getSubcribedApps above and getSubscribedAppids here are separate Java methods.
				// JNI finds a method by its exact name, so the spelling in each string must stay
				// as it is.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubscribedAppids), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("clearNewMsgNum", "(Ljava/lang/String;)Z", "GetClearNewMsgNum_Ljava_lang_String_Handler")]
		public override bool ClearNewMsgNum (string p0)
		{
			if (id_clearNewMsgNum_Ljava_lang_String_ == IntPtr.Zero)
				id_clearNewMsgNum_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "clearNewMsgNum", "(Ljava/lang/String;)Z");
			// NewString creates a Java string as a local reference. The JValue holds only the raw
			// pointer, so the reference must stay alive until the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool result = JNIEnv.CallBooleanMethod (Handle, id_clearNewMsgNum_Ljava_lang_String_, new JValue[] { new JValue (native_p0) });
			// Deleting the reference after the call frees its slot in the local-reference table.
			// Without this, slots would pile up until control returns to Java, which matters when
			// the method is called in a loop.
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("deleteAllMsg", "(Ljava/lang/String;I)I", "GetDeleteAllMsg_Ljava_lang_String_IHandler")]
		public override int DeleteAllMsg (string p0, int p1)
		{
			if (id_deleteAllMsg_Ljava_lang_String_I == IntPtr.Zero)
				id_deleteAllMsg_Ljava_lang_String_I = JNIEnv.GetMethodID (PushServiceStub.class_ref, "deleteAllMsg", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The arguments go in the order of "(Ljava/lang/String;I)I": the string reference
			// first, then the int.
			int result = JNIEnv.CallIntMethod (Handle, id_deleteAllMsg_Ljava_lang_String_I, new JValue[] { new JValue (native_p0), new JValue (p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("deleteMsg", "(Ljava/lang/String;)I", "GetDeleteMsg_Ljava_lang_String_Handler")]
		public override int DeleteMsg (string p0)
		{
			if (id_deleteMsg_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMsg_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "deleteMsg", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same lookup, convert, call and release steps as ClearNewMsgNum, but with an int
			// result.
			int result = JNIEnv.CallIntMethod (Handle, id_deleteMsg_Ljava_lang_String_, new JValue[] { new JValue (native_p0) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;", "GetGetMsgs_Ljava_lang_String_IZIIHandler")]
		public override string GetMsgs (string p0, int p1, bool p2, int p3, int p4)
		{
			if (id_getMsgs_Ljava_lang_String_IZII == IntPtr.Zero)
				id_getMsgs_Ljava_lang_String_IZII = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The order must follow "(Ljava/lang/String;IZII)". For example, GetMsgs("a", 1, true,
			// 0, 20) builds [ref to "a", 1, true, 0, 20]. Swapping p1, p3 and p4 would still match
			// the JNI signature but would pass the values to the wrong Java parameters.
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4) };
			// The result reference is released by GetString. native_p0 is deleted on the next
			// line, only after the call has finished.
			string result = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMsgs_Ljava_lang_String_IZII, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("getNewMsgNum", "(Ljava/lang/String;)I", "GetGetNewMsgNum_Ljava_lang_String_Handler")]
		public override int GetNewMsgNum (string p0)
		{
			if (id_getNewMsgNum_Ljava_lang_String_ == IntPtr.Zero)
				id_getNewMsgNum_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getNewMsgNum", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One string argument and an int result, so the single local reference is deleted
			// before returning.
			int result = JNIEnv.CallIntMethod (Handle, id_getNewMsgNum_Ljava_lang_String_, new JValue[] { new JValue (native_p0) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("getSubscribedAppinfos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSubscribedAppinfos_Ljava_lang_String_Handler")]
		public override string GetSubscribedAppinfos (string p0)
		{
			if (id_getSubscribedAppinfos_Ljava_lang_String_ == IntPtr.Zero)
				id_getSubscribedAppinfos_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getSubscribedAppinfos", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The call, the conversion to a managed string and the release of the returned
			// reference all happen in one nested expression. The argument reference is deleted
			// afterwards.
			string result = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubscribedAppinfos_Ljava_lang_String_, new JValue[] { new JValue (native_p0) }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("getUnreadMsgNumber", "(Ljava/lang/String;I)I", "GetGetUnreadMsgNumber_Ljava_lang_String_IHandler")]
		public override int GetUnreadMsgNumber (string p0, int p1)
		{
			if (id_getUnreadMsgNumber_Ljava_lang_String_I == IntPtr.Zero)
				id_getUnreadMsgNumber_Ljava_lang_String_I = JNIEnv.GetMethodID (PushServiceStub.class_ref, "getUnreadMsgNumber", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same shape as DeleteAllMsg: a string reference followed by the int, with an int
			// returned as is.
			int result = JNIEnv.CallIntMethod (Handle, id_getUnreadMsgNumber_Ljava_lang_String_I, new JValue[] { new JValue (native_p0), new JValue (p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegister_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override bool Register (string p0, string p1)
		{
			if (id_register_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Each string argument gets its own local reference. Every NewString here is paired
			// with one DeleteLocalRef below, and the order of the deletes does not matter.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool result = JNIEnv.CallBooleanMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_, new JValue[] { new JValue (native_p0), new JValue (native_p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		[Register ("registerRunTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override bool RegisterRunTime (string p0, string p1, string p2, string p3)
		{
			if (id_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "registerRunTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Four separate references are created, one per string. All four must stay alive until
			// CallBooleanMethod returns, and each is deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The array order follows the four String entries of the signature, so p0 through p3
			// map to the Java parameters in turn.
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3) };
			bool result = JNIEnv.CallBooleanMethod (Handle, id_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return result;
		}

		[Register ("removeBlacklist", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRemoveBlacklist_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override bool RemoveBlacklist (string p0, string p1)
		{
			if (id_removeBlacklist_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeBlacklist_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "removeBlacklist", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two string references, both released after the boolean result has been read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool result = JNIEnv.CallBooleanMethod (Handle, id_removeBlacklist_Ljava_lang_String_Ljava_lang_String_, new JValue[] { new JValue (native_p0), new JValue (native_p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		[Register ("setAllMsgRead", "(Ljava/lang/String;I)I", "GetSetAllMsgRead_Ljava_lang_String_IHandler")]
		public override int SetAllMsgRead (string p0, int p1)
		{
			if (id_setAllMsgRead_Ljava_lang_String_I == IntPtr.Zero)
				id_setAllMsgRead_Ljava_lang_String_I = JNIEnv.GetMethodID (PushServiceStub.class_ref, "setAllMsgRead", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 is passed by value as a JNI int, so only the string needs a reference and a
			// delete.
			int result = JNIEnv.CallIntMethod (Handle, id_setAllMsgRead_Ljava_lang_String_I, new JValue[] { new JValue (native_p0), new JValue (p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("setMsgRead", "(Ljava/lang/String;)I", "GetSetMsgRead_Ljava_lang_String_Handler")]
		public override int SetMsgRead (string p0)
		{
			if (id_setMsgRead_Ljava_lang_String_ == IntPtr.Zero)
				id_setMsgRead_Ljava_lang_String_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "setMsgRead", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One string argument and an int result, following the same steps as DeleteMsg.
			int result = JNIEnv.CallIntMethod (Handle, id_setMsgRead_Ljava_lang_String_, new JValue[] { new JValue (native_p0) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("setNotifySwitch", "(Ljava/lang/String;Z)Z", "GetSetNotifySwitch_Ljava_lang_String_ZHandler")]
		public override bool SetNotifySwitch (string p0, bool p1)
		{
			if (id_setNotifySwitch_Ljava_lang_String_Z == IntPtr.Zero)
				id_setNotifySwitch_Ljava_lang_String_Z = JNIEnv.GetMethodID (PushServiceStub.class_ref, "setNotifySwitch", "(Ljava/lang/String;Z)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 is passed as a JNI boolean to match the Z in the signature. Only native_p0 needs
			// to be released.
			bool result = JNIEnv.CallBooleanMethod (Handle, id_setNotifySwitch_Ljava_lang_String_Z, new JValue[] { new JValue (native_p0), new JValue (p1) });
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetSubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
		public override void SubscribeLight (string p0, string p1, bool p2, IPushServiceListener p3)
		{
			if (id_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_ == IntPtr.Zero)
				id_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// p3 is an existing Java-backed listener, and its JValue carries that object's handle.
			// No reference is created for it here, so only native_p0 and native_p1 are deleted
			// afterwards.
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3) };
			// The Java method returns void, so there is no result to convert. The call is made
			// only for its effect on the Java side.
			JNIEnv.CallVoidMethod (Handle, id_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		[Register ("unbindLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
		public override void UnbindLight (string p0, string p1, IPushServiceListener p2)
		{
			if (id_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ == IntPtr.Zero)
				id_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "unbindLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The listener comes last, following the signature. As in SubscribeLight, it belongs
			// to its wrapper and is not deleted here.
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (p2) };
			JNIEnv.CallVoidMethod (Handle, id_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		[Register ("unsubscribeLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
		public override void UnsubscribeLight (string p0, string p1, IPushServiceListener p2)
		{
			if (id_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ == IntPtr.Zero)
				id_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNIEnv.GetMethodID (PushServiceStub.class_ref, "unsubscribeLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Same argument layout as UnbindLight. Only the two string references created on the
			// lines above are released.
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (p2) };
			JNIEnv.CallVoidMethod (Handle, id_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		[Register ("updateBlacklist", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetUpdateBlacklist_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public override bool UpdateBlacklist (string p0, string p1, int p2)
		{
			if (id_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (PushServiceStub.class_ref, "updateBlacklist", "(Ljava/lang/String;Ljava/lang/String;I)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The order is the two string references and then the int, following
			// "(Ljava/lang/String;Ljava/lang/String;I)Z".
			JValue[] args = new JValue[] { new JValue (native_p0), new JValue (native_p1), new JValue (p2) };
			// The boolean result is read before the references are deleted. It does not depend on
			// them once the call has returned.
			bool result = JNIEnv.CallBooleanMethod (Handle, id_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}
	}
}
