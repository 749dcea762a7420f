/*
 * Lets C# code call a Java list-adapter class through JNI, and lets Java call back into C#
 * subclasses that override its methods. Each Java method has three parts: a cached method ID, a
 * managed wrapper that calls into Java, and a static n_ callback reached through a delegate
 * handler that the Register attribute names. Each wrapper compares GetType() with ThresholdType.
 * When they match it makes a virtual JNI call; otherwise it makes a nonvirtual call on
 * ThresholdClass. BlockListAdapterInvoker is a concrete type for wrapping existing Java instances,
 * and it supplies GetView, which is abstract here.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace IN.Dormetra.Cube.Views.Block {
  /// <summary>
  /// DoNotGenerateAcw=true binds this type to the existing Java class of that name, so no Java
  /// callable wrapper is produced for the type itself; C# subclasses get their own.
  /// </summary>
  [global::Android.Runtime.Register ("in/dormetra/cube/views/block/BlockListAdapter", DoNotGenerateAcw=true)]
  public abstract class BlockListAdapter : global::Java.Lang.Object {
    
    /// <summary>
    /// Holds the JNI class reference that FindClass fills on first use. The new modifier hides the
    /// base member of the same name.
    /// </summary>
    internal static new IntPtr java_class_handle;
    /// <summary>
    /// Passing java_class_handle by ref lets FindClass store the lookup, so later reads reuse the
    /// stored class reference.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("in/dormetra/cube/views/block/BlockListAdapter", ref java_class_handle);
      } 
    }
    
    /// <summary>
    /// The Java class that nonvirtual calls are made on, so a base call from a C# subclass reaches
    /// this class's Java implementation.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }
    
    /// <summary>
    /// Every wrapper compares this with GetType(). The invoker overrides it so that its own
    /// instances count as matching.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (BlockListAdapter); }
    }
    
    /// <summary>
    /// Wraps an already existing Java object. The transfer argument tells whether this wrapper
    /// takes over the given reference or leaves it with the caller.
    /// </summary>
    protected BlockListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
    /// <summary>
    /// Method ID of the Java no-argument constructor, looked up once on first use.
    /// </summary>
    static IntPtr id_ctor;
    [Register (".ctor", "()V", "")]
    public BlockListAdapter ()
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means a Java object is already attached, as when Java created the peer
      // first, so creating another one would leave two peers.
      if (Handle != IntPtr.Zero)
        return;
      
      // For a C# subclass, the Java object must be an instance of that subclass's own Java type,
      // so creation goes by GetType() and the "()V" signature instead of by this class's
      // constructor ID.
      if (GetType () != typeof (BlockListAdapter)) {
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
            JniHandleOwnership.TransferLocalRef);
        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
        return;
      }
      
      // Looks up the constructor ID once and reuses it for later instances.
      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      // Creation is split in two. Start allocates the object and SetHandle takes over its local
      // reference. Finish then runs the Java constructor on that handle.
      SetHandle (
          global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
    }
    
    /// <summary>
    /// Keeps the callback delegate once built, so the handler returns the same instance on every
    /// request.
    /// </summary>
    static Delegate cb_getBlockHeight;
#pragma warning disable 0169
    /// <summary>
    /// The handler whose name the Register attribute on BlockHeight gives. It is consulted when a
    /// C# subclass overrides getBlockHeight and the Java side needs a native entry point for it.
    /// </summary>
    static Delegate GetGetBlockHeightHandler ()
    {
      if (cb_getBlockHeight == null)
        cb_getBlockHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockHeight);
      return cb_getBlockHeight;
    }

    /// <summary>
    /// Java calls this entry point. It maps native__this back to its managed peer without taking
    /// ownership (DoNotTransfer), then reads the virtual property, so a C# override's value is what
    /// Java receives.
    /// </summary>
    static int n_GetBlockHeight (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.BlockHeight;
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for getBlockHeight, looked up on class_ref once and reused for virtual calls.
    /// </summary>
    static IntPtr id_getBlockHeight;
    public virtual unsafe int BlockHeight {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getBlockHeight' and count(parameter)=0]"
      [Register ("getBlockHeight", "()I", "GetGetBlockHeightHandler")]
      get {
        if (id_getBlockHeight == IntPtr.Zero)
          id_getBlockHeight = JNIEnv.GetMethodID (class_ref, "getBlockHeight", "()I");
        // Example: a subclass overrides BlockHeight and returns base.BlockHeight. GetType() is the
        // subclass, not ThresholdType, so the nonvirtual call runs Java's own getBlockHeight. A
        // virtual call would dispatch to the Java override, back into n_GetBlockHeight, and
        // recurse without end. The nonvirtual branch looks up its method ID on every call.
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getBlockHeight);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockHeight", "()I"));
      }
    }
    
    static Delegate cb_getBlockWidth;
#pragma warning disable 0169
    /// <summary>
    /// Same caching pattern as the height handler: the delegate is built once and then reused.
    /// </summary>
    static Delegate GetGetBlockWidthHandler ()
    {
      if (cb_getBlockWidth == null)
        cb_getBlockWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockWidth);
      return cb_getBlockWidth;
    }

    /// <summary>
    /// Callback for getBlockWidth. It returns the managed BlockWidth, including any C# override, as
    /// the Java int result.
    /// </summary>
    static int n_GetBlockWidth (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.BlockWidth;
    }
#pragma warning restore 0169

    static IntPtr id_getBlockWidth;
    /// <summary>
    /// Reads getBlockWidth from Java. The value is returned unchanged, with no range check on the
    /// C# side.
    /// </summary>
    public virtual unsafe int BlockWidth {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getBlockWidth' and count(parameter)=0]"
      [Register ("getBlockWidth", "()I", "GetGetBlockWidthHandler")]
      get {
        if (id_getBlockWidth == IntPtr.Zero)
          id_getBlockWidth = JNIEnv.GetMethodID (class_ref, "getBlockWidth", "()I");
        // Same choice as for BlockHeight: the virtual call for the exact threshold type, otherwise
        // a nonvirtual call so base access reaches the Java body.
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getBlockWidth);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockWidth", "()I"));
      }
    }
    
    static Delegate cb_getCloumnNum;
#pragma warning disable 0169
    /// <summary>
    /// Handler named by the Register attribute on CloumnNum. The Java method name used is
    /// getCloumnNum, spelled that way in every lookup here.
    /// </summary>
    static Delegate GetGetCloumnNumHandler ()
    {
      if (cb_getCloumnNum == null)
        cb_getCloumnNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCloumnNum);
      return cb_getCloumnNum;
    }

    /// <summary>
    /// Maps native__this to its managed peer and returns CloumnNum. A C# override of CloumnNum
    /// therefore answers Java's getCloumnNum.
    /// </summary>
    static int n_GetCloumnNum (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.CloumnNum;
    }
#pragma warning restore 0169

    static IntPtr id_getCloumnNum;
    /// <summary>
    /// Reads the Java getCloumnNum value. It is a separate getter from the SetColumnNum setter
    /// further down, and each uses its own Java method name.
    /// </summary>
    public virtual unsafe int CloumnNum {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getCloumnNum' and count(parameter)=0]"
      [Register ("getCloumnNum", "()I", "GetGetCloumnNumHandler")]
      get {
        if (id_getCloumnNum == IntPtr.Zero)
          id_getCloumnNum = JNIEnv.GetMethodID (class_ref, "getCloumnNum", "()I");
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getCloumnNum);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloumnNum", "()I"));
      }
    }
    
    static Delegate cb_getCount;
#pragma warning disable 0169
    /// <summary>
    /// Builds the getCount delegate once and reuses it for later requests.
    /// </summary>
    static Delegate GetGetCountHandler ()
    {
      if (cb_getCount == null)
        cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
      return cb_getCount;
    }

    /// <summary>
    /// Returns Count to Java. An override in C# changes the count that Java code sees through
    /// getCount.
    /// </summary>
    static int n_GetCount (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Count;
    }
#pragma warning restore 0169

    static IntPtr id_getCount;
    /// <summary>
    /// Item count from Java's getCount. GetItem takes an int index and does no bounds check on the
    /// C# side.
    /// </summary>
    public virtual unsafe int Count {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getCount' and count(parameter)=0]"
      [Register ("getCount", "()I", "GetGetCountHandler")]
      get {
        if (id_getCount == IntPtr.Zero)
          id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getCount);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
      }
    }
    
    static Delegate cb_getHorizontalSpacing;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for getHorizontalSpacing, created on first request only.
    /// </summary>
    static Delegate GetGetHorizontalSpacingHandler ()
    {
      if (cb_getHorizontalSpacing == null)
        cb_getHorizontalSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalSpacing);
      return cb_getHorizontalSpacing;
    }

    /// <summary>
    /// Returns the managed HorizontalSpacing, so a C# override answers Java's getHorizontalSpacing.
    /// </summary>
    static int n_GetHorizontalSpacing (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.HorizontalSpacing;
    }
#pragma warning restore 0169

    static IntPtr id_getHorizontalSpacing;
    /// <summary>
    /// Reads the horizontal spacing from Java. It pairs with the first argument of SetSpace only if
    /// the Java class stores it that way.
    /// </summary>
    public virtual unsafe int HorizontalSpacing {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getHorizontalSpacing' and count(parameter)=0]"
      [Register ("getHorizontalSpacing", "()I", "GetGetHorizontalSpacingHandler")]
      get {
        if (id_getHorizontalSpacing == IntPtr.Zero)
          id_getHorizontalSpacing = JNIEnv.GetMethodID (class_ref, "getHorizontalSpacing", "()I");
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getHorizontalSpacing);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHorizontalSpacing", "()I"));
      }
    }
    
    static Delegate cb_getVerticalSpacing;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for getVerticalSpacing, built once and then kept in cb_getVerticalSpacing.
    /// </summary>
    static Delegate GetGetVerticalSpacingHandler ()
    {
      if (cb_getVerticalSpacing == null)
        cb_getVerticalSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerticalSpacing);
      return cb_getVerticalSpacing;
    }

    /// <summary>
    /// Java's getVerticalSpacing ends here when a C# subclass overrides VerticalSpacing.
    /// </summary>
    static int n_GetVerticalSpacing (IntPtr jnienv, IntPtr native__this)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.VerticalSpacing;
    }
#pragma warning restore 0169

    static IntPtr id_getVerticalSpacing;
    /// <summary>
    /// Reads the vertical spacing from Java. The result is returned as is.
    /// </summary>
    public virtual unsafe int VerticalSpacing {
      // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getVerticalSpacing' and count(parameter)=0]"
      [Register ("getVerticalSpacing", "()I", "GetGetVerticalSpacingHandler")]
      get {
        if (id_getVerticalSpacing == IntPtr.Zero)
          id_getVerticalSpacing = JNIEnv.GetMethodID (class_ref, "getVerticalSpacing", "()I");
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getVerticalSpacing);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerticalSpacing", "()I"));
      }
    }
    
    static Delegate cb_displayBlocks_Ljava_util_List_;
#pragma warning disable 0169
    /// <summary>
    /// Handler named by DisplayBlocks' Register attribute. Its delegate type takes three pointers:
    /// env, this and the list.
    /// </summary>
    static Delegate GetDisplayBlocks_Ljava_util_List_Handler ()
    {
      if (cb_displayBlocks_Ljava_util_List_ == null)
        cb_displayBlocks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisplayBlocks_Ljava_util_List_);
      return cb_displayBlocks_Ljava_util_List_;
    }

    /// <summary>
    /// Wraps the incoming java.util.List as an IList without owning the reference, since Java still
    /// holds it, then calls the virtual DisplayBlocks.
    /// </summary>
    static void n_DisplayBlocks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.DisplayBlocks (p0);
    }
#pragma warning restore 0169

    static IntPtr id_displayBlocks_Ljava_util_List_;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='displayBlocks' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
    [Register ("displayBlocks", "(Ljava/util/List;)V", "GetDisplayBlocks_Ljava_util_List_Handler")]
    public virtual unsafe void DisplayBlocks (System.Collections.IList p0)
    {
      if (id_displayBlocks_Ljava_util_List_ == IntPtr.Zero)
        id_displayBlocks_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "displayBlocks", "(Ljava/util/List;)V");
      // Turns the managed list into a local JNI reference for the call. The finally block deletes
      // it, so the reference is released even if the Java method throws.
      IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
      try {
        // One stack-allocated argument slot, matching the single List parameter in
        // "(Ljava/util/List;)V".
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod (Handle, id_displayBlocks_Ljava_util_List_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "displayBlocks", "(Ljava/util/List;)V"), __args);
      } finally {
      JNIEnv.DeleteLocalRef (native_p0);
      }
    }
    static Delegate cb_getItem_I;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for getItem. It returns IntPtr because the Java result is an object reference.
    /// </summary>
    static Delegate GetGetItem_IHandler ()
    {
      if (cb_getItem_I == null)
        cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
      return cb_getItem_I;
    }

    /// <summary>
    /// Converts the managed item into a new local reference for Java to receive as the return
    /// value.
    /// </summary>
    static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
    }
#pragma warning restore 0169

    static IntPtr id_getItem_I;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
    public virtual unsafe global::Java.Lang.Object GetItem (int p0)
    {
      if (id_getItem_I == IntPtr.Zero)
        id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Ljava/lang/Object;");
      // The int index goes into a single JValue slot, matching the "(I)" signature.
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      // TransferLocalRef makes the returned wrapper own the local reference that Java returned, so
      // the caller does not delete it.
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getItem_I, __args), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItem", "(I)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
    }
    static Delegate cb_getView_Landroid_view_LayoutInflater_I;
#pragma warning disable 0169
    /// <summary>
    /// Handler named by the Register attribute on the abstract GetView. It is how Java reaches a C#
    /// implementation of getView.
    /// </summary>
    static Delegate GetGetView_Landroid_view_LayoutInflater_IHandler ()
    {
      if (cb_getView_Landroid_view_LayoutInflater_I == null)
        cb_getView_Landroid_view_LayoutInflater_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetView_Landroid_view_LayoutInflater_I);
      return cb_getView_Landroid_view_LayoutInflater_I;
    }

    /// <summary>
    /// Wraps the Java LayoutInflater without owning it, calls the managed GetView, and hands the
    /// resulting View back to Java as a local reference.
    /// </summary>
    static IntPtr n_GetView_Landroid_view_LayoutInflater_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Android.Views.LayoutInflater p0 = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_p0, JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Abstract, so each concrete subclass must supply the view for an index. Wrapped Java objects
    /// get theirs from BlockListAdapterInvoker.
    /// </summary>
    [Register ("getView", "(Landroid/view/LayoutInflater;I)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_IHandler")]
    public abstract global::Android.Views.View GetView (global::Android.Views.LayoutInflater p0, int p1);
    static Delegate cb_registerView_Lin_dormetra_cube_views_block_BlockListView_;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for registerView, built on first request and cached.
    /// </summary>
    static Delegate GetRegisterView_Lin_dormetra_cube_views_block_BlockListView_Handler ()
    {
      if (cb_registerView_Lin_dormetra_cube_views_block_BlockListView_ == null)
        cb_registerView_Lin_dormetra_cube_views_block_BlockListView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterView_Lin_dormetra_cube_views_block_BlockListView_);
      return cb_registerView_Lin_dormetra_cube_views_block_BlockListView_;
    }

    /// <summary>
    /// Wraps the Java BlockListView argument as its managed type, then calls the virtual
    /// RegisterView.
    /// </summary>
    static void n_RegisterView_Lin_dormetra_cube_views_block_BlockListView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::IN.Dormetra.Cube.Views.Block.BlockListView p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListView> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.RegisterView (p0);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID for registerView with a BlockListView parameter, looked up once on class_ref.
    /// </summary>
    static IntPtr id_registerView_Lin_dormetra_cube_views_block_BlockListView_;
    [Register ("registerView", "(Lin/dormetra/cube/views/block/BlockListView;)V", "GetRegisterView_Lin_dormetra_cube_views_block_BlockListView_Handler")]
    public virtual unsafe void RegisterView (global::IN.Dormetra.Cube.Views.Block.BlockListView p0)
    {
      if (id_registerView_Lin_dormetra_cube_views_block_BlockListView_ == IntPtr.Zero)
        id_registerView_Lin_dormetra_cube_views_block_BlockListView_ = JNIEnv.GetMethodID (class_ref, "registerView", "(Lin/dormetra/cube/views/block/BlockListView;)V");
      JValue* __args = stackalloc JValue [1];
      // JValue built from the BlockListView passes that object's JNI handle to Java.
      __args [0] = new JValue (p0);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_registerView_Lin_dormetra_cube_views_block_BlockListView_, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerView", "(Lin/dormetra/cube/views/block/BlockListView;)V"), __args);
    }

    static Delegate cb_setBlockSize_II;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for setBlockSize, whose signature carries two int arguments after env and this.
    /// </summary>
    static Delegate GetSetBlockSize_IIHandler ()
    {
      if (cb_setBlockSize_II == null)
        cb_setBlockSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetBlockSize_II);
      return cb_setBlockSize_II;
    }

    /// <summary>
    /// Passes both ints through in the order Java gave them, to the managed SetBlockSize.
    /// </summary>
    static void n_SetBlockSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.SetBlockSize (p0, p1);
    }
#pragma warning restore 0169

    static IntPtr id_setBlockSize_II;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='setBlockSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("setBlockSize", "(II)V", "GetSetBlockSize_IIHandler")]
    public virtual unsafe void SetBlockSize (int p0, int p1)
    {
      if (id_setBlockSize_II == IntPtr.Zero)
        id_setBlockSize_II = JNIEnv.GetMethodID (class_ref, "setBlockSize", "(II)V");
      // Two slots filled in parameter order, p0 then p1, to match "(II)V". Swapping them would
      // swap the values Java receives.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_setBlockSize_II, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockSize", "(II)V"), __args);
    }

    static Delegate cb_setColumnNum_I;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for setColumnNum, built once.
    /// </summary>
    static Delegate GetSetColumnNum_IHandler ()
    {
      if (cb_setColumnNum_I == null)
        cb_setColumnNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnNum_I);
      return cb_setColumnNum_I;
    }

    /// <summary>
    /// Calls the managed SetColumnNum, so a C# override receives Java's setColumnNum calls.
    /// </summary>
    static void n_SetColumnNum_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.SetColumnNum (p0);
    }
#pragma warning restore 0169

    static IntPtr id_setColumnNum_I;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='setColumnNum' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setColumnNum", "(I)V", "GetSetColumnNum_IHandler")]
    public virtual unsafe void SetColumnNum (int p0)
    {
      // Note that the setter's Java name is setColumnNum, which differs from the getter's
      // getCloumnNum used above.
      if (id_setColumnNum_I == IntPtr.Zero)
        id_setColumnNum_I = JNIEnv.GetMethodID (class_ref, "setColumnNum", "(I)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_setColumnNum_I, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnNum", "(I)V"), __args);
    }

    static Delegate cb_setSpace_II;
#pragma warning disable 0169
    /// <summary>
    /// Delegate for setSpace, created on first use and cached.
    /// </summary>
    static Delegate GetSetSpace_IIHandler ()
    {
      if (cb_setSpace_II == null)
        cb_setSpace_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSpace_II);
      return cb_setSpace_II;
    }

    /// <summary>
    /// Forwards Java's two int arguments unchanged to the managed SetSpace.
    /// </summary>
    static void n_SetSpace_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
    {
      global::IN.Dormetra.Cube.Views.Block.BlockListAdapter __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Block.BlockListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.SetSpace (p0, p1);
    }
#pragma warning restore 0169

    static IntPtr id_setSpace_II;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='setSpace' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("setSpace", "(II)V", "GetSetSpace_IIHandler")]
    public virtual unsafe void SetSpace (int p0, int p1)
    {
      if (id_setSpace_II == IntPtr.Zero)
        id_setSpace_II = JNIEnv.GetMethodID (class_ref, "setSpace", "(II)V");
      // p0 goes to the first int parameter and p1 to the second, as "(II)V" declares.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_setSpace_II, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpace", "(II)V"), __args);
    }

  }

  /// <summary>
  /// Bound to the same Java class name as BlockListAdapter. Because BlockListAdapter is abstract,
  /// this concrete type is what lets a Java instance be held as a managed BlockListAdapter.
  /// </summary>
  [global::Android.Runtime.Register ("in/dormetra/cube/views/block/BlockListAdapter", DoNotGenerateAcw=true)]
  internal class BlockListAdapterInvoker : BlockListAdapter {

    /// <summary>
    /// Takes over or shares the given Java reference, as transfer states, through the base wrapping
    /// constructor.
    /// </summary>
    public BlockListAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

    /// <summary>
    /// With ThresholdType set to this type, GetType() matches in every inherited wrapper, so
    /// invoker instances use virtual calls and Java's own overrides run.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (BlockListAdapterInvoker); }
    }

    static IntPtr id_getView_Landroid_view_LayoutInflater_I;
    // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.block']/class[@name='BlockListAdapter']/method[@name='getView' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='int']]"
    [Register ("getView", "(Landroid/view/LayoutInflater;I)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_IHandler")]
    public override unsafe global::Android.Views.View GetView (global::Android.Views.LayoutInflater p0, int p1)
    {
      // The method ID is looked up on BlockListAdapter.class_ref and cached in this type's own
      // static field.
      if (id_getView_Landroid_view_LayoutInflater_I == IntPtr.Zero)
        id_getView_Landroid_view_LayoutInflater_I = JNIEnv.GetMethodID (BlockListAdapter.class_ref, "getView", "(Landroid/view/LayoutInflater;I)Landroid/view/View;");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      // Only the virtual call is made here, and TransferLocalRef gives the returned View wrapper
      // ownership of the local reference.
      global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView_Landroid_view_LayoutInflater_I, __args), JniHandleOwnership.TransferLocalRef);
      return __ret;
    }

  }
}
