/*
 * Places text items on the canvas panel and loads page settings from a stored template record.
 * adddetails gives a new UserControl2 default colours and styles, lets location1 take geometry
 * from a matching item in birthdayinvite's panel11, scales it for the zoom with resizecon, records
 * it through addtolist and adds it to the panel. location1 and con_location each take at most one
 * matching control out of panel11, so a later call cannot match it again. retchildrecord1 walks a
 * Template1 and pushes zoom, page size, card layout, watermark, border, grid and image values into
 * this class's fields and into the shared singleton forms.
 */
using ZenbeNor.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenbeNor
{
	public partial class Child1 : Panel
	{
		/// <summary>
		/// Creates the text item for host. The text is measured with font using a centred
		/// StringFormat, and that width and height go to controlsize. The order matters: location1
		/// may take size, place and font from a panel11 item, resizecon then multiplies by the
		/// zoom, and only after that does addtolist record the control. The stored snapshot
		/// therefore holds zoomed values. The control is then wired for clicks, added to this panel
		/// and raised above its siblings.
		/// </summary>
		public void adddetails(UserControl2 con, string host, int fontsze, Font font, Color color)
		{
			Graphics graphics = CreateGraphics();
			// ID is set from the hash code here and again further down, where the same value also
			// goes into the id field.
			con.ID = con.GetHashCode();
			con.text = host;
			con.tfont = font;
			// duptxtfont keeps the unzoomed font. resizecon scales from it rather than from tfont,
			// so the font size depends only on duptxtfont and the current zoom, not on any earlier
			// scaling.
			con.duptxtfont = font;
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center;
			SizeF textSize = graphics.MeasureString(host, font, new PointF(0f, 0f), stringFormat);
			float textWidth = textSize.Width;
			float textHeight = graphics.MeasureString(host, font, new PointF(0f, 0f), stringFormat).Height;
			con.stringalign = "Left";
			stringFormat.Dispose();
			// New items start with a solid foreground in the given colour on a transparent
			// background, with the border check off.
			con.fcolor1 = color;
			con.fcolor2 = color;
			con.bcolor1 = Color.Transparent;
			con.bcolor2 = Color.Transparent;
			con._forclrstyle = "Solid Color";
			con._backclrstyle = "Set Transparent";
			con._bordercheck = false;
			con.Control = false;
			con.barsource = "Manual";
			con.borderwidth = 2;
			// Marks the document as changed and enables both undo controls.
			MainForm.mainfrm.Dirty = true;
			MainForm.mainfrm.un.Enabled = true;
			MainForm.mainfrm.undo.Enabled = true;
			MainForm.mainfrm.dynamicflag = true;
			id = con.GetHashCode();
			con.ID = id;
			PickBox.picbox.WireControl(con);
			location1(con);
			controlsize(con, (int)textWidth, (int)textHeight);
			// resizecon rebuilds tfont's size from duptxtfont. Any size location1 chose for tfont
			// is replaced, while its family and style remain.
			resizecon(con, current, ft);
			con.Invalidate();
			// The snapshot is taken after zoom scaling, so it records the on-screen size and
			// position.
			addtolist(con, 1);
			con.MouseClick += click;
			Controls.Add(con);
			con.BringToFront();
		}

		/// <summary>
		/// Looks for a panel11 item with the same text and identification as con. For the first one
		/// found, it derives con's font, size and location from that item using the factors szewd1
		/// and szeht1. wdflag and htflag decide whether each axis grows (factor added) or shrinks
		/// (factor subtracted). The match is then removed and the loop ends. With no match, con is
		/// left unchanged.
		/// </summary>
		public void location1(UserControl2 con)
		{
			foreach (UserControl2 control in birthdayinvite.brdyinvite.panel11.Controls)
			{
				// Skips the item unless both text and identification match.
				if (!(con.text == control.text) || con.identification != control.identification)
				{
					continue;
				}
				// Both flags set: every value grows by its factor.
				if (birthdayinvite.brdyinvite.wdflag && birthdayinvite.brdyinvite.htflag)
				{
					// The font grows by the average of both factors. Example: size 10, szewd1 0.2
					// and szeht1 0.1 give 10 + 10 × 0.3 / 2 = 11.5, which Convert.ToInt32 rounds
					// to the even 12.
					int num = Convert.ToInt32((double)control.tfont.Size + (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0);
					// A result of zero or less falls back to a 3-point font, because a Font cannot
					// be created with a size of zero or below.
					if (num <= 0)
					{
						con.tfont = new Font(control.tfont.FontFamily, 3f, control.tfont.Style);
					}
					else
					{
						con.tfont = new Font(control.tfont.FontFamily, Convert.ToInt32((double)control.tfont.Size + (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0), control.tfont.Style);
					}
					// With the same factors, a 200 × 50 item becomes 240 × 55, and a location of
					// (100, 30) becomes (120, 33).
					con.Size = new Size(Convert.ToInt32((double)control.Size.Width + (double)control.Size.Width * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Size.Height + (double)control.Size.Height * birthdayinvite.brdyinvite.szeht1));
					con.Location = new Point(Convert.ToInt32((double)control.Location.X + (double)control.Location.X * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Location.Y + (double)control.Location.Y * birthdayinvite.brdyinvite.szeht1));
					// The matched item leaves panel11, so a later call cannot reuse it.
					birthdayinvite.brdyinvite.panel11.Controls.Remove(control);
					break;
				}
				// Width grows and height shrinks.
				if (birthdayinvite.brdyinvite.wdflag && !birthdayinvite.brdyinvite.htflag)
				{
					// The guard uses the same shrinking formula as the font assigned below, so a
					// size of zero or less takes the 3-point font.
					int num2 = Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0);
					if (num2 <= 0)
					{
						con.tfont = new Font(control.tfont.FontFamily, 3f, control.tfont.Style);
					}
					else
					{
						// Example: size 10 with factors 0.2 and 0.1 gives 10 − 1.5 = 8.5, which
						// rounds to the even 8.
						con.tfont = new Font(control.tfont.FontFamily, Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0), control.tfont.Style);
					}
					// 200 × 50 at (100, 30) becomes 240 × 45 at (120, 27).
					con.Size = new Size(Convert.ToInt32((double)control.Size.Width + (double)control.Size.Width * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Size.Height - (double)control.Size.Height * birthdayinvite.brdyinvite.szeht1));
					con.Location = new Point(Convert.ToInt32((double)control.Location.X + (double)control.Location.X * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Location.Y - (double)control.Location.Y * birthdayinvite.brdyinvite.szeht1));
					birthdayinvite.brdyinvite.panel11.Controls.Remove(control);
					break;
				}
				// Width shrinks and height grows, the mirror of the previous case. The font still
				// uses the shrinking formula.
				if (!birthdayinvite.brdyinvite.wdflag && birthdayinvite.brdyinvite.htflag)
				{
					int num3 = Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0);
					if (num3 <= 0)
					{
						con.tfont = new Font(control.tfont.FontFamily, 3f, control.tfont.Style);
					}
					else
					{
						con.tfont = new Font(control.tfont.FontFamily, Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0), control.tfont.Style);
					}
					// With the example factors, 200 × 50 at (100, 30) becomes 160 × 55 at (80,
					// 33).
					con.Size = new Size(Convert.ToInt32((double)control.Size.Width - (double)control.Size.Width * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Size.Height + (double)control.Size.Height * birthdayinvite.brdyinvite.szeht1));
					con.Location = new Point(Convert.ToInt32((double)control.Location.X - (double)control.Location.X * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Location.Y + (double)control.Location.Y * birthdayinvite.brdyinvite.szeht1));
					birthdayinvite.brdyinvite.panel11.Controls.Remove(control);
					break;
				}
				// Neither flag set: every value is reduced, so 200 × 50 at (100, 30) becomes 160 ×
				// 45 at (80, 27).
				if (!birthdayinvite.brdyinvite.wdflag && !birthdayinvite.brdyinvite.htflag)
				{
					int num4 = Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0);
					if (num4 <= 0)
					{
						con.tfont = new Font(control.tfont.FontFamily, 3f, control.tfont.Style);
					}
					else
					{
						con.tfont = new Font(control.tfont.FontFamily, Convert.ToInt32((double)control.tfont.Size - (double)control.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1) / 2.0), control.tfont.Style);
					}
					con.Size = new Size(Convert.ToInt32((double)control.Size.Width - (double)control.Size.Width * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Size.Height - (double)control.Size.Height * birthdayinvite.brdyinvite.szeht1));
					con.Location = new Point(Convert.ToInt32((double)control.Location.X - (double)control.Location.X * birthdayinvite.brdyinvite.szewd1), Convert.ToInt32((double)control.Location.Y - (double)control.Location.Y * birthdayinvite.brdyinvite.szeht1));
					birthdayinvite.brdyinvite.panel11.Controls.Remove(control);
					break;
				}
			}
		}

		/// <summary>
		/// Scales c by the zoom percentage shown in MainForm.tZoom. A text such as "150%" loses its
		/// percent sign and is divided by 100, giving 1.5. Width, height, X and Y are multiplied by
		/// that factor and rounded. The font size comes from duptxtfont rather than the current
		/// tfont: a 12-point duptxtfont at 150% gives 18 points, with family and style kept from
		/// tfont.
		/// </summary>
		public void resizecon(UserControl2 c, double i, int f)
		{
			double num = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100.0).ToString());
			int num2 = Convert.ToInt32((double)c.duptxtfont.Size * num);
			c.Size = new Size(Convert.ToInt32((double)c.Size.Width * num), Convert.ToInt32((double)c.Size.Height * num));
			c.Location = new Point(Convert.ToInt32((double)c.Location.X * num), Convert.ToInt32((double)c.Location.Y * num));
			// A zoomed size that rounds to zero or less, such as 1 point at 25% (0.25 → 0), falls
			// back to 3 points.
			if (num2 <= 0)
			{
				c.tfont = new Font(c.tfont.FontFamily, 3f, c.tfont.Style);
			}
			else
			{
				c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((double)c.duptxtfont.Size * num), c.tfont.Style);
			}
		}

		/// <summary>
		/// Finds the panel11 item whose ID equals con's ID and whose Name is not "UserControl2". It
		/// copies that item's geometry to con, enlarged by the percentage fields controlwidth and
		/// controlheight, then removes the item and stops. Example: controlwidth 50 turns a width
		/// of 200 into 200 + 200 × 0.5 = 300; a negative percentage shrinks it instead.
		/// </summary>
		public void con_location(UserControl2 con)
		{
			foreach (UserControl2 control in birthdayinvite.brdyinvite.panel11.Controls)
			{
				if (!(control.Name != "UserControl2") || con.ID != control.ID)
				{
					continue;
				}
				// TextLabel items keep con's own size; only their position is scaled.
				if (control.Name != "TextLabel")
				{
					con.Size = new Size(Convert.ToInt32((double)control.Size.Width + (double)control.Size.Width * (birthdayinvite.brdyinvite.controlwidth / 100.0)), Convert.ToInt32((double)control.Size.Height + (double)control.Size.Height * (birthdayinvite.brdyinvite.controlheight / 100.0)));
				}
				con.Location = new Point(Convert.ToInt32((double)control.Location.X + (double)control.Location.X * (birthdayinvite.brdyinvite.controlwidth / 100.0)), Convert.ToInt32((double)control.Location.Y + (double)control.Location.Y * (birthdayinvite.brdyinvite.controlheight / 100.0)));
				// For "Wingdingsfont" items whose shadow is enabled on con, the first shadow
				// offset is scaled by the width percentage and the second by the height
				// percentage.
				if (control.Name == "Wingdingsfont" && con.shadowcheck)
				{
					con.dupshdw1 = Convert.ToInt32((double)control.dupshdw1 + (double)control.dupshdw1 * (birthdayinvite.brdyinvite.controlwidth / 100.0));
					con.dupshdw2 = Convert.ToInt32((double)control.dupshdw2 + (double)control.dupshdw2 * (birthdayinvite.brdyinvite.controlheight / 100.0));
				}
				birthdayinvite.brdyinvite.panel11.Controls.Remove(control);
				break;
			}
		}

		/// <summary>
		/// Records a Classinputstore snapshot of birdyinvite's properties, together with the flag
		/// i, through temp.Add1. The argument order must match the Classinputstore constructor
		/// exactly. Many neighbouring parameters share a type, so a swap would still compile.
		/// </summary>
		public void addtolist(UserControl2 birdyinvite, int i)
		{
			int flag = i;
			temp.Add1(new Classinputstore(birdyinvite.BackgroundImage, birdyinvite.Name, birdyinvite.BackColor, birdyinvite.Wordtext, birdyinvite.Width, birdyinvite.Height, birdyinvite.Location, birdyinvite.Font, birdyinvite._wingfonttext, birdyinvite._wingfontname, birdyinvite.Color, birdyinvite.Borderwidth, birdyinvite.Dashstyle, birdyinvite.color1, birdyinvite.color2, birdyinvite.transparency, birdyinvite.rotate, birdyinvite.hatchstyle, birdyinvite.Hatch, birdyinvite.gradientrotate, birdyinvite.forcolor1, birdyinvite.forcolor2, birdyinvite.backcolor1, birdyinvite.backcolor2, birdyinvite.forangle, birdyinvite.backangle, birdyinvite.RotationAngle1, birdyinvite.Text1, birdyinvite.textfont, birdyinvite.Bordercolor1, birdyinvite.Borderwidth1, birdyinvite.Borderstyle1, flag, birdyinvite.Forcolorstyle, birdyinvite.Backcolorstyle, birdyinvite.Bordercheck, birdyinvite.Control, birdyinvite.imgpath, birdyinvite.image, birdyinvite.ID, birdyinvite.Brightness, birdyinvite.Gamma, birdyinvite.Contrast, birdyinvite.Hue, birdyinvite.gray, birdyinvite.invert, birdyinvite.flipvertical, birdyinvite.fliphorizontal, birdyinvite.Picturebordercheck, birdyinvite.baralign, birdyinvite.barlblloc, birdyinvite.barsource, birdyinvite.bardataset, birdyinvite.barencode, birdyinvite.barrotate, birdyinvite.enable, birdyinvite.startcap, birdyinvite.endcap, birdyinvite.linedirection, birdyinvite.linepoint1, birdyinvite.linepoint2, birdyinvite.linecolor, birdyinvite.bardata, birdyinvite.barcount, birdyinvite.shadowcheck, birdyinvite.shdwangle1, birdyinvite.shdwangle2, birdyinvite.shdwcolr, birdyinvite.TextOrientation, birdyinvite.toolbordercheck, birdyinvite.stringalign, birdyinvite.txtautochk, birdyinvite.arcstartangle, birdyinvite.arcsweepangle, birdyinvite.toolbordercheck, birdyinvite.stringalign, birdyinvite.txtautochk, birdyinvite.txtshrink, birdyinvite.dupshdw1, birdyinvite.dupshdw2, birdyinvite.barchk, birdyinvite.pencilshape, birdyinvite.duptxtfont, birdyinvite.barsize, birdyinvite.identification, birdyinvite.TabIndex));
		}

		/// <summary>
		/// Applies each input record of t to the editor. For every record it restores zoom, page
		/// size, title, card layout, watermark, colours, borders, pencil and grid settings,
		/// refreshes the image previews, and ends with blankfrmtsize. With several records, later
		/// ones overwrite earlier ones, so the last record wins. graphicstatus is cleared first and
		/// can be set again through retgraphicstatus.
		/// </summary>
		public void retchildrecord1(Template1 t, bool b, string f)
		{
			active = f;
			templaterecord1 = t;
			graphicstatus = false;
			// 3.78 is 96 / 25.4 rounded to two places. A formwidth of 100 gives panels 378 pixels
			// wide.
			double num = Math.Round(3.7795275590551185, 2);
			// Any exception, such as a value outside a NumericUpDown or TrackBar range or a null
			// image, is shown in a message box and ends the loop. Whatever was applied before it
			// stays in place.
			try
			{
				foreach (input item in templaterecord1)
				{
					MainForm.mainfrm.dynamicflag = true;
					// The zoom text is built with a percent sign, so the LastIndexOf('%') cuts
					// below always find one. A fitwindwsize of 75 gives "75%" and then 75 for
					// removevalue and current.
					MainForm.mainfrm.tZoom.Text = item.fitwindwsize + "%";
					currentzoom = MainForm.mainfrm.tZoom.Text;
					MainForm.mainfrm.tempcurrentzoom = item.fitwindwsize + "%";
					MainForm.mainfrm.currentzoom = item.fitwindwsize + "%";
					string text = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
					MainForm.mainfrm.removevalue = Convert.ToInt32(text);
					MainForm.mainfrm.orignlht = (int)item.formheight;
					MainForm.mainfrm.orignlwd = (int)item.formwidth;
					MainForm.mainfrm.panel26.Width = Convert.ToInt32((double)item.formwidth * num);
					MainForm.mainfrm.panel26.Height = Convert.ToInt32((double)item.formheight * num);
					MainForm.mainfrm.panel27.Width = Convert.ToInt32((double)item.formwidth * num);
					MainForm.mainfrm.panel27.Height = Convert.ToInt32((double)item.formheight * num);
					MainForm.mainfrm.panel28.Width = Convert.ToInt32((double)item.formwidth * num);
					MainForm.mainfrm.panel28.Height = Convert.ToInt32((double)item.formheight * num);
					MainForm.mainfrm.panel29.Width = Convert.ToInt32((double)item.formwidth * num);
					MainForm.mainfrm.panel29.Height = Convert.ToInt32((double)item.formheight * num);
					string text2 = "";
					text2 = currentzoom.Remove(currentzoom.LastIndexOf('%'));
					current = Convert.ToInt32(text2);
					// Without a file name, the title shows only the product name and the document
					// is named "Document1".
					if (item.filename != null && item.filename != "")
					{
						MainForm.mainfrm.Text = Program.PRODUCT_APP_NAME + "(" + item.filename + ")";
						filename = item.filename;
					}
					else
					{
						MainForm.mainfrm.Text = Program.PRODUCT_APP_NAME ?? "";
						filename = "Document1";
					}
					Property.pro.textBox1.Text = item.filename;
					// When tempflag is set, the layout comes from the radio buttons on the
					// Templates form; otherwise it comes from the record's frmval (1, 2 or 4).
					// Both paths map the same three layouts onto the same Property radio buttons
					// and page buttons.
					if (tempflag)
					{
						// Single-page layout: only button 64 and the front menu item stay
						// available, and the side is fixed to "Front".
						if (Templates.temp.radioButton1.Checked)
						{
							Property.pro.radioButton1.Checked = false;
							Property.pro.radioButton2.Checked = false;
							Property.pro.radioButton3.Checked = false;
							Property.pro.radioButton4.Checked = false;
							Property.pro.radioButton5.Checked = true;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = false;
							MainForm.mainfrm.toolStripButton66.Enabled = false;
							MainForm.mainfrm.toolStripButton67.Enabled = false;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = false;
							MainForm.mainfrm.toolStripButton66.Visible = false;
							MainForm.mainfrm.toolStripButton67.Visible = false;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.toolStripButton64.BackColor = SystemColors.ActiveCaption;
							MainForm.mainfrm.toolStripButton65.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton66.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton67.BackColor = Color.Transparent;
							cardside = "Front";
						}
						// Two-page layout: buttons 64 and 67 and the front and back menu items are
						// enabled. An empty cardside defaults to "HalfTop". Any other unmatched
						// value leaves cardside and radio buttons 3 and 4 as they were.
						if (Templates.temp.radioButton2.Checked)
						{
							if (item.cardside == "HalfSide")
							{
								Property.pro.radioButton3.Checked = true;
								Property.pro.radioButton4.Checked = false;
								cardside = "HalfSide";
							}
							else if (item.cardside == "HalfTop")
							{
								Property.pro.radioButton3.Checked = false;
								Property.pro.radioButton4.Checked = true;
								cardside = "HalfTop";
							}
							else if (item.cardside == "")
							{
								Property.pro.radioButton3.Checked = false;
								Property.pro.radioButton4.Checked = true;
								cardside = "HalfTop";
							}
							Property.pro.radioButton1.Checked = false;
							Property.pro.radioButton2.Checked = false;
							Property.pro.radioButton5.Checked = false;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = false;
							MainForm.mainfrm.toolStripButton66.Enabled = false;
							MainForm.mainfrm.toolStripButton67.Enabled = true;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = false;
							MainForm.mainfrm.toolStripButton66.Visible = false;
							MainForm.mainfrm.toolStripButton67.Visible = true;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.toolStripButton64.BackColor = SystemColors.ActiveCaption;
							MainForm.mainfrm.toolStripButton65.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton66.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton67.BackColor = Color.Transparent;
						}
						// Four-page layout: all four buttons and menu items are enabled. An empty
						// cardside defaults to "QuaterSide", and other unmatched values leave
						// cardside unchanged.
						if (Templates.temp.radioButton3.Checked)
						{
							if (item.cardside == "QuaterTop")
							{
								Property.pro.radioButton2.Checked = true;
								Property.pro.radioButton1.Checked = false;
								cardside = "QuaterTop";
							}
							else if (item.cardside == "QuaterSide")
							{
								Property.pro.radioButton2.Checked = false;
								Property.pro.radioButton1.Checked = true;
								cardside = "QuaterSide";
							}
							else if (item.cardside == "")
							{
								Property.pro.radioButton2.Checked = false;
								Property.pro.radioButton1.Checked = true;
								cardside = "QuaterSide";
							}
							Property.pro.radioButton3.Checked = false;
							Property.pro.radioButton4.Checked = false;
							Property.pro.radioButton5.Checked = false;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = true;
							MainForm.mainfrm.toolStripButton66.Enabled = true;
							MainForm.mainfrm.toolStripButton67.Enabled = true;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = true;
							MainForm.mainfrm.toolStripButton66.Visible = true;
							MainForm.mainfrm.toolStripButton67.Visible = true;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.toolStripButton64.BackColor = SystemColors.ActiveCaption;
							MainForm.mainfrm.toolStripButton65.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton66.BackColor = Color.Transparent;
							MainForm.mainfrm.toolStripButton67.BackColor = Color.Transparent;
						}
						// In this path only type, filler and colour come from the record, and only
						// when styleflag is set. dskimg and the other image fields keep their
						// earlier values.
						if (styleflag)
						{
							ctype = item.type;
							imgfiller = item.imgfiller;
							clr = item.color1;
						}
					}
					else
					{
						// Unlike the tempflag path, these branches leave the page buttons'
						// BackColor as it was. A frmval other than 1, 2 or 4 leaves the layout
						// controls untouched.
						if (item.frmval == 1)
						{
							Property.pro.radioButton1.Checked = false;
							Property.pro.radioButton2.Checked = false;
							Property.pro.radioButton3.Checked = false;
							Property.pro.radioButton4.Checked = false;
							Property.pro.radioButton5.Checked = true;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = false;
							MainForm.mainfrm.toolStripButton66.Enabled = false;
							MainForm.mainfrm.toolStripButton67.Enabled = false;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = false;
							MainForm.mainfrm.toolStripButton66.Visible = false;
							MainForm.mainfrm.toolStripButton67.Visible = false;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = false;
							cardside = "Front";
						}
						if (item.frmval == 2)
						{
							if (item.cardside == "HalfSide")
							{
								Property.pro.radioButton3.Checked = true;
								Property.pro.radioButton4.Checked = false;
								cardside = "HalfSide";
							}
							else if (item.cardside == "HalfTop")
							{
								Property.pro.radioButton3.Checked = false;
								Property.pro.radioButton4.Checked = true;
								cardside = "HalfTop";
							}
							else if (item.cardside == "")
							{
								Property.pro.radioButton3.Checked = false;
								Property.pro.radioButton4.Checked = true;
								cardside = "HalfTop";
							}
							Property.pro.radioButton1.Checked = false;
							Property.pro.radioButton2.Checked = false;
							Property.pro.radioButton5.Checked = false;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = false;
							MainForm.mainfrm.toolStripButton66.Enabled = false;
							MainForm.mainfrm.toolStripButton67.Enabled = true;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = false;
							MainForm.mainfrm.toolStripButton66.Visible = false;
							MainForm.mainfrm.toolStripButton67.Visible = true;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = false;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = true;
						}
						if (item.frmval == 4)
						{
							if (item.cardside == "QuaterTop")
							{
								Property.pro.radioButton2.Checked = true;
								Property.pro.radioButton1.Checked = false;
								cardside = "QuaterTop";
							}
							else if (item.cardside == "QuaterSide")
							{
								Property.pro.radioButton2.Checked = false;
								Property.pro.radioButton1.Checked = true;
								cardside = "QuaterSide";
							}
							else if (item.cardside == "")
							{
								Property.pro.radioButton2.Checked = false;
								Property.pro.radioButton1.Checked = true;
								cardside = "QuaterSide";
							}
							Property.pro.radioButton3.Checked = false;
							Property.pro.radioButton4.Checked = false;
							Property.pro.radioButton5.Checked = false;
							MainForm.mainfrm.toolStripButton64.Enabled = true;
							MainForm.mainfrm.toolStripButton65.Enabled = true;
							MainForm.mainfrm.toolStripButton66.Enabled = true;
							MainForm.mainfrm.toolStripButton67.Enabled = true;
							MainForm.mainfrm.toolStripButton64.Visible = true;
							MainForm.mainfrm.toolStripButton65.Visible = true;
							MainForm.mainfrm.toolStripButton66.Visible = true;
							MainForm.mainfrm.toolStripButton67.Visible = true;
							MainForm.mainfrm.frontToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideLeftToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.insideRightToolStripMenuItem.Enabled = true;
							MainForm.mainfrm.backToolStripMenuItem.Enabled = true;
						}
						// This path always copies the image fields, so dskimg reflects the record
						// and decides whether the previews below are rebuilt.
						ctype = item.type;
						dskimg = item.Image;
						dummyimage = item.orignalimage;
						imgtext = item.imgpath;
						imgfiller = item.imgfiller;
						clr = item.color1;
					}
					// Any watertext other than the empty string turns the watermark on, null
					// included.
					if (item.watertext != "")
					{
						watermarkcheck = true;
					}
					else
					{
						watermarkcheck = false;
					}
					watermrkclr = item.watercolor;
					watermarkfont = item.waterfont;
					watermarktext = item.watertext;
					watermarkposition = item.waterposition;
					watermarkopacity = item.wateropacity;
					waterfont1 = item.waterfont1;
					style = item.hatch;
					gtshpe = item.shape;
					MainForm.mainfrm.retshape = item.shape;
					clrg = item.color2;
					anstyle = item.colorangle;
					borderflag = item.borflag;
					wd = item.formwidth;
					ht = item.formheight;
					// Height goes to numericUpDown1 and width to numericUpDown2, truncated to
					// whole numbers. A value outside a control's range throws and ends the load.
					Property.pro.numericUpDown1.Value = (int)item.formheight;
					Property.pro.numericUpDown2.Value = (int)item.formwidth;
					labelnamesize.lblsizefrm.deciheight = (int)item.formheight;
					labelnamesize.lblsizefrm.deciwidth = (int)item.formwidth;
					Templates.temp.textBox2.Text = item.formwidth.ToString();
					Templates.temp.textBox3.Text = item.formheight.ToString();
					gridcolor = item.gridcolor;
					chldbrdrclr = item.Borcolor;
					chldbrdrwd = item.Borwidth;
					chlddash = item.Bordash;
					stddisc1 = item.stddisc1;
					stddisc2 = item.stddisc2;
					mindisc1 = item.mindisc1;
					mindisc2 = item.mindisc2;
					CurrentColour = item.pencilcolor;
					ShapeNum = item.pencilwidth;
					pencilshapecount = item.pencilshpecount;
					MainForm.mainfrm.pictureBox5.BackgroundImage = item.Image;
					// Previews are rebuilt only when a desk image is set. The four trackbars get
					// the record's values first. Then four preset colour treatments of dummyimage
					// fill pictureBox33 to 36, each combining a colour scale, a translation, a hue
					// rotation and an Adjust factor. dummyimage must not be null here, or new
					// Bitmap throws.
					if (dskimg != null)
					{
						MainForm.mainfrm.trackBar2.Value = item.bright;
						MainForm.mainfrm.trackBar4.Value = item.hue;
						MainForm.mainfrm.trackBarGamma.Value = item.gamma;
						MainForm.mainfrm.trackBar3.Value = item.contrast;
						brightness = item.bright;
						hue = item.hue;
						gamma = item.gamma;
						contrast = item.contrast;
						MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
						QColorMatrix qColorMatrix = new QColorMatrix();
						qColorMatrix.ScaleColors(1.1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
						qColorMatrix.TranslateColors(-0.05f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
						qColorMatrix.RotateHue(-108f);
						// One copy of dummyimage feeds all four presets.
						Bitmap bitmap = new Bitmap(dummyimage);
						MainForm.mainfrm.pictureBox33.BackgroundImage = qColorMatrix.Adjust(bitmap, 1.5500001f);
						QColorMatrix qColorMatrix2 = new QColorMatrix();
						qColorMatrix2.ScaleColors(1.1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
						qColorMatrix2.TranslateColors(0f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
						qColorMatrix2.RotateHue(144f);
						MainForm.mainfrm.pictureBox34.BackgroundImage = qColorMatrix2.Adjust(bitmap, 1.15f);
						QColorMatrix qColorMatrix3 = new QColorMatrix();
						qColorMatrix3.ScaleColors(1.25f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
						qColorMatrix3.TranslateColors(-0.2f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
						qColorMatrix3.RotateHue(-52f);
						MainForm.mainfrm.pictureBox35.BackgroundImage = qColorMatrix3.Adjust(bitmap, 2.45f);
						QColorMatrix qColorMatrix4 = new QColorMatrix();
						qColorMatrix4.ScaleColors(1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
						qColorMatrix4.TranslateColors(0f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
						qColorMatrix4.RotateHue(-160f);
						MainForm.mainfrm.pictureBox36.BackgroundImage = qColorMatrix4.Adjust(bitmap, 1f);
					}
					MainForm.mainfrm.gridtype = item.Gridtype;
					MainForm.mainfrm.gridview = item.grid;
					gridsize = item.GridSize;
					// Runs after wd and ht are updated, with height first and width second.
					blankfrmtsize(ht, wd);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sets graphicstatus, which retchildrecord1 resets to false each time it loads a record.
		/// </summary>
		public void retgraphicstatus(bool b)
		{
			graphicstatus = b;
		}
	}
}
