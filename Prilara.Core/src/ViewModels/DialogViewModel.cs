/*
 * Holds the commands a popup dialog view binds to: show, close and cancel, plus a list of
 * commands. Each command starts as a fresh NoCommand instance, so bindings read a non-null value
 * before anything is assigned, and every setter raises a change notification for its property.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Commands;

namespace Prilara.Core.ViewModels
{
    public class DialogViewModel : MvxViewModel
    {
        #region 可绑定属性
        ICommand _showPopupCommand = new NoCommand();
        /// <summary>
        /// Popup显示事件
        /// </summary>
        public ICommand ShowPopupCommand
        {
            set
            {
                _showPopupCommand = value;
                RaisePropertyChanged(()=>ShowPopupCommand);
            }

            get { return _showPopupCommand; }
        }

        ICommand _closePopupCommand = new NoCommand();
        /// <summary>
        /// Popup关闭事件
        /// </summary>
        public ICommand ClosePopupCommand
        {
            get { return _closePopupCommand; }
            set
            {
                _closePopupCommand = value;
                this.RaisePropertyChanged(() => ClosePopupCommand);
            }
        }


        ICommand _cancelCommand = new NoCommand();
        /// <summary>
        /// 取消
        /// </summary>
        public ICommand CancelCommand
        {
            get { return  _cancelCommand; }
            set
            {
                _cancelCommand = value;
                // Assigning a cancel command also makes it the close action, so one assignment
                // updates both bindings and raises both notifications.
                ClosePopupCommand = value;
                RaisePropertyChanged(()=>CancelCommand);
            }
        }

        private List<ICommand> _commands = new List<ICommand>();
        public List<ICommand> Commands
        {
            get { return _commands; }
            set
            {
                _commands = value;
                RaisePropertyChanged(() => Commands);
            }
        }

        #endregion

        #region ViewModel初始化
        public DialogViewModel()
        {
            // The list holds the cancel instance present at construction; later CancelCommand
            // assignments do not replace this entry.
            _commands.Add(_cancelCommand);
        }
        #endregion
    }
}
