/*
 * Wraps a pull-to-refresh frame that acts as its own refresh handler: it runs RefreshCommand when
 * a pull begins and ends the refresh when IsRefresh is set to false. It also routes touch gestures
 * to registered interceptor views. A Down, or a Move past the touch slop, looks up a view under
 * the finger registered for that direction. Once a view accepts, later events go straight to it
 * until it consumes an Up or Cancel; otherwise events reach the normal pull-to-refresh handling.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using IN.Dormetra.Cube.Views.Ptr;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Prilara.Droid.Controls
{
	public class MvxPtrClassicFrameLayout : PtrClassicFrameLayout, IPtrHandler
	{
		private int mTouchSlop;
		private float downX;
		private float downY;
		/// <summary>
		/// Bit flags combined with | when registering views; ALL is its own bit, not the union of
		/// the others.
		/// </summary>
		public static int ORIENTATION_UP = 1;
		public static int ORIENTATION_DOWN = 2;
		public static int ORIENTATION_LEFT = 4;
		public static int ORIENTATION_RIGHT = 8;
		public static int ORIENTATION_ALL = 16;
		Dictionary<View, int> mViewAndOrientation = new Dictionary<View, int>();
		View mFirstTarget;

		ViewConfiguration configuration;

		public MvxPtrClassicFrameLayout(Context p0) : base(p0)
		{ init(); }
		public MvxPtrClassicFrameLayout(Context p0, IAttributeSet p1) : base(p0, p1)
		{ init(); }
		public MvxPtrClassicFrameLayout(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2)
		{ init(); }

		/// <summary>
		/// Setting true has no effect; only false calls RefreshComplete.
		/// </summary>
		public bool IsRefresh
		{
			get
			{
				return this.IsRefreshing;
			}
			set
			{
				if (!value)
				{
					this.RefreshComplete();
				}
			}
		}

		/// <summary>
		/// Delegates to the library's default check of whether the content can be pulled down.
		/// </summary>
		public bool CheckCanDoRefresh(PtrFrameLayout p0, View p1, View p2)
		{
			return PtrDefaultHandler.CheckContentCanBePulledDown(p0, p1, p2);
		}

		public ICommand RefreshCommand
		{
			get;
			set;
		}

		public void OnRefreshBegin(PtrFrameLayout p0)
		{
			if (RefreshCommand != null)
			{
				if (RefreshCommand.CanExecute(null))
				{
					RefreshCommand.Execute(null);
				}
			}
		}

		private void init()
		{
			this.SetPtrHandler(this);
			this.configuration = ViewConfiguration.Get(this.Context);
		}

		/// <summary>
		/// The touch slop is read again on every event from the cached ViewConfiguration.
		/// </summary>
		public override bool DispatchTouchEvent(MotionEvent ev)
		{
			MotionEventActions action = ev.Action;
			this.mTouchSlop = this.configuration.ScaledTouchSlop;

			if (mFirstTarget != null)
			{
				bool result = mFirstTarget.DispatchTouchEvent(ev);
				if (result)
				{
					if (action == MotionEventActions.Cancel || action == MotionEventActions.Up)
					{
						mFirstTarget = null;
					}
				}

				return result;
			}

			float x = ev.GetX();
			float y = ev.GetY();
			switch (ev.Action)
			{
				case MotionEventActions.Down:
					mFirstTarget = findTargetView(ev, ORIENTATION_ALL);
					this.downX = x;
					this.downY = y;
					break;
				case MotionEventActions.Move:
					// A move counts as horizontal when |dx|/|dy| > 0.5 and |dx| exceeds the slop;
					// e.g. dx 20, dy 10, slop 8 gives 2 > 0.5 and routes right. Horizontal is
					// tested first, so it wins when both ratios pass; dy 0 gives an infinite
					// ratio, which still passes.
					if (Math.Abs(x - this.downX) / Math.Abs(y - this.downY) > 0.5f
								&& Math.Abs(x - this.downX) > this.mTouchSlop)
					{
						if (x - this.downX > 0)
						{
							//向右
							mFirstTarget = findTargetView(ev, ORIENTATION_RIGHT);
						}
						else
						{
							//向左
							mFirstTarget = findTargetView(ev, ORIENTATION_LEFT);
						}
					}
					else if (Math.Abs(y - this.downY) / Math.Abs(x - this.downX) > 0.5f
								&& Math.Abs(y - this.downY) > this.mTouchSlop)
					{
						if (y - this.downY > 0)
						{
							//向下
							mFirstTarget = findTargetView(ev, ORIENTATION_DOWN);
						}
						else
						{
							//向上
							mFirstTarget = findTargetView(ev, ORIENTATION_UP);
						}
						mFirstTarget = null;
					}
					break;
				case MotionEventActions.Cancel:
				case MotionEventActions.Up:
					mFirstTarget = null;
					break;
			}
			// Returning true consumes the event once an interceptor has taken it, so the
			// pull-to-refresh base never sees it.
			if (mFirstTarget != null)
			{
				return true;
			}

			return base.DispatchTouchEvent(ev);
		}

		/// <summary>
		/// Returns the first registered view whose flags contain every bit of orientation, whose
		/// bounds contain the touch and which consumes the event; e.g. flags LEFT|RIGHT (12) match
		/// RIGHT (8). The event is dispatched to each candidate during the search.
		/// </summary>
		private View findTargetView(MotionEvent ev, int orientation)
		{
			foreach (KeyValuePair<View, int> entry in this.mViewAndOrientation)
			{
				View v = entry.Key;
				int vo = entry.Value;

				if ((vo & orientation) == orientation && isTouchInView(ev, v) && v.DispatchTouchEvent(ev))
				{
					return v;
				}
			}

			return null;
		}

		/// <summary>
		/// Shared buffer for GetLocationOnScreen; the bounds test uses raw screen coordinates and
		/// includes the edges.
		/// </summary>
		private static int[] touchLocation = new int[2];
		public static bool isTouchInView(MotionEvent ev, View view)
		{
			view.GetLocationOnScreen(touchLocation);
			float x = ev.RawX;
			float y = ev.RawY;
			return x >= touchLocation[0] && x <= touchLocation[0] + view.Width
					&& y >= touchLocation[1] && y <= touchLocation[1] + view.Height;
		}

		/// <summary>
		/// A view already registered keeps its first orientation.
		/// </summary>
		public void addInterceptorView(View view, int orientation)
		{
			if (!mViewAndOrientation.ContainsKey(view))
			{
				mViewAndOrientation.Add(view, orientation);
			}
		}

		public void removeInterceptorView(View v)
		{
			if (mViewAndOrientation.ContainsKey(v))
			{
				mViewAndOrientation.Remove(v);
			}
		}
	}
}
