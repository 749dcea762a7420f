/*
 * Base view model for pages, holding bindable state: a header, a busy flag, a no-network mask with
 * its tip text, a reconnect command and four view-lifecycle commands. Each setter stores its value
 * and then raises PropertyChanged, so bound views refresh. The AnalysisHttpRequestResults
 * overloads turn a server result into either a caller-supplied callback or an alert from the
 * IMessager resolved through Mvx. Two status-page subclasses build headers whose right button
 * closes the page.
 */
using System;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Commands;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ViewModelBase : MvxViewModel
    {
        /// <summary>
        /// Left-button glyph that MakeDefaultHeader puts on every header it builds.
        /// </summary>
        private const string DefaultHeaderLeftIcon = "\uE676";

        private bool isHandling;
        private HeaderViewModel _header;

        /// <summary>
        /// Command fields start as NoCommand instances rather than null, so a binding always finds
        /// an object until a subclass assigns a real command.
        /// </summary>
        private ICommand reconnectCommand = new NoCommand();

        private bool noNetWorkMaskVisibility;
        private string noNetWorkTip;

        private ICommand viewWillAppearCommand = new NoCommand();
        private ICommand viewDidAppearCommand = new NoCommand();
        private ICommand viewWillDisappearCommand = new NoCommand();
        private ICommand viewDidDisappearCommand = new NoCommand();

        public bool IsHandling
        {
            get { return isHandling; }
            set
            {
                isHandling = value;
                RaisePropertyChanged(() => IsHandling);
            }
        }

        public HeaderViewModel Header
        {
            get { return _header; }
            set
            {
                _header = value;
                RaisePropertyChanged(() => Header);
            }
        }

        public bool NoNetWorkMaskVisibility
        {
            get { return noNetWorkMaskVisibility; }
            set
            {
                noNetWorkMaskVisibility = value;
                RaisePropertyChanged(() => NoNetWorkMaskVisibility);
            }
        }

        public string NoNetWorkTip
        {
            get { return noNetWorkTip; }
            set
            {
                noNetWorkTip = value;
                RaisePropertyChanged(() => NoNetWorkTip);
            }
        }

        public ICommand ReconnectCommand
        {
            get { return reconnectCommand; }
            set
            {
                reconnectCommand = value;
                RaisePropertyChanged(() => ReconnectCommand);
            }
        }

        /// <summary>
        /// Replaces any existing Header with a new one, raising one Header change, and wires the
        /// left button to close this view model.
        /// </summary>
        protected void MakeDefaultHeader(string title)
        {
            Header = new HeaderViewModel();
            Header.Title = title;
            Header.HeaderLeft = DefaultHeaderLeftIcon;
            Header.HeaderLeftCommand = new MvxCommand(() =>
            {
                Close(this);
            });
        }


        /// <summary>
        /// Routes a typed server result. A null result shows the fixed poor-network alert and
        /// stops. Otherwise the success flag picks the success or the fail path. On either path, a
        /// supplied callback runs instead of the message alert, and with no callback a non-empty
        /// msg is alerted.
        /// </summary>
        protected void AnalysisHttpRequestResults<T>(ResultBase<T> result, Action SuccessCallBack = null, Action FailCallBack = null)
        {
            if (result == null)
            {
                Mvx.Resolve<IMessager>().Alert("网络状况不佳");
                return;
            }

            // A missing data payload alerts msg but does not return. For example, data null,
            // success false, no fail callback and a non-empty msg gives two alerts with the same
            // text.
            if (result.data == null)
            {
                // Unlike the branches below, msg is not checked for null or empty here before it
                // is shown.
                Mvx.Resolve<IMessager>().Alert(result.msg);
            }

            if (result.success)
            {
                if (SuccessCallBack != null)
                {
                    SuccessCallBack();
                }
                else
                {
                    if (!string.IsNullOrEmpty(result.msg))
                    {
                        Mvx.Resolve<IMessager>().Alert(result.msg);
                    }
                }
            }
            else
            {
                if (FailCallBack != null)
                {
                    FailCallBack();
                }
                else
                {
                    if (!string.IsNullOrEmpty(result.msg))
                    {
                        Mvx.Resolve<IMessager>().Alert(result.msg);
                    }
                }
            }
        }

        /// <summary>
        /// Same routing for results without a typed payload, so there is no data check and at most
        /// one msg alert per call.
        /// </summary>
        protected void AnalysisHttpRequestResults(ResultBase result, Action SuccessCallBack = null, Action FailCallBack = null)
        {
            if (result == null)
            {
                Mvx.Resolve<IMessager>().Alert("网络状况不佳");
                return;
            }

            if (result.success)
            {
                if (SuccessCallBack != null)
                {
                    SuccessCallBack();
                }
                else
                {
                    if (!string.IsNullOrEmpty(result.msg))
                    {
                        Mvx.Resolve<IMessager>().Alert(result.msg);
                    }
                }
            }
            else
            {
                if (FailCallBack != null)
                {
                    FailCallBack();
                }
                else
                {
                    if (!string.IsNullOrEmpty(result.msg))
                    {
                        Mvx.Resolve<IMessager>().Alert(result.msg);
                    }
                }
            }
        }
        /// <summary>
        /// 页面可见时触发
        /// </summary>
        public ICommand ViewWillAppearCommand
        {
            get { return viewWillAppearCommand; }
            set
            {
                viewWillAppearCommand = value;
                RaisePropertyChanged(() => ViewWillAppearCommand);
            }
        }
        /// <summary>
        /// 页面显示出来后执行
        /// </summary>
        public ICommand ViewDidAppearCommand
        {
            get { return viewDidAppearCommand; }
            set
            {
                viewDidAppearCommand = value;
                RaisePropertyChanged(() => ViewDidAppearCommand);
            }
        }
        /// <summary>
        /// 当前页面不可见时触发
        /// </summary>
        public ICommand ViewWillDisappearCommand
        {
            get { return viewWillDisappearCommand; }
            set
            {
                viewWillDisappearCommand = value;
                RaisePropertyChanged(() => ViewWillDisappearCommand);
            }
        }
        /// <summary>
        /// 当前页已经消失
        /// </summary>
        public ICommand ViewDidDisappearCommand
        {
            get { return viewDidDisappearCommand; }
            set
            {
                viewDidDisappearCommand = value;
                RaisePropertyChanged(() => ViewDidDisappearCommand);
            }
        }
    }

    /// <summary>
    /// Status page whose header has a title and a right-side glyph button instead of the default
    /// left close button.
    /// </summary>
    public class BaomingFailViewModel : ViewModelBase
    {
        public BaomingFailViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = "报名状态";
            Header.HeaderRight = "\uE60F";
            // The right button closes this view model.
            Header.HeaderRightCommand = new MvxCommand(() =>
            {
                Close(this);
            });
        }
    }

    /// <summary>
    /// Builds the same header as BaomingFailViewModel, with the same title and right-side close
    /// button.
    /// </summary>
    public class BaomingSuccessViewModel : ViewModelBase
    {
        public BaomingSuccessViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = "报名状态";
            Header.HeaderRight = "\uE60F";
            Header.HeaderRightCommand = new MvxCommand(() =>
            {
                Close(this);
            });
        }
    }
}
