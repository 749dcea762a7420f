/*
 * Messenger payload holding a list of image strings, kept by reference rather than copied.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class SendImagesMessage : MvxMessage
    {
        public SendImagesMessage(object sender, List<string> images)
            : base(sender)
        {
            Images = images;
        }

        public List<string> Images { get; set; }
    }
}
