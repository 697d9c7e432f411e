/*
 * Binds the Java IPushService$Stub class to managed code, so that a C# subclass can implement the
 * push-service interface and be called from Java. Each interface method that Java calls arrives at
 * a static n_ trampoline. The trampoline wraps the raw JNI handles as managed objects or strings
 * and invokes the abstract member that a subclass overrides. The matching Get...Handler method
 * builds and caches that trampoline's delegate the first time it is asked for. Calls in the other
 * direction (AsBinder, OnTransact, AsInterface) look up and cache a JNI method ID, then invoke the
 * Java implementation. All instances share the static class reference, method IDs and delegates.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Baidu.Android.Pushservice.Aidl
{
    /// <summary>
    /// The attribute ties this type to the named Java class, and the Java type signatures in the
    /// member attributes below must match that class exactly. DoNotGenerateAcw stops a Java wrapper
    /// class from being emitted for this abstract type itself, so it binds to the existing Java
    /// class instead.
    /// </summary>
    [Register("com/baidu/android/pushservice/aidl/IPushService$Stub", DoNotGenerateAcw = true)]
    public abstract class PushServiceStub : Binder, IPushService
    {
        /// <summary>
        /// Global JNI reference to the Java class. It stays zero until class_ref is first read,
        /// when FindClass fills it through the ref argument; later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor. It is looked up only the first time the
        /// exact base type is constructed, then reused.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Each cb_ field caches the delegate that its Get...Handler returns. The delegate is built
        /// once and stays referenced by this static field for as long as the type is loaded.
        /// </summary>
        static Delegate cb_asBinder;
        /// <summary>
        /// Each id_ field caches a JNI method ID. It starts at zero and is resolved on first use
        /// against class_ref.
        /// </summary>
        static IntPtr id_asBinder;
        static IntPtr id_asInterface_Landroid_os_IBinder_;
        /// <summary>
        /// The onTransact pair has both a delegate and a method ID because calls go both ways: Java
        /// can call into a managed override, and managed code can call the Java implementation.
        /// </summary>
        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        /// <summary>
        /// The delegates from here down serve the abstract members. They have no id_ partner
        /// because managed code here never calls those Java methods; only Java calls into them.
        /// </summary>
        static Delegate cb_clearNewMsgNum_Ljava_lang_String_;
        static Delegate cb_deleteAllMsg_Ljava_lang_String_I;
        static Delegate cb_deleteMsg_Ljava_lang_String_;
        static Delegate cb_getMsgs_Ljava_lang_String_IZII;
        static Delegate cb_getNewMsgNum_Ljava_lang_String_;
        static Delegate cb_getSubscribedAppinfos_Ljava_lang_String_;
        static Delegate cb_getUnreadMsgNumber_Ljava_lang_String_I;
        static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_removeBlacklist_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_setAllMsgRead_Ljava_lang_String_I;
        static Delegate cb_setMsgRead_Ljava_lang_String_;
        static Delegate cb_setNotifySwitch_Ljava_lang_String_Z;
        static Delegate cb_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        static Delegate cb_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        static Delegate cb_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        static Delegate cb_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I;
        static Delegate cb_getPushVersion;
        static Delegate cb_getSubcribedApps;
        static Delegate cb_getSubscribedAppids;

        /// <summary>
        /// Resolves the Java class by its JNI name and caches it in java_class_handle. Every
        /// method-ID lookup and static call in this type goes through this reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/baidu/android/pushservice/aidl/IPushService$Stub", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide dispatch. When the runtime type equals
        /// ThresholdType, a normal virtual JNI call is used; otherwise the call is made
        /// nonvirtually against ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(PushServiceStub); }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer states whether this wrapper takes over the JNI
        /// reference or leaves it with the caller.
        /// </summary>
        protected PushServiceStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java "()V" constructor. Every path out of this constructor leaves Handle set
        /// to a Java peer.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public PushServiceStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer already exists for this object. Creating another
            // one here would bind the wrapper to a second, unrelated Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own type
            // and signature. That way, Java calls to the overridden methods reach the subclass's
            // managed code.
            if (GetType() != typeof(PushServiceStub)) {
                // Creation is split into a start step and a finish step, with SetHandle between
                // them. The handle is therefore already set if the Java constructor calls back
                // into managed code before construction completes.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Exact-type path: the constructor ID is resolved once against class_ref and reused
            // for every later base-type construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef lets the wrapper take ownership of the local reference returned by
            // the start call.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// The Register attribute on AsBinder names this method, which is how its callback delegate
        /// is found. The delegate is created on the first request only, and the same delegate is
        /// returned afterward.
        /// </summary>
        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Runs when Java calls asBinder on an object backed by a managed subclass. It finds the
        /// managed peer without taking ownership of the incoming reference.
        /// </summary>
        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local JNI handle, which Java then
            // owns.
            return JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        /// <summary>
        /// Overridable bridge to the Java asBinder. A subclass may override it, and base calls
        /// still reach the Java implementation.
        /// </summary>
        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual IBinder AsBinder()
        {
            // Resolved once; this cached ID is used only on the virtual-call path below.
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");

            // For the exact type, a virtual call is made. For a subclass, the call is nonvirtual
            // against ThresholdClass, because a virtual call would dispatch back into the managed
            // override and recurse. The nonvirtual path looks up its method ID on every call
            // instead of caching it.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static bridge to the Java asInterface. It turns a binder into an IPushService view of
        /// it, and its result depends wholly on the Java implementation.
        /// </summary>
        [Register("asInterface", "(Landroid/os/IBinder;)Lcom/baidu/android/pushservice/aidl/IPushService;", "")]
        public static IPushService AsInterface(IBinder p0)
        {
            // The static method ID is cached after the first call and then reused for every later
            // binder.
            if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
                id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID(class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/baidu/android/pushservice/aidl/IPushService;");

            // The binder is passed as its JNI handle inside a single-element argument array, in
            // the order the Java signature expects.
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            // The returned local reference is handed to the managed wrapper, which takes ownership
            // of it (TransferLocalRef).
            return Java.Lang.Object.GetObject<IPushService>(JNIEnv.CallStaticObjectMethod(class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Creates and caches the onTransact callback delegate. The delegate's parameter list must
        /// line up with the four Java arguments plus the environment and target handles.
        /// </summary>
        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point when Java calls onTransact on a managed subclass. p0 and p3 arrive as plain
        /// ints, while the two parcels arrive as raw handles.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both parcels are wrapped with DoNotTransfer because the Java caller keeps ownership.
            // The override reads from the first parcel and writes to the second, and neither may
            // be disposed as if it were owned here.
            Parcel data = Java.Lang.Object.GetObject<Parcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            Parcel reply = Java.Lang.Object.GetObject<Parcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Whatever boolean the managed override returns becomes the result of the Java
            // onTransact.
            return __this.OnTransact(p0, data, reply, p3);
        }

        /// <summary>
        /// Overridable bridge to the Java onTransact. A subclass that overrides it can still call
        /// base to run the Java dispatch.
        /// </summary>
        [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual bool OnTransact(int p0, Parcel p1, Parcel p2, int p3)
        {
            // The method ID is cached on first use and used only for exact-type virtual calls.
            if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");

            // Arguments are packed in the exact order of the signature
            // "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z": int, parcel, parcel, int. Reordering
            // them would pass the wrong types to Java.
            JValue[] __args = new JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);

            // Same dispatch rule as AsBinder: virtual for the exact type, and nonvirtual through
            // ThresholdClass for subclasses, to avoid re-entering the managed override.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
        }

        /// <summary>
        /// Every Get...Handler below follows one pattern. It builds a wrapped delegate over its n_
        /// trampoline the first time it is asked, stores it in the matching cb_ field, and returns
        /// that same delegate afterward.
        /// </summary>
        static Delegate GetClearNewMsgNum_Ljava_lang_String_Handler()
        {
            if (cb_clearNewMsgNum_Ljava_lang_String_ == null)
                cb_clearNewMsgNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_ClearNewMsgNum_Ljava_lang_String_);
            return cb_clearNewMsgNum_Ljava_lang_String_;
        }

        /// <summary>
        /// Every n_ trampoline below starts by finding the managed peer for the Java object without
        /// taking over its reference.
        /// </summary>
        static bool n_ClearNewMsgNum_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Strings arrive as JNI handles owned by the Java caller, so each one is read into a
            // managed string with DoNotTransfer.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ClearNewMsgNum(p0);
        }

        /// <summary>
        /// Abstract, so a subclass must supply it. Java calls to clearNewMsgNum on such an object
        /// reach it through the handler named in this attribute.
        /// </summary>
        [Register("clearNewMsgNum", "(Ljava/lang/String;)Z", "GetClearNewMsgNum_Ljava_lang_String_Handler")]
        public abstract bool ClearNewMsgNum(string p0);

        static Delegate GetDeleteAllMsg_Ljava_lang_String_IHandler()
        {
            if (cb_deleteAllMsg_Ljava_lang_String_I == null)
                cb_deleteAllMsg_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DeleteAllMsg_Ljava_lang_String_I);
            return cb_deleteAllMsg_Ljava_lang_String_I;
        }

        /// <summary>
        /// The int p1 passes straight through, because JNI ints map directly to C# int. Only the
        /// string needs converting.
        /// </summary>
        static int n_DeleteAllMsg_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DeleteAllMsg(p0, p1);
        }

        /// <summary>
        /// The Java signature "(Ljava/lang/String;I)I" fixes the parameter order (string, then int)
        /// and the int return.
        /// </summary>
        [Register("deleteAllMsg", "(Ljava/lang/String;I)I", "GetDeleteAllMsg_Ljava_lang_String_IHandler")]
        public abstract int DeleteAllMsg(string p0, int p1);

        static Delegate GetDeleteMsg_Ljava_lang_String_Handler()
        {
            if (cb_deleteMsg_Ljava_lang_String_ == null)
                cb_deleteMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_DeleteMsg_Ljava_lang_String_);
            return cb_deleteMsg_Ljava_lang_String_;
        }

        /// <summary>
        /// The int returned by the override goes back to Java unchanged.
        /// </summary>
        static int n_DeleteMsg_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.DeleteMsg(p0);
        }

        [Register("deleteMsg", "(Ljava/lang/String;)I", "GetDeleteMsg_Ljava_lang_String_Handler")]
        public abstract int DeleteMsg(string p0);

        static Delegate GetGetMsgs_Ljava_lang_String_IZIIHandler()
        {
            // This delegate type mirrors the five Java arguments of getMsgs (string, int, boolean,
            // int, int), followed by the IntPtr that is returned for the Java string.
            if (cb_getMsgs_Ljava_lang_String_IZII == null)
                cb_getMsgs_Ljava_lang_String_IZII = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, bool, int, int, IntPtr>) n_GetMsgs_Ljava_lang_String_IZII);
            return cb_getMsgs_Ljava_lang_String_IZII;
        }

        /// <summary>
        /// The Java booleans and ints arrive already as C# bool and int, so only p0 needs
        /// converting.
        /// </summary>
        static IntPtr n_GetMsgs_Ljava_lang_String_IZII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, int p3, int p4)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed string result is turned into a new Java string, and that local handle is
            // handed back to the Java caller.
            return JNIEnv.NewString(__this.GetMsgs(p0, p1, p2, p3, p4));
        }

        /// <summary>
        /// Abstract getMsgs; the string it returns goes through NewString in the trampoline above.
        /// </summary>
        [Register("getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;", "GetGetMsgs_Ljava_lang_String_IZIIHandler")]
        public abstract string GetMsgs(string p0, int p1, bool p2, int p3, int p4);

        static Delegate GetGetNewMsgNum_Ljava_lang_String_Handler()
        {
            if (cb_getNewMsgNum_Ljava_lang_String_ == null)
                cb_getNewMsgNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_GetNewMsgNum_Ljava_lang_String_);
            return cb_getNewMsgNum_Ljava_lang_String_;
        }

        /// <summary>
        /// Same shape as the deleteMsg trampoline: one string in, one int back.
        /// </summary>
        static int n_GetNewMsgNum_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetNewMsgNum(p0);
        }

        [Register("getNewMsgNum", "(Ljava/lang/String;)I", "GetGetNewMsgNum_Ljava_lang_String_Handler")]
        public abstract int GetNewMsgNum(string p0);

        static Delegate GetGetSubscribedAppinfos_Ljava_lang_String_Handler()
        {
            if (cb_getSubscribedAppinfos_Ljava_lang_String_ == null)
                cb_getSubscribedAppinfos_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSubscribedAppinfos_Ljava_lang_String_);
            return cb_getSubscribedAppinfos_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns a new Java string built from the override's managed string result.
        /// </summary>
        static IntPtr n_GetSubscribedAppinfos_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetSubscribedAppinfos(p0));
        }

        /// <summary>
        /// Abstract; the string it returns is converted through NewString in the trampoline above.
        /// </summary>
        [Register("getSubscribedAppinfos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSubscribedAppinfos_Ljava_lang_String_Handler")]
        public abstract string GetSubscribedAppinfos(string p0);

        static Delegate GetGetUnreadMsgNumber_Ljava_lang_String_IHandler()
        {
            if (cb_getUnreadMsgNumber_Ljava_lang_String_I == null)
                cb_getUnreadMsgNumber_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetUnreadMsgNumber_Ljava_lang_String_I);
            return cb_getUnreadMsgNumber_Ljava_lang_String_I;
        }

        /// <summary>
        /// p1 is passed to the override unchanged, next to the converted string p0.
        /// </summary>
        static int n_GetUnreadMsgNumber_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetUnreadMsgNumber(p0, p1);
        }

        [Register("getUnreadMsgNumber", "(Ljava/lang/String;I)I", "GetGetUnreadMsgNumber_Ljava_lang_String_IHandler")]
        public abstract int GetUnreadMsgNumber(string p0, int p1);

        static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // The delegate takes two string handles and returns bool, matching
            // "(Ljava/lang/String;Ljava/lang/String;)Z".
            if (cb_register_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_register_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Register_Ljava_lang_String_Ljava_lang_String_);
            return cb_register_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are read with DoNotTransfer, in the order the Java call supplied them.
        /// </summary>
        static bool n_Register_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Register here is an abstract member of this class, and it is unrelated to the
            // Register attribute applied to the members.
            return __this.Register(p0, p1);
        }

        [Register("register", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegister_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool Register(string p0, string p1);

        static Delegate GetRegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // Four string handles in and a bool back, matching the registerRunTime signature.
            if (cb_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_registerRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each of the four handles is converted separately; p0 through p3 keep the Java argument
        /// order.
        /// </summary>
        static bool n_RegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            return __this.RegisterRunTime(p0, p1, p2, p3);
        }

        /// <summary>
        /// Abstract; a subclass decides the boolean result that Java receives.
        /// </summary>
        [Register("registerRunTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool RegisterRunTime(string p0, string p1, string p2, string p3);

        static Delegate GetRemoveBlacklist_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_removeBlacklist_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_removeBlacklist_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RemoveBlacklist_Ljava_lang_String_Ljava_lang_String_);
            return cb_removeBlacklist_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Two strings in, bool out; same conversion steps as the register trampoline.
        /// </summary>
        static bool n_RemoveBlacklist_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveBlacklist(p0, p1);
        }

        [Register("removeBlacklist", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRemoveBlacklist_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool RemoveBlacklist(string p0, string p1);

        static Delegate GetSetAllMsgRead_Ljava_lang_String_IHandler()
        {
            if (cb_setAllMsgRead_Ljava_lang_String_I == null)
                cb_setAllMsgRead_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetAllMsgRead_Ljava_lang_String_I);
            return cb_setAllMsgRead_Ljava_lang_String_I;
        }

        /// <summary>
        /// The string and the int are passed to SetAllMsgRead in Java order, and the override's int
        /// is returned.
        /// </summary>
        static int n_SetAllMsgRead_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetAllMsgRead(p0, p1);
        }

        [Register("setAllMsgRead", "(Ljava/lang/String;I)I", "GetSetAllMsgRead_Ljava_lang_String_IHandler")]
        public abstract int SetAllMsgRead(string p0, int p1);

        static Delegate GetSetMsgRead_Ljava_lang_String_Handler()
        {
            if (cb_setMsgRead_Ljava_lang_String_ == null)
                cb_setMsgRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_SetMsgRead_Ljava_lang_String_);
            return cb_setMsgRead_Ljava_lang_String_;
        }

        /// <summary>
        /// One string in, int out; same shape as DeleteMsg.
        /// </summary>
        static int n_SetMsgRead_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetMsgRead(p0);
        }

        [Register("setMsgRead", "(Ljava/lang/String;)I", "GetSetMsgRead_Ljava_lang_String_Handler")]
        public abstract int SetMsgRead(string p0);

        static Delegate GetSetNotifySwitch_Ljava_lang_String_ZHandler()
        {
            // This delegate takes a bool argument and returns bool, matching the Java signature
            // "(Ljava/lang/String;Z)Z".
            if (cb_setNotifySwitch_Ljava_lang_String_Z == null)
                cb_setNotifySwitch_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetNotifySwitch_Ljava_lang_String_Z);
            return cb_setNotifySwitch_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The Java boolean p1 arrives already as a C# bool and needs no conversion.
        /// </summary>
        static bool n_SetNotifySwitch_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetNotifySwitch(p0, p1);
        }

        [Register("setNotifySwitch", "(Ljava/lang/String;Z)Z", "GetSetNotifySwitch_Ljava_lang_String_ZHandler")]
        public abstract bool SetNotifySwitch(string p0, bool p1);

        static Delegate GetSubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler()
        {
            // Action rather than Func, because subscribeLight returns void in Java ("V"), so
            // nothing goes back to the caller.
            if (cb_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_ == null)
                cb_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_);
            return cb_subscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        }

        /// <summary>
        /// The listener handle is the only argument wrapped as an interface object rather than a
        /// string.
        /// </summary>
        static void n_SubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The listener is wrapped without taking ownership, so the Java caller's reference
            // stays valid. An override that keeps the listener beyond this call holds the wrapper,
            // not the original local handle.
            IPushServiceListener p3 = Java.Lang.Object.GetObject<IPushServiceListener>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.SubscribeLight(p0, p1, p2, p3);
        }

        /// <summary>
        /// Abstract; a subclass receives the two strings, the flag and the listener exactly as Java
        /// passed them.
        /// </summary>
        [Register("subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetSubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
        public abstract void SubscribeLight(string p0, string p1, bool p2, IPushServiceListener p3);

        static Delegate GetUnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler()
        {
            // A void callback with three handles: two strings and a listener.
            if (cb_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ == null)
                cb_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_);
            return cb_unbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        }

        /// <summary>
        /// Same conversions as the subscribe trampoline, without the boolean flag.
        /// </summary>
        static void n_UnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IPushServiceListener p2 = Java.Lang.Object.GetObject<IPushServiceListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UnbindLight(p0, p1, p2);
        }

        /// <summary>
        /// Abstract; nothing is returned to Java.
        /// </summary>
        [Register("unbindLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
        public abstract void UnbindLight(string p0, string p1, IPushServiceListener p2);

        static Delegate GetUnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler()
        {
            if (cb_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ == null)
                cb_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_);
            return cb_unsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_;
        }

        /// <summary>
        /// The listener is again wrapped with DoNotTransfer before being handed to the override.
        /// </summary>
        static void n_UnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IPushServiceListener p2 = Java.Lang.Object.GetObject<IPushServiceListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UnsubscribeLight(p0, p1, p2);
        }

        /// <summary>
        /// Abstract; this shares unbindLight's parameter shape but is a separate Java method.
        /// </summary>
        [Register("unsubscribeLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler")]
        public abstract void UnsubscribeLight(string p0, string p1, IPushServiceListener p2);

        static Delegate GetUpdateBlacklist_Ljava_lang_String_Ljava_lang_String_IHandler()
        {
            if (cb_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_UpdateBlacklist_Ljava_lang_String_Ljava_lang_String_I);
            return cb_updateBlacklist_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Two strings and an int in, bool out; the int p2 passes through unchanged.
        /// </summary>
        static bool n_UpdateBlacklist_Ljava_lang_String_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateBlacklist(p0, p1, p2);
        }

        /// <summary>
        /// Abstract; the boolean it returns becomes the Java updateBlacklist result.
        /// </summary>
        [Register("updateBlacklist", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetUpdateBlacklist_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public abstract bool UpdateBlacklist(string p0, string p1, int p2);

        /// <summary>
        /// The handler for the PushVersion getter. Java reaches it as getPushVersion, because the
        /// Register attribute sits on the get accessor.
        /// </summary>
        static Delegate GetGetPushVersionHandler()
        {
            if (cb_getPushVersion == null)
                cb_getPushVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetPushVersion);
            return cb_getPushVersion;
        }

        /// <summary>
        /// Reads the abstract property on the managed peer and returns the int as is.
        /// </summary>
        static int n_GetPushVersion(IntPtr jnienv, IntPtr native__this)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PushVersion;
        }

        /// <summary>
        /// Exposed as a read-only property. Java sees it as the method getPushVersion with
        /// signature "()I".
        /// </summary>
        public abstract int PushVersion {
            [Register("getPushVersion", "()I", "GetGetPushVersionHandler")]
            get;
        }

        static Delegate GetGetSubcribedAppsHandler()
        {
            if (cb_getSubcribedApps == null)
                cb_getSubcribedApps = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSubcribedApps);
            return cb_getSubcribedApps;
        }

        /// <summary>
        /// Converts the property's managed string into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetSubcribedApps(IntPtr jnienv, IntPtr native__this)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.SubcribedApps);
        }

        /// <summary>
        /// Read-only property that Java sees as getSubcribedApps; the member keeps that spelling on
        /// both sides.
        /// </summary>
        public abstract string SubcribedApps {
            [Register("getSubcribedApps", "()Ljava/lang/String;", "GetGetSubcribedAppsHandler")]
            get;
        }

        static Delegate GetGetSubscribedAppidsHandler()
        {
            if (cb_getSubscribedAppids == null)
                cb_getSubscribedAppids = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscribedAppids);
            return cb_getSubscribedAppids;
        }

        /// <summary>
        /// Same pattern as the getter above, for the SubscribedAppids property.
        /// </summary>
        static IntPtr n_GetSubscribedAppids(IntPtr jnienv, IntPtr native__this)
        {
            PushServiceStub __this = Java.Lang.Object.GetObject<PushServiceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.SubscribedAppids);
        }

        /// <summary>
        /// Read-only property that Java sees as getSubscribedAppids. The string it returns goes
        /// through NewString in the trampoline above.
        /// </summary>
        public abstract string SubscribedAppids {
            [Register("getSubscribedAppids", "()Ljava/lang/String;", "GetGetSubscribedAppidsHandler")]
            get;
        }
    }
}
