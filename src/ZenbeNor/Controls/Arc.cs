using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenbeNor.Controls;

namespace ZenbeNor
{
	/// <summary>
	/// Arc (drawn from arcstartangle over arcsweepangle, which no caller sets) element: a transparent hit-box; the pages draw it from its properties by Name.
	/// </summary>
	public class Arc : UserControl2
	{
		public Arc()
		{
			this.InitializeComponent();
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			base.SetStyle(ControlStyles.Opaque, true);
			base.BackColor = Color.Transparent;
			base.arcstartangle = 180f;
			base.arcsweepangle = 180f;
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
			base.Name = "Arc";
			base.ResumeLayout(false);
		}

		private IContainer components;
	}
}
