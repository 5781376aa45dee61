/*
 * Holds the editing state of one design panel and builds its two right-click menus.
 * contextMenuStrip1 carries item commands (cut, copy, paste, delete, lock, unlock, stacking
 * order), and contextMenuStrip2 carries panel commands (paste, background, export, properties,
 * card shape). Most fields are public, so other forms can read and set the pencil, watermark,
 * grid, border and zoom settings. Image and barcode items open modal editor dialogs. Zoom and the
 * shortcut helpers reach into the static MainForm.mainfrm, so that form must exist before they are
 * called.
 */
#region

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Drawing.Printing;
using ZenbeNor.Controls;
using System.Collections.Generic;
using BarcodeLib;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

#endregion

namespace ZenbeNor
{
	public partial class Child1 : Panel
	{
		#region Variables

		public List<UserControl2> removelist=new List<UserControl2>();
		
		#endregion

		/// <summary>
		/// Container that both context menus are created with; Dispose releases them through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region advance

		/// <summary>
		/// -1 means no extended style has been recorded yet; CreateParams replaces it on its first
		/// read.
		/// </summary>
		private int originalExStyle = -1;

		public string currentzoom ="";

		public bool styleflag;

		public bool tempflag;

		public bool clipbackflag;

		public string filename = "";

		public System.Drawing.Font waterfont1 = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
		
		private bool _isDirty;

		#region for pencil tool
		public Shapes1 DrawingShapes = new Shapes1();
		public Rectangle nwrec;

		public int duppencilwd = 3;
		public int brightness = 0;
		public int hue = 0;
		public int gamma = 20;
		public int contrast = 20;
		public int eraserwidth = 3;
		
		#endregion

		#region for grid and ruler

		public bool grid = false;

		#endregion

		public string cardside = "Front";

		public string imgtext = "";

		public double wd, ht, wd1, ht1, width, height;

		public int width1, height2;

		public int pencilshapecount = 0;

		public Size sze;

		public bool pencilflag = false;

		public bool controlflag = false;
		
		#endregion

		public float CurrentWidth = 3;

		public Color pencilcolor = Color.Black;

        public bool IsPainting=false;

		public bool IsEraseing=false;

		public bool Brush = true;

		private System.Drawing.Point LastPos = new System.Drawing.Point(0, 0);

		public Color CurrentColour = Color.Black;

		private System.Drawing.Point MouseLoc = new System.Drawing.Point(0, 0);

		public int ShapeNum = 0;

		public Image watermarkimage;

		#region background watermark

		public string watermarktext = "";

		public Color watermrkclr = Color.Gray;

		public Font watermarkfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);

		public string watermarkposition = "Center";

		public string watermarkpath = "";

		public int watermarkopacity = 100;

		private Brush tBrush;

		public System.Drawing.Color clr, clrg;
		public int anstyle;

		public Image dskimg;

        public bool watermarkcheck;
		#endregion

		#region grid
		public System.Drawing.Color gridcolor = Color.Black;
		public int gridsize = 20;
		#endregion

		#region text
		int x1, y1;
		public int nameid=0;
		public int current;
		#endregion

		#region Card discount price
		public int stddisc1 = 40;
		public int stddisc2 = 80;
		public int mindisc1 = 60;
		public int mindisc2 = 120;
		#endregion

		#region Card border user preference
		public System.Drawing.Color chldbrdrclr = Color.Gray;
		public int chldbrdrwd = 4;
		public bool borderflag = true;
		public System.Drawing.Drawing2D.DashStyle chlddash = DashStyle.Dot;
		#endregion

		public Template temp = new Template();

		public bool gridflag=false;

		/// <summary>
		/// Starts as a fresh UserControl2 rather than null, so reading it before any selection does
		/// not throw.
		/// </summary>
		public UserControl2 selectcontrol = new UserControl2();

		private bool _designMode = true;

		public int ft=0;

		public double zoomper = 1;

		public int id;

		public string gtshpe = "";

		public string ctype="";

		public string imgfiller = "";
        public System.Drawing.Image dummyimage;

		public HatchStyle style;
		public LinearGradientBrush b1;
		public Brush b;
		private Image getlibimg;
		
		private string getlibpath;

		private string retshape;

		private Template1 templaterecord1;

		private string active;

		public Child1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Double buffering reduces flicker while the panel repaints.
			this.DoubleBuffered = true;
			// These subscriptions are process-wide, and another pair is added each time a Child1
			// is constructed.
			Application.ThreadException +=
				new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException +=
				new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(e.Exception.Message, "Unhandled Thread Exception");
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			MessageBox.Show((e.ExceptionObject as Exception).Message, "Unhandled UI Exception");
		}
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region form designer

		private Font wingfont1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		public ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem SelectBackground;
		private ToolStripMenuItem Export;
		private ToolStripMenuItem Properties;
		public ContextMenuStrip contextMenuStrip2;
		public ToolStripMenuItem Cut;
		public ToolStripMenuItem Copy;
		public ToolStripMenuItem Paste;
		public ToolStripMenuItem Delete;
		public ToolStripMenuItem BringToFront;
		public ToolStripMenuItem SendToBack;
		private ToolStripMenuItem changeShapeToolStripMenuItem;
		private ToolStripMenuItem rectangleToolStripMenuItem;
		private ToolStripMenuItem roundedRectangleToolStripMenuItem;
		private ToolStripMenuItem ellipseToolStripMenuItem;
		private ToolStripMenuItem standardSize120120ToolStripMenuItem;
		private ToolStripMenuItem miniSize8080ToolStripMenuItem;
		public ToolStripMenuItem lck;
		public ToolStripMenuItem unlck;
		private ToolStripSeparator toolStripSeparator3;
		public ToolStripMenuItem pastetoolStripMenuItem1;
		private bool sizestatus;
		private string wingfont;
		private string wingfonttype;
		public bool graphicstatus;

		/// <summary>
		/// Designer-generated setup for the two menus; each item's Click is wired to its handler
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Cut = new System.Windows.Forms.ToolStripMenuItem();
			this.Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.lck = new System.Windows.Forms.ToolStripMenuItem();
			this.unlck = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.BringToFront = new System.Windows.Forms.ToolStripMenuItem();
			this.SendToBack = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pastetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectBackground = new System.Windows.Forms.ToolStripMenuItem();
			this.Export = new System.Windows.Forms.ToolStripMenuItem();
			this.Properties = new System.Windows.Forms.ToolStripMenuItem();
			this.changeShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.standardSize120120ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miniSize8080ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cut,
            this.Copy,
            this.Paste,
            this.toolStripSeparator1,
            this.Delete,
            this.toolStripSeparator2,
            this.lck,
            this.unlck,
            this.toolStripSeparator3,
            this.BringToFront,
            this.SendToBack});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(157, 246);
			// 
			// Cut
			// 
			this.Cut.Image = global::ZenbeNor.Properties.Resources.cut;
			this.Cut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Cut.Name = "Cut";
			this.Cut.Size = new System.Drawing.Size(156, 28);
			this.Cut.Text = "Cut";
			this.Cut.Click += new System.EventHandler(this.Cut_Click);
			// 
			// Copy
			// 
			this.Copy.Image = global::ZenbeNor.Properties.Resources.copy;
			this.Copy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Copy.Name = "Copy";
			this.Copy.Size = new System.Drawing.Size(156, 28);
			this.Copy.Text = "Copy";
			this.Copy.Click += new System.EventHandler(this.Copy_Click);
			// 
			// Paste
			// 
			this.Paste.Image = global::ZenbeNor.Properties.Resources.paste;
			this.Paste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Paste.Name = "Paste";
			this.Paste.Size = new System.Drawing.Size(156, 28);
			this.Paste.Text = "Paste";
			this.Paste.Click += new System.EventHandler(this.Paste_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(153, 6);
			// 
			// Delete
			// 
			this.Delete.Image = global::ZenbeNor.Properties.Resources.delete;
			this.Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(156, 28);
			this.Delete.Text = "Delete";
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(153, 6);
			// 
			// lck
			// 
			this.lck.Image = global::ZenbeNor.Properties.Resources._lock;
			this.lck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.lck.Name = "lck";
			this.lck.Size = new System.Drawing.Size(156, 28);
			this.lck.Text = "Lock";
			this.lck.Click += new System.EventHandler(this.lck_Click);
			// 
			// unlck
			// 
			this.unlck.Image = global::ZenbeNor.Properties.Resources.unlock;
			this.unlck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.unlck.Name = "unlck";
			this.unlck.Size = new System.Drawing.Size(156, 28);
			this.unlck.Text = "Unlock";
			this.unlck.Click += new System.EventHandler(this.unlck_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(153, 6);
			// 
			// BringToFront
			// 
			this.BringToFront.Image = global::ZenbeNor.Properties.Resources.send_front;
			this.BringToFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.BringToFront.Name = "BringToFront";
			this.BringToFront.Size = new System.Drawing.Size(156, 28);
			this.BringToFront.Text = "Bring To Front";
			this.BringToFront.Click += new System.EventHandler(this.BringToFront_Click);
			// 
			// SendToBack
			// 
			this.SendToBack.Image = global::ZenbeNor.Properties.Resources.send_back;
			this.SendToBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.SendToBack.Name = "SendToBack";
			this.SendToBack.Size = new System.Drawing.Size(156, 28);
			this.SendToBack.Text = "Send To Back";
			this.SendToBack.Click += new System.EventHandler(this.SendToBack_Click);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pastetoolStripMenuItem1,
            this.SelectBackground,
            this.Export,
            this.Properties,
            this.changeShapeToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(221, 144);
			// 
			// pastetoolStripMenuItem1
			// 
			this.pastetoolStripMenuItem1.Image = global::ZenbeNor.Properties.Resources.paste;
			this.pastetoolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.pastetoolStripMenuItem1.Name = "pastetoolStripMenuItem1";
			this.pastetoolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.pastetoolStripMenuItem1.Size = new System.Drawing.Size(220, 28);
			this.pastetoolStripMenuItem1.Text = "Paste";
			this.pastetoolStripMenuItem1.Click += new System.EventHandler(this.pastetoolStripMenuItem1_Click);
			// 
			// SelectBackground
			// 
			this.SelectBackground.Image = global::ZenbeNor.Properties.Resources.background1;
			this.SelectBackground.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.SelectBackground.Name = "SelectBackground";
			this.SelectBackground.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.SelectBackground.Size = new System.Drawing.Size(220, 28);
			this.SelectBackground.Text = "Select Background";
			this.SelectBackground.Click += new System.EventHandler(this.SelectBackground_Click);
			// 
			// Export
			// 
			this.Export.Image = global::ZenbeNor.Properties.Resources.export;
			this.Export.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Export.Name = "Export";
			this.Export.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.Export.Size = new System.Drawing.Size(220, 28);
			this.Export.Text = "Export";
			this.Export.Click += new System.EventHandler(this.Export_Click);
			// 
			// Properties
			// 
			this.Properties.Image = global::ZenbeNor.Properties.Resources.document_property;
			this.Properties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.Properties.Name = "Properties";
			this.Properties.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
			this.Properties.Size = new System.Drawing.Size(220, 28);
			this.Properties.Text = "Properties";
			this.Properties.Click += new System.EventHandler(this.Properties_Click);
			// 
			// changeShapeToolStripMenuItem
			// 
			this.changeShapeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem,
            this.roundedRectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.standardSize120120ToolStripMenuItem,
            this.miniSize8080ToolStripMenuItem});
			this.changeShapeToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.custom_shape;
			this.changeShapeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.changeShapeToolStripMenuItem.Name = "changeShapeToolStripMenuItem";
			this.changeShapeToolStripMenuItem.Size = new System.Drawing.Size(220, 28);
			this.changeShapeToolStripMenuItem.Text = "Card Shape";
			// 
			// rectangleToolStripMenuItem
			// 
			this.rectangleToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.rectangle__2_;
			this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
			this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.rectangleToolStripMenuItem.Text = "Rectangle";
			this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
			// 
			// roundedRectangleToolStripMenuItem
			// 
			this.roundedRectangleToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.round_rectangle;
			this.roundedRectangleToolStripMenuItem.Name = "roundedRectangleToolStripMenuItem";
			this.roundedRectangleToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
			this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem_Click);
			// 
			// ellipseToolStripMenuItem
			// 
			this.ellipseToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.elipes;
			this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
			this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.ellipseToolStripMenuItem.Text = "Ellipse";
			this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);
			// 
			// standardSize120120ToolStripMenuItem
			// 
			this.standardSize120120ToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.disk_2;
			this.standardSize120120ToolStripMenuItem.Name = "standardSize120120ToolStripMenuItem";
			this.standardSize120120ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.standardSize120120ToolStripMenuItem.Text = "Standard Size (120 * 120)";
			this.standardSize120120ToolStripMenuItem.Click += new System.EventHandler(this.standardSize120120ToolStripMenuItem_Click);
			// 
			// miniSize8080ToolStripMenuItem
			// 
			this.miniSize8080ToolStripMenuItem.Image = global::ZenbeNor.Properties.Resources.disk_1;
			this.miniSize8080ToolStripMenuItem.Name = "miniSize8080ToolStripMenuItem";
			this.miniSize8080ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.miniSize8080ToolStripMenuItem.Text = "Mini Size (80 * 80)";
			this.miniSize8080ToolStripMenuItem.Click += new System.EventHandler(this.miniSize8080ToolStripMenuItem_Click);
			// 
			// Child1
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Click += new System.EventHandler(this.Child1_Click);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Child1MouseClick);
			this.Move += new System.EventHandler(this.Child1_Move);
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region refresh


		/// <summary>
		/// Adds the extended-style bit 0x02000000 on Windows NT 6 or later; on other systems it
		/// uses the style recorded on the first read.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				// The first read records the base style, so the else branch always returns that
				// value.
				if (originalExStyle == -1)
				{
					originalExStyle = base.CreateParams.ExStyle;
				}
				CreateParams cp = base.CreateParams;
				if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
					Environment.OSVersion.Version.Major >= 6)
				{
					cp.ExStyle |= 0x02000000;
				}
				else
				{
					cp.ExStyle = originalExStyle;
				}

				return cp;
			}
		}
		#endregion

		/// <summary>
		/// Public property that hides the inherited DesignMode for callers holding a Child1. It
		/// returns the last value assigned, starting at true, not whether a designer hosts the
		/// panel.
		/// </summary>
		public bool DesignMode
		{
			get { return _designMode; }
			set
			{
				_designMode = value;
			}
		}

		/// <summary>
		/// Only way to change _isDirty; IsDirty below is read-only.
		/// </summary>
		public void SetDirtyFlag(bool value)
		{
			_isDirty = value;
		}

		public bool Gridflag
		{
			get { return gridflag; }
			set { gridflag = value; }
		}

		/// <summary>
		/// The setter sends the same factor to both rulers, so a factor of 1.5 sets zoomper,
		/// hRuler1 and hRuler2 all to 1.5.
		/// </summary>
		public double Zoom
		{
			get
			{
				return zoomper;
			}
			set
			{
				zoomper = value;
				MainForm.mainfrm.hRuler1.ZoomFactor = value;
				MainForm.mainfrm.hRuler2.ZoomFactor = value;
			}
		}

		public bool IsDirty
		{
			get
			{
				return _isDirty;
			}
		}

		#region option
		
		/// <summary>
		/// The pick box is removed before the cast, and the cast is outside any try, so a sender
		/// that is not a UserControl2 throws to the caller.
		/// </summary>
		public void signature_click(object sender, EventArgs e)
		{

			PickBox.picbox.Remove();

			UserControl2 control = (UserControl2)sender;
			signaturecontrol(control);
			
		}
		public void signaturecontrol(UserControl2 control)
		{
			try
			{
				 // Continues if the image file exists, if the path is the literal "Default", or if
				 // shadowcheck is set. Otherwise it shows the missing path.
				 if (File.Exists(control._imgpath) || control._imgpath == "Default" || control.shadowcheck)
				{
					if (control != null)
					{

						// A locked control (enable false) opens no dialog, only a prompt to unlock
						// it.
						if (control.enable)
						{

							// When _control is true, all drawn shapes are cleared first and the
							// dialog starts with reset tool settings. Otherwise the dialog is
							// filled from the control's current properties.
							if (control._control)
							{
								Point p = new Point(0, 0);
								DrawingShapes.RemoveShape(p, 10000);

								Signature sign = new Signature();
								sign.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
								
								sign.resettoolproperty();
								// ShowDialog blocks, so retshape is cleared only after the user
								// closes the editor.
								sign.ShowDialog();
								retshape = "";
							}
							else
							{
								Signature sign = new Signature();
								sign.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
								
								sign.toolproperty(control);
								
								sign.ShowDialog();
							}
						}
						else
						{
							MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					MessageBox.Show("Image is not found.\n(" + control._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}

		}
		public void img_click(object sender, EventArgs e)
		{
			PickBox.picbox.Remove();

			UserControl2 control = (UserControl2)sender;
			barcodecontrol(control);
			
		}
		/// <summary>
		/// Same flow as signaturecontrol, but with no image-path check and no shape clearing; the
		/// TestApp dialog is opened instead.
		/// </summary>
		public void barcodecontrol(UserControl2 control)
		{
			try
			{
				if (control != null)
				{

					if (control.enable)
					{

						if (control._control)
						{
							TestApp bar = new TestApp();
							bar.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
							
							bar.resettoolproperty();
							bar.ShowDialog();
							retshape = "";
						}
						else
						{
							TestApp bar = new TestApp();
							bar.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
							
							bar.toolproperty(control);

							bar.ShowDialog();

						}
					}
					else
					{
						MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}

			}
			catch (Exception)
			{ }
		}

		#endregion
		#region effects
		/// <summary>
		/// Turns on undo, redo, cut and copy in the main form.
		/// </summary>
		public void enableshortcuts()
		{
			
			
			MainForm.mainfrm.undo.Enabled = true;
			MainForm.mainfrm.Redo.Enabled = true;
			MainForm.mainfrm.CutControl.Enabled = true;
			MainForm.mainfrm.CopyControl.Enabled = true;
			
		}
		/// <summary>
		/// Calls disablecon on the main form, then greys out seven item-menu entries. Delete keeps
		/// its current state.
		/// </summary>
		public void disable2()
		{
			MainForm.mainfrm.disablecon();
			Cut.Enabled = false;
			Copy.Enabled = false;
			Paste.Enabled = false;
			BringToFront.Enabled = false;
			SendToBack.Enabled = false;
			lck.Enabled = false;
			unlck.Enabled = false;
		}
		#endregion
		#region variables

		/// <summary>
		/// Font created once per panel and never changed in this class.
		/// </summary>
		Font arialFont = new Font("Microsoft Sans Serif", 16);

		public List<UserControl2> mainlist = new List<UserControl2>();
		#endregion

		
	}
}
