/*
 * Carries the settings a card element can have (text, colours, shape fill, image adjustments,
 * barcode, line and shadow) as public fields and properties that take any value without checks.
 * The image setters keep a private Bitmap copy, while fonts, tables and pencil strokes are stored
 * as the objects passed in. Painting happens only on Unix. There OnPaint has the parent page draw
 * into an off-screen bitmap and copies out the part under the element.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeNor.Controls
{
	/// <summary>
	/// Base of every card element. An element paints nothing itself: the pages, print and export
	/// code draw it from these values, by Name. Each value that is set under one name and read under
	/// another has one store (the field) and a public property over it, because copy and paste copy
	/// public properties only.
	/// </summary>
	public class UserControl2 : UserControl
	{
		public UserControl2()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.Name = "UserControl2";
			base.ResumeLayout(false);
		}

		private IContainer components;

		/// <summary>
		/// Windows lets the page's drawing show through an element (WS_EX_TRANSPARENT), but under X11
		/// the element's own window covers it. There the element shows the page's picture of its own
		/// area, so it still paints nothing of its own.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// This raises Paint for any handlers first; anywhere but PlatformID.Unix, that is all
			// this method does.
			base.OnPaint(e);
			Control page = base.Parent;
			// Returns early off Unix, for a control not yet on a page, and for a page with no
			// area, since a Bitmap cannot be zero pixels wide or high.
			if (Environment.OSVersion.Platform != PlatformID.Unix || page == null || page.ClientSize.Width <= 0 || page.ClientSize.Height <= 0)
			{
				return;
			}
			// The bitmap covers the page's whole client area because Bounds is in page
			// coordinates; the bitmap and its Graphics are both disposed on each paint.
			using (Bitmap bmp = new Bitmap(page.ClientSize.Width, page.ClientSize.Height))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// Clipping to Bounds limits the page's drawing to the element's own rectangle.
				g.SetClip(base.Bounds);
				// Background first, then foreground, as WinForms paints a control; passing Bounds
				// makes the page treat only that area as invalid.
				base.InvokePaintBackground(page, new PaintEventArgs(g, base.Bounds));
				base.InvokePaint(page, new PaintEventArgs(g, base.Bounds));
				// Copies the source rectangle Bounds to the element's origin. With Bounds (40, 30,
				// 100, 50), page pixels 40 to 139 across and 30 to 79 down land at 0 to 99 and 0
				// to 49.
				e.Graphics.DrawImage(bmp, new Rectangle(0, 0, base.Width, base.Height), base.Bounds, GraphicsUnit.Pixel);
			}
		}

		// Identity and state
		public int ID { get; set; }
		/// <summary>
		/// Every string member here starts as an empty string, so readers get no null until someone
		/// assigns one.
		/// </summary>
		public string identification { get; set; } = "";
		public string _controlname = "";
		public bool _control;
		public bool Control { get { return _control; } set { _control = value; } }
		public bool enable { get; set; } = true;

		// Text
		public string text = "";
		/// <summary>
		/// Text1 reads and writes the text field, which is separate from the Text property
		/// inherited from Control.
		/// </summary>
		public string Text1 { get { return text; } set { text = value; } }
		public string Wordtext { get; set; } = "";
		/// <summary>
		/// Each element gets its own two default Font objects, 8.25-point Microsoft Sans Serif; a
		/// font assigned later is stored as given, not copied.
		/// </summary>
		public Font tfont = new Font("Microsoft Sans Serif", 8.25f);
		public Font textfont { get { return tfont; } set { tfont = value; } }
		public Font duptxtfont { get; set; } = new Font("Microsoft Sans Serif", 8.25f);
		public string stringalign { get; set; } = "";
		public bool txtautochk { get; set; }
		public bool txtshrink { get; set; }
		public int TextOrientation { get; set; }
		/// <summary>
		/// Colour fields left unset hold default(Color), which is Color.Empty, not black.
		/// </summary>
		public Color fcolor1, fcolor2;
		public Color forcolor1 { get { return fcolor1; } set { fcolor1 = value; } }
		public Color forcolor2 { get { return fcolor2; } set { fcolor2 = value; } }
		public string _forclrstyle = "";
		public string Forcolorstyle { get { return _forclrstyle; } set { _forclrstyle = value; } }
		public int forangle { get; set; }
		public int backangle { get; set; }
		public Color bcolor1, bcolor2;
		public Color backcolor1 { get { return bcolor1; } set { bcolor1 = value; } }
		public Color backcolor2 { get { return bcolor2; } set { bcolor2 = value; } }
		public string _backclrstyle = "";
		public string Backcolorstyle { get { return _backclrstyle; } set { _backclrstyle = value; } }
		public int RotationAngle1 { get; set; }
		public bool _bordercheck;
		public bool Bordercheck { get { return _bordercheck; } set { _bordercheck = value; } }
		public int borderwidth;
		public int Borderwidth1 { get { return borderwidth; } set { borderwidth = value; } }
		/// <summary>
		/// Unset DashStyle values are DashStyle.Solid, the enum's zero value.
		/// </summary>
		public DashStyle borderstyle;
		public DashStyle Borderstyle1 { get { return borderstyle; } set { borderstyle = value; } }
		public Color Bordercolor1 { get; set; }
		public string _wingfonttext = "";
		public string Wingfonttext { get { return _wingfonttext; } set { _wingfonttext = value; } }
		public string _wingfontname = "";
		public string Wingfontname { get { return _wingfontname; } set { _wingfontname = value; } }

		// Shape fill and outline
		public Color _color1, _color2;
		public Color color1 { get { return _color1; } set { _color1 = value; } }
		public Color color2 { get { return _color2; } set { _color2 = value; } }
		public string hatchstyle { get; set; } = "";
		public HatchStyle Hatch { get; set; }
		public int transparency { get; set; } = 255;
		public int _gradientangle;
		public int gradientrotate { get { return _gradientangle; } set { _gradientangle = value; } }
		public int rotate { get; set; }
		/// <summary>
		/// rotationAngle is a second name for the auto-property rotate, not a separate angle.
		/// </summary>
		public int rotationAngle { get { return rotate; } set { rotate = value; } }
		public Color _color;
		public Color Color { get { return _color; } set { _color = value; } }
		public int _borderwidth;
		public int Borderwidth { get { return _borderwidth; } set { _borderwidth = value; } }
		public DashStyle _dashstyle;
		public DashStyle Dashstyle { get { return _dashstyle; } set { _dashstyle = value; } }
		public bool toolbordercheck { get; set; }
		public float arcstartangle { get; set; }
		public float arcsweepangle { get; set; }

		// Images: the element keeps its own copy, since callers may dispose the image they set.
		private Image _img;
		/// <summary>
		/// Every assignment stores a new Bitmap made from the value, so disposing the caller's
		/// image leaves this one intact; the getter hands out the stored bitmap itself.
		/// </summary>
		public Image img { get { return _img; } set { _img = CopyImage(value); } }
		public Image image { get { return img; } set { img = value; } }
		public string _imgpath = "";
		public string imgpath { get { return _imgpath; } set { _imgpath = value; } }
		public int Brightness { get; set; }
		public int Contrast { get; set; }
		public int Hue { get; set; }
		public int Gamma { get; set; }
		public bool gray { get; set; }
		public bool invert { get; set; }
		public bool flipvertical { get; set; }
		public bool fliphorizontal { get; set; }
		public bool Picturebordercheck { get; set; }

		internal static Image CopyImage(Image value)
		{
			// A null image stays null; any other Image, metafiles included, becomes a Bitmap of
			// the same size.
			return value == null ? null : new Bitmap(value);
		}

		// Barcode
		public string _baralign = "";
		public string baralign { get { return _baralign; } set { _baralign = value; } }
		public string _barlblloc = "";
		public string barlblloc { get { return _barlblloc; } set { _barlblloc = value; } }
		public string _barsource = "";
		public string barsource { get { return _barsource; } set { _barsource = value; } }
		public string _bardataset = "";
		public string bardataset { get { return _bardataset; } set { _bardataset = value; } }
		public string _barencode = "";
		public string barencode { get { return _barencode; } set { _barencode = value; } }
		public string _barrotate = "";
		public string barrotate { get { return _barrotate; } set { _barrotate = value; } }
		public DataTable _bardata;
		/// <summary>
		/// The table is kept as the same object the setter receives.
		/// </summary>
		public DataTable bardata { get { return _bardata; } set { _bardata = value; } }
		public int _barcount;
		public int barcount { get { return _barcount; } set { _barcount = value; } }
		public Size barsize { get; set; }
		public bool barchk { get; set; }

		// Line
		public Color _linecolor;
		public Color linecolor { get { return _linecolor; } set { _linecolor = value; } }
		public string _linedir = "";
		public string linedirection { get { return _linedir; } set { _linedir = value; } }
		/// <summary>
		/// Both linedirection and _linedirection read and write _linedir.
		/// </summary>
		public string _linedirection { get { return _linedir; } set { _linedir = value; } }
		public Point linepoint1 { get; set; }
		public Point linepoint2 { get; set; }
		public LineCap _startcap;
		public LineCap startcap { get { return _startcap; } set { _startcap = value; } }
		public LineCap endcap { get; set; }

		// Shadow and signature
		public bool shadowcheck { get; set; }
		public int dupshdw1 { get; set; }
		public int dupshdw2 { get; set; }
		public Color shdwcolr { get; set; }
		public int _shdwangle1;
		public int shdwangle1 { get { return _shdwangle1; } set { _shdwangle1 = value; } }
		public int shdwangle2 { get; set; }
		/// <summary>
		/// Starts null. The Shapes1 list assigned here is stored as the same object, so later edits
		/// to it show through.
		/// </summary>
		public Shapes1 pencilshape { get; set; }
	}
}
