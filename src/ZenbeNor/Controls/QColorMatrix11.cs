using System.Drawing;

namespace ZenbeNor
{
	public class QColorMatrix11
	{
		public enum MatrixOrder { MatrixOrderPrepend, MatrixOrderAppend }
		public void ScaleColors(float scale, MatrixOrder order) { }
		public void TranslateColors(float offset, MatrixOrder order) { }
		public void RotateHue(float phi) { }
		public Bitmap Adjust(Bitmap bmp, float saturation) { return bmp; }
	}
}
