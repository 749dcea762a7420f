/*
 * Shows Messager alerts for a paged list. Setting IsLoading to true alerts a loading message, and
 * setting HasMore to false alerts a message that there are no more posts. An alert fires on every
 * such assignment, even when the value has not changed. The opposite values only update the field.
 */
using Android.Widget;
using Prilara.Droid.Services;

namespace Prilara.Droid.Controls
{
    public class LoadMoreMsg
    { 
        bool isLoading;
        Messager message;
        /// <summary>
        /// Starts true, so no alert fires until HasMore is set to false.
        /// </summary>
        bool hasMore = true;

        public LoadMoreMsg()
        {
            message = new Messager();
        }

        public bool IsLoading
        {
            get
            {
                return isLoading;
            }
            set
            {
                isLoading = value;
                OnIsLoadingChanged (isLoading);
            }
        }

        public bool HasMore
        {
            get
            {

                return hasMore;
            }
            set
            {
                hasMore = value;
                OnHasMoreChanged(hasMore);
            }
        }

        private void OnHasMoreChanged(bool hasMore)
        {
            if (!hasMore)
            {
                message.Alert("没有更多帖子了");
            }
        }

        private void OnIsLoadingChanged(bool isLoading)
        {
            if (isLoading)
            {
                message.Alert ("正在加载...");
            }
        }  
    }
}
