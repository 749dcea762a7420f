// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views.Animations {

	// A set takes as long as its longest animation, unless a duration is set on the set itself.
	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public class AnimationSet : Animation {

		readonly List<Animation> animations = new List<Animation> ();
		bool durationSet;

		public AnimationSet (bool shareInterpolator)
		{
		}

		public IList<Animation> Animations {
			get { return animations; }
		}

		public override long Duration {
			get { return base.Duration; }
			set {
				base.Duration = value;
				durationSet = true;
			}
		}

		public void AddAnimation (Animation a)
		{
			animations.Add (a);
		}

		internal override long TotalTime {
			get {
				if (durationSet)
					return base.TotalTime;
				long longest = 0;
				foreach (Animation a in animations)
					longest = Math.Max (longest, a.TotalTime);
				return StartOffset + longest;
			}
		}
	}
}
