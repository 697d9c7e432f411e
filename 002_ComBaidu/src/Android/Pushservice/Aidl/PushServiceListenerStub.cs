/*
 * Abstract C# base for a listener that exists as a Java Binder object, so Java code can pass it
 * around and call it while C# overrides do the work. Java calls to onSubscribe, onUnsubscribe and
 * onUnbindLight reach the static n_ callbacks through the handler names in each Register
 * attribute, and those callbacks forward to the abstract methods a subclass supplies. C# calls to
 * AsBinder and OnTransact go the other way, into Java. AsInterface turns a raw binder into a
 * listener through the Java class's static method. Class and method lookups are cached in static
 * fields shared by all instances.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Baidu.Android.Pushservice.Aidl
{
    [Register("com/baidu/android/pushservice/aidl/IPushServiceListener$Stub", DoNotGenerateAcw = true)]
    public abstract class PushServiceListenerStub : Binder, IPushServiceListener
    {
        /// <summary>
        /// Filled by FindClass through the ref argument on first use, so later reads of class_ref
        /// reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_asBinder;
        static IntPtr id_asBinder;
        static IntPtr id_asInterface_Landroid_os_IBinder_;
        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static Delegate cb_onSubscribe_ILjava_lang_String_;
        static Delegate cb_onUnbindLight_ILjava_lang_String_;
        static Delegate cb_onUnsubscribe_ILjava_lang_String_;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/baidu/android/pushservice/aidl/IPushServiceListener$Stub", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(PushServiceListenerStub); }
        }

        /// <summary>
        /// Used when a Java object already exists and only a C# peer is being attached to its
        /// handle.
        /// </summary>
        protected PushServiceListenerStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PushServiceListenerStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base call has already attached a handle, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a subclass, the Java object is created from the subclass's own type, so its
            // overridden members are the ones Java dispatches to; the argument array is empty to
            // match the ()V signature.
            if (GetType() != typeof(PushServiceListenerStub)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Creation is split in two: the start call allocates the object and returns a local
            // reference that SetHandle takes over, and the finish call runs the ()V constructor on
            // it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
            return cb_asBinder;
        }

        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            PushServiceListenerStub __this = Java.Lang.Object.GetObject<PushServiceListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");

            // When the object is exactly this class, a virtual call is fine. For a subclass, the
            // call is made nonvirtually on the Stub class, so Java's own asBinder runs instead of
            // dispatching back into a C# override and recursing. The method ID in that branch is
            // looked up again on every call.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
        }

        [Register("asInterface", "(Landroid/os/IBinder;)Lcom/baidu/android/pushservice/aidl/IPushServiceListener;", "")]
        public static IPushServiceListener AsInterface(IBinder p0)
        {
            // Static method ID, resolved once and shared by all callers.
            if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
                id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID(class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/baidu/android/pushservice/aidl/IPushServiceListener;");

            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            // The returned listener arrives as a local reference, which the C# wrapper takes over.
            return Java.Lang.Object.GetObject<IPushServiceListener>(JNIEnv.CallStaticObjectMethod(class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            // Both parcels are wrapped with DoNotTransfer, because Java still owns them after the
            // transaction returns.
            PushServiceListenerStub __this = Java.Lang.Object.GetObject<PushServiceListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel data = Java.Lang.Object.GetObject<Parcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            Parcel reply = Java.Lang.Object.GetObject<Parcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact(p0, data, reply, p3);
        }

        [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual bool OnTransact(int p0, Parcel p1, Parcel p2, int p3)
        {
            if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");

            // The argument order matches the (ILandroid/os/Parcel;Landroid/os/Parcel;I)Z
            // signature: code, data parcel, reply parcel, flags.
            JValue[] __args = new JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);

            // Same virtual-versus-nonvirtual choice as AsBinder, for the same reason.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
        }


        static Delegate GetOnSubscribe_ILjava_lang_String_Handler()
        {
            // Created once and reused; Java finds this handler by the name given in the Register
            // attribute on OnSubscribe.
            if (cb_onSubscribe_ILjava_lang_String_ == null)
                cb_onSubscribe_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSubscribe_ILjava_lang_String_);
            return cb_onSubscribe_ILjava_lang_String_;
        }

        static void n_OnSubscribe_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PushServiceListenerStub __this = Java.Lang.Object.GetObject<PushServiceListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only a C# copy of the string is made; the Java caller keeps its reference.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnSubscribe(p0, p1);
        }

        /// <summary>
        /// A subclass must supply this; Java reaches it only through
        /// n_OnSubscribe_ILjava_lang_String_.
        /// </summary>
        [Register("onSubscribe", "(ILjava/lang/String;)V", "GetOnSubscribe_ILjava_lang_String_Handler")]
        public abstract void OnSubscribe(int p0, string p1);

        static Delegate GetOnUnbindLight_ILjava_lang_String_Handler()
        {
            if (cb_onUnbindLight_ILjava_lang_String_ == null)
                cb_onUnbindLight_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnbindLight_ILjava_lang_String_);
            return cb_onUnbindLight_ILjava_lang_String_;
        }

        static void n_OnUnbindLight_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PushServiceListenerStub __this = Java.Lang.Object.GetObject<PushServiceListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnUnbindLight(p0, p1);
        }

        /// <summary>
        /// Java reaches this through n_OnUnbindLight_ILjava_lang_String_, with the same string
        /// handling as onSubscribe.
        /// </summary>
        [Register("onUnbindLight", "(ILjava/lang/String;)V", "GetOnUnbindLight_ILjava_lang_String_Handler")]
        public abstract void OnUnbindLight(int p0, string p1);

        static Delegate GetOnUnsubscribe_ILjava_lang_String_Handler()
        {
            if (cb_onUnsubscribe_ILjava_lang_String_ == null)
                cb_onUnsubscribe_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsubscribe_ILjava_lang_String_);
            return cb_onUnsubscribe_ILjava_lang_String_;
        }

        static void n_OnUnsubscribe_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PushServiceListenerStub __this = Java.Lang.Object.GetObject<PushServiceListenerStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnUnsubscribe(p0, p1);
        }

        /// <summary>
        /// Like the other two members, it is reached from Java through its n_ callback and the
        /// handler named in its Register attribute.
        /// </summary>
        [Register("onUnsubscribe", "(ILjava/lang/String;)V", "GetOnUnsubscribe_ILjava_lang_String_Handler")]
        public abstract void OnUnsubscribe(int p0, string p1);
    }
}
