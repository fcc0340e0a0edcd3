/*
 * A Panel whose constructor turns on user painting, whole-paint-in-WM_PAINT and double buffering
 * to reduce flicker.
 */
using System.Windows.Forms;

namespace Fence.Controls
{
	public class DoubleBufferPanel: Panel
	{
		public DoubleBufferPanel()
		{
			this.DoubleBuffered = true;
			this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
		}
	}
}
