/*
 * Exposes a Java request object and its nested upload-file record to C# through JNI. All state
 * stays in the Java objects, and the managed side holds only handles to them. Each Java method
 * gets a managed member that caches its method ID on first use, turns strings, maps and files into
 * JNI references, calls into Java, and converts the returned reference back into a managed value.
 * The member also deletes every local reference it created. Each virtual member also has a handler
 * and a static callback, so Java can call into a managed subclass's override. The Add, Set and
 * UsePost methods return the RequestData that Java hands back, which lets calls be chained.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Request {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']"
	[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestData", DoNotGenerateAcw=true)]
	public class RequestData : global::Java.Lang.Object {
		/// <summary>
		/// Wraps the Java class in/dormetra/cube/request/RequestData. Every member forwards to that
		/// Java object through JNI, so the request state lives on the Java side and this managed
		/// object holds only a handle to it. The mUrl field ID is looked up on first use and then
		/// reused, because a field ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr mUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/field[@name='mUrl']"
		[global::Android.Runtime.Register ("mUrl")]
		public unsafe string MUrl {
			// Reads the Java field directly instead of going through a getter, so no Java code
			// runs. The property is not virtual and has no callback handler, so a managed subclass
			// cannot intercept it.
			get {
				if (mUrl_jfieldId == IntPtr.Zero)
					mUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mUrl", "Ljava/lang/String;");
				// GetObjectField returns a new local reference to the stored string, or zero when
				// the Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mUrl_jfieldId);
				// TransferLocalRef lets GetString copy the Java characters and then delete that
				// local reference, so reading the field many times in a loop does not fill the
				// local reference table. A null field comes back as a null string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Shares mUrl_jfieldId with the getter, so whichever accessor runs first does the
			// lookup and the other reuses it.
			set {
				if (mUrl_jfieldId == IntPtr.Zero)
					mUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mUrl", "Ljava/lang/String;");
				// NewString creates a Java string and a local reference to it. A null value is
				// passed as a null Java reference, which clears the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mUrl_jfieldId, native_value);
				} finally {
					// After SetField the object's field holds its own reference to the string, so
					// only the temporary local reference is dropped here. The finally block drops
					// it even when SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backing store for class_ref. The new modifier hides the base type's field of the same
		/// name, so this class keeps its own class handle apart from its base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks up the class only while java_class_handle is still zero and
				// keeps a global reference there, so later calls return the stored handle. Every
				// method and field ID lookup in RequestData goes through this property.
				return JNIEnv.FindClass ("in/dormetra/cube/request/RequestData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks where this wrapper ends and managed subclasses
		/// begin. Instance members compare GetType() with ThresholdType, and for a subclass they
		/// call this class's Java method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. Only an object whose runtime type is
		/// exactly RequestData takes the plain virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RequestData); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject turns a returned reference into a managed instance. transfer tells whether the
		/// wrapper takes over javaReference or copies it.
		/// </summary>
		protected RequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up the first time an exact
		/// RequestData is constructed and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/constructor[@name='RequestData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RequestData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor leaves the handle at zero. A non-zero handle here means a peer
			// was already attached, as when Java created the object and the runtime is building
			// its managed counterpart, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type rather than of RequestData, so that Java-side calls reach the managed
			// overrides. StartCreateInstance therefore works from GetType() and the "()V"
			// signature instead of from class_ref.
			if (GetType () != typeof (RequestData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps: the object is allocated and its handle set
				// first, and only then does the constructor run. This lets any callback made from
				// inside the Java constructor already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact RequestData gets this far, so RequestData's own constructor is invoked
			// through class_ref and the cached id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the constructor on the already-allocated object held in
			// Handle. If it throws, the handle from the allocation step is already set.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for calls from Java into getHeaderData. GetGetHeaderDataHandler creates it once
		/// and keeps it in this static field, so it stays reachable for as long as Java can call
		/// it.
		/// </summary>
		static Delegate cb_getHeaderData;
		/// <summary>
		/// Cached method ID for getHeaderData, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_getHeaderData;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getHeaderData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> HeaderData {
			// The third Register argument names the handler method the runtime calls when a Java
			// subclass peer needs a native implementation of getHeaderData.
			[global::Android.Runtime.Register ("getHeaderData", "()Ljava/util/HashMap;", "GetGetHeaderDataHandler")]
			get {
				if (id_getHeaderData == IntPtr.Zero)
					id_getHeaderData = JNIEnv.GetMethodID (class_ref, "getHeaderData", "()Ljava/util/HashMap;");

				// For an exact RequestData, a virtual call through the cached ID is enough. In a
				// managed subclass, Java's getHeaderData can route back through n_GetHeaderData
				// into the managed override. If that override calls base.HeaderData, a virtual
				// call would land in the override again and recurse without end. The else branch
				// avoids this by calling RequestData's own Java method nonvirtually, and it looks
				// up that method ID on every call. FromJniHandle wraps the returned map and takes
				// over its local reference, and a null map gives null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getHeaderData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderData", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the callback delegate on first request and returns that same instance
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_GetHeaderData in the runtime's
		/// exception handling for calls that come from Java.
		/// </summary>
		static Delegate GetGetHeaderDataHandler ()
		{
			if (cb_getHeaderData == null)
				cb_getHeaderData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderData);
			return cb_getHeaderData;
		}

		/// <summary>
		/// Entry point for Java: jnienv is the calling thread's JNI environment and native__this is
		/// the Java object whose getHeaderData was invoked.
		/// </summary>
		static IntPtr n_GetHeaderData (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the Java caller's frame.
			// GetObject finds or creates the managed peer without taking over that reference.
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, which runs the managed override if one exists, and turns the
			// dictionary into a local reference that Java gets as the return value. The JNI frame
			// frees that reference when the native method returns.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.HeaderData);
		}

		/// <summary>
		/// Callback delegate and cached method ID for isMultiPart. They work like the getHeaderData
		/// pair.
		/// </summary>
		static Delegate cb_isMultiPart;
		static IntPtr id_isMultiPart;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='isMultiPart' and count(parameter)=0]"
		public virtual unsafe bool IsMultiPart {
			[global::Android.Runtime.Register ("isMultiPart", "()Z", "GetIsMultiPartHandler")]
			get {
				if (id_isMultiPart == IntPtr.Zero)
					id_isMultiPart = JNIEnv.GetMethodID (class_ref, "isMultiPart", "()Z");

				// A boolean result involves no references, so nothing needs freeing. The
				// nonvirtual branch still guards a subclass override against re-entering itself,
				// as in HeaderData.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isMultiPart);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMultiPart", "()Z"));
			}
		}

		/// <summary>
		/// Creates and caches the isMultiPart callback once, the same way GetGetHeaderDataHandler
		/// does.
		/// </summary>
		static Delegate GetIsMultiPartHandler ()
		{
			if (cb_isMultiPart == null)
				cb_isMultiPart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultiPart);
			return cb_isMultiPart;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a JNI boolean, with no reference
		/// involved.
		/// </summary>
		static bool n_IsMultiPart (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMultiPart;
		}

		/// <summary>
		/// Callback delegate and cached method ID for getPostData.
		/// </summary>
		static Delegate cb_getPostData;
		static IntPtr id_getPostData;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getPostData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> PostData {
			[global::Android.Runtime.Register ("getPostData", "()Ljava/util/HashMap;", "GetGetPostDataHandler")]
			get {
				if (id_getPostData == IntPtr.Zero)
					id_getPostData = JNIEnv.GetMethodID (class_ref, "getPostData", "()Ljava/util/HashMap;");

				// Same dispatch as HeaderData. The returned HashMap reference is taken over by the
				// dictionary wrapper, and a null map gives null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPostData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostData", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPostDataHandler ()
		{
			if (cb_getPostData == null)
				cb_getPostData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostData);
			return cb_getPostData;
		}

		/// <summary>
		/// Converts the managed PostData dictionary, or a subclass's replacement for it, into a
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPostData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.PostData);
		}

		static Delegate cb_getPostString;
		static IntPtr id_getPostString;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getPostString' and count(parameter)=0]"
		public virtual unsafe string PostString {
			[global::Android.Runtime.Register ("getPostString", "()Ljava/lang/String;", "GetGetPostStringHandler")]
			get {
				if (id_getPostString == IntPtr.Zero)
					id_getPostString = JNIEnv.GetMethodID (class_ref, "getPostString", "()Ljava/lang/String;");

				// GetString takes over the returned string reference and deletes it after copying.
				// A null Java string comes back as null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPostString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPostStringHandler ()
		{
			if (cb_getPostString == null)
				cb_getPostString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostString);
			return cb_getPostString;
		}

		/// <summary>
		/// NewString creates the local reference Java receives as the result. A null managed string
		/// is returned as a null Java reference.
		/// </summary>
		static IntPtr n_GetPostString (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PostString);
		}

		static Delegate cb_getQueryData;
		static IntPtr id_getQueryData;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getQueryData' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> QueryData {
			[global::Android.Runtime.Register ("getQueryData", "()Ljava/util/HashMap;", "GetGetQueryDataHandler")]
			get {
				if (id_getQueryData == IntPtr.Zero)
					id_getQueryData = JNIEnv.GetMethodID (class_ref, "getQueryData", "()Ljava/util/HashMap;");

				// Same pattern as PostData, but for getQueryData and with its own cached ID.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getQueryData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryData", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetQueryDataHandler ()
		{
			if (cb_getQueryData == null)
				cb_getQueryData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryData);
			return cb_getQueryData;
		}

		/// <summary>
		/// Entry point for Java calls to getQueryData on a managed subclass peer.
		/// </summary>
		static IntPtr n_GetQueryData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.QueryData);
		}

		static Delegate cb_getRequestUrl;
		static IntPtr id_getRequestUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getRequestUrl' and count(parameter)=0]"
		public virtual unsafe string RequestUrl {
			[global::Android.Runtime.Register ("getRequestUrl", "()Ljava/lang/String;", "GetGetRequestUrlHandler")]
			get {
				if (id_getRequestUrl == IntPtr.Zero)
					id_getRequestUrl = JNIEnv.GetMethodID (class_ref, "getRequestUrl", "()Ljava/lang/String;");

				// Virtual call for an exact RequestData, nonvirtual call for subclasses. The
				// string reference is taken over and deleted by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRequestUrlHandler ()
		{
			if (cb_getRequestUrl == null)
				cb_getRequestUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestUrl);
			return cb_getRequestUrl;
		}

		/// <summary>
		/// Java's getRequestUrl on a subclass peer lands here and returns the managed value as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestUrl);
		}

		static Delegate cb_getTag;
		static IntPtr id_getTag;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getTag' and count(parameter)=0]"
		public virtual unsafe string Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/String;");

				// Same string-returning pattern as RequestUrl, using getTag's own cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTag", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		/// <summary>
		/// Entry point for getTag calls coming from Java. A null managed tag is returned as a null
		/// Java reference.
		/// </summary>
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Tag);
		}

		static Delegate cb_getUploadFiles;
		static IntPtr id_getUploadFiles;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='getUploadFiles' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::IN.Dormetra.Cube.Request.RequestData.UploadFileInfo> UploadFiles {
			[global::Android.Runtime.Register ("getUploadFiles", "()Ljava/util/HashMap;", "GetGetUploadFilesHandler")]
			get {
				if (id_getUploadFiles == IntPtr.Zero)
					id_getUploadFiles = JNIEnv.GetMethodID (class_ref, "getUploadFiles", "()Ljava/util/HashMap;");

				// Values are converted to UploadFileInfo wrappers and keys to strings, so each
				// entry is the nested type defined at the end of this class. A null map gives
				// null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::IN.Dormetra.Cube.Request.RequestData.UploadFileInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUploadFiles), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::IN.Dormetra.Cube.Request.RequestData.UploadFileInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadFiles", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetUploadFilesHandler ()
		{
			if (cb_getUploadFiles == null)
				cb_getUploadFiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUploadFiles);
			return cb_getUploadFiles;
		}

		/// <summary>
		/// Converts the managed UploadFiles dictionary back into a Java map reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetUploadFiles (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::IN.Dormetra.Cube.Request.RequestData.UploadFileInfo>.ToLocalJniHandle (__this.UploadFiles);
		}

		/// <summary>
		/// Callback and method ID for the (String, File) overload of addFile.
		/// </summary>
		static Delegate cb_addFile_Ljava_lang_String_Ljava_io_File_;
		static IntPtr id_addFile_Ljava_lang_String_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register ("addFile", "(Ljava/lang/String;Ljava/io/File;)Lin/dormetra/cube/request/RequestData;", "GetAddFile_Ljava_lang_String_Ljava_io_File_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddFile (string p0, global::Java.IO.File p1)
		{
			// GetMethodID matches the exact signature, so each of the four AddFile overloads
			// caches its own ID and has its own handler. Pairing an ID with the wrong overload's
			// arguments would call a different Java method.
			if (id_addFile_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
				id_addFile_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "addFile", "(Ljava/lang/String;Ljava/io/File;)Lin/dormetra/cube/request/RequestData;");
			// p0 becomes a local reference that must be freed afterwards. p1 is already a
			// Java.IO.File wrapper, so JValue passes its existing handle and no reference is
			// created for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments go into a stack-allocated JValue array in signature order: slot 0
				// holds the String and slot 1 the File. JNI does not check slot types against the
				// signature, so this order must match the one given to GetMethodID.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				// GetObject takes over the returned local reference. If Java returns the same
				// object this method was called on, the existing managed peer is returned instead
				// of a new wrapper, which keeps chained calls on one object.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addFile_Ljava_lang_String_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFile", "(Ljava/lang/String;Ljava/io/File;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so the string reference
				// is freed after both success and exception.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddFile_Ljava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_addFile_Ljava_lang_String_Ljava_io_File_ == null)
				cb_addFile_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFile_Ljava_lang_String_Ljava_io_File_);
			return cb_addFile_Ljava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Java's addFile(String, File) on a subclass peer lands here. It rebuilds the managed
		/// arguments, calls the override and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_AddFile_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings from Java are read with DoNotTransfer because the caller's frame owns those
			// references. A null reference gives a null string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a fresh local reference to the returned object for Java to
			// own. A null result becomes a null Java reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFile (p0, p1));
			return __ret;
		}

		static Delegate cb_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		static IntPtr id_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addFile", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;", "GetAddFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddFile (string p0, global::Java.IO.File p1, string p2)
		{
			// Separate cached ID for the (String, File, String) overload.
			if (id_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFile", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;");
			// Two strings give two local references, and both are released in the finally block.
			// For example, AddFile("a", file, "b") fills slot 0 with the String a, slot 1 with the
			// File's handle and slot 2 with the String b, which matches (String, File, String).
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFile", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetAddFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ == null)
				cb_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_);
			return cb_addFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Three incoming Java arguments: two strings read without taking them over, and one File
		/// wrapped by GetObject.
		/// </summary>
		static IntPtr n_AddFile_Ljava_lang_String_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFile (p0, p1, p2));
			return __ret;
		}

		static Delegate cb_addFile_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_addFile_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addFile", "(Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;", "GetAddFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddFile (string p0, string p1)
		{
			// Cached ID for the two-String overload. Here the second argument is a string rather
			// than a java.io.File.
			if (id_addFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFile", "(Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;");
			// Both arguments are strings, so both need local references, which the finally block
			// releases in the same order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addFile_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFile", "(Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetAddFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_addFile_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_AddFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFile (p0, p1));
			return __ret;
		}

		static Delegate cb_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;", "GetAddFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddFile (string p0, string p1, string p2)
		{
			// Cached ID for the three-String overload. It is distinct from the (String, File,
			// String) one even though both take three arguments.
			if (id_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, one per string. The finally block deletes all three local
				// references whether or not the call succeeds.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetAddFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the three-String addFile. All three strings are read without taking over
		/// the caller's references.
		/// </summary>
		static IntPtr n_AddFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFile (p0, p1, p2));
			return __ret;
		}

		static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_addHeader_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("addHeader", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;", "GetAddHeader_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddHeader (string p0, global::Java.Lang.Object p1)
		{
			// Cached ID for addHeader, whose value parameter is any Java object.
			if (id_addHeader_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addHeader_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addHeader", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;");
			// Only the key needs a new local reference. p1 is a Java.Lang.Object, so its existing
			// handle goes into the argument slot unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addHeader_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHeader", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addHeader_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addHeader_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHeader_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addHeader_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_AddHeader_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming header value as a managed Java.Lang.Object without taking over
			// the caller's reference.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddHeader (p0, p1));
			return __ret;
		}

		static Delegate cb_addPostData_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_addPostData_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addPostData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("addPostData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;", "GetAddPostData_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddPostData (string p0, global::Java.Lang.Object p1)
		{
			// Cached ID for the (String, Object) overload of addPostData. The map overload further
			// down has its own ID.
			if (id_addPostData_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addPostData_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addPostData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;");
			// Same argument handling as AddHeader: one string reference is created and later
			// freed, and the value is passed by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addPostData_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPostData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddPostData_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addPostData_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addPostData_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPostData_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addPostData_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls to addPostData(String, Object) on a subclass peer.
		/// </summary>
		static IntPtr n_AddPostData_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPostData (p0, p1));
			return __ret;
		}

		static Delegate cb_addPostData_Ljava_util_Map_;
		static IntPtr id_addPostData_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addPostData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("addPostData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;", "GetAddPostData_Ljava_util_Map_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddPostData (global::System.Collections.Generic.IDictionary<string, object> p0)
		{
			// Cached ID for addPostData(Map). JNI signatures drop generic parameters, so the
			// signature says only java.util.Map.
			if (id_addPostData_Ljava_util_Map_ == IntPtr.Zero)
				id_addPostData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addPostData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;");
			// The managed dictionary becomes a local reference to a Java map before the call, and
			// a null dictionary becomes a null reference. That reference is released in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addPostData_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPostData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddPostData_Ljava_util_Map_Handler ()
		{
			if (cb_addPostData_Ljava_util_Map_ == null)
				cb_addPostData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPostData_Ljava_util_Map_);
			return cb_addPostData_Ljava_util_Map_;
		}

		static IntPtr n_AddPostData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped without taking over the reference, and the override
			// receives it as an IDictionary<string, object>.
			global::System.Collections.Generic.IDictionary<string, object> p0 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPostData (p0));
			return __ret;
		}

		static Delegate cb_addQueryData_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_addQueryData_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addQueryData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("addQueryData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;", "GetAddQueryData_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddQueryData (string p0, global::Java.Lang.Object p1)
		{
			// Cached ID for addQueryData(String, Object). It mirrors the addPostData pair, but for
			// query parameters.
			if (id_addQueryData_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addQueryData_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addQueryData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				// Same virtual or nonvirtual choice as the other builder methods. The returned
				// RequestData reference is taken over by GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addQueryData_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addQueryData", "(Ljava/lang/String;Ljava/lang/Object;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddQueryData_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addQueryData_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addQueryData_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQueryData_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addQueryData_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_AddQueryData_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQueryData (p0, p1));
			return __ret;
		}

		static Delegate cb_addQueryData_Ljava_util_Map_;
		static IntPtr id_addQueryData_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='addQueryData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("addQueryData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;", "GetAddQueryData_Ljava_util_Map_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData AddQueryData (global::System.Collections.Generic.IDictionary<string, object> p0)
		{
			// Cached ID for the map overload of addQueryData.
			if (id_addQueryData_Ljava_util_Map_ == IntPtr.Zero)
				id_addQueryData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addQueryData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;");
			// Like AddPostData(IDictionary), the map becomes a local Java reference that lives
			// only until the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_addQueryData_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addQueryData", "(Ljava/util/Map;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAddQueryData_Ljava_util_Map_Handler ()
		{
			if (cb_addQueryData_Ljava_util_Map_ == null)
				cb_addQueryData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddQueryData_Ljava_util_Map_);
			return cb_addQueryData_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to addQueryData(Map) on a subclass peer.
		/// </summary>
		static IntPtr n_AddQueryData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, object> p0 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddQueryData (p0));
			return __ret;
		}

		/// <summary>
		/// Only a method ID is cached. A static Java method cannot be overridden by a managed
		/// subclass, so there is no callback delegate or handler, and the Register attribute's
		/// handler name is empty.
		/// </summary>
		static IntPtr id_buildQueryString_Ljava_util_Map_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='buildQueryString' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildQueryString", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string BuildQueryString (global::System.Collections.Generic.IDictionary<string, object> p0, string p1)
		{
			// A static method needs GetStaticMethodID and is called on the class through
			// class_ref, with no instance handle and no subclass branch.
			if (id_buildQueryString_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_buildQueryString_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "buildQueryString", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");
			// p0 goes across as a Java map and p1 as a Java string. Both local references are
			// released together in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// GetString takes over the returned string's local reference and returns null if
				// Java returns null.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildQueryString_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setRequestUrl_Ljava_lang_String_;
		static IntPtr id_setRequestUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='setRequestUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setRequestUrl", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;", "GetSetRequestUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData SetRequestUrl (string p0)
		{
			// Cached ID for setRequestUrl, which returns a RequestData, so it can be chained like
			// the Add methods.
			if (id_setRequestUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setRequestUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestUrl", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;");
			// One string argument, so one local reference, which is released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_setRequestUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestUrl", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetRequestUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestUrl_Ljava_lang_String_ == null)
				cb_setRequestUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestUrl_Ljava_lang_String_);
			return cb_setRequestUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setRequestUrl on a subclass peer. The string is read
		/// without taking over the caller's reference.
		/// </summary>
		static IntPtr n_SetRequestUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRequestUrl (p0));
			return __ret;
		}

		static Delegate cb_setTag_Ljava_lang_String_;
		static IntPtr id_setTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='setTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTag", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;", "GetSetTag_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData SetTag (string p0)
		{
			// Cached ID for setTag. It follows the same single-string pattern as SetRequestUrl.
			if (id_setTag_Ljava_lang_String_ == IntPtr.Zero)
				id_setTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTag", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Request.RequestData __ret;
				// Virtual call for an exact RequestData, nonvirtual call for a subclass. The
				// result is mapped back with GetObject.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_setTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTag", "(Ljava/lang/String;)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetTag_Ljava_lang_String_Handler ()
		{
			if (cb_setTag_Ljava_lang_String_ == null)
				cb_setTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTag_Ljava_lang_String_);
			return cb_setTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setTag on a managed subclass peer.
		/// </summary>
		static IntPtr n_SetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTag (p0));
			return __ret;
		}

		static Delegate cb_shouldPost;
		static IntPtr id_shouldPost;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='shouldPost' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldPost", "()Z", "GetShouldPostHandler")]
		public virtual unsafe bool ShouldPost ()
		{
			// Unlike IsMultiPart, shouldPost is exposed as a method, but its dispatch is the same
			// boolean call with no references to free.
			if (id_shouldPost == IntPtr.Zero)
				id_shouldPost = JNIEnv.GetMethodID (class_ref, "shouldPost", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldPost);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldPost", "()Z"));
		}

		static Delegate GetShouldPostHandler ()
		{
			if (cb_shouldPost == null)
				cb_shouldPost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldPost);
			return cb_shouldPost;
		}

		/// <summary>
		/// Returns the managed ShouldPost result, including any override, to the Java caller as a
		/// JNI boolean.
		/// </summary>
		static bool n_ShouldPost (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldPost ();
		}

		static Delegate cb_usePost_Z;
		static IntPtr id_usePost_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/method[@name='usePost' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("usePost", "(Z)Lin/dormetra/cube/request/RequestData;", "GetUsePost_ZHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Request.RequestData UsePost (bool p0)
		{
			// UsePost passes a bool, which JValue carries by value. No local reference is created,
			// so no try/finally is needed.
			if (id_usePost_Z == IntPtr.Zero)
				id_usePost_Z = JNIEnv.GetMethodID (class_ref, "usePost", "(Z)Lin/dormetra/cube/request/RequestData;");

			// A single slot holding the boolean flag.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallObjectMethod  (Handle, id_usePost_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usePost", "(Z)Lin/dormetra/cube/request/RequestData;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUsePost_ZHandler ()
		{
			if (cb_usePost_Z == null)
				cb_usePost_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_UsePost_Z);
			return cb_usePost_Z;
		}

		/// <summary>
		/// JNI delivers the boolean argument directly as the bool parameter of this callback, and
		/// the returned RequestData goes back as a new local reference.
		/// </summary>
		static IntPtr n_UsePost_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Request.RequestData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.RequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UsePost (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/class[@name='UploadFileInfo']"
		[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestData$UploadFileInfo", DoNotGenerateAcw=true)]
		public class UploadFileInfo : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for UploadFileInfo.fieldName. Inside this nested type, class_ref refers to
			/// UploadFileInfo's own property, which shadows the outer one, so every ID here is
			/// looked up on RequestData$UploadFileInfo.
			/// </summary>
			static IntPtr fieldName_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/class[@name='UploadFileInfo']/field[@name='fieldName']"
			[global::Android.Runtime.Register ("fieldName")]
			public unsafe string FieldName {
				// Reads the Java field directly, with no getter and no override point. A null
				// field gives null.
				get {
					if (fieldName_jfieldId == IntPtr.Zero)
						fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, fieldName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (fieldName_jfieldId == IntPtr.Zero)
						fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
					// The new string reference is deleted in the finally block once the field
					// holds its own reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, fieldName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for fileName, cached separately from the fieldName ID because each Java
			/// field has its own ID.
			/// </summary>
			static IntPtr fileName_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/class[@name='UploadFileInfo']/field[@name='fileName']"
			[global::Android.Runtime.Register ("fileName")]
			public unsafe string FileName {
				get {
					if (fileName_jfieldId == IntPtr.Zero)
						fileName_jfieldId = JNIEnv.GetFieldID (class_ref, "fileName", "Ljava/lang/String;");
					// Same read path as FieldName: the local reference from GetObjectField is
					// taken over and deleted by GetString.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, fileName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (fileName_jfieldId == IntPtr.Zero)
						fileName_jfieldId = JNIEnv.GetFieldID (class_ref, "fileName", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, fileName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for uploadFile. The "Ljava/io/File;" type descriptor must match the Java
			/// field's declared type, or the lookup fails.
			/// </summary>
			static IntPtr uploadFile_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/class[@name='UploadFileInfo']/field[@name='uploadFile']"
			[global::Android.Runtime.Register ("uploadFile")]
			public unsafe global::Java.IO.File UploadFile {
				get {
					if (uploadFile_jfieldId == IntPtr.Zero)
						uploadFile_jfieldId = JNIEnv.GetFieldID (class_ref, "uploadFile", "Ljava/io/File;");
					// GetObject takes over the local reference from GetObjectField and returns the
					// managed File peer, or null when the field is null.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, uploadFile_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (uploadFile_jfieldId == IntPtr.Zero)
						uploadFile_jfieldId = JNIEnv.GetFieldID (class_ref, "uploadFile", "Ljava/io/File;");
					// ToLocalJniHandle creates a fresh local reference to the File's Java object,
					// or zero for null. That reference can be deleted after SetField without
					// affecting the caller's File wrapper.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, uploadFile_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle for the nested Java class. It hides both the base type's field and
			/// RequestData's field of the same name, so the two classes cache separate handles.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ separates the outer class from the nested class in a JNI class name.
					// The handle is looked up once and then reused, as for RequestData.
					return JNIEnv.FindClass ("in/dormetra/cube/request/RequestData$UploadFileInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UploadFileInfo); }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java UploadFileInfo, for example the values
			/// produced when RequestData.UploadFiles converts its map.
			/// </summary>
			protected UploadFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='RequestData']/class[@name='UploadFileInfo']/constructor[@name='RequestData.UploadFileInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe UploadFileInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in RequestData's constructor, a non-zero handle means a peer is already
				// attached, and no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass of UploadFileInfo gets an instance of its own Java type,
				// allocated first and then constructed, so callbacks during construction can reach
				// it.
				if (GetType () != typeof (UploadFileInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an exact UploadFileInfo gets here. It uses the nested class's no-argument
				// constructor, whose ID is cached in this type's own id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that StartCreateInstance already
				// allocated and attached to Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}

	}
}
