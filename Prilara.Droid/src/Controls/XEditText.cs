/*
 * Edit text that puts the caret at the end of its text after every change, plus an MvvmCross
 * target binding that sets its hint from a bound value.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Java.Lang;
namespace Prilara.Droid.Controls
{
	public class XEditText : EditText
	{
		public XEditText(Context context) : base(context)
		{
		}

		public XEditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected override void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
			// The selection moves before the base call, so the caret ends up after the last
			// character however the text changed, even after an edit in the middle.
			Selection.SetSelection((ISpannable)text, text.Length());
			base.OnTextChanged(text, start, lengthBefore, lengthAfter);
		}

		public class XEditTextHintTargetBinding : MvxAndroidTargetBinding
		{
			public XEditTextHintTargetBinding(XEditText target) : base(target)
			{
			}

			protected override void SetValueImpl(object target, object value)
			{
				var editText = Target as XEditText;
				if (editText == null)
					return;
				// The bound value becomes the hint through ToString; when the target is not an
				// XEditText, nothing happens.
				editText.Hint = value.ToString();
			}

			public override System.Type TargetType
			{
				get { return typeof(string); }
			}
		}
	}
}
