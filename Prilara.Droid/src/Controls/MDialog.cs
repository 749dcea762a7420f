/*
 * A dialog using the imagedialog style that, once created, resizes its window. The width comes
 * from Helper's display width through dp2px, and in full-screen mode the height is the display
 * height less 20 before conversion. The window is always pinned to the bottom of the screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    public class MDialog : Dialog
    {
        private Context context;
        private bool isFullScreen;

        public MDialog(Context context, bool fullScreen = false)
            : base(context, Resource.Style.imagedialog)
        {
            isFullScreen = fullScreen;
        }


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            initValues();

        }

        private void initValues()
        {
            Window window = this.Window;
            WindowManagerLayoutParams wmlp = window.Attributes;            
            wmlp.Width = Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false));
            // Without fullScreen the window keeps the height it already had.
            if (isFullScreen)
            {
                wmlp.Height = Helper.Helper.dp2px(Helper.Helper.DisplayHeight(false) - 20f);
            }            
            wmlp.Gravity = GravityFlags.Bottom;
            // Reassigning Attributes is what applies the edited parameters to the window; changing
            // wmlp alone would leave the window as it was.
            window.Attributes = wmlp;
        }
    }
}
