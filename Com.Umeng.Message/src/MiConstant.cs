/*
 * Holds string constants that mirror static fields of a Java class, each tied to its Java field
 * name by Register. The values are keys for message data and preferences, service action names,
 * error codes and error names. With only an internal constructor, code outside the assembly can
 * read the constants but cannot derive from the class. MiConstantConsts is an obsolete subclass
 * that adds nothing and inherits the same constants.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message']/class[@name='MiConstant']"
	[global::Android.Runtime.Register ("com/umeng/message/MiConstant")]
	public abstract class MiConstant {
		
		/// <summary>
		/// Each value is compared as exact text, so a change in spelling or case makes it stop
		/// matching.
		/// </summary>
		[Register ("AGOO_COMMAND_MESSAGE_DELETED")]
		public const string AgooCommandMessageDeleted = "message_deleted";
		
		[Register ("AGOO_COMMAND_MESSAGE_READED")]
		public const string AgooCommandMessageReaded = "message_readed";
		
		/// <summary>
		/// The error codes are the strings 504 and 504.1 to 504.6, so they must be compared as
		/// strings and not parsed as numbers.
		/// </summary>
		[Register ("APPKEY_OR_TTID_ERROR")]
		public const string AppkeyOrTtidError = "504.3";
		
		[Register ("APPSECRET_ERROR")]
		public const string AppsecretError = "504.4";
		
		[Register ("BIND_USER_ERROR")]
		public const string BindUserError = "504.1";
		
		[Register ("CMNS_DEVICE_TOKEN")]
		public const string CmnsDeviceToken = "cmns_device_token";
		
		[Register ("DEFAULT_INTENT_SERVICE_CLASS_NAME")]
		public const string DefaultIntentServiceClassName = ".TaobaoIntentService";
		
		[Register ("DEVICETOKEN_ERROR")]
		public const string DevicetokenError = "504";
		
		[Register ("MESSAGE_CONTENT_ERROR")]
		public const string MessageContentError = "504.5";
		
		[Register ("MESSAGE_IDS_ERROR")]
		public const string MessageIdsError = "504.6";
		
		/// <summary>
		/// These are the strings "8" and "9", not ints, so comparisons must use the string form.
		/// </summary>
		[Register ("MESSAGE_NOTIFY_CLICK")]
		public const string MessageNotifyClick = "8";
		
		[Register ("MESSAGE_NOTIFY_DISMISS")]
		public const string MessageNotifyDismiss = "9";
		
		[Register ("MESSAGE_SYSTEM_SOURCE_CMNS")]
		public const string MessageSystemSourceCmns = "cmns";
		
		[Register ("MESSAGE_SYSTEM_SOURCE_GCM")]
		public const string MessageSystemSourceGcm = "gcm";
		
		[Register ("MESSAGE_SYSTEM_SOURCE_XIAOMI")]
		public const string MessageSystemSourceXiaomi = "xiaomi";
		
		/// <summary>
		/// The name says URL but the value is message_uri; code must use the value as it stands.
		/// </summary>
		[Register ("MESSAGE_URL")]
		public const string MessageUrl = "message_uri";
		
		[Register ("PREF_CMNS")]
		public const string PrefCmns = "pref_cmns";
		
		[Register ("PREF_XIAOMI")]
		public const string PrefXiaomi = "pref_xiaomi";
		
		[Register ("PROPERTY_APP_NOTIFICATION_ICON")]
		public const string PropertyAppNotificationIcon = "app_notification_icon";
		
		[Register ("PROPERTY_APP_NOTIFICATION_SOUND")]
		public const string PropertyAppNotificationSound = "app_notification_sound";
		
		[Register ("PROPERTY_APP_NOTIFICATION_VIBRATE")]
		public const string PropertyAppNotificationVibrate = "app_notification_vibrate";
		
		[Register ("SUBSCRIBE_ERROR")]
		public const string SubscribeError = "504.2";
		
		[Register ("XIAOMI_REGID")]
		public const string XiaomiRegid = "xiaomi_regid";
		
		/// <summary>
		/// Both action values are full dotted names and must be used exactly as written.
		/// </summary>
		[Register ("BINDER_ELECTION_ACTION")]
		public const string BinderElectionAction = "org.android.agoo.client.ElectionReceiverService";
		
		[Register ("BINDER_MSGRECEIVER_ACTION")]
		public const string BinderMsgreceiverAction = "org.android.agoo.client.MessageReceiverService";
		
		/// <summary>
		/// Each error name's value matches its Java field name, except for two. ErrorAppSecretNull
		/// has ERROR_APPSECRET_NULL, with no underscore between APP and SECRET.
		/// MtopErrcodeAuthReject drops the MTOP_ prefix.
		/// </summary>
		[Register ("ERROR_APPKEY_NULL")]
		public const string ErrorAppkeyNull = "ERROR_APPKEY_NULL";
		
		[Register ("ERROR_APP_SECRET_NULL")]
		public const string ErrorAppSecretNull = "ERROR_APPSECRET_NULL";
		
		[Register ("ERROR_TTID_NULL")]
		public const string ErrorTtidNull = "ERROR_TTID_NULL";
		
		/// <summary>
		/// Message keys mix short forms such as body, id, notify and type with prefixed ones such
		/// as message_source and task_id.
		/// </summary>
		[Register ("MESSAGE_BODY")]
		public const string MessageBody = "body";
		
		[Register ("MESSAGE_ID")]
		public const string MessageId = "id";
		
		[Register ("MESSAGE_NOTIFICATION")]
		public const string MessageNotification = "notify";
		
		[Register ("MESSAGE_SOURCE")]
		public const string MessageSource = "message_source";
		
		[Register ("MESSAGE_TASK_ID")]
		public const string MessageTaskId = "task_id";
		
		[Register ("MESSAGE_TYPE")]
		public const string MessageType = "type";
		
		[Register ("MTOP_ERRCODE_AUTH_REJECT")]
		public const string MtopErrcodeAuthReject = "ERRCODE_AUTH_REJECT";
		
		/// <summary>
		/// Being internal, the constructor stops code in other assemblies from deriving from this
		/// class.
		/// </summary>
		internal MiConstant ()
		{
		}
	}
	
	/// <summary>
	/// The private constructor means this class can be neither created nor derived from; only its
	/// inherited constants can be used.
	/// </summary>
	[global::System.ObsoleteAttribute ("Use the 'MiConstant' type. This type will be removed in a future release.")]
	public abstract class MiConstantConsts : MiConstant {
		
		private MiConstantConsts ()
		{
		}
	}
}
