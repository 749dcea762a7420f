/*
 * Edit text that can play a short horizontal shake to draw attention to the field.
 */
using Android.Content;
using Android.Util;
using Android.Views.Animations;
using Prilara.Droid.Helper;
namespace Prilara.Droid.Controls
{
	public class AnimationHintEditText : XEditText
	{
		public AnimationHintEditText(Context context) : base(context)
		{

		}

		public AnimationHintEditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{

		}

		public void DisplayAnimation()
		{
			this.ClearAnimation();
			// Clearing first restarts a running shake. The move goes from the view's own position
			// to 5dp right with no vertical motion; with RepeatCount 2 the 150 ms move plays three
			// times, jumping back each time.
			TranslateAnimation animation = new TranslateAnimation(Android.Views.Animations.Dimension.RelativeToSelf, 0f, Android.Views.Animations.Dimension.Absolute, Helper.Helper.dp2px(5), Android.Views.Animations.Dimension.RelativeToSelf, 0f,Android.Views.Animations.Dimension.RelativeToSelf, 0f);
			animation.Duration =150;
		    animation.RepeatCount = 2;
			this.StartAnimation(animation);
		}



	}
}
