// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: Show adds the fragment (with no container) and commits; once its host has gone far enough, its dialog
// is made with OnCreateDialog (its view, if OnCreateView gave one, becomes the dialog's content) and shown when the fragment
// starts. Dismiss, or the dialog being dismissed, removes the fragment.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {

		bool dismissed;

		public DialogFragment ()
		{
		}

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Dialog Dialog { get; private set; }

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState)
		{
			return new Dialog (Activity);
		}

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual void Dismiss ()
		{
			if (dismissed)
				return;
			dismissed = true;
			if (Dialog != null)
				Dialog.Dismiss ();
			if (FragmentManager != null)
				FragmentManager.BeginTransaction ().Remove (this).Commit ();
		}

		internal override void PerformCreateView (ViewGroup container)
		{
			base.PerformCreateView (container);
			Dialog = OnCreateDialog (null);
			if (Dialog == null)
				return;
			if (View != null && View.Parent == null)
				Dialog.SetContentView (View);
			Dialog.DismissEvent += (sender, e) => Dismiss ();
		}

		internal override void PerformStart ()
		{
			base.PerformStart ();
			if (Dialog != null && !dismissed)
				Dialog.Show ();
		}

		internal override void PerformStop ()
		{
			base.PerformStop ();
			if (Dialog != null)
				Dialog.Hide ();
		}

		internal override void PerformDestroyView ()
		{
			base.PerformDestroyView ();
			if (Dialog != null) {
				dismissed = true;
				Dialog.Dismiss ();
				Dialog = null;
			}
		}
	}
}
