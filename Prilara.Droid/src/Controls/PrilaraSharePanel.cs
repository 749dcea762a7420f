/*
 * Builds a share panel from the sharedPanel layout and shows it inside its own MDialog through
 * Show and Close. Each of the six tabs gets one click handler when its command property is first
 * set to a non-null value. That handler runs whichever command the property holds at click time.
 * The cancel button closes the dialog, and once ClosePopupCommand is set it also runs that
 * command. Commands get a null parameter and run only when CanExecute allows.
 */
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Support.V4.App;
using Android.Support.V4.View;
using System.Windows.Input;
using Android.Graphics;
using Prilara.Core.Commands;
using System;

namespace Prilara.Droid.Controls
{
	public class PrilaraSharePanel : LinearLayout
	{
		private Tab weixin_btn;
		private Tab penyouq_btn;
		private Tab qqfriend_btn;
		private Tab qqzone_btn;
		private Tab copylink_btn;
		private Tab sms_btn;
		private Button cancelBtn;
		private PopupWindow popupWindow;
		/// <summary>
		/// Each flag records that a click handler is already attached to its control, so setting a
		/// command again never adds a second handler.
		/// </summary>
		private bool _weixinOverloaded = false; 
		private bool _penyouqOverloaded = false; 
		private bool _qqfriendOverloaded = false; 
		private bool _qqzoneOverloaded = false; 
		private bool _copylinkOverloaded = false;
		private bool _smsOverloaded = false; 
		private bool _closeOverloaded = false; 
		
		private MDialog _Dialog;

		public PrilaraSharePanel(Context context) : base(context)
		{
			// initView must run first, because it inflates the layout into this view, and
			// initDialog then makes this view the dialog's content.
			initView ();
			initDialog ();
		}
		public PrilaraSharePanel(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			initView ();
			initDialog ();
		}

		private void initView()
		{
			var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);

			inflater.Inflate(Resource.Layout.sharedPanel, this);
			weixin_btn = FindViewById<Tab>(Resource.Id.weixin_btn);
			penyouq_btn = FindViewById<Tab>(Resource.Id.penyouq_btn);
			qqfriend_btn = FindViewById<Tab>(Resource.Id.qqfriend_btn);
			qqzone_btn = FindViewById<Tab>(Resource.Id.qqzone_btn);
			copylink_btn = FindViewById<Tab>(Resource.Id.copylink_btn);
			sms_btn = FindViewById<Tab>(Resource.Id.sms_btn);
			cancelBtn = FindViewById<Button>(Resource.Id.cancel_btn);
			// This handler is attached before any ClosePopupCommand handler, so a cancel tap
			// closes the dialog first and then runs the command.
			cancelBtn.Click += cancelBtn_Click;
		}

		void cancelBtn_Click (object sender, EventArgs e)
		{
			Close ();
		}
		

		/// <summary>
		/// Paints the sms tab's icon and title white; the tab keeps its click handler.
		/// </summary>
		public void HideLastTab()
		{
			sms_btn.SetIconColor (Color.White);
			sms_btn.SetTitleColor (Color.White);
		}


		private ICommand weixinCommand;
		public ICommand WeixinCommand
		{
			get
			{
				return this.weixinCommand;
			}
			set
			{
				this.weixinCommand = value;	
				if(weixinCommand != null)
				{
					EnsureCommandOverloaded(weixin_btn, weixinCommand, _weixinOverloaded);
					// The flag is set here because EnsureCommandOverloaded receives it by value,
					// so its own assignment does not reach this field. The other command setters
					// follow the same pattern.
					_weixinOverloaded = true;
				}
			}
		}

		private ICommand weixinZoneCommand;
		public ICommand WeixinZoneCommand
		{
			get
			{
				return this.weixinZoneCommand;
			}
			set
			{
				this.weixinZoneCommand = value;	
				if(weixinZoneCommand != null)
				{
					EnsureCommandOverloaded(penyouq_btn, weixinZoneCommand, _penyouqOverloaded);
					_penyouqOverloaded = true;
				}
			}
		}

		private ICommand qqCommand;
		public ICommand QQCommand
		{
			get
			{
				return this.qqCommand;
			}
			set
			{
				this.qqCommand = value;	
				if(qqCommand != null)
				{
					EnsureCommandOverloaded(qqfriend_btn, qqCommand, _qqfriendOverloaded);
					_qqfriendOverloaded = true;
				}
			}
		}

		private ICommand qqzoneCommand;
		public ICommand QQZoneCommand
		{
			get
			{
				return this.qqzoneCommand;
			}
			set
			{
				this.qqzoneCommand = value;	
				if(qqzoneCommand != null)
				{
					EnsureCommandOverloaded(qqzone_btn, qqzoneCommand, _qqzoneOverloaded);
					_qqzoneOverloaded = true;
				}
			}
		}

		private ICommand copylinkCommand;
		public ICommand CopyLinkCommand
		{
			get
			{
				return this.copylinkCommand;
			}
			set
			{
				this.copylinkCommand = value;	
				if(copylinkCommand != null)
				{
					EnsureCommandOverloaded(copylink_btn, copylinkCommand, _copylinkOverloaded);
					_copylinkOverloaded = true;
				}
			}
		}

		private ICommand smsCommand;
		public ICommand SmsCommand
		{
			get
			{
				return this.smsCommand;
			}
			set
			{
				this.smsCommand = value;	
				if(smsCommand != null)
				{
					EnsureCommandOverloaded(sms_btn, smsCommand, _smsOverloaded);
					_smsOverloaded = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the show popup command.
		/// </summary>
		private ICommand _showPopupCommand = new NoCommand();
		public ICommand ShowPopupCommand
		{
			get
			{
				return _showPopupCommand;
			}
			set
			{
				_showPopupCommand = value;
			}
		}

		/// <summary>
		/// Gets or sets the close popup command.
		/// </summary>
		private ICommand _closePopupCommand = new NoCommand();
		public ICommand ClosePopupCommand
		{
			get 
			{
				return _closePopupCommand;
			}
			set
			{
				_closePopupCommand = value;
				if(_closePopupCommand != null)
				{
					// The first non-null value adds a second click handler to the cancel button,
					// after the one that calls Close.
					EnsureCancelBtnCommandOverloaded(cancelBtn, _closePopupCommand, _closeOverloaded);
					_closeOverloaded = true;
				}
			}
		}
		
		private void initDialog ()
		{
			_Dialog = new MDialog (Context, false);
			_Dialog.SetContentView (this);
		}
	
		public void Show ()
		{
			_Dialog.Show ();

		}

		public void Close ()
		{
			_Dialog.Dismiss ();
		}

		protected virtual void ExecuteCommand(ICommand command)
		{
			if(command == null)
				return;

			//可否继续执行
			if (!command.CanExecute (null))
				return;

			command.Execute(null);
		}
		
		private void EnsureCommandOverloaded(Tab tab, ICommand command, bool overloaded)
		{
			if(overloaded)
				return;

			overloaded = true;
			tab.Click += (sender , args) => {
				 // The handler looks up the property's current command, so a reassignment takes
				 // effect without another handler. The captured command is used only when that
				 // property is null. For example, after setting A, then B, then null, taps run B
				 // and then A.
				 ExecuteCommand(CurrentCommand(tab) ?? command);
			};
		}

		/// <summary>
		/// Matches the tab by reference to its command field; any other tab gives null.
		/// </summary>
		private ICommand CurrentCommand(Tab tab)
		{
			if (tab == weixin_btn) return weixinCommand;
			if (tab == penyouq_btn) return weixinZoneCommand;
			if (tab == qqfriend_btn) return qqCommand;
			if (tab == qqzone_btn) return qqzoneCommand;
			if (tab == copylink_btn) return copylinkCommand;
			if (tab == sms_btn) return smsCommand;
			return null;
		}

		private void EnsureCancelBtnCommandOverloaded(Button tab, ICommand command, bool overloaded)
		{
			if(overloaded)
				return;
			
			overloaded = true;
			tab.Click += (sender , args) => {
				// The field is read at click time, so the latest non-null ClosePopupCommand runs.
				ExecuteCommand(_closePopupCommand);
			};
		}
	}
}
