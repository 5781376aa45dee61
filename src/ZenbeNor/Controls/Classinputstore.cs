/*
 * Holds one element's full state as plain public fields, all filled by one constructor that takes
 * a long list of positional arguments and copies each into the field of the same name. No checks,
 * defaults or derived values are applied, so what the caller passes is exactly what is stored. The
 * class is marked [Serializable], so every field is part of a serialized snapshot, and each
 * field's type must be serializable as well for a formatter to save one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenbeNor
{
	/// <summary>
	/// A snapshot of one element, kept in a page's Template for undo and for saving. flag tells
	/// what happened to the element: 1 = added, 4 = removed. toolbordercheck, stringalign and
	/// txtautochk are passed twice by every caller; the second values are kept as *2.
	/// </summary>
	[Serializable]
	public class Classinputstore
	{
		/// <summary>
		/// Every argument is positional, and many neighbours share a type (Color, int, bool,
		/// string). A call with two of them swapped still compiles and stores the wrong values
		/// without any error. Nothing is validated: nulls, negative sizes and out-of-range angles
		/// or colour values are kept as given.
		/// </summary>
		public Classinputstore(Image BackgroundImage, string Name, Color BackColor, string Wordtext, int Width, int Height,
			Point Location, Font Font, string _wingfonttext, string _wingfontname, Color Color,
			int Borderwidth, DashStyle Dashstyle, Color color1, Color color2, int transparency, int rotate,
			string hatchstyle, HatchStyle Hatch, int gradientrotate, Color forcolor1, Color forcolor2,
			Color backcolor1, Color backcolor2, int forangle, int backangle, int RotationAngle1, string Text1,
			Font textfont, Color Bordercolor1, int Borderwidth1, DashStyle Borderstyle1, int flag,
			string Forcolorstyle, string Backcolorstyle, bool Bordercheck, bool Control, string imgpath,
			Image image, int ID, int Brightness, int Gamma, int Contrast, int Hue, bool gray, bool invert,
			bool flipvertical, bool fliphorizontal, bool Picturebordercheck, string baralign, string barlblloc,
			string barsource, string bardataset, string barencode, string barrotate, bool enable,
			LineCap startcap, LineCap endcap, string linedirection, Point linepoint1, Point linepoint2,
			Color linecolor, DataTable bardata, int barcount, bool shadowcheck, int shdwangle1, int shdwangle2,
			Color shdwcolr, int TextOrientation, bool toolbordercheck, string stringalign, bool txtautochk,
			float arcstartangle, float arcsweepangle, bool toolbordercheck2, string stringalign2,
			bool txtautochk2, bool txtshrink, int dupshdw1, int dupshdw2, bool barchk, Shapes1 pencilshape,
			Font duptxtfont, Size barsize, string identification, int TabIndex)
		{
			// Images, fonts and the DataTable are stored as the same objects the caller passed,
			// not as copies, so later changes to those objects also show in this snapshot. Color,
			// Point and Size values are copied, so they stay fixed.
			this.BackgroundImage = BackgroundImage;
			this.Name = Name;
			this.BackColor = BackColor;
			this.Wordtext = Wordtext;
			this.Width = Width;
			this.Height = Height;
			this.Location = Location;
			this.Font = Font;
			this._wingfonttext = _wingfonttext;
			this._wingfontname = _wingfontname;
			this.Color = Color;
			this.Borderwidth = Borderwidth;
			this.Dashstyle = Dashstyle;
			this.color1 = color1;
			this.color2 = color2;
			this.transparency = transparency;
			this.rotate = rotate;
			this.hatchstyle = hatchstyle;
			this.Hatch = Hatch;
			this.gradientrotate = gradientrotate;
			this.forcolor1 = forcolor1;
			this.forcolor2 = forcolor2;
			this.backcolor1 = backcolor1;
			this.backcolor2 = backcolor2;
			this.forangle = forangle;
			this.backangle = backangle;
			this.RotationAngle1 = RotationAngle1;
			this.Text1 = Text1;
			this.textfont = textfont;
			this.Bordercolor1 = Bordercolor1;
			this.Borderwidth1 = Borderwidth1;
			this.Borderstyle1 = Borderstyle1;
			this.flag = flag;
			this.Forcolorstyle = Forcolorstyle;
			this.Backcolorstyle = Backcolorstyle;
			this.Bordercheck = Bordercheck;
			this.Control = Control;
			this.imgpath = imgpath;
			this.image = image;
			this.ID = ID;
			this.Brightness = Brightness;
			this.Gamma = Gamma;
			this.Contrast = Contrast;
			this.Hue = Hue;
			this.gray = gray;
			this.invert = invert;
			this.flipvertical = flipvertical;
			this.fliphorizontal = fliphorizontal;
			this.Picturebordercheck = Picturebordercheck;
			this.baralign = baralign;
			this.barlblloc = barlblloc;
			this.barsource = barsource;
			this.bardataset = bardataset;
			this.barencode = barencode;
			this.barrotate = barrotate;
			this.enable = enable;
			this.startcap = startcap;
			this.endcap = endcap;
			this.linedirection = linedirection;
			this.linepoint1 = linepoint1;
			this.linepoint2 = linepoint2;
			this.linecolor = linecolor;
			this.bardata = bardata;
			this.barcount = barcount;
			this.shadowcheck = shadowcheck;
			this.shdwangle1 = shdwangle1;
			this.shdwangle2 = shdwangle2;
			this.shdwcolr = shdwcolr;
			this.TextOrientation = TextOrientation;
			this.toolbordercheck = toolbordercheck;
			this.stringalign = stringalign;
			this.txtautochk = txtautochk;
			this.arcstartangle = arcstartangle;
			this.arcsweepangle = arcsweepangle;
			// Nothing here compares these copies with toolbordercheck, stringalign and txtautochk.
			// If a caller passes different values, both sets are kept as given.
			this.toolbordercheck2 = toolbordercheck2;
			this.stringalign2 = stringalign2;
			this.txtautochk2 = txtautochk2;
			this.txtshrink = txtshrink;
			this.dupshdw1 = dupshdw1;
			this.dupshdw2 = dupshdw2;
			this.barchk = barchk;
			this.pencilshape = pencilshape;
			this.duptxtfont = duptxtfont;
			this.barsize = barsize;
			this.identification = identification;
			this.TabIndex = TabIndex;
		}

		/// <summary>
		/// The fields are public and writable, so a snapshot can still be changed after it is
		/// built. In this class, only the constructor assigns them.
		/// </summary>
		public Image BackgroundImage;
		public string Name;
		public Color BackColor;
		public string Wordtext;
		public int Width;
		public int Height;
		public Point Location;
		public Font Font;
		public string _wingfonttext;
		public string _wingfontname;
		public Color Color;
		public int Borderwidth;
		public DashStyle Dashstyle;
		public Color color1;
		public Color color2;
		public int transparency;
		public int rotate;
		/// <summary>
		/// The hatch is kept both as a string and as a HatchStyle value. Nothing here keeps the two
		/// in step.
		/// </summary>
		public string hatchstyle;
		public HatchStyle Hatch;
		public int gradientrotate;
		public Color forcolor1;
		public Color forcolor2;
		public Color backcolor1;
		public Color backcolor2;
		public int forangle;
		public int backangle;
		public int RotationAngle1;
		public string Text1;
		public Font textfont;
		public Color Bordercolor1;
		public int Borderwidth1;
		public DashStyle Borderstyle1;
		public int flag;
		public string Forcolorstyle;
		public string Backcolorstyle;
		public bool Bordercheck;
		public bool Control;
		public string imgpath;
		public Image image;
		public int ID;
		public int Brightness;
		public int Gamma;
		public int Contrast;
		public int Hue;
		public bool gray;
		public bool invert;
		public bool flipvertical;
		public bool fliphorizontal;
		public bool Picturebordercheck;
		public string baralign;
		public string barlblloc;
		public string barsource;
		public string bardataset;
		public string barencode;
		public string barrotate;
		public bool enable;
		public LineCap startcap;
		public LineCap endcap;
		public string linedirection;
		public Point linepoint1;
		public Point linepoint2;
		public Color linecolor;
		/// <summary>
		/// This holds a reference to the caller's table. Rows added to or removed from that table
		/// later also appear in the snapshot.
		/// </summary>
		public DataTable bardata;
		public int barcount;
		public bool shadowcheck;
		public int shdwangle1;
		public int shdwangle2;
		public Color shdwcolr;
		public int TextOrientation;
		public bool toolbordercheck;
		public string stringalign;
		public bool txtautochk;
		public float arcstartangle;
		public float arcsweepangle;
		public bool toolbordercheck2;
		public string stringalign2;
		public bool txtautochk2;
		public bool txtshrink;
		/// <summary>
		/// These are stored separately from shdwangle1 and shdwangle2, and nothing here makes the
		/// two pairs match.
		/// </summary>
		public int dupshdw1;
		public int dupshdw2;
		public bool barchk;
		public Shapes1 pencilshape;
		/// <summary>
		/// This is a third Font reference, next to Font and textfont. The class does not relate the
		/// three to each other.
		/// </summary>
		public Font duptxtfont;
		public Size barsize;
		public string identification;
		public int TabIndex;
	}
}
