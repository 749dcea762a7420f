// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: nothing is drawn, so an animation only takes its time: started, it raises AnimationEnd from a timer
// when its offset and its runs (1 + RepeatCount) have passed, unless it is cancelled first.
using System;
using System.Threading;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract class Animation : Java.Lang.Object {

		Timer timer;

		protected Animation ()
		{
		}

		public virtual long Duration { get; set; }

		public long StartOffset { get; set; }

		public int RepeatCount { get; set; }

		public bool FillAfter { get; set; }

		public IInterpolator Interpolator { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		internal virtual long TotalTime {
			get { return StartOffset + Duration * (1 + Math.Max (0, RepeatCount)); }
		}

		public void Start ()
		{
			Cancel ();
			Timer t = null;
			t = new Timer (state => {
				lock (this) {
					if (timer != t)
						return;
					timer = null;
				}
				t.Dispose ();
				var end = AnimationEnd;
				if (end != null)
					end (this, new AnimationEndEventArgs (this));
			});
			lock (this)
				timer = t;
			t.Change (TotalTime, Timeout.Infinite);
		}

		public void Cancel ()
		{
			Timer t;
			lock (this) {
				t = timer;
				timer = null;
			}
			if (t != null)
				t.Dispose ();
		}

		public class AnimationEndEventArgs : EventArgs {

			public AnimationEndEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; private set; }
		}
	}
}
