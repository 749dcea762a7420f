/*
 * Backs a title bar: a title, left and right label strings, a notification count, and a command
 * for each side. Every setter stores the value and raises a change notification, even when the
 * value is unchanged, so a bound view refreshes on each assignment. Both commands start as
 * NoCommand instances, so a bar with no action assigned still binds to a non-null command.
 */
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Prilara.Core.Commands;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 标题栏
    /// </summary>
    public class HeaderViewModel : MvxViewModel
    {
        private string title;
        private string header_left;
        private string header_right;
        private int _notify;
        public System.Windows.Input.ICommand HeaderRightCommand
        {
            set
            {
                // The notification is raised after the store, so a view reading HeaderRightCommand
                // when notified gets the new command.
                _headerightCommmand = value;
                RaisePropertyChanged(() => HeaderRightCommand);
            }
            get { return _headerightCommmand; }
        }

        ICommand _headerightCommmand = new NoCommand();

        public System.Windows.Input.ICommand HeaderLeftCommand
        {
            set
            {
                _headerleftCommmand = value;
                RaisePropertyChanged(() => HeaderLeftCommand);
            }
            get { return _headerleftCommmand; }
        }

        ICommand _headerleftCommmand = new NoCommand();

        /// <summary>
        /// 内容
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                this.title = value;
                RaisePropertyChanged(() => this.Title);
            }
        }
        public string HeaderLeft
        {
            get { return header_left; }
            set
            {
                this.header_left = value;
                RaisePropertyChanged(() => this.HeaderLeft);
            }
        }
        public string HeaderRight
        {
            get { return header_right; }
            set
            {
                this.header_right = value;
                RaisePropertyChanged(() => this.HeaderRight);
            }
        }
        /// <summary>
        /// 通知数量
        /// </summary>
        public int Notify
        {
            // There is no range check; any int, including zero or a negative value, is stored and
            // raised as is.
            get { return _notify; }
            set
            {
                _notify = value;
                RaisePropertyChanged(() => this.Notify);
            }
        }
    }
}
