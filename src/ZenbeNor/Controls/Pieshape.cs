/*
 * Provides a hand-cursor user control with a transparent background, set up the same way as the
 * polygon control; each constructor call stores the new instance in the static pie field,
 * replacing any earlier one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor.Controls
{
	public class Pieshape : UserControl2
	{
		public Pieshape()
		{
			Pieshape.pie = this;
			this.InitializeComponent();
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// Opaque skips the background erase, so whatever lies beneath is not painted over.
			base.SetStyle(ControlStyles.Opaque, true);
			base.BackColor = Color.Transparent;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.Style &= ~0x02000000;
				createParams.ExStyle |= 0x20;
				return createParams;
			}
		}

		private void Pieshape_Load(object sender, EventArgs e)
		{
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
			base.Name = "Pieshape";
			base.ResumeLayout(false);
		}

		private IContainer components;

		public static Pieshape pie = new Pieshape();
	}
}
