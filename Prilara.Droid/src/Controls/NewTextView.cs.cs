/*
 * Text view that offers a copy menu on long press. Every touch is fed to a GestureDetector, whose
 * OnLongPress shows a dialog built at construction from the textview_menu layout. The dialog's
 * copy button puts the current Text on the clipboard, shows an alert through the IMessager
 * resolved from Mvx, and closes the dialog; the cancel button only closes it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Prilara.Droid.Helper;
using Cirrious.CrossCore;
using Prilara.Core.Services;
using Prilara.Droid.Services;

namespace Prilara.Droid.Controls
{
	public class
		NewTextView : TextView,GestureDetector.IOnGestureListener
	{
		Button button,cancelButton;
		View clipboard;
		Clipboard MClipboard;
		GestureDetector _gestureDetector;
		MDialog _Dialog;
		int MX, MY;//按下的坐标
		public NewTextView (Context context)
			: base (context)
		{
			this.InitView ();
		}

		public
		NewTextView (Context context, Android.Util.IAttributeSet attrs)
			: base (context, attrs)
		{
			this.InitView ();
		}

		void InitView(){
			MClipboard = new Clipboard ();
			_gestureDetector = new GestureDetector (this);
			var inflater = (LayoutInflater)this.Context.GetSystemService (Context.LayoutInflaterService);
			clipboard = inflater.Inflate (Resource.Layout.textview_menu, null);

			button = clipboard.FindViewById <Android.Widget.Button> (Resource.Id.textview_menu_copy);
			cancelButton = clipboard.FindViewById <Android.Widget.Button> (Resource.Id.textview_menu_cancel);

			button.Click+=button_Click;
			cancelButton.Click += cancelButton_Click;
			initDialog ();
		}

		/// <summary>
		/// Always returns true, so this view keeps receiving the rest of each gesture, which the
		/// detector needs in order to tell a long press from a tap. It also means the touch is
		/// treated as handled here and is not passed on to parent views.
		/// </summary>
		public override bool OnTouchEvent (MotionEvent e)
		{
			this._gestureDetector.OnTouchEvent (e);
			return true;
		}

		void cancelButton_Click (object sender, EventArgs e)
		{
			_Dialog.Dismiss ();
		}

		void button_Click (object sender, EventArgs e)
		{
			// Copies the text as it is when the button is clicked, not as it was at the long
			// press.
			MClipboard.SetText (this.Text);
			Mvx.Resolve<IMessager> ().Alert ("复制成功");
			_Dialog.Dismiss ();
		}

		void initDialog(){
			_Dialog = new MDialog (Context,false);
			_Dialog.SetContentView (clipboard);
		}

		#region IOnGsetureListener member
		public bool OnDown (MotionEvent e)
		{
			return true;
		}

		public bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			return true;
		}

		public void OnLongPress (MotionEvent e)
		{			
			_Dialog.Show ();
		}

		public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			return true;
		}

		public void OnShowPress (MotionEvent e)
		{
			
		}

		public bool OnSingleTapUp (MotionEvent e)
		{
			return true;
		}

		#endregion
	}
}
