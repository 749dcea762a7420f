/*
 * Wraps a Java list view class, a RelativeLayout subclass, so managed code can construct it, set
 * its adapter and signal data changes through JNI calls. Java can also call back into managed
 * overrides through the registered native callbacks. The class reference and method IDs are looked
 * up lazily and cached in static fields. Item clicks run from Java into an implementor object
 * whose OnItemClick raises the ItemClick event, and the event's add and remove install or clear
 * that implementor as the Java listener. Java listeners written in Java are wrapped by the invoker
 * class, which forwards OnItemClick back to Java.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace IN.Dormetra.Cube.Views.Block
{
	[Register("in/dormetra/cube/views/block/BlockListView", DoNotGenerateAcw = true)]
	public class BlockListView : RelativeLayout
	{
		/// <summary>
		/// Cached JNI class handle, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_;
		static Delegate cb_onDataListChange;
		static IntPtr id_onDataListChange;
		static Delegate cb_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_;
		static IntPtr id_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_;
		static Delegate cb_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_;
		static IntPtr id_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_;
		/// <summary>
		/// Holds the implementor that every ItemClick subscription reuses, so all handlers share
		/// one Java listener.
		/// </summary>
		WeakReference weak_implementor_SetOnItemClickListener;

		internal static IntPtr class_ref
		{
			// Passing java_class_handle by ref lets FindClass store the handle, so later reads
			// skip the lookup.
			get { return JNIEnv.FindClass("in/dormetra/cube/views/block/BlockListView", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared by the virtual methods below to choose
		/// between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(BlockListView); }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance; no new Java object is created here.
		/// </summary>
		protected BlockListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BlockListView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object exists and only its managed peer is
			// being built, so nothing more is done.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			// A managed subclass has its own Java counterpart, so the instance is created from
			// GetType() by signature instead of from this class's cached constructor ID.
			if (GetType() != typeof(BlockListView)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
				return;
			}

			// Constructor ID is looked up once and kept for later instances.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// The handle is set after allocation and before FinishCreateInstance runs the Java
			// constructor, so managed overrides called during construction find their peer.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BlockListView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() != typeof(BlockListView)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BlockListView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() != typeof(BlockListView)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		/// <summary>
		/// The delegate is created once and reused; its method name is what the Register attribute
		/// on OnDataListChange refers to.
		/// </summary>
		static Delegate GetOnDataListChangeHandler()
		{
			if (cb_onDataListChange == null)
				cb_onDataListChange = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDataListChange);
			return cb_onDataListChange;
		}

		/// <summary>
		/// Called from Java when onDataListChange reaches a managed override; the peer is looked up
		/// without taking ownership of the reference.
		/// </summary>
		static void n_OnDataListChange(IntPtr jnienv, IntPtr native__this)
		{
			BlockListView self = Java.Lang.Object.GetObject<BlockListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnDataListChange();
		}

		[Register("onDataListChange", "()V", "GetOnDataListChangeHandler")]
		public virtual void OnDataListChange()
		{
			if (id_onDataListChange == IntPtr.Zero)
				id_onDataListChange = JNIEnv.GetMethodID(class_ref, "onDataListChange", "()V");

			// For an exact BlockListView a normal virtual call is made, but for a subclass a
			// virtual call would land back in the managed override and recurse, so this class's
			// Java implementation is called nonvirtually.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_onDataListChange);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDataListChange", "()V"));
		}

		static Delegate GetSetAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_Handler()
		{
			if (cb_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_ == null)
				cb_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_);
			return cb_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_;
		}

		static void n_SetAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BlockListView self = Java.Lang.Object.GetObject<BlockListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java adapter reference is wrapped without taking ownership, like the view
			// itself.
			BlockListAdapter adapter = Java.Lang.Object.GetObject<BlockListAdapter>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetAdapter(adapter);
		}

		[Register("setAdapter", "(Lin/dormetra/cube/views/block/BlockListAdapter;)V", "GetSetAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_Handler")]
		public virtual unsafe void SetAdapter(BlockListAdapter p0)
		{
			if (id_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_ == IntPtr.Zero)
				id_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_ = JNIEnv.GetMethodID(class_ref, "setAdapter", "(Lin/dormetra/cube/views/block/BlockListAdapter;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// Same dispatch rule as OnDataListChange: nonvirtual for subclasses to avoid
			// re-entering the override.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setAdapter_Lin_dormetra_cube_views_block_BlockListAdapter_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdapter", "(Lin/dormetra/cube/views/block/BlockListAdapter;)V"), args);
		}

		static Delegate GetSetOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_Handler()
		{
			if (cb_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_ == null)
				cb_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_);
			return cb_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_;
		}

		static void n_SetOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BlockListView self = Java.Lang.Object.GetObject<BlockListView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is resolved to its managed form, an implementor or an invoker
			// wrapper, before being passed on.
			IOnItemClickListener listener = Java.Lang.Object.GetObject<IOnItemClickListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetOnItemClickListener(listener);
		}

		[Register("setOnItemClickListener", "(Lin/dormetra/cube/views/block/BlockListView$OnItemClickListener;)V", "GetSetOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_Handler")]
		public virtual unsafe void SetOnItemClickListener(IOnItemClickListener p0)
		{
			if (id_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_ == IntPtr.Zero)
				id_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_ = JNIEnv.GetMethodID(class_ref, "setOnItemClickListener", "(Lin/dormetra/cube/views/block/BlockListView$OnItemClickListener;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setOnItemClickListener_Lin_dormetra_cube_views_block_BlockListView_OnItemClickListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnItemClickListener", "(Lin/dormetra/cube/views/block/BlockListView$OnItemClickListener;)V"), args);
		}

		/// <summary>
		/// The first subscription creates the implementor and registers it through
		/// SetOnItemClickListener; each handler is then appended to the implementor's Handler.
		/// </summary>
		public event EventHandler<ItemClickEventArgs> ItemClick
		{
			add {
				Java.Interop.EventHelper.AddEventHandler<IOnItemClickListener, IOnItemClickListenerImplementor>(
						ref weak_implementor_SetOnItemClickListener,
						__CreateIOnItemClickListenerImplementor,
						SetOnItemClickListener,
						__h => __h.Handler += value);
			}
			// Each removal detaches one handler; once __IsEmpty reports none left, the Java
			// listener is cleared with SetOnItemClickListener(null).
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IOnItemClickListener, IOnItemClickListenerImplementor>(
						ref weak_implementor_SetOnItemClickListener,
						IOnItemClickListenerImplementor.__IsEmpty,
						__v => SetOnItemClickListener(null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The view itself becomes the sender in every raised ItemClick event.
		/// </summary>
		IOnItemClickListenerImplementor __CreateIOnItemClickListenerImplementor()
		{
			return new IOnItemClickListenerImplementor(this);
		}

		/// <summary>
		/// Wraps a Java object implementing the listener interface so managed code can call
		/// onItemClick on it.
		/// </summary>
		[Register("in/dormetra/cube/views/block/BlockListView$OnItemClickListener", DoNotGenerateAcw = true)]
		internal class IOnItemClickListenerInvoker : Java.Lang.Object, IOnItemClickListener
		{
			/// <summary>
			/// Static reference used only by Validate to check that a handle implements the
			/// interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("in/dormetra/cube/views/block/BlockListView$OnItemClickListener");

			/// <summary>
			/// Per-instance global reference to the object's own runtime class, used for method
			/// lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onItemClick_Landroid_view_View_I;
			/// <summary>
			/// Kept per instance because each instance may have a different runtime class.
			/// </summary>
			IntPtr id_onItemClick_Landroid_view_View_I;

			public static IOnItemClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnItemClickListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that is not an instance of the
			/// interface throws InvalidCastException and no wrapper is built.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance(handle), "in.dormetra.cube.views.block.BlockListView.OnItemClickListener"));
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				// Zeroing after deletion means a second Dispose call does not delete the global
				// reference again.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IOnItemClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives the current
				// JNI frame, then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(IOnItemClickListenerInvoker); }
			}

			static Delegate GetOnItemClick_Landroid_view_View_IHandler()
			{
				if (cb_onItemClick_Landroid_view_View_I == null)
					cb_onItemClick_Landroid_view_View_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnItemClick_Landroid_view_View_I);
				return cb_onItemClick_Landroid_view_View_I;
			}

			/// <summary>
			/// Entry point when Java calls onItemClick on a listener implemented in managed code;
			/// both arguments are wrapped without taking ownership.
			/// </summary>
			static void n_OnItemClick_Landroid_view_View_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IOnItemClickListener self = Java.Lang.Object.GetObject<IOnItemClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				View view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
				self.OnItemClick(view, p1);
			}

			public unsafe void OnItemClick(View p0, int p1)
			{
				if (id_onItemClick_Landroid_view_View_I == IntPtr.Zero)
					id_onItemClick_Landroid_view_View_I = JNIEnv.GetMethodID(class_ref, "onItemClick", "(Landroid/view/View;I)V");

				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				// A plain virtual call, so the Java object's own onItemClick implementation runs.
				JNIEnv.CallVoidMethod(Handle, id_onItemClick_Landroid_view_View_I, args);
			}
		}

		/// <summary>
		/// Carries the view and int argument that onItemClick received, exposed as P0 and P1.
		/// </summary>
		public class ItemClickEventArgs : EventArgs
		{
			View p0;
			int p1;

			public ItemClickEventArgs(View p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public View P0
			{
				get { return p0; }
			}

			public int P1
			{
				get { return p1; }
			}
		}

		/// <summary>
		/// Constructing this object also creates its Java counterpart through the no-argument
		/// constructor, which Java then holds as the listener.
		/// </summary>
		[Register("mono/in/dormetra/cube/views/block/BlockListView_OnItemClickListenerImplementor")]
		internal sealed class IOnItemClickListenerImplementor : Java.Lang.Object, IOnItemClickListener
		{
			object sender;
			public EventHandler<ItemClickEventArgs> Handler;

			public IOnItemClickListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/in/dormetra/cube/views/block/BlockListView_OnItemClickListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				this.sender = sender;
			}

			public void OnItemClick(View p0, int p1)
			{
				// Reading Handler into a local first means a handler removed after the null check
				// is not invoked through a null field.
				EventHandler<ItemClickEventArgs> handler = Handler;
				if (handler != null)
					handler(sender, new ItemClickEventArgs(p0, p1));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty(IOnItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register("in/dormetra/cube/views/block/BlockListView$OnItemClickListener", "", "IN.Dormetra.Cube.Views.Block.BlockListView/IOnItemClickListenerInvoker")]
		public interface IOnItemClickListener : IJavaObject
		{
			/// <summary>
			/// The Register attribute names the invoker's handler method, so Java calls on managed
			/// implementations arrive through n_OnItemClick_Landroid_view_View_I.
			/// </summary>
			[Register("onItemClick", "(Landroid/view/View;I)V", "GetOnItemClick_Landroid_view_View_IHandler:IN.Dormetra.Cube.Views.Block.BlockListView/IOnItemClickListenerInvoker, in.dormetra.cube.cubesdk")]
			void OnItemClick(View p0, int p1);
		}
	}
}
