/*
 * Implements IMessager by showing the text as a short toast on the top activity that MvvmCross
 * reports, so callers need not pass a context.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Prilara.Core.Services;

namespace Prilara.Droid.Services
{
    public class Messager : IMessager
    {
        public void Alert(string content)
        {
            Activity activity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
            var msg = Toast.MakeText(activity, content, ToastLength.Short);
            msg.Show();
        }
    }
}
