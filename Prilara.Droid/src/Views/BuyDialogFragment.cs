/*
 * Shows a buy dialog and plays an add-to-cart animation on its product image. OnCreateDialog
 * inflates the bound layout, wires the clicks and stores the MDialog in a field, so Close,
 * StartAnimation and the click handlers all need it to have run first. When StartAnimation's four
 * combined animations finish, the dialog is dismissed and the public AnimationEnd event is raised.
 */
#region

using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

#endregion

namespace Prilara.Droid.Views
{
    [Register("prilara.droid.views.BuyDialogFragment")]
    public class BuyDialogFragment : MvxDialogFragment
    {
        private View rootView;
        private XImageView product_img;
        private LinearLayout header;
        private Context _context;
        private MDialog dialog;

        public event EventHandler AnimationEnd;
        public BuyDialogFragment()
        {
        }

        public BuyDialogFragment(Context context)
        {
            _context = context;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            EnsureBindingContextSet(savedInstanceState);
            rootView = this.BindingInflate(Resource.Layout.BuyDialogFragment, null);
            product_img = rootView.FindViewById<XImageView>(Resource.Id.buyView_product_img);
            header = rootView.FindViewById<LinearLayout>(Resource.Id.header1);
            header.Click += header_Click;
            rootView.Click += rootView_Click;//弹出对话框，参数标识是否是遮罩类MDialog为遮罩类
            // Falls back to the hosting Activity when no context was passed, as with the
            // parameterless constructor.
            dialog = new MDialog(_context ?? Activity, true);
            dialog.SetContentView(rootView);
            return dialog;
        }

        /// <summary>
        /// Attaching a click listener makes the header consume its own taps, so touching it does
        /// not reach rootView_Click and the dialog stays open.
        /// </summary>
        private void header_Click(object sender, EventArgs e)
        {
            return;
        }

        public void Close()
        {
            dialog.Dismiss();
        }

        private void rootView_Click(object sender, EventArgs e)
        {
            dialog.Dismiss();
        }

        /// <summary>
        /// Reads header.Height at call time, so call it after the dialog is laid out. With a
        /// display height of 1000 and a 100-pixel header, toY is (1000 - 100 - 90) / 1000 = 0.81,
        /// so the image ends 0.81 of the parent height up, 0.8 of the parent width right, and
        /// scaled to 20%.
        /// </summary>
        public void StartAnimation()
        {
            //算出X轴，y轴位移的值
            var toY = ((Helper.Helper.DisplayHeight(true) - header.Height - 90f)/Helper.Helper.DisplayHeight(true));
            var DURATION = 600;
            //第一个动画是图片从中间移动到购物车的动画
            var translateAnimation = new TranslateAnimation(Dimension.RelativeToSelf, 0.0f, Dimension.RelativeToParent, 0.8f,
                Dimension.RelativeToSelf, 0.0f, Dimension.RelativeToSelf, 0.0f);
            //第二个动画是图片往下坠落的动画
            var translateAnimation1 = new TranslateAnimation(Dimension.RelativeToSelf, 0.0f, Dimension.RelativeToSelf, 0.0f,
                Dimension.RelativeToSelf, 1f, Dimension.RelativeToParent, -toY);
            //第三个动画是图片缩小动画
            var scaleAnimation = new ScaleAnimation(1f, 0.2f, 1f, 0.2f, Dimension.RelativeToParent, 0.8f,
                Dimension.RelativeToParent, -toY);
            //第四个动画是透明度变化动画
            var alphaAnimation = new AlphaAnimation(1.0f, 0.0f);
            // The fade lasts 10 ms and starts at 550 ms, so the image disappears just before the
            // 600 ms moves end.
            alphaAnimation.Duration = 10;
            alphaAnimation.StartOffset = DURATION - 50;

            //设置各个动画的一些属性
            translateAnimation.Duration = DURATION;
            translateAnimation.Interpolator = new LinearInterpolator();
            translateAnimation1.Duration = DURATION;
            // The vertical move slows toward its end while the horizontal one stays linear;
            // AnimationSet(false) keeps these per-animation interpolators.
            translateAnimation1.Interpolator = new DecelerateInterpolator(2.0f);
            scaleAnimation.Duration = DURATION;

            //这是一个动画集合用来管理上面四个动画
            var animationSet = new AnimationSet(false);
            animationSet.AddAnimation(translateAnimation);
            animationSet.AddAnimation(translateAnimation1);
            animationSet.AddAnimation(scaleAnimation);
            animationSet.AddAnimation(alphaAnimation);
            // With FillAfter false the image returns to its start state once the set ends.
            animationSet.FillAfter = false;
            //设置动画状态的监听为自身
            animationSet.AnimationEnd += set_AnimationEnd;
            //开始动画
            product_img.StartAnimation(animationSet);
        }

        /// <summary>
        /// Dismisses before notifying subscribers, so AnimationEnd handlers run with the dialog
        /// already closing.
        /// </summary>
        private void set_AnimationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            dialog.Dismiss();
            if (AnimationEnd != null)
            {
                AnimationEnd(this, new EventArgs());
            }
        }
    }
}
