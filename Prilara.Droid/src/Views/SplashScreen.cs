/*
 * Hands the SplashScreen layout to the MvvmCross splash base class. NoHistory drops this activity
 * from the back stack once the next screen opens.
 */
using Android.App;
using Android.Content.PM;
using Cirrious.MvvmCross.Droid.Views;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// 启动页：运行 Setup，然后由 PrilaraStart 选择第一个页面。
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/Theme.Splash", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen()
            : base(Resource.Layout.SplashScreen)
        {
        }
    }
}
