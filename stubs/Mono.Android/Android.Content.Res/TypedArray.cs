// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: there are no layout files, so no attribute is ever set: every read gives the default asked for.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Content.Res {

	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object {

		readonly int[] attrs;

		internal TypedArray (int[] attrs)
		{
			this.attrs = attrs ?? new int [0];
		}

		// The attributes that were set: none.
		public int IndexCount {
			get { return 0; }
		}

		public int GetIndex (int at)
		{
			throw new IndexOutOfRangeException ();
		}

		public bool GetBoolean (int index, bool defValue)
		{
			return defValue;
		}

		public Color GetColor (int index, int defValue)
		{
			return new Color (defValue);
		}

		public ColorStateList GetColorStateList (int index)
		{
			return null;
		}

		public int GetDimensionPixelSize (int index, int defValue)
		{
			return defValue;
		}

		public int GetInt (int index, int defValue)
		{
			return defValue;
		}

		public int GetInteger (int index, int defValue)
		{
			return defValue;
		}

		public int GetResourceId (int index, int defValue)
		{
			return defValue;
		}

		public string GetString (int index)
		{
			return null;
		}

		public void Recycle ()
		{
		}
	}
}
