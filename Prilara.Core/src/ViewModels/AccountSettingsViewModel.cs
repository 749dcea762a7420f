/*
 * Loads the shop's payout account and shows it on the account settings screen, and handles the
 * shop logo, password, shop name and logout actions. LoadDataAsync fills the bound cash-account
 * properties from the shop-info request when the screen is constructed. Once ToAccount has opened
 * a payout-account screen, canUpdate makes the next view-will-appear reload that data. The logo
 * upload goes from a picker dialog through the image service to UploadShopLogo, which stores the
 * returned logo on Config.User.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cynovio.Temai.AppModel;
using Prilara.Core.Messenger;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
	//账户管理
	public class AccountSettingsViewModel : ViewModelBase
	{
		/// <summary>
		/// Icon-font glyphs that CashAccountLogo is set to for each payout type.
		/// </summary>
		private const string alipayLogo = "\uE62A";
		private const string weixinLogo = "\uE62F";

		/// <summary>
		/// Colours for the payout logo, given as red, green, blue and alpha values from 0 to 255.
		/// </summary>
		private MvxColor alipayLogoColor = new MvxColor(0, 171, 241, 255);
		private MvxColor weixinLogoColor = new MvxColor(81, 195, 50, 255);
		/// <summary>
		/// Stays false until ToAccount runs, so returning to this screen triggers no reload before
		/// the user has visited a payout-account screen.
		/// </summary>
		private bool canUpdate;
		private MvxColor cashAccountLogoColor;
		private string cashAccountLogo;
		private string cashAccount;

		/// <summary>
		/// Starts empty rather than null, because ToAccount passes it straight into the navigation
		/// dictionary.
		/// </summary>
		private string cashAccountName = "";

		public AccountSettingsViewModel()
		{
			Header = new HeaderViewModel();
			Header.Title = "账号设置";
			Header.HeaderLeft = "\uE676";
			Header.HeaderLeftCommand = new MvxCommand(() =>
			{
				Close(this);
			});
			UpdateShopLogoPicDialog = new DialogViewModel();
			// The picker sheet offers choosing from the library and taking a photo, in that order.
			UpdateShopLogoPicDialog.Commands.Add(ChoosePictureCommand);
			UpdateShopLogoPicDialog.Commands.Add(TakePictureCommand);
			// The view calls this when it is about to appear again, and Update decides whether to
			// reload.
			ViewWillAppearCommand = new MvxCommand(Update);

			LoadDataAsync();
		}

		/// <summary>
		/// 提现账号logo颜色（支付宝或者微信）
		/// </summary>
		public MvxColor CashAccountLogoColor
		{
			get
			{
				return cashAccountLogoColor;
			}
			set
			{
				cashAccountLogoColor = value;
				RaisePropertyChanged(() => CashAccountLogoColor);
			}
		}
		/// <summary>
		/// 提现账号logo（支付宝或者微信）
		/// </summary>
		public string CashAccountLogo
		{
			get
			{
				return cashAccountLogo;
			}
			set
			{
				cashAccountLogo = value;
				RaisePropertyChanged(() => CashAccountLogo);
			}
		}
		/// <summary>
		/// 提现账号（未绑定状态是NULL）
		/// </summary>
		public string CashAccount
		{
			get
			{
				return cashAccount;
			}
			set
			{
				cashAccount = value;
				RaisePropertyChanged(() => CashAccount);
			}
		}

		public ShopInfo UserInfo
		{
			get
			{
				// Reads the shared Config.User every time, so changes made elsewhere (such as a
				// new ShopLogo) are seen here.
				return Config.User;
			}
		}

		DialogViewModel _UpdateShopLogoPicDialog;
		//选择图片Sheet
		public DialogViewModel UpdateShopLogoPicDialog
		{
			get
			{
				return _UpdateShopLogoPicDialog;
			}
			set
			{
				_UpdateShopLogoPicDialog = value;
				RaisePropertyChanged(() => UpdateShopLogoPicDialog);
			}
		}


		/// <summary>
		/// 跳修改店铺名称
		/// </summary>
		public System.Windows.Input.ICommand UpdateShopNameCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					ShowViewModel<EditShopViewModel>();
				});
			}
		}
		/// <summary>
		/// 修改店铺LOGO
		/// </summary>
		public System.Windows.Input.ICommand UpdateShopLogoCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					// Opens the picker sheet; the actual pick and upload happen in
					// ChoosePictureCommand or TakePictureCommand.
					UpdateShopLogoPicDialog.ShowPopupCommand.Execute(null);
				});
			}
		}
		/// <summary>
		/// 修改登录密码
		/// </summary>
		public System.Windows.Input.ICommand UpdatePwdCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					ShowViewModel<ChangePwdViewModel>();
				});
			}
		}
		/// <summary>
		/// 安全退出
		/// </summary>
		public System.Windows.Input.ICommand LoginOutCommand
		{
			get
			{
				return new MvxCommand(async () =>
				{
					await Logout();
				});
			}
		}

		/// <summary>
		/// 从相册选择头像
		/// </summary>
		public System.Windows.Input.ICommand ChoosePictureCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					UpdateShopLogo(FileDialogSourceType.PhotoLibrary, true);
				});
			}
		}
		/// <summary>
		/// 拍照
		/// </summary>
		public System.Windows.Input.ICommand TakePictureCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					UpdateShopLogo(FileDialogSourceType.Camera, false);
				});
			}
		}
		/// <summary>
		/// 进入提现账户
		/// </summary>
		public System.Windows.Input.ICommand ToAccountCommand
		{
			get
			{
				return new MvxCommand(ToAccount);
			}
		}

		private void ToAccount()
		{
			canUpdate = true;
			// A null or empty account means no payout account is bound, which also covers the
			// empty value set by LoadDataAsync's default branch.
			if (string.IsNullOrEmpty(cashAccount))
			{
				//未绑
				ShowViewModel<CashAccountNullViewModel>();
			}
			else
			{
				//已有
				var dic = new Dictionary<string,string>();
				// These keys are the navigation parameters that CashAccountInfoViewModel receives.
				dic.Add("accountname", cashAccountName);
				dic.Add("account", cashAccount);
				ShowViewModel<CashAccountInfoViewModel>(dic);
			}
		}

		/// <summary>
		/// 获取账户信息
		/// </summary>
		async void LoadDataAsync()
		{
			var result = await HttpTools.RequestAsync<ResultBase<AgentShop>>(new AppUrl("/Agent/Shop/ShopInfo"));
			// The callback runs according to AnalysisHttpRequestResults; when AgentInfo is null,
			// the existing cash-account values are left as they are.
			AnalysisHttpRequestResults(result, () =>
			{
				if (result.data.AgentInfo != null)
				{
					switch (result.data.AgentInfo.SettleAccountType)
					{
					case EnumPayWayModel.Alipay://支付宝
						CashAccountLogoColor = alipayLogoColor;
						CashAccountLogo = alipayLogo;
						CashAccount = result.data.AgentInfo.AlipayAccount;
						cashAccountName = result.data.AgentInfo.AlipayName;
						break;
					case EnumPayWayModel.WxPay://微信
						CashAccountLogoColor = weixinLogoColor;
						CashAccountLogo = weixinLogo;
						CashAccount = result.data.AgentInfo.AlipayAccount;
						cashAccountName = result.data.AgentInfo.AlipayName;
						break;

					default:
						CashAccountLogoColor = new MvxColor(255, 255, 255, 255);
						cashAccountLogo = "";
						CashAccount = "";
						cashAccountName = "";
						break;
					}
				}
			});
		}

		/// <summary>
		/// 登出
		/// </summary>
		protected async Task Logout()
		{
			try
			{
				await HttpTools.RequestAsync(new AppUrl("/account/trylogout"));
				// Clears the stored user id and token only after the logout request has been
				// awaited; if the request throws, the catch logs it and the user stays signed in.
				Config.LoginUserId = 0;
				Config.TokenKey = "";
				ShowViewModel<LoginViewModel>();
				Close(this);
				// Drops MainViewModel's static messenger subscription after navigation, so
				// background messages no longer reach the old main screen.
				Mvx.Resolve<IMvxMessenger>().Unsubscribe<PrilaraBgMessagecs>(MainViewModel._mvxSubscriptionToken);
			}
			catch (Exception ex)
			{
				LogHelper.Error(this.GetType().FullName, "Logout", ex);
			}
		}

		/// <summary>
		/// 上传图片
		/// </summary>
		private void UpdateShopLogo(FileDialogSourceType type, bool alowEdit)
		{
			// The picker gives back a file path. A blank path, as when nothing was picked, stops
			// the flow; otherwise the image bytes are loaded and uploaded.
			Mvx.Resolve<IImageService>().ImagePicker(path =>
			{
				if (string.IsNullOrWhiteSpace(path))
				{
					return;
				}
				Mvx.Resolve<IImageService>().Load(path, data =>
				{
					UploadShopLogo(data);
				});
			}, type, alowEdit);
		}

		private async void UploadShopLogo(byte[] data)
		{
			// The upload response is JSON text, deserialised into ResultBase<string> where data
			// holds the new logo value.
			var impgUrl = await HttpTools.UploadFile(new AppUrl("/upload/uploadshoplogo"), data);
			var res = JsonHelper.Deserialize<ResultBase<string>>(impgUrl);
			// A null result or empty data leaves the current logo unchanged.
			if (res != null && !string.IsNullOrEmpty(res.data))
			{
				Config.User.ShopLogo = res.data;
			}
		}

		private void Update()
		{
			// Reloads only after a payout-account screen has been opened, so an edit made there
			// shows up here.
			if (canUpdate)
			{
				LoadDataAsync();
			}
		}
	}
}
