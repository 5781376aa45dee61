/*
 * Sets up the rounded rectangle element's window: transparent, with a hand cursor and no painting
 * of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenbeNor.Controls;

namespace ZenbeNor
{
	/// <summary>
	/// Rounded rectangle element: a transparent hit-box; the pages draw it from its properties by Name.
	/// </summary>
	public class RoundedRec : UserControl2
	{
		public RoundedRec()
		{
			this.InitializeComponent();
			// SupportsTransparentBackColor must be on before BackColor is set to Transparent two
			// lines down, or WinForms rejects the assignment.
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// Opaque skips background painting, so the control never fills its area with the
			// transparent colour.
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
			base.Name = "RoundedRec";
			base.ResumeLayout(false);
		}

		private IContainer components;
	}
}
