/*
 * Exposes a Java class that reports network status to managed code, along with two nested Java
 * types: a broadcast receiver and an enum of connection states. Each member resolves its JNI
 * method or field ID once, stores it in a static field, and then calls into Java through the
 * cached class reference. Virtual members have a second path that runs when Java calls back into a
 * managed subclass: a handler creates a delegate that unwraps the Java receiver and forwards to
 * the managed member. A virtual member calls the Java method non-virtually when the instance is a
 * managed subclass. That way a subclass override that calls base reaches the Java code instead of
 * looping back through the callback.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Util {
	[global::Android.Runtime.Register ("in/dormetra/cube/util/NetworkStatusManager", DoNotGenerateAcw=true)]
	public class NetworkStatusManager : global::Java.Lang.Object {
		/// <summary>
		/// Storage for the JNI class reference that FindClass fills in on the first access to
		/// class_ref and reuses after that.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in the outer class goes through this reference. The nested
		/// types each declare their own, because a Java nested class is a separate class with its
		/// own name.
		/// </summary>
		internal static  IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("in/dormetra/cube/util/NetworkStatusManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses this Java class as the target of non-virtual calls when the managed
		/// type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters below compare GetType() with this type to choose between a normal virtual
		/// JNI call and a non-virtual call into the Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkStatusManager); }
		}

		/// <summary>
		/// This is the only constructor. It wraps an existing Java object instead of creating one,
		/// so code outside a subclass gets instances through Instance or from Java callbacks.
		/// </summary>
		protected NetworkStatusManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero means the static method ID has not been looked up yet. Once set, it is reused for
		/// every later access.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Each read calls the Java static getInstance again. The managed wrapper returned here is
		/// not stored in any field of this class.
		/// </summary>
		public static unsafe global::IN.Dormetra.Cube.Util.NetworkStatusManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lin/dormetra/cube/util/NetworkStatusManager;", "GetGetInstanceHandler")]
			get {
				// A race between two threads only repeats the lookup; each thread stores the ID it
				// found for the same method.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lin/dormetra/cube/util/NetworkStatusManager;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Util.NetworkStatusManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isFailover, built once and then returned to
		/// the runtime on each request.
		/// </summary>
		static Delegate cb_isFailover;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler through the third argument of the Register attribute on
		/// IsFailover. It is used when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetIsFailoverHandler ()
		{
			if (cb_isFailover == null)
				cb_isFailover = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFailover);
			return cb_isFailover;
		}

		/// <summary>
		/// Entry point that Java calls. jnienv is the calling thread's environment and native__this
		/// is the Java receiver.
		/// </summary>
		static bool n_IsFailover (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the receiver reference with the JNI caller, so the
			// wrapper does not release it.
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual in C#, so a managed override runs here. The boolean goes back to
			// Java directly, with no handle conversion.
			return __this.IsFailover;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for isFailover, resolved against the outer class_ref on first use.
		/// </summary>
		static IntPtr id_isFailover;
		public virtual unsafe bool IsFailover {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='isFailover' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFailover", "()Z", "GetIsFailoverHandler")]
			get {
				// The cached ID is only used for the virtual path. The non-virtual branch below
				// looks its ID up again on every call.
				if (id_isFailover == IntPtr.Zero)
					id_isFailover = JNIEnv.GetMethodID (class_ref, "isFailover", "()Z");
				// An exact type match means no managed override exists, so a normal virtual call
				// is enough. A subclass instead goes through CallNonvirtualBooleanMethod, which
				// runs the Java implementation directly and avoids the managed callback.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFailover);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFailover", "()Z"));
			}
		}

		static Delegate cb_isWifi;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same pattern as GetIsFailoverHandler, but for isWifi.
		/// </summary>
		static Delegate GetIsWifiHandler ()
		{
			if (cb_isWifi == null)
				cb_isWifi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWifi);
			return cb_isWifi;
		}

		/// <summary>
		/// Forwards a Java call of isWifi to the managed IsWifi, which may be a subclass override.
		/// </summary>
		static bool n_IsWifi (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsWifi;
		}
#pragma warning restore 0169

		static IntPtr id_isWifi;
		/// <summary>
		/// Like IsFailover, this reads a Java boolean through the cached or per-call method ID,
		/// depending on whether the runtime type is exactly this class.
		/// </summary>
		public virtual unsafe bool IsWifi {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='isWifi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isWifi", "()Z", "GetIsWifiHandler")]
			get {
				if (id_isWifi == IntPtr.Zero)
					id_isWifi = JNIEnv.GetMethodID (class_ref, "isWifi", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isWifi);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isWifi", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the getNetworkInfo callback. It returns a handle instead of a
		/// managed object.
		/// </summary>
		static Delegate cb_getNetworkInfo;
#pragma warning disable 0169
		static Delegate GetGetNetworkInfoHandler ()
		{
			if (cb_getNetworkInfo == null)
				cb_getNetworkInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkInfo);
			return cb_getNetworkInfo;
		}

		/// <summary>
		/// The managed NetworkInfo has to become a JNI handle before Java can receive it.
		/// </summary>
		static IntPtr n_GetNetworkInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the caller, so the managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.NetworkInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getNetworkInfo;
		/// <summary>
		/// The returned object is wrapped as the platform NetworkInfo type. When the Java method
		/// returns a null reference, GetObject produces null.
		/// </summary>
		public virtual unsafe global::Android.Net.NetworkInfo NetworkInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getNetworkInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkInfo", "()Landroid/net/NetworkInfo;", "GetGetNetworkInfoHandler")]
			get {
				if (id_getNetworkInfo == IntPtr.Zero)
					id_getNetworkInfo = JNIEnv.GetMethodID (class_ref, "getNetworkInfo", "()Landroid/net/NetworkInfo;");
				// Both branches hand the returned local reference to the wrapper with
				// TransferLocalRef, so no reference is left for the caller to delete.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkInfo", "()Landroid/net/NetworkInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getNetworkType callback, whose result is a plain int.
		/// </summary>
		static Delegate cb_getNetworkType;
#pragma warning disable 0169
		static Delegate GetGetNetworkTypeHandler ()
		{
			if (cb_getNetworkType == null)
				cb_getNetworkType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNetworkType);
			return cb_getNetworkType;
		}

		/// <summary>
		/// Returns the managed NetworkType value to Java unchanged, with no boxing or handle work.
		/// </summary>
		static int n_GetNetworkType (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NetworkType;
		}
#pragma warning restore 0169

		static IntPtr id_getNetworkType;
		/// <summary>
		/// The Java int comes back unchanged. The NetworkClass constants at the end of this class
		/// are int values of the same kind, but this code does not check the result against them.
		/// </summary>
		public virtual unsafe int NetworkType {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getNetworkType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				if (id_getNetworkType == IntPtr.Zero)
					id_getNetworkType = JNIEnv.GetMethodID (class_ref, "getNetworkType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNetworkType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkType", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for the getNetworkTypeName callback, which returns a Java string handle.
		/// </summary>
		static Delegate cb_getNetworkTypeName;
#pragma warning disable 0169
		static Delegate GetGetNetworkTypeNameHandler ()
		{
			if (cb_getNetworkTypeName == null)
				cb_getNetworkTypeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkTypeName);
			return cb_getNetworkTypeName;
		}

		/// <summary>
		/// Converts the managed string result into a Java string for the JNI caller.
		/// </summary>
		static IntPtr n_GetNetworkTypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference, and that reference is returned
			// to Java.
			return JNIEnv.NewString (__this.NetworkTypeName);
		}
#pragma warning restore 0169

		static IntPtr id_getNetworkTypeName;
		/// <summary>
		/// GetString with TransferLocalRef copies the Java string into a managed string and
		/// releases the local reference.
		/// </summary>
		public virtual unsafe string NetworkTypeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getNetworkTypeName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkTypeName", "()Ljava/lang/String;", "GetGetNetworkTypeNameHandler")]
			get {
				if (id_getNetworkTypeName == IntPtr.Zero)
					id_getNetworkTypeName = JNIEnv.GetMethodID (class_ref, "getNetworkTypeName", "()Ljava/lang/String;");
				// Matches the other getters: the exact-type check picks a virtual or a non-virtual
				// call, and both results go through the same string conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetworkTypeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkTypeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getOtherNetworkInfo. It follows the same handle-returning pattern as
		/// getNetworkInfo.
		/// </summary>
		static Delegate cb_getOtherNetworkInfo;
#pragma warning disable 0169
		static Delegate GetGetOtherNetworkInfoHandler ()
		{
			if (cb_getOtherNetworkInfo == null)
				cb_getOtherNetworkInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOtherNetworkInfo);
			return cb_getOtherNetworkInfo;
		}

		static IntPtr n_GetOtherNetworkInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OtherNetworkInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getOtherNetworkInfo;
		/// <summary>
		/// Reads a second NetworkInfo from Java. It uses the same ownership rules as NetworkInfo:
		/// the wrapper takes the returned local reference.
		/// </summary>
		public virtual unsafe global::Android.Net.NetworkInfo OtherNetworkInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getOtherNetworkInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOtherNetworkInfo", "()Landroid/net/NetworkInfo;", "GetGetOtherNetworkInfoHandler")]
			get {
				if (id_getOtherNetworkInfo == IntPtr.Zero)
					id_getOtherNetworkInfo = JNIEnv.GetMethodID (class_ref, "getOtherNetworkInfo", "()Landroid/net/NetworkInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (JNIEnv.CallObjectMethod  (Handle, id_getOtherNetworkInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOtherNetworkInfo", "()Landroid/net/NetworkInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getReason callback, which returns a string.
		/// </summary>
		static Delegate cb_getReason;
#pragma warning disable 0169
		static Delegate GetGetReasonHandler ()
		{
			if (cb_getReason == null)
				cb_getReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
			return cb_getReason;
		}

		static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Reason);
		}
#pragma warning restore 0169

		static IntPtr id_getReason;
		/// <summary>
		/// Follows the same string pattern as NetworkTypeName. The Java string is copied to managed
		/// and its local reference is released.
		/// </summary>
		public virtual unsafe string Reason {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='getReason' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
			get {
				if (id_getReason == IntPtr.Zero)
					id_getReason = JNIEnv.GetMethodID (class_ref, "getReason", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID for checkIsWifi. Its Register connector is empty, so there is no
		/// managed callback and the method cannot be overridden.
		/// </summary>
		static IntPtr id_checkIsWifi_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='checkIsWifi' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("checkIsWifi", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool CheckIsWifi (global::Android.Content.Context p0)
		{
			if (id_checkIsWifi_Landroid_content_Context_ == IntPtr.Zero)
				id_checkIsWifi_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "checkIsWifi", "(Landroid/content/Context;)Z");
			// A single JValue on the stack carries the Context argument. It lives only for this
			// call, so nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// This is a static call on the outer class_ref, so the dispatch branch that the
			// instance members use does not apply here.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkIsWifi_Landroid_content_Context_, __args);
			return __ret;
		}

		/// <summary>
		/// Static method ID for init. It is resolved the same way as checkIsWifi and is also not
		/// overridable from managed code.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// The Context is passed through its JNI handle inside the JValue. The Java method gets
			// the reference only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached delegate for the startListening callback. Action is used because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_startListening_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStartListening_Landroid_content_Context_Handler ()
		{
			if (cb_startListening_Landroid_content_Context_ == null)
				cb_startListening_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartListening_Landroid_content_Context_);
			return cb_startListening_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is the Java Context that the caller passes in; it arrives as a raw handle next
		/// to the receiver.
		/// </summary>
		static void n_StartListening_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context wrapper also uses DoNotTransfer, because the JNI caller still owns that
			// argument reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartListening (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for startListening(Context), cached after the first call.
		/// </summary>
		static IntPtr id_startListening_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='startListening' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("startListening", "(Landroid/content/Context;)V", "GetStartListening_Landroid_content_Context_Handler")]
		public virtual unsafe void StartListening (global::Android.Content.Context p0)
		{
			if (id_startListening_Landroid_content_Context_ == IntPtr.Zero)
				id_startListening_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "startListening", "(Landroid/content/Context;)V");
			// The argument array is built before the branch because both the virtual and
			// non-virtual calls take the same arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When a subclass overrides StartListening, the non-virtual call lets its base call
			// reach the Java implementation instead of this method again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startListening_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startListening", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the stopListening callback, which takes no arguments.
		/// </summary>
		static Delegate cb_stopListening;
#pragma warning disable 0169
		static Delegate GetStopListeningHandler ()
		{
			if (cb_stopListening == null)
				cb_stopListening = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListening);
			return cb_stopListening;
		}

		/// <summary>
		/// Forwards a Java call of stopListening to the managed StopListening.
		/// </summary>
		static void n_StopListening (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.NetworkStatusManager __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopListening ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for stopListening. It needs no argument array because the method
		/// takes no parameters.
		/// </summary>
		static IntPtr id_stopListening;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager']/method[@name='stopListening' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopListening", "()V", "GetStopListeningHandler")]
		public virtual unsafe void StopListening ()
		{
			if (id_stopListening == IntPtr.Zero)
				id_stopListening = JNIEnv.GetMethodID (class_ref, "stopListening", "()V");
			// Uses the same exact-type test as the other instance members. The non-virtual branch
			// resolves its method ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopListening);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopListening", "()V"));
		}

		// Metadata.xml XPath reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.ConnectivityBroadcastReceiver']"
		[global::Android.Runtime.Register ("in/dormetra/cube/util/NetworkStatusManager$ConnectivityBroadcastReceiver", DoNotGenerateAcw=true)]
		public class ConnectivityBroadcastReceiver : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// Separate class handle for the nested receiver type. It is kept apart from the outer
			/// class's handle because the two are different Java classes.
			/// </summary>
			static IntPtr java_class_handle;
			internal static  IntPtr class_ref {
				get {
					// The dollar sign in the name is how JNI refers to a nested Java class.
					return global::Android.Runtime.JNIEnv.FindClass ("in/dormetra/cube/util/NetworkStatusManager$ConnectivityBroadcastReceiver", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from a managed subclass of this receiver go to the nested Java
			/// class, not to the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectivityBroadcastReceiver); }
			}

			/// <summary>
			/// Wraps an existing Java receiver. No constructor here creates a new Java receiver
			/// object.
			/// </summary>
			protected ConnectivityBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for onReceive. This is the route by which a broadcast handled in
			/// Java can reach a managed override.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java passes in the receiver, the Context and the Intent as raw handles. All three
			/// are borrowed from the JNI caller.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IN.Dormetra.Cube.Util.NetworkStatusManager.ConnectivityBroadcastReceiver __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager.ConnectivityBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Each argument is wrapped with DoNotTransfer before the call, so the managed
				// override sees ordinary Context and Intent objects and ownership stays with Java.
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is resolved against the receiver's own class_ref, not the outer class.
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.ConnectivityBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// Two JValues hold the Context and the Intent in the same order as the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// When a managed subclass calls base.OnReceive, the non-virtual branch runs the
				// Java onReceive directly instead of the callback that led back here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
			}

		}

		// Metadata.xml XPath reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']"
		[global::Android.Runtime.Register ("in/dormetra/cube/util/NetworkStatusManager$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID for the CONNECTED enum constant, looked up the first time the property is
			/// read.
			/// </summary>
			private static IntPtr CONNECTED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']/field[@name='CONNECTED']"
			[global::Android.Runtime.Register ("CONNECTED")]
			public static global::IN.Dormetra.Cube.Util.NetworkStatusManager.State Connected {
				get {
					if (CONNECTED_jfieldId == IntPtr.Zero)
						CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTED", "Lin/dormetra/cube/util/NetworkStatusManager$State;");
					// The static field is read again from Java on each access. Only the field ID
					// is cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECTED_jfieldId);
					// GetObject takes over the local reference to the enum constant.
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the NOT_CONNECTED enum constant. It follows the same lazy pattern as
			/// the other constants.
			/// </summary>
			private static IntPtr NOT_CONNECTED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']/field[@name='NOT_CONNECTED']"
			[global::Android.Runtime.Register ("NOT_CONNECTED")]
			public static global::IN.Dormetra.Cube.Util.NetworkStatusManager.State NotConnected {
				get {
					if (NOT_CONNECTED_jfieldId == IntPtr.Zero)
						NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CONNECTED", "Lin/dormetra/cube/util/NetworkStatusManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_CONNECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the UNKNOWN enum constant. It follows the same lazy pattern as the
			/// other constants.
			/// </summary>
			private static IntPtr UNKNOWN_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']/field[@name='UNKNOWN']"
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::IN.Dormetra.Cube.Util.NetworkStatusManager.State Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lin/dormetra/cube/util/NetworkStatusManager$State;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager.State> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the nested enum type. The constant and method lookups above depend
			/// on it.
			/// </summary>
			static IntPtr java_class_handle;
			internal static  IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("in/dormetra/cube/util/NetworkStatusManager$State", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Internal, and the class is sealed, so instances only come from wrapping Java enum
			/// values.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for the enum's valueOf(String), which maps a constant name to its
			/// value.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/util/NetworkStatusManager$State;", "")]
			public static unsafe global::IN.Dormetra.Cube.Util.NetworkStatusManager.State ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/util/NetworkStatusManager$State;");
				// The managed string is copied into a new Java local string that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// When the name matches no constant, the Java call throws, and the finally block
				// still releases the string.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::IN.Dormetra.Cube.Util.NetworkStatusManager.State __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.NetworkStatusManager.State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The result is already wrapped by this point, so deleting the argument
					// reference does not affect it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values(). It takes no arguments.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='NetworkStatusManager.State']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lin/dormetra/cube/util/NetworkStatusManager$State;", "")]
			public static unsafe global::IN.Dormetra.Cube.Util.NetworkStatusManager.State[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lin/dormetra/cube/util/NetworkStatusManager$State;");
				// GetArray turns the Java array into a managed State array and takes over the
				// returned local reference.
				return (global::IN.Dormetra.Cube.Util.NetworkStatusManager.State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IN.Dormetra.Cube.Util.NetworkStatusManager.State));
			}

		}

		/// <summary>
		/// These constants are compiled into any assembly that uses them. If the Java values
		/// change, the assemblies that read these constants need to be rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("NETWORK_CLASS_2G")]
		public const int NetworkClass2g = (int) 1;


		[global::Android.Runtime.Register ("NETWORK_CLASS_2G_NAME")]
		public const string NetworkClass2gName = "2G";


		[global::Android.Runtime.Register ("NETWORK_CLASS_3G")]
		public const int NetworkClass3g = (int) 2;


		[global::Android.Runtime.Register ("NETWORK_CLASS_3G_NAME")]
		public const string NetworkClass3gName = "3G";


		/// <summary>
		/// Each numeric class has a matching string constant, so 3 pairs with the name "4G".
		/// </summary>
		[global::Android.Runtime.Register ("NETWORK_CLASS_4G")]
		public const int NetworkClass4g = (int) 3;


		[global::Android.Runtime.Register ("NETWORK_CLASS_4G_NAME")]
		public const string NetworkClass4gName = "4G";


		/// <summary>
		/// The unknown class uses 0, and its name constant is "UNKNOWN".
		/// </summary>
		[global::Android.Runtime.Register ("NETWORK_CLASS_UNKNOWN")]
		public const int NetworkClassUnknown = (int) 0;


		[global::Android.Runtime.Register ("NETWORK_CLASS_UNKNOWN_NAME")]
		public const string NetworkClassUnknownName = "UNKNOWN";


		/// <summary>
		/// The Wi-Fi class uses 999, which sets it apart from the consecutive values 1 to 3 used by
		/// the mobile classes.
		/// </summary>
		[global::Android.Runtime.Register ("NETWORK_CLASS_WIFI")]
		public const int NetworkClassWifi = (int) 999;


		[global::Android.Runtime.Register ("NETWORK_CLASS_WIFI_NAME")]
		public const string NetworkClassWifiName = "WIFI";

	}
}
