// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the text is kept; when it changes, OnTextChanged runs and then TextChanged is raised.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {

		ICharSequence text;
		readonly TextPaint paint = new TextPaint ();

		public TextView (Context context)
			: base (context)
		{
			Init ();
		}

		public TextView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			Init ();
		}

		public TextView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
			Init ();
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			Init ();
		}

		void Init ()
		{
			text = Hold (new Java.Lang.String (""));
			IncludeFontPadding = true;
			TextColors = ColorStateList.ValueOf (Color.Black);
			paint.TextSize = TypedValue.ApplyDimension (ComplexUnitType.Sp, 14, new DisplayMetrics ().SetToDevice ());
		}

		// The text as this kind of view holds it: an edit text holds editable text.
		internal virtual ICharSequence Hold (ICharSequence value)
		{
			return value;
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public string Text {
			get { return text.ToString (); }
			set { SetText (new Java.Lang.String (value ?? ""), BufferType.Normal); }
		}

		public ICharSequence TextFormatted {
			get { return text; }
			set { SetText (value, BufferType.Normal); }
		}

		public void SetText (ICharSequence value, BufferType type)
		{
			ICharSequence old = text;
			text = Hold (value ?? new Java.Lang.String (""));
			// Setting equal text raises nothing here, whereas Android calls OnTextChanged and its
			// text watchers on every SetText.
			if (old.ToString () == text.ToString ())
				return;
			OnTextChanged (text, 0, old.Length (), text.Length ());
			var handler = TextChanged;
			if (handler != null)
				handler (this, new TextChangedEventArgs (text, 0, old.Length (), text.Length ()));
		}

		protected virtual void OnTextChanged (ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
		}

		public string Hint { get; set; }

		public virtual GravityFlags Gravity { get; set; }

		public virtual Typeface Typeface { get; set; }

		public TextPaint Paint {
			get { return paint; }
		}

		// Read in pixels; set in scaled pixels, as on the device.
		public float TextSize {
			get { return paint.TextSize; }
			set { SetTextSize (ComplexUnitType.Sp, value); }
		}

		public bool IncludeFontPadding { get; private set; }

		public void SetIncludeFontPadding (bool includepad)
		{
			IncludeFontPadding = includepad;
		}

		public ColorStateList TextColors { get; private set; }

		public void SetTextColor (Color color)
		{
			TextColors = ColorStateList.ValueOf (color);
		}

		public void SetTextColor (ColorStateList colors)
		{
			// On Android, null colors throw a Java NullPointerException instead.
			if (colors == null)
				throw new ArgumentNullException ("colors");
			TextColors = colors;
		}

		public virtual void SetTextSize (ComplexUnitType unit, float size)
		{
			paint.TextSize = TypedValue.ApplyDimension (unit, size, new DisplayMetrics ().SetToDevice ());
		}

		public virtual void SetHeight (int pixels)
		{
			// The stub sets only the minimum height; Android fixes the height by setting both the
			// minimum and the maximum to this value.
			SetMinimumHeight (pixels);
		}

		[Register ("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
		public sealed class BufferType : Java.Lang.Enum {

			public static readonly BufferType Normal = new BufferType ();
			public static readonly BufferType Spannable = new BufferType ();
			public static readonly BufferType Editable = new BufferType ();

			BufferType ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}
	}
}
