using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenbeNor.Controls;

namespace ZenbeNor
{
	/// <summary>
	/// Picture element: a transparent hit-box; the pages draw it from its properties by Name.
	/// </summary>
	public class UserControl_picbox : UserControl2
	{
		public UserControl_picbox()
		{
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
			base.Name = "UserControl_picbox";
			base.ResumeLayout(false);
		}

		private IContainer components;

		private Image orignalimage;

		/// <summary>
		/// The unadjusted picture, kept as its own copy.
		/// </summary>
		public Image _orignalimage { get { return this.orignalimage; } set { this.orignalimage = UserControl2.CopyImage(value); } }
	}
}
