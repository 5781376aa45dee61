/*
 * Provides a hand-cursor user control with a transparent background; every constructor call stores
 * the new instance in a static field, so that field ends up referring to the latest one built.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeNor.Controls
{
	public class CustomPolygon : UserControl2
	{
		public CustomPolygon()
		{
			CustomPolygon.polygon = this;
			this.InitializeComponent();
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			base.SetStyle(ControlStyles.Opaque, true);
			base.BackColor = Color.Transparent;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clears WS_CLIPCHILDREN and sets WS_EX_TRANSPARENT, so windows underneath paint
				// first and show through.
				createParams.Style &= ~0x02000000;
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
			base.Name = "CustomPolygon";
			base.ResumeLayout(false);
		}

		private IContainer components;

		public static CustomPolygon polygon = new CustomPolygon();
	}
}
