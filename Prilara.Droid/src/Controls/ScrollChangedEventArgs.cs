/*
 * Event data that carries the horizontal and vertical scroll offsets together with the content
 * height and the current visible height.
 */
using System;
namespace Prilara.Droid.Controls
{
	public class ScrollChangedEventArgs :System.EventArgs
	{
		public ScrollChangedEventArgs() { }
		public ScrollChangedEventArgs(int offsetX, int offsetY,int contentHeight,int currentHeight)
		{
			OffSetX = offsetX;
			OffSetY = offsetY;
			ContentHeight = contentHeight;
			CurrentHeight = currentHeight;
		}

		public int OffSetX { get; set; }
		public int OffSetY { get; set; }

		public int ContentHeight { get; set; }
		public int CurrentHeight { get; set; }

	}
}
