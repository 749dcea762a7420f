/*
 * Backs a feedback form. The bound Content text is capped at 100 characters, and a remaining-count
 * label is updated on every change. SubmitCommand sends the text to the feedback endpoint and
 * reports the outcome in an alert through the injected IMessager. BtnText shows a busy label while
 * the request runs and is set back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cynovio.Temai.AppModel;
using Prilara.Core.Services;
using Prilara.Core.Helper;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 意见反馈
    /// </summary>
    public class FeedBackViewModel:ViewModelBase
    {
        private readonly IMessager messager;
        public FeedBackViewModel(IMessager msg)
        {
            messager = msg;
            Header = new HeaderViewModel();
            Header.Title = "意见反馈";
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));
        }
        public ICommand SubmitCommand
        {
            // Each read builds a new command, so bindings do not share one instance.
            get { return new MvxCommand(() => Submit()); }
        }

        private string _btnText;
        public string BtnText
        {
            get { return _btnText; }
            set { _btnText = value; RaisePropertyChanged(() => BtnText); }
        }

        private string content;
        public string Content
        {
            get { return content; }
            set
            {
                content = value;
                this.RaisePropertyChanged(() => Content);
                OnContentChanged();
            }
        }
        /// <summary>
        /// Format for the remaining-count label; {0} receives the clamped count computed in
        /// OnContentChanged.
        /// </summary>
        string lengthmsg = "还可以输入{0}/100字";

        private string contentLength = "还可以输入100/100字";
        public string ContentLength
        {
            get { return this.contentLength; }
            set { this.contentLength = value; RaisePropertyChanged(() => ContentLength); }
        }
        /// <summary>
        /// Called from the Content setter. Cutting over-long text assigns Content again, which
        /// re-enters this method once. For example, 105 characters gives len -5, which is clamped
        /// to 0. The nested call then sees exactly 100 characters and also writes 0, so the label
        /// reads 0 remaining.
        /// </summary>
        private void OnContentChanged()
        {

            var len = 100 - Content.Length;
            if (len < 0) len = 0;
            if (Content.Length > 100)
            {
                Content = Content.Remove(100);
            }
            ContentLength = string.Format(lengthmsg, len);
        }

        private async void Submit()
        {
            if (string.IsNullOrWhiteSpace(Content))
            {
                messager.Alert("内容不可为空");
                return;
            }
            BtnText = "正在提交";
            // AppUrl is converted implicitly to a string here, with the content placed in the
            // query part.
            string url = new AppUrl("/public/feedback", "content=" + Content);
            var result = await HttpTools.RequestAsync<ResultBase<int>>(url);
            // A null result is treated as a network failure; otherwise the success flag chooses
            // the alert text.
            if (result == null)
            {
                messager.Alert("您的网络状况不甚佳");
            }
            else if (result.success)
            {
                messager.Alert("提交成功");
            }
            else
            {
                messager.Alert("系统繁忙");
            }
            BtnText = "提交";
        }
    }
}
