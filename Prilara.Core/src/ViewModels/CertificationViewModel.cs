/*
 * Collects a real name and an 18-character ID card number, and keeps the submit button's enabled
 * state and colours in step with that input. Each input setter raises a change for SubmitEnable,
 * whose getter recomputes enablement and, as a side effect, sets both colour properties, so
 * reading it also refreshes the button's look. SubmitCommand runs Submit, which posts both values
 * to the real-name endpoint and uses IsHandling to ignore repeat taps while a request is in
 * flight. On success it opens the withdraw screen and closes this one; otherwise it alerts either
 * the server message or a network failure.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Cirrious.CrossCore;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Cynovio.Temai.AppModel;
namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 实名认证
    /// </summary>
    public class CertificationViewModel : ViewModelBase
    {
        #region Var parameters
        /// <summary>
        /// Required ID length: IDCard input is cut down to it, and SubmitEnable demands exactly
        /// this many characters.
        /// </summary>
        private const int IDCARD_LENGTH = 18; // 身份证长度
        private readonly IMessager messager; // 消息
        private string userName; // 用户名
        private string idCard; // 身份证
        private MvxColor submitTitleColor; // 提交按钮标题颜色
        private MvxColor submitBackgroundColor; // 提交按钮背景颜色
        #endregion End parameters


        private async Task Submit()
        {
            // Returns at once while an earlier submission is still awaiting its response, so a
            // double tap sends only one request.
            if (IsHandling) return;
            IsHandling = true;
            // 提交
            var result = 
                await HttpTools.RequestAsync<ResultBase>((string)new AppUrl("/agent/account/authrealname")
                , ("realname=" + UserName)
                , ("idcard=" + IDCard));
            // A null result is treated as a failed network request, not as a rejection from the
            // server.
            if (result == null)
            {
                messager.Alert("网络请求失败");
            }
            else
            {
                if (result.success)
                {
                    // Navigation to the withdraw screen is requested first, then this view model
                    // closes itself.
                    ShowViewModel<WithdrawViewModel>();
                    Close(this);
                }
                else
                {
                    messager.Alert(result.msg); // 有错误信息提示        
                }
            }
            // End
            IsHandling = false;
        }
        #region Interface dependency
        public CertificationViewModel(IMessager messager)
        {
            this.messager = messager;
            MakeDefaultHeader("实名认证");
        }
        #endregion End implemnet dependency

        #region Property paramters
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                RaisePropertyChanged(() => UserName);
                RaisePropertyChanged(() => SubmitEnable);
            }
        }

        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard
        {
            get { return idCard; }
            set
            {
                // Input longer than 18 characters keeps only its first 18, e.g. a 20-character
                // paste loses its last two. Shorter or null input is stored unchanged, and
                // SubmitEnable then rejects anything that is not exactly 18 long.
                if (value != null && value.Length > IDCARD_LENGTH)
                {
                    idCard = value.Remove(IDCARD_LENGTH); // 最多输入18位，多于18位剩余的直接删除
                }
                else
                {
                    idCard = value;
                }
                RaisePropertyChanged(() => IDCard);
                RaisePropertyChanged(() => SubmitEnable);
            }
        }

        /// <summary>
        /// 提交按钮是否可用
        /// </summary>
        public bool SubmitEnable
        {
            get
            {
                // Whitespace-only fields count as empty, so a name of spaces or a 17-character ID
                // keeps the button disabled.
                var enable = !string.IsNullOrWhiteSpace(UserName)
                         && !string.IsNullOrWhiteSpace(IDCard)
                         && IDCard.Length == IDCARD_LENGTH;

                // The enabled and disabled states each set their own background and title colour,
                // and both setters raise change notifications.
                if (enable)
                {
                    SubmitBackgroundColor = new MvxColor(232, 35, 102, 255);
                    SubmitTitleColor = new MvxColor(255, 255, 255, 255);
                }
                else
                {
                    SubmitBackgroundColor = new MvxColor(226, 226, 226, 255);
                    SubmitTitleColor = new MvxColor(170, 170, 170, 255);
                }

                return enable;
            }
        }

        /// <summary>
        /// 提交按钮标题颜色
        /// </summary>
        public MvxColor SubmitTitleColor
        {
            get { return this.submitTitleColor; }
            set
            {
                submitTitleColor = value;
                RaisePropertyChanged(() => SubmitTitleColor);
            }
        }

        /// <summary>
        /// 提交按钮背景颜色
        /// </summary>
        public MvxColor SubmitBackgroundColor
        {
            get { return this.submitBackgroundColor; }
            set
            {
                submitBackgroundColor = value;
                RaisePropertyChanged(() => SubmitBackgroundColor);
            }
        }
        #endregion End parameters

        #region Command methon
        /// <summary>
        /// 提交
        /// </summary>
        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    await Submit();
                });
            }

        }
        #endregion End methon
    }
}
