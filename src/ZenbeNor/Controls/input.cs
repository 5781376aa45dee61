using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenbeNor
{
	/// <summary>
	/// A page record: size, zoom, fold layout, background, watermark, grid, border and pencil
	/// settings of one card page.
	/// </summary>
	[Serializable]
	public class input
	{
		public int fitwindwsize;
		public double formwidth, formheight;
		public Size size;
		public string filename, cardside, type, imgfiller, imgpath, watertext, waterposition, shape, Gridtype;
		public int frmval;
		public Color color1, color2, watercolor, gridcolor, Borcolor, pencilcolor;
		public Image Image, orignalimage;
		public Font waterfont, waterfont1;
		public int wateropacity, colorangle, Borwidth, GridSize, stddisc1, stddisc2, mindisc1, mindisc2;
		public int pencilwidth, pencilshpecount, bright, contrast, gamma, hue;
		public HatchStyle hatch;
		public DashStyle Bordash;
		public bool borflag, grid;
	}
}
