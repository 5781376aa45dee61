/*
 * Builds a closed GraphicsPath for a rectangle with quarter-circle corners; the caller owns and
 * disposes it.
 */
using System.Drawing.Drawing2D;

namespace ZenbeNor
{
	/// <summary>
	/// Builds closed paths with rounded corners.
	/// </summary>
	public abstract class RoundedRectangle
	{
		public static GraphicsPath Create(int x, int y, int width, int height, int radius)
		{
			GraphicsPath path = new GraphicsPath();
			// The diameter is capped by the shorter side: width 100, height 40, radius 30 gives d
			// = min(60, 40) = 40.
			int d = System.Math.Min(radius * 2, System.Math.Min(width, height));
			if (d <= 0)
			{
				path.AddRectangle(new System.Drawing.Rectangle(x, y, width, height));
				return path;
			}
			path.AddArc(x, y, d, d, 180, 90);
			path.AddArc(x + width - d, y, d, d, 270, 90);
			path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
			path.AddArc(x, y + height - d, d, d, 90, 90);
			path.CloseFigure();
			return path;
		}
	}
}
