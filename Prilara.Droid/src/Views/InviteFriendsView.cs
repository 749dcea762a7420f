/*
 * Builds the invite-friends screen: a portrait activity with a custom title bar and a share panel.
 * The title text and the right-hand button are bound to the view model's Header. The panel's share
 * commands are bound to the view model's ShareSociety. After the bindings are applied, the view
 * model's show and close commands are replaced with commands that open and close this panel
 * instance directly.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore.Core;
using Prilara.Core;
using Cynovio.Temai.AppModel;
using Prilara.Droid.Controls;


namespace Prilara.Droid.Views
{
    /// <summary>
    /// Rotation, screen-size and keyboard changes are handled by the running activity instead of
    /// recreating it, and orientation is fixed to portrait.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class InviteFriendsView : BaseActivity
    {
        /// <summary>
        /// ViewModel：邀请好友页面
        /// </summary>
        public InviteFriendsViewModel InviteFriendsVM { get { return this.BindingContext.DataContext as InviteFriendsViewModel; } }

        protected override void OnViewModelSet()
        {
            //需要在此方法前定义好分享面板
            PrilaraSharePanel sharePanel = new PrilaraSharePanel(this);
            base.OnViewModelSet();
            // Android requires window features to be requested before any content is set, so this
            // call must come before SetContentView.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.invite_firends_view);

            // Installs the header layout as the custom title bar. It comes after SetContentView,
            // as the CustomTitle feature expects.
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.partical_header);
            // The lookup goes through Window because the header views live in the title layout,
            // not in the content layout.
            var headerLeftBtn = this.Window.FindViewById<TextView>(Resource.Id.txtHeaderTitle);//标题
            var headerRightBtn = this.Window.FindViewById<XTextView>(Resource.Id.txtHeaderRightText);//右边按钮面板

            //绑定ViewModel
            var set = this.CreateBindingSet<InviteFriendsView, InviteFriendsViewModel>();

            //Header
            set.Bind(headerLeftBtn).For(o => o.Text).To(vm => vm.Header.Title);
            //Right
            set.Bind(headerRightBtn).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            //Right
            set.Bind(headerRightBtn).For("Click").To(vm => vm.Header.HeaderLeftCommand);

            //调用ShareSociety模块
            set.Bind(sharePanel).For(v => v.WeixinCommand).To(vm => vm.ShareSociety.WeixinCommand);//微信分享
            set.Bind(sharePanel).For(v => v.WeixinZoneCommand).To(vm => vm.ShareSociety.WeixinZoneCommand);//微信朋友圈分享
            set.Bind(sharePanel).For(v => v.QQCommand).To(vm => vm.ShareSociety.QQCommand);//QQ分享
            set.Bind(sharePanel).For(v => v.QQZoneCommand).To(vm => vm.ShareSociety.QQZoneCommand);//QQ空间分享
            set.Bind(sharePanel).For(v => v.CopyLinkCommand).To(vm => vm.ShareSociety.CopyLinkCommand);///复制链接分享
            set.Bind(sharePanel).For(v => v.ClosePopupCommand).To(vm => vm.ShareSociety.ClosePopupCommand);//关闭分享面板
            set.Bind(sharePanel).For(v => v.SmsCommand).To(vm => vm.ShareSociety.SmsCommand);//短信分享

            // None of the bindings declared above take effect until Apply runs.
            set.Apply();

            //显示出分享面板
            InviteFriendsVM.ShareSociety.ShowPopupCommand = new MvxCommand(() => { sharePanel.Show(); });
            //关闭分享面板的命令
            InviteFriendsVM.ShareSociety.ClosePopupCommand = new MvxCommand(() => { sharePanel.Close(); });

        }
    }
}
