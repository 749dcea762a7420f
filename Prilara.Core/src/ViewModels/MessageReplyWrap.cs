/*
 * Wraps one MessageReply with commands that forward to its MessageDetailViewModel. MoreCommand
 * passes the wrapper itself, and ListAllCommand passes the reply.
 */
using System;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class MessageReplyWrap
    {
        private MessageDetailViewModel _parent;
        private MessageReply _item;
        public MessageReplyWrap(MessageReply item,MessageDetailViewModel parent)
        {
            _item = item;
            _parent = parent;
        }

        public ICommand MoreCommand
        {
            get
            {
                return new MvxCommand(() => {
                    _parent.ReplyMore(this);
                });
            }
        }
        public ICommand ListAllCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _parent.ListAllReply(_item);
                });
            }
        }

        public ICommand ReplyImageCommand
        {
            get
            {
                // The view supplies the tapped image's string as the command parameter, and the
                // reply's full Images list is sent with it.
                return new MvxCommand<String>((string p) =>
                {
                    _parent.OnReplyImageClick(p, _item.Images);
                });
            }
        }

        /// <summary>
        /// Exposes the wrapped reply for binding. It is assigned only in the constructor.
        /// </summary>
        public MessageReply Item { get { return _item; } }
        
    }
}
