using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RalsaLix
{
	/// <summary>
	/// Panel that tiles its background image.
	/// </summary>
	public class ImageRepeat:System.Windows.Forms.Panel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ImageRepeat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// UserPaint and AllPaintingInWmPaint route all drawing through OnPaint, and double
			// buffering avoids flicker while tiling.
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint|ControlStyles.OptimizedDoubleBuffer| System.Windows.Forms.ControlStyles.UserPaint, true);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{

		}

		/// <summary>
		/// Draws only when a background image is set, tiling it over the whole client area. Any
		/// drawing exception is swallowed.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				if(this.BackgroundImage != null)
				{

					// The brush is created on every paint and disposed right after filling, so no
					// GDI handle outlives the call.
					TextureBrush t = new TextureBrush(this.BackgroundImage, System.Drawing.Drawing2D.WrapMode.Tile);
					pe.Graphics.FillRectangle(t, 0, 0, this.Width, this.Height);
					t.Dispose();

				}
			}
			catch
			{}
		}
	}
}
