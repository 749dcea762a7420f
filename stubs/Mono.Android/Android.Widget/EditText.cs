// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Java.Lang;

namespace Android.Widget {

	// Holds its text as editable text, as on the device; typing is setting Text.
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {

		public EditText (Context context)
			: base (context)
		{
		}

		public EditText (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public EditText (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal override ICharSequence Hold (ICharSequence value)
		{
			return value as IEditable ?? new SpannableStringBuilder (value);
		}

		public void SetSelection (int index)
		{
			Selection.SetSelection ((ISpannable) TextFormatted, index);
		}
	}
}
