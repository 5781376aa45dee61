using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ZenbeNor
{
	/// <summary>
	/// Builds a 5x5 colour matrix step by step (scale, translate, hue rotation) and applies it,
	/// with a saturation, to a copy of a bitmap. Colours are row vectors (r, g, b, a, 1) multiplied
	/// from the left, as ColorMatrix uses them: a step prepended is applied before the matrix so far,
	/// a step appended after it.
	/// </summary>
	public class QColorMatrix
	{
		public enum MatrixOrder
		{
			MatrixOrderPrepend,
			MatrixOrderAppend
		}

		// Luminance weights of red, green and blue for linear RGB.
		private const float lumR = 0.3086f;
		private const float lumG = 0.6094f;
		private const float lumB = 0.0820f;

		private float[,] m = Identity();

		private static float[,] Identity()
		{
			float[,] r = new float[5, 5];
			for (int i = 0; i < 5; i++)
			{
				r[i, i] = 1f;
			}
			return r;
		}

		private static float[,] Multiply(float[,] a, float[,] b)
		{
			float[,] r = new float[5, 5];
			for (int i = 0; i < 5; i++)
			{
				for (int j = 0; j < 5; j++)
				{
					float s = 0f;
					for (int k = 0; k < 5; k++)
					{
						s += a[i, k] * b[k, j];
					}
					r[i, j] = s;
				}
			}
			return r;
		}

		private void Multiply(float[,] step, MatrixOrder order)
		{
			m = order == MatrixOrder.MatrixOrderPrepend ? Multiply(step, m) : Multiply(m, step);
		}

		/// <summary>
		/// Multiplies red, green and blue by scale.
		/// </summary>
		public void ScaleColors(float scale, MatrixOrder order)
		{
			float[,] s = Identity();
			s[0, 0] = s[1, 1] = s[2, 2] = scale;
			Multiply(s, order);
		}

		/// <summary>
		/// Adds offset (1 = full intensity) to red, green and blue.
		/// </summary>
		public void TranslateColors(float offset, MatrixOrder order)
		{
			float[,] t = Identity();
			t[4, 0] = t[4, 1] = t[4, 2] = offset;
			Multiply(t, order);
		}

		/// <summary>
		/// Turns the hue by phi degrees: a rotation about the grey axis, applied after the steps so
		/// far.
		/// </summary>
		public void RotateHue(float phi)
		{
			double a = phi * Math.PI / 180.0;
			float c = (float)Math.Cos(a);
			float s = (float)(Math.Sin(a) * Math.Sqrt(1.0 / 3.0));
			float k = (1f - c) / 3f;
			float[,] h = Identity();
			h[0, 0] = c + k; h[1, 0] = k - s; h[2, 0] = k + s;
			h[0, 1] = k + s; h[1, 1] = c + k; h[2, 1] = k - s;
			h[0, 2] = k - s; h[1, 2] = k + s; h[2, 2] = c + k;
			Multiply(h, MatrixOrder.MatrixOrderAppend);
		}

		/// <summary>
		/// Returns a new bitmap: bmp through the matrix, then with its saturation set to saturation
		/// (1 keeps it, 0 is grey, above 1 is more vivid). bmp itself is not changed.
		/// </summary>
		public Bitmap Adjust(Bitmap bmp, float saturation)
		{
			float[,] sat = Identity();
			float sr = (1f - saturation) * lumR, sg = (1f - saturation) * lumG, sb = (1f - saturation) * lumB;
			sat[0, 0] = sr + saturation; sat[0, 1] = sr; sat[0, 2] = sr;
			sat[1, 0] = sg; sat[1, 1] = sg + saturation; sat[1, 2] = sg;
			sat[2, 0] = sb; sat[2, 1] = sb; sat[2, 2] = sb + saturation;
			float[,] all = Multiply(m, sat);
			float[][] rows = new float[5][];
			for (int i = 0; i < 5; i++)
			{
				rows[i] = new float[5];
				for (int j = 0; j < 5; j++)
				{
					rows[i][j] = all[i, j];
				}
			}
			return MainForm.applymatrix(bmp, new ColorMatrix(rows));
		}
	}
}
