/*
 * Provides a 100 by 100 hand-cursor user control with a transparent background, holding public
 * fields for a string, a font and two angles, plus a private graphics path; one static instance is
 * created, and unlike the other shape controls the constructor does not reassign it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

using ZenbeNor.Controls;

namespace ZenbeNor
{
	public class Wingdingsfont : UserControl2
	{
		public Wingdingsfont(string s, string font)
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.Opaque, true);
			base.BackColor = Color.Transparent;
			this.InitializeComponent();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.Style &= ~0x02000000;
				// Same window styles as the other shape controls: no child clipping, transparent
				// extended style.
				createParams.ExStyle |= 0x20;
				return createParams;
			}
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
			base.Cursor = Cursors.Hand;
			base.Name = "Wingdingsfont";
			base.Size = new Size(100, 100);
			base.ResumeLayout(false);
		}

		private IContainer components;

		public static Wingdingsfont wingshape = new Wingdingsfont("s", "f");

		public string _wingfont;

		public Font ofont;

		public int sangle1;

		public int sangle2;

		private GraphicsPath path = new GraphicsPath();
	}
}
