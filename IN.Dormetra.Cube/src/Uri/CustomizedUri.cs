/*
 * Exposes the Java class in/dormetra/cube/uri/CustomizedUri to .NET through JNI. Each property or
 * method looks up its Java method ID on first use, calls into Java, and turns the returned
 * boolean, string or object into a managed value. Instance members compare the runtime type with
 * ThresholdType. When the object is exactly CustomizedUri they make a normal virtual Java call;
 * otherwise they make a nonvirtual call on the Java class, so a managed subclass that calls base
 * reaches the Java code. Each overridable member also has a static n_ callback and a delegate
 * built on first request, so Java calls on a managed subclass come back into the managed override.
 * Parse and FromIntent are static factories that wrap the Java result as a CustomizedUri.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Uri
{
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']"
	[global::Android.Runtime.Register ("in/dormetra/cube/uri/CustomizedUri", DoNotGenerateAcw=true)]
	public partial class CustomizedUri : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class handle, zero until class_ref first runs. After that, FindClass reuses
		/// it instead of searching for the class again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/uri/CustomizedUri", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by every instance member: when the runtime type differs, calls
		/// go nonvirtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Instance members compare this with GetType(). Equality means no managed subclass is
		/// involved, so a plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomizedUri); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of that handle or leaves it with the caller.
		/// </summary>
		protected CustomizedUri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate is built on first request and then reused. id_isCustomized caches the Java
		/// method ID for the virtual call path.
		/// </summary>
		static Delegate cb_isCustomized;
		static IntPtr id_isCustomized;
		static Delegate GetIsCustomizedHandler ()
		{
			if (cb_isCustomized == null)
				cb_isCustomized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCustomized);
			return cb_isCustomized;
		}

		/// <summary>
		/// Java enters here when it calls isCustomized on an object backed by a managed subclass.
		/// The Java caller still owns native__this, so the wrapper is looked up with DoNotTransfer.
		/// Reading the virtual property lets any override supply the answer.
		/// </summary>
		static bool n_IsCustomized (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomized;
		}

		public virtual unsafe bool IsCustomized {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='isCustomized' and count(parameter)=0]"
			[Register ("isCustomized", "()Z", "GetIsCustomizedHandler")]
			get {
				// "()Z" is the JNI descriptor for a method with no parameters that returns
				// boolean. The ID is resolved against class_ref once.
				if (id_isCustomized == IntPtr.Zero)
					id_isCustomized = JNIEnv.GetMethodID (class_ref, "isCustomized", "()Z");
				// Subclass instances take the nonvirtual branch. It looks up its method ID on
				// every call. It avoids dispatching back into a managed override, which would
				// re-enter that override instead of reaching Java's implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCustomized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCustomized", "()Z"));
			}
		}

		static Delegate cb_isHttpSchema;
		static IntPtr id_isHttpSchema;
		static Delegate GetIsHttpSchemaHandler ()
		{
			if (cb_isHttpSchema == null)
				cb_isHttpSchema = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHttpSchema);
			return cb_isHttpSchema;
		}

		/// <summary>
		/// Same callback pattern as n_IsCustomized, here for isHttpSchema.
		/// </summary>
		static bool n_IsHttpSchema (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHttpSchema;
		}

		public virtual unsafe bool IsHttpSchema {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='isHttpSchema' and count(parameter)=0]"
			[Register ("isHttpSchema", "()Z", "GetIsHttpSchemaHandler")]
			get {
				if (id_isHttpSchema == IntPtr.Zero)
					id_isHttpSchema = JNIEnv.GetMethodID (class_ref, "isHttpSchema", "()Z");
				// Chooses virtual or nonvirtual dispatch the same way IsCustomized does.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isHttpSchema);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHttpSchema", "()Z"));
			}
		}

		static Delegate cb_getOriginUrl;
		static IntPtr id_getOriginUrl;
		static Delegate GetGetOriginUrlHandler ()
		{
			if (cb_getOriginUrl == null)
				cb_getOriginUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginUrl);
			return cb_getOriginUrl;
		}

		/// <summary>
		/// The managed string is copied into a new Java string, and its local reference is returned
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetOriginUrl (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginUrl);
		}

		public virtual unsafe string OriginUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='getOriginUrl' and count(parameter)=0]"
			[Register ("getOriginUrl", "()Ljava/lang/String;", "GetGetOriginUrlHandler")]
			get {
				if (id_getOriginUrl == IntPtr.Zero)
					id_getOriginUrl = JNIEnv.GetMethodID (class_ref, "getOriginUrl", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the returned Java string into a managed
				// string and releases the local reference the call produced.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOriginUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPath;
		static IntPtr id_getPath;
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new Java string built from the managed Path value.
			return JNIEnv.NewString (__this.Path);
		}

		public virtual unsafe string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				// Same dispatch and string conversion as OriginUrl, using the getPath method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQueryData;
		static IntPtr id_getQueryData;
		static Delegate GetGetQueryDataHandler ()
		{
			if (cb_getQueryData == null)
				cb_getQueryData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryData);
			return cb_getQueryData;
		}

		static IntPtr n_GetQueryData (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// JsonData.
			return JNIEnv.ToLocalJniHandle (__this.QueryData);
		}

		public virtual unsafe global::IN.Dormetra.Cube.Request.JsonData QueryData {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='getQueryData' and count(parameter)=0]"
			[Register ("getQueryData", "()Lin/dormetra/cube/request/JsonData;", "GetGetQueryDataHandler")]
			get {
				if (id_getQueryData == IntPtr.Zero)
					id_getQueryData = JNIEnv.GetMethodID (class_ref, "getQueryData", "()Lin/dormetra/cube/request/JsonData;");
				// GetObject wraps the returned Java object as JsonData and takes over its local
				// reference. The descriptor names in/dormetra/cube/request/JsonData as the return
				// type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.JsonData> (JNIEnv.CallObjectMethod  (Handle, id_getQueryData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.JsonData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryData", "()Lin/dormetra/cube/request/JsonData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQueryString;
		static IntPtr id_getQueryString;
		static Delegate GetGetQueryStringHandler ()
		{
			if (cb_getQueryString == null)
				cb_getQueryString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryString);
			return cb_getQueryString;
		}

		static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new Java string built from the managed QueryString value.
			return JNIEnv.NewString (__this.QueryString);
		}

		public virtual unsafe string QueryString {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='getQueryString' and count(parameter)=0]"
			[Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
			get {
				if (id_getQueryString == IntPtr.Zero)
					id_getQueryString = JNIEnv.GetMethodID (class_ref, "getQueryString", "()Ljava/lang/String;");
				// Converts the returned Java string the same way as OriginUrl.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getQueryString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_buildUrl;
		static IntPtr id_buildUrl;
		static Delegate GetBuildUrlHandler ()
		{
			if (cb_buildUrl == null)
				cb_buildUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildUrl);
			return cb_buildUrl;
		}

		static IntPtr n_BuildUrl (IntPtr jnienv, IntPtr native__this)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual BuildUrl method rather than a property, so an override in a
			// managed subclass builds the URL Java receives.
			return JNIEnv.NewString (__this.BuildUrl ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='buildUrl' and count(parameter)=0]"
		[Register ("buildUrl", "()Ljava/lang/String;", "GetBuildUrlHandler")]
		public virtual unsafe string BuildUrl ()
		{
			if (id_buildUrl == IntPtr.Zero)
				id_buildUrl = JNIEnv.GetMethodID (class_ref, "buildUrl", "()Ljava/lang/String;");
			// Same dispatch rule as the properties. Only the exact CustomizedUri type uses the
			// cached id_buildUrl.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_buildUrl), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A static method cannot be overridden, so it has no callback delegate and its Register
		/// handler is empty. Only the method ID is cached.
		/// </summary>
		static IntPtr id_fromIntent_Landroid_content_Intent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='fromIntent' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromIntent", "(Landroid/content/Intent;Ljava/lang/String;)Lin/dormetra/cube/uri/CustomizedUri;", "")]
		public static unsafe global::IN.Dormetra.Cube.Uri.CustomizedUri FromIntent (global::Android.Content.Intent p0, string p1)
		{
			if (id_fromIntent_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_fromIntent_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromIntent", "(Landroid/content/Intent;Ljava/lang/String;)Lin/dormetra/cube/uri/CustomizedUri;");
			// The managed p1 is copied into a Java string local reference, which is freed in the
			// finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are packed in JNI parameter order: the Intent's handle, then the Java
				// string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The Java return value is wrapped as CustomizedUri, which takes ownership of its
				// local reference.
				global::IN.Dormetra.Cube.Uri.CustomizedUri __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Uri.CustomizedUri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromIntent_Landroid_content_Intent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the string reference does not outlive this
				// method. The Intent needs no cleanup because its handle still belongs to p0.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_parse_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/uri/CustomizedUri;", "")]
		public static unsafe global::IN.Dormetra.Cube.Uri.CustomizedUri Parse (string p0, string p1)
		{
			if (id_parse_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/uri/CustomizedUri;");
			// Both managed strings become Java local references. Each one is deleted in the
			// finally block whatever the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Wraps the Java result as CustomizedUri, as FromIntent does.
				global::IN.Dormetra.Cube.Uri.CustomizedUri __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Uri.CustomizedUri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Action instead of Func because writeToBundle returns void. The three IntPtr values are
		/// the JNI environment, the target object and the Intent.
		/// </summary>
		static Delegate cb_writeToBundle_Landroid_content_Intent_;
		static IntPtr id_writeToBundle_Landroid_content_Intent_;
		static Delegate GetWriteToBundle_Landroid_content_Intent_Handler ()
		{
			if (cb_writeToBundle_Landroid_content_Intent_ == null)
				cb_writeToBundle_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteToBundle_Landroid_content_Intent_);
			return cb_writeToBundle_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps both the target and the Intent without taking ownership, because Java owns both
		/// references. Then it calls the virtual method, so an override handles the write.
		/// </summary>
		static void n_WriteToBundle_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CustomizedUri __this = global::Java.Lang.Object.GetObject<CustomizedUri> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteToBundle (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.uri']/class[@name='CustomizedUri']/method[@name='writeToBundle' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("writeToBundle", "(Landroid/content/Intent;)V", "GetWriteToBundle_Landroid_content_Intent_Handler")]
		public virtual unsafe void WriteToBundle (global::Android.Content.Intent p0)
		{
			if (id_writeToBundle_Landroid_content_Intent_ == IntPtr.Zero)
				id_writeToBundle_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "writeToBundle", "(Landroid/content/Intent;)V");
			// A single stack-allocated JValue carries the Intent's handle, and it lives only for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other instance members. A subclass looks up the method ID
			// on ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToBundle_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToBundle", "(Landroid/content/Intent;)V"), __args);
		}

	}
}
