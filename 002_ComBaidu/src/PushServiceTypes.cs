/*
 * Binds Java types for Android into .NET: FrontiaError exposes a table of integer status codes and
 * a Java-peer constructor, a registration class maps Java class names in one package to managed
 * types, and several interfaces describe Java listener and service contracts by JNI name and
 * signature. Each Register attribute ties a managed member to its Java name; on interface members
 * it also names an Invoker type and a handler getter in the PushService assembly, which the
 * runtime uses to route calls between Java and managed code. FrontiaError caches its JNI class
 * handle and constructor ID in static fields the first time they are needed. Type lookups for the
 * aidl package go through the converter that RegisterPackages installs.
 */
using System;

namespace Com.Baidu.Frontia {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated for this class, because
	/// the named Java class already exists and this class only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/frontia/FrontiaError", DoNotGenerateAcw=true)]
	public class FrontiaError : global::Java.Lang.Object {
		/// <summary>
		/// Each constant carries the Java field name it mirrors. C# const values are copied into
		/// calling code at compile time, so callers compare against these literals and never read
		/// the Java field at runtime. A changed Java value would not show up until this file is
		/// updated and the callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("Error_ACL_Get")]
		public const int ErrorACLGet = 31205;
		[global::Android.Runtime.Register ("Error_ACL_Not_Exist")]
		public const int ErrorACLNotExist = 31206;
		[global::Android.Runtime.Register ("Error_ACL_Put")]
		public const int ErrorACLPut = 31203;
		[global::Android.Runtime.Register ("Error_ACL_Query")]
		public const int ErrorACLQuery = 31204;
		[global::Android.Runtime.Register ("Error_Access_Denied")]
		public const int ErrorAccessDenied = 31211;
		[global::Android.Runtime.Register ("Error_Access_Server")]
		public const int ErrorAccessServer = 31022;
		[global::Android.Runtime.Register ("Error_AppId_Empty")]
		public const int ErrorAppIdEmpty = 31024;
		[global::Android.Runtime.Register ("Error_AppId_Is_Empty")]
		public const int ErrorAppIdIsEmpty = 36002;
		[global::Android.Runtime.Register ("Error_BCS")]
		public const int ErrorBCS = 31025;
		[global::Android.Runtime.Register ("Error_Bad_Request")]
		public const int ErrorBadRequest = 31208;
		[global::Android.Runtime.Register ("Error_BaiduBS_Internal_Error")]
		public const int ErrorBaiduBSInternalError = 31209;
		[global::Android.Runtime.Register ("Error_Bduss_Is_Invalid")]
		public const int ErrorBdussIsInvalid = 36003;
		[global::Android.Runtime.Register ("Error_Bucket_Already_Exist")]
		public const int ErrorBucketAlreadyExist = 31207;
		[global::Android.Runtime.Register ("Error_CloudMatch_Not_Exist")]
		public const int ErrorCloudMatchNotExist = 31079;
		[global::Android.Runtime.Register ("Error_DB_Connect")]
		public const int ErrorDBConnect = 31002;
		[global::Android.Runtime.Register ("Error_DB_Query")]
		public const int ErrorDBQuery = 31001;
		[global::Android.Runtime.Register ("Error_DB_Result_Set_Empty")]
		public const int ErrorDBResultSetEmpty = 31003;
		/// <summary>
		/// This is the only negative code. NoError is 0, so a test such as code != NoError also
		/// treats -1 as a failure.
		/// </summary>
		[global::Android.Runtime.Register ("Error_DefaultError")]
		public const int ErrorDefaultError = -1;
		[global::Android.Runtime.Register ("Error_Directory_Null")]
		public const int ErrorDirectoryNull = 31065;
		[global::Android.Runtime.Register ("Error_File_Already_Exist")]
		public const int ErrorFileAlreadyExist = 31061;
		[global::Android.Runtime.Register ("Error_File_Copy_Failed")]
		public const int ErrorFileCopyFailed = 31069;
		[global::Android.Runtime.Register ("Error_File_Create_Failed")]
		public const int ErrorFileCreateFailed = 31068;
		[global::Android.Runtime.Register ("Error_File_Deal_Failed")]
		public const int ErrorFileDealFailed = 31067;
		[global::Android.Runtime.Register ("Error_File_Delete_Failed")]
		public const int ErrorFileDeleteFailed = 31070;
		[global::Android.Runtime.Register ("Error_File_Move_Failed")]
		public const int ErrorFileMoveFailed = 31072;
		[global::Android.Runtime.Register ("Error_File_Name_Invaild")]
		public const int ErrorFileNameInvaild = 31062;
		[global::Android.Runtime.Register ("Error_File_Not_Authorized")]
		public const int ErrorFileNotAuthorized = 31064;
		[global::Android.Runtime.Register ("Error_File_Not_Exist")]
		public const int ErrorFileNotExist = 31066;
		[global::Android.Runtime.Register ("Error_File_Parent_Path_Not_Exist")]
		public const int ErrorFileParentPathNotExist = 31063;
		[global::Android.Runtime.Register ("Error_File_Rename_Failed")]
		public const int ErrorFileRenameFailed = 31073;
		[global::Android.Runtime.Register ("Error_Get_File_Meta_Failed")]
		public const int ErrorGetFileMetaFailed = 31071;
		[global::Android.Runtime.Register ("Error_Get_Object_Data")]
		public const int ErrorGetObjectData = 31216;
		[global::Android.Runtime.Register ("Error_Get_Object_Meta")]
		public const int ErrorGetObjectMeta = 31217;
		[global::Android.Runtime.Register ("Error_Internal_Server")]
		public const int ErrorInternalServer = 36000;
		[global::Android.Runtime.Register ("Error_Invalid_Access_Token")]
		public const int ErrorInvalidAccessToken = 110;
		[global::Android.Runtime.Register ("Error_Invalid_Bduss")]
		public const int ErrorInvalidBduss = 31041;
		[global::Android.Runtime.Register ("Error_Network")]
		public const int ErrorNetwork = 31021;
		[global::Android.Runtime.Register ("Error_No_Permission")]
		public const int ErrorNoPermission = 4;
		[global::Android.Runtime.Register ("Error_No_Permission_CloudDownload")]
		public const int ErrorNoPermissionCloudDownload = 36004;
		[global::Android.Runtime.Register ("Error_Not_Support")]
		public const int ErrorNotSupport = 31210;
		[global::Android.Runtime.Register ("Error_Object_Not_Exist")]
		public const int ErrorObjectNotExist = 31202;
		/// <summary>
		/// ErrorObjectNotExist is 31202 and ErrorObjectNotExists is 36010. Their names are nearly
		/// the same but their values differ, so a handler must test for the one it expects. The
		/// same holds for ErrorUserNotExist (31045) and ErrorUserNotExsits (36008), and for
		/// ErrorAppIdEmpty (31024) and ErrorAppIdIsEmpty (36002).
		/// </summary>
		[global::Android.Runtime.Register ("Error_Object_Not_exists")]
		public const int ErrorObjectNotExists = 36010;
		[global::Android.Runtime.Register ("Error_Param")]
		public const int ErrorParam = 31023;
		[global::Android.Runtime.Register ("Error_Param_CloudDownaload")]
		public const int ErrorParamCloudDownaload = 36001;
		[global::Android.Runtime.Register ("Error_Put_Object_Data")]
		public const int ErrorPutObjectData = 31214;
		[global::Android.Runtime.Register ("Error_Put_Object_Meta")]
		public const int ErrorPutObjectMeta = 31215;
		[global::Android.Runtime.Register ("Error_Quota_Bigger_Than_ParentDir")]
		public const int ErrorQuotaBiggerThanParentDir = 31113;
		[global::Android.Runtime.Register ("Error_Quota_Exceed")]
		public const int ErrorQuotaExceed = 31112;
		[global::Android.Runtime.Register ("Error_Quota_Smaller_Than_SubDir")]
		public const int ErrorQuotaSmallerThanSubDir = 31114;
		[global::Android.Runtime.Register ("Error_Quota_Support_2_Level")]
		public const int ErrorQuotaSupport2Level = 31111;
		[global::Android.Runtime.Register ("Error_Request_Exceed_Limit")]
		public const int ErrorRequestExceedLimit = 31219;
		[global::Android.Runtime.Register ("Error_Request_Expires_Timeout")]
		public const int ErrorRequestExpiresTimeout = 36012;
		[global::Android.Runtime.Register ("Error_Response_Key_Illegal")]
		public const int ErrorResponseKeyIllegal = 31298;
		[global::Android.Runtime.Register ("Error_Response_Key_Not_Exist")]
		public const int ErrorResponseKeyNotExist = 31299;
		[global::Android.Runtime.Register ("Error_Retry")]
		public const int ErrorRetry = 31213;
		[global::Android.Runtime.Register ("Error_Service_Unavailable")]
		public const int ErrorServiceUnavailable = 31212;
		[global::Android.Runtime.Register ("Error_Set_Quota_Denied")]
		public const int ErrorSetQuotaDenied = 31110;
		[global::Android.Runtime.Register ("Error_Signature")]
		public const int ErrorSignature = 31201;
		[global::Android.Runtime.Register ("Error_Storage_Exceed_Limit")]
		public const int ErrorStorageExceedLimit = 31218;
		[global::Android.Runtime.Register ("Error_Storage_Exceed_Limit_CloudDownload")]
		public const int ErrorStorageExceedLimitCloudDownload = 36009;
		[global::Android.Runtime.Register ("Error_SuperFile_Block_List_Empty")]
		public const int ErrorSuperFileBlockListEmpty = 31082;
		[global::Android.Runtime.Register ("Error_SuperFile_Create_Failed")]
		public const int ErrorSuperFileCreateFailed = 31081;
		[global::Android.Runtime.Register ("Error_SuperFile_Update_Failed")]
		public const int ErrorSuperFileUpdateFailed = 31083;
		[global::Android.Runtime.Register ("Error_Tag_Database")]
		public const int ErrorTagDatabase = 31103;
		[global::Android.Runtime.Register ("Error_Tag_Internal")]
		public const int ErrorTagInternal = 31101;
		[global::Android.Runtime.Register ("Error_Tag_Param")]
		public const int ErrorTagParam = 31102;
		[global::Android.Runtime.Register ("Error_Thumbnail_Failed")]
		public const int ErrorThumbnailFailed = 31141;
		[global::Android.Runtime.Register ("Error_Transfer_Exceed_Limit")]
		public const int ErrorTransferExceedLimit = 31220;
		[global::Android.Runtime.Register ("Error_Unauthorized_IP")]
		public const int ErrorUnauthorizedIP = 5;
		/// <summary>
		/// ErrorUnsupportedAPI and ErrorUnsupportedApi both equal 3, so code that receives 3 cannot
		/// tell them apart. A switch may list only one of them as a case label, since duplicate
		/// case values do not compile.
		/// </summary>
		[global::Android.Runtime.Register ("Error_Unsupported_API")]
		public const int ErrorUnsupportedAPI = 3;
		[global::Android.Runtime.Register ("Error_Unsupported_Api")]
		public const int ErrorUnsupportedApi = 3;
		[global::Android.Runtime.Register ("Error_User_Already_Exist")]
		public const int ErrorUserAlreadyExist = 31046;
		[global::Android.Runtime.Register ("Error_User_Not_Active")]
		public const int ErrorUserNotActive = 31043;
		[global::Android.Runtime.Register ("Error_User_Not_Active_CloudDownload")]
		public const int ErrorUserNotActiveCloudDownload = 36006;
		[global::Android.Runtime.Register ("Error_User_Not_Authorized")]
		public const int ErrorUserNotAuthorized = 31044;
		[global::Android.Runtime.Register ("Error_User_Not_Authorized_CloudDownload")]
		public const int ErrorUserNotAuthorizedCloudDownload = 36007;
		[global::Android.Runtime.Register ("Error_User_Not_Exist")]
		public const int ErrorUserNotExist = 31045;
		[global::Android.Runtime.Register ("Error_User_Not_Exsits")]
		public const int ErrorUserNotExsits = 36008;
		[global::Android.Runtime.Register ("Error_User_Not_Login")]
		public const int ErrorUserNotLogin = 31042;
		[global::Android.Runtime.Register ("Error_User_Not_Login_CloudDownload")]
		public const int ErrorUserNotLoginCloudDownload = 36005;
		[global::Android.Runtime.Register ("No_Error")]
		public const int NoError = 0;

		/// <summary>
		/// Receives the JNI class reference that FindClass stores on the first use of class_ref. It
		/// stays IntPtr.Zero until then, and later calls reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once in the public
		/// constructor and then reused, and it is only used when the object's type is exactly
		/// FrontiaError.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Resolves the Java class by its JNI name and caches the handle in java_class_handle, so
		/// the lookup runs once. ThresholdClass and the public constructor both go through this
		/// property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/baidu/frontia/FrontiaError", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for. That lets the base tell a call on
		/// FrontiaError itself from a call on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FrontiaError); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. transfer
		/// says whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected FrontiaError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object for this wrapper in two steps: StartCreateInstance allocates
		/// it and FinishCreateInstance runs the Java constructor. SetHandle with TransferLocalRef
		/// takes ownership of the local reference returned by the first step.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FrontiaError () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object already has a Java peer. Returning here keeps
			// the constructor from creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be created from its own Java type rather than FrontiaError,
			// so that Java calls reach the subclass. This path builds the object from GetType()
			// and the ()V signature instead of the cached id_ctor.
			if (GetType () != typeof (FrontiaError)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [0]),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [0]);
				return;
			}

			// id_ctor is filled in on the first construction whose type is exactly FrontiaError.
			// "<init>" with "()V" is the JNI name and signature of a constructor that takes no
			// arguments and returns void.
			if (id_ctor == IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new global::Android.Runtime.JValue [0]),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the constructor on the object allocated above. The same class_ref and id_ctor
			// are used in both steps, so allocation and initialisation target the same class.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new global::Android.Runtime.JValue [0]);
		}
	}
}

namespace Java.Interop {
	/// <summary>
	/// Tells the runtime how to turn Java class names from a registered package into managed types.
	/// The per-package table is only built when a class from that package is first looked up.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Holds "javaName:ManagedName" pairs for the aidl package. It stays null until the first
		/// lookup in that package fills it.
		/// </summary>
		static string[] package_com_baidu_android_pushservice_aidl_mappings;

		/// <summary>
		/// Registers one package prefix together with one converter. The two arrays are matched by
		/// position, so a new package needs its name and its lookup method added at the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"com/baidu/android/pushservice/aidl",
					},
					new Converter<string, Type>[] {
						lookup_com_baidu_android_pushservice_aidl_package,
					});
		}
		
		/// <summary>
		/// Finds the managed type name mapped to javaType and loads it with Type.GetType. It
		/// returns null when no pair matches, and also when Type.GetType cannot find the name;
		/// without an assembly qualifier, GetType searches only the calling assembly and mscorlib.
		/// For example, "com/baidu/android/pushservice/aidl/IPushService$Stub" yields the name
		/// Com.Baidu.Android.Pushservice.Aidl.PushServiceStub.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type  = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : System.Type.GetType (type);
		}
		
		/// <summary>
		/// Converter that RegisterPackages installs for class names in the aidl package. Only the
		/// two $Stub classes listed have mappings, so any other class in the package resolves to
		/// null.
		/// </summary>
		static System.Type lookup_com_baidu_android_pushservice_aidl_package (string klass)
		{
			if (package_com_baidu_android_pushservice_aidl_mappings == null) {
				// Each entry is the JNI class name, a colon, then the managed type name. The $
				// separates a nested Java class from its outer class.
				package_com_baidu_android_pushservice_aidl_mappings = new string [] {
					"com/baidu/android/pushservice/aidl/IPushService$Stub:Com.Baidu.Android.Pushservice.Aidl.PushServiceStub",
					"com/baidu/android/pushservice/aidl/IPushServiceListener$Stub:Com.Baidu.Android.Pushservice.Aidl.PushServiceListenerStub",
				};
			}
			return Lookup (package_com_baidu_android_pushservice_aidl_mappings, klass);
		}
	}
}

namespace Com.Baidu.Android.Pushservice {
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/IPushLightappListener", "", "Com.Baidu.Android.Pushservice.IPushLightappListenerInvoker")]
	public interface IPushLightappListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Each connector string names a static handler getter and the type that holds it, followed
		/// by the assembly name PushService. The runtime uses it to route calls from Java into a
		/// managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("initialComplete", "(Lcom/baidu/android/pushservice/PushLightapp;)V", "GetInitialComplete_Lcom_baidu_android_pushservice_PushLightapp_Handler:Com.Baidu.Android.Pushservice.IPushLightappListenerInvoker, PushService")]
		void InitialComplete (global::Com.Baidu.Android.Pushservice.PushLightapp p0);

		/// <summary>
		/// (ILjava/lang/String;)V takes an int and then a String and returns nothing.
		/// onUnbindLightResult and onUnsubscribeResult below have the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("onSubscribeResult", "(ILjava/lang/String;)V", "GetOnSubscribeResult_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.IPushLightappListenerInvoker, PushService")]
		void OnSubscribeResult (int p0, string p1);

		[global::Android.Runtime.Register ("onUnbindLightResult", "(ILjava/lang/String;)V", "GetOnUnbindLightResult_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.IPushLightappListenerInvoker, PushService")]
		void OnUnbindLightResult (int p0, string p1);

		[global::Android.Runtime.Register ("onUnsubscribeResult", "(ILjava/lang/String;)V", "GetOnUnsubscribeResult_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.IPushLightappListenerInvoker, PushService")]
		void OnUnsubscribeResult (int p0, string p1);

	}
}

namespace Com.Baidu.Android.Pushservice.Aidl {
	/// <summary>
	/// Extends IInterface, so implementations also expose the IBinder behind them through AsBinder.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/aidl/IPushService", "", "Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker")]
	public interface IPushService : global::Android.OS.IInterface {

		/// <summary>
		/// Java getters such as getPushVersion are bound as read-only properties. The Register
		/// attribute sits on the get accessor, which keeps the Java name attached to the method
		/// that is actually called.
		/// </summary>
		int PushVersion {
			[global::Android.Runtime.Register ("getPushVersion", "()I", "GetGetPushVersionHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
			get;
		}

		/// <summary>
		/// The registered Java name must match the Java method character for character, or the
		/// method lookup fails. SubcribedApps and SubscribedAppids below are two separate members
		/// bound to two different Java methods.
		/// </summary>
		string SubcribedApps {
			[global::Android.Runtime.Register ("getSubcribedApps", "()Ljava/lang/String;", "GetGetSubcribedAppsHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
			get;
		}

		string SubscribedAppids {
			[global::Android.Runtime.Register ("getSubscribedAppids", "()Ljava/lang/String;", "GetGetSubscribedAppidsHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
			get;
		}

		[global::Android.Runtime.Register ("clearNewMsgNum", "(Ljava/lang/String;)Z", "GetClearNewMsgNum_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool ClearNewMsgNum (string p0);

		[global::Android.Runtime.Register ("deleteAllMsg", "(Ljava/lang/String;I)I", "GetDeleteAllMsg_Ljava_lang_String_IHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int DeleteAllMsg (string p0, int p1);

		[global::Android.Runtime.Register ("deleteMsg", "(Ljava/lang/String;)I", "GetDeleteMsg_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int DeleteMsg (string p0);

		/// <summary>
		/// The signature (Ljava/lang/String;IZII)Ljava/lang/String; maps in order to the managed
		/// parameters string, int, bool, int, int, with a string return. Changing a parameter type
		/// here without changing the signature breaks that mapping.
		/// </summary>
		[global::Android.Runtime.Register ("getMsgs", "(Ljava/lang/String;IZII)Ljava/lang/String;", "GetGetMsgs_Ljava_lang_String_IZIIHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		string GetMsgs (string p0, int p1, bool p2, int p3, int p4);

		[global::Android.Runtime.Register ("getNewMsgNum", "(Ljava/lang/String;)I", "GetGetNewMsgNum_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int GetNewMsgNum (string p0);

		[global::Android.Runtime.Register ("getSubscribedAppinfos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSubscribedAppinfos_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		string GetSubscribedAppinfos (string p0);

		[global::Android.Runtime.Register ("getUnreadMsgNumber", "(Ljava/lang/String;I)I", "GetGetUnreadMsgNumber_Ljava_lang_String_IHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int GetUnreadMsgNumber (string p0, int p1);

		/// <summary>
		/// The Z after the parentheses is the Java boolean return value, which appears here as
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("register", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegister_Ljava_lang_String_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool Register (string p0, string p1);

		[global::Android.Runtime.Register ("registerRunTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterRunTime_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool RegisterRunTime (string p0, string p1, string p2, string p3);

		[global::Android.Runtime.Register ("removeBlacklist", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRemoveBlacklist_Ljava_lang_String_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool RemoveBlacklist (string p0, string p1);

		[global::Android.Runtime.Register ("setAllMsgRead", "(Ljava/lang/String;I)I", "GetSetAllMsgRead_Ljava_lang_String_IHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int SetAllMsgRead (string p0, int p1);

		[global::Android.Runtime.Register ("setMsgRead", "(Ljava/lang/String;)I", "GetSetMsgRead_Ljava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		int SetMsgRead (string p0);

		[global::Android.Runtime.Register ("setNotifySwitch", "(Ljava/lang/String;Z)Z", "GetSetNotifySwitch_Ljava_lang_String_ZHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool SetNotifySwitch (string p0, bool p1);

		/// <summary>
		/// The last parameter is passed to Java as an object of type
		/// com/baidu/android/pushservice/aidl/IPushServiceListener. The Z before it corresponds to
		/// the bool p2.
		/// </summary>
		[global::Android.Runtime.Register ("subscribeLight", "(Ljava/lang/String;Ljava/lang/String;ZLcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetSubscribeLight_Ljava_lang_String_Ljava_lang_String_ZLcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		void SubscribeLight (string p0, string p1, bool p2, global::Com.Baidu.Android.Pushservice.Aidl.IPushServiceListener p3);

		[global::Android.Runtime.Register ("unbindLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnbindLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		void UnbindLight (string p0, string p1, global::Com.Baidu.Android.Pushservice.Aidl.IPushServiceListener p2);

		[global::Android.Runtime.Register ("unsubscribeLight", "(Ljava/lang/String;Ljava/lang/String;Lcom/baidu/android/pushservice/aidl/IPushServiceListener;)V", "GetUnsubscribeLight_Ljava_lang_String_Ljava_lang_String_Lcom_baidu_android_pushservice_aidl_IPushServiceListener_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		void UnsubscribeLight (string p0, string p1, global::Com.Baidu.Android.Pushservice.Aidl.IPushServiceListener p2);

		[global::Android.Runtime.Register ("updateBlacklist", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetUpdateBlacklist_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceInvoker, PushService")]
		bool UpdateBlacklist (string p0, string p1, int p2);

	}

	/// <summary>
	/// Also extends IInterface. OnSubscribe, OnUnbindLight and OnUnsubscribe each take an int and a
	/// string, matching the (ILjava/lang/String;)V signature of their Java methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/android/pushservice/aidl/IPushServiceListener", "", "Com.Baidu.Android.Pushservice.Aidl.IPushServiceListenerInvoker")]
	public interface IPushServiceListener : global::Android.OS.IInterface {

		[global::Android.Runtime.Register ("onSubscribe", "(ILjava/lang/String;)V", "GetOnSubscribe_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceListenerInvoker, PushService")]
		void OnSubscribe (int p0, string p1);

		[global::Android.Runtime.Register ("onUnbindLight", "(ILjava/lang/String;)V", "GetOnUnbindLight_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceListenerInvoker, PushService")]
		void OnUnbindLight (int p0, string p1);

		[global::Android.Runtime.Register ("onUnsubscribe", "(ILjava/lang/String;)V", "GetOnUnsubscribe_ILjava_lang_String_Handler:Com.Baidu.Android.Pushservice.Aidl.IPushServiceListenerInvoker, PushService")]
		void OnUnsubscribe (int p0, string p1);

	}
}

namespace Com.Baidu.Frontia.Api {
	/// <summary>
	/// The nested Java interface FrontiaPushListener$CommonMessageListener becomes one managed name
	/// formed by joining the outer and inner names.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener", "", "Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker")]
	public interface IFrontiaPushListenerCommonMessageListener : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The managed names OnCommonMessageFailure and OnCommonMessageSuccess differ from the Java
		/// names onFailure and onSuccess. Java binds by the registered name, so only the managed
		/// name is free to change.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(ILjava/lang/String;)V", "GetOnCommonMessageFailure_ILjava_lang_String_Handler:Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker, PushService")]
		void OnCommonMessageFailure (int p0, string p1);

		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnCommonMessageSuccessHandler:Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker, PushService")]
		void OnCommonMessageSuccess ();
	}

	/// <summary>
	/// Uses the Java names onFailure and onSuccess directly as managed names. Unlike
	/// CommonMessageListener, its onSuccess takes a String argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/frontia/api/FrontiaPushListener$PushMessageListener", "", "Com.Baidu.Frontia.Api.IFrontiaPushListenerPushMessageListenerInvoker")]
	public interface IFrontiaPushListenerPushMessageListener : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Baidu.Frontia.Api.IFrontiaPushListenerPushMessageListenerInvoker, PushService")]
		void OnFailure (int p0, string p1);

		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Baidu.Frontia.Api.IFrontiaPushListenerPushMessageListenerInvoker, PushService")]
		void OnSuccess (string p0);
	}
}

namespace Com.Baidu.Frontia.Framework {
	/// <summary>
	/// A managed class implementing this interface must also supply a Java handle through
	/// IJavaObject, usually by deriving from Java.Lang.Object, which provides Handle and Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/frontia/framework/IModule", "", "Com.Baidu.Frontia.Framework.IModuleInvoker")]
	public interface IModule : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The Java init method takes a single String and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler:Com.Baidu.Frontia.Framework.IModuleInvoker, PushService")]
		void Init (string p0);
	}
}
