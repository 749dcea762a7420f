/*
 * Concrete wrapper used when a Java PagedListDataModel reaches managed code without a managed
 * subclass; it implements the abstract DoQueryData by calling Java's doQueryData.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.List {
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/PagedListDataModel", DoNotGenerateAcw=true)]
	internal class PagedListDataModelInvoker : PagedListDataModel {

		public PagedListDataModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Because ThresholdType equals GetType() here, the inherited methods take their virtual
		/// call path and run the Java object's own overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PagedListDataModelInvoker); }
		}
		static IntPtr id_doQueryData;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='doQueryData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doQueryData", "()V", "GetDoQueryDataHandler")]
		protected override unsafe void DoQueryData ()
		{
			if (id_doQueryData == IntPtr.Zero)
				id_doQueryData = JNIEnv.GetMethodID (class_ref, "doQueryData", "()V");
			JNIEnv.CallVoidMethod (Handle, id_doQueryData);
		}

	}
}
