using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
	/// <summary>
	/// Selection handles for the elements on a card page. A wired element is selected by a left
	/// press, moved by dragging it and resized by dragging one of its eight handles. The handles
	/// sit inside the element, because a page holds nothing but elements. Elements paint nothing
	/// themselves, so every move and resize repaints the page the element sits on.
	/// </summary>
	public class PickBox
	{
		public static PickBox picbox = new PickBox();

		private const int BOX_SIZE = 7;
		private const int MIN_SIZE = 10;

		// Handle order: top-left, top, top-right, right, bottom-right, bottom, bottom-left, left.
		private readonly Cursor[] arrArrow = new Cursor[]
		{
			Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
			Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE
		};

		private readonly Label[] lbl = new Label[8];
		private Control m_control;
		private Point downPoint;
		private Rectangle downBounds;
		private bool dragging;

		public PickBox()
		{
			for (int i = 0; i < 8; i++)
			{
				lbl[i] = new Label();
				lbl[i].TabIndex = i;
				lbl[i].BackColor = Color.Black;
				lbl[i].Size = new Size(BOX_SIZE, BOX_SIZE);
				lbl[i].Cursor = arrArrow[i];
				lbl[i].Text = "";
				lbl[i].MouseDown += new MouseEventHandler(lbl_MouseDown);
				lbl[i].MouseMove += new MouseEventHandler(lbl_MouseMove);
				lbl[i].MouseUp += new MouseEventHandler(lbl_MouseUp);
			}
			PickBox.picbox = this;
		}

		/// <summary>
		/// Lets ctl be selected, moved and resized with the mouse. Wiring the same control twice
		/// attaches the handlers once.
		/// </summary>
		public void WireControl(Control ctl)
		{
			ctl.MouseDown -= new MouseEventHandler(ctl_MouseDown);
			ctl.MouseMove -= new MouseEventHandler(ctl_MouseMove);
			ctl.MouseUp -= new MouseEventHandler(ctl_MouseUp);
			ctl.MouseDown += new MouseEventHandler(ctl_MouseDown);
			ctl.MouseMove += new MouseEventHandler(ctl_MouseMove);
			ctl.MouseUp += new MouseEventHandler(ctl_MouseUp);
		}

		/// <summary>
		/// Drops the handles from the selected element.
		/// </summary>
		public void Remove()
		{
			HideHandles();
		}

		/// <summary>
		/// Drops the handles and forgets the selected element, which is about to be removed.
		/// </summary>
		public void removehandles()
		{
			HideHandles();
			m_control = null;
			dragging = false;
		}

		private void HideHandles()
		{
			for (int i = 0; i < 8; i++)
			{
				if (lbl[i].Parent != null)
				{
					lbl[i].Parent.Controls.Remove(lbl[i]);
				}
			}
		}

		private void ShowHandles()
		{
			if (m_control == null)
			{
				return;
			}
			for (int i = 0; i < 8; i++)
			{
				if (lbl[i].Parent != m_control)
				{
					m_control.Controls.Add(lbl[i]);
				}
				lbl[i].BringToFront();
			}
			MoveHandles();
		}

		private void MoveHandles()
		{
			int w = m_control.Width - BOX_SIZE;
			int h = m_control.Height - BOX_SIZE;
			Point[] p = new Point[]
			{
				new Point(0, 0), new Point(w / 2, 0), new Point(w, 0), new Point(w, h / 2),
				new Point(w, h), new Point(w / 2, h), new Point(0, h), new Point(0, h / 2)
			};
			for (int i = 0; i < 8; i++)
			{
				lbl[i].Location = p[i];
			}
		}

		private void Repaint()
		{
			if (m_control.Parent != null)
			{
				m_control.Parent.Invalidate(true);
			}
		}

		private void ctl_MouseDown(object sender, MouseEventArgs e)
		{
			Control ctl = (Control)sender;
			// Only the left button selects: a right press leaves the selection the page menu acts on.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			if (m_control != ctl)
			{
				HideHandles();
				m_control = ctl;
			}
			// A locked element is neither moved nor resized; its page asks to unlock it.
			if (ctl is UserControl2 && !((UserControl2)ctl).enable)
			{
				return;
			}
			ShowHandles();
			dragging = true;
			downPoint = e.Location;
			downBounds = ctl.Bounds;
		}

		private void ctl_MouseMove(object sender, MouseEventArgs e)
		{
			if (!dragging || sender != m_control || e.Button != MouseButtons.Left)
			{
				return;
			}
			// An element with no record yet (one from an opened file) is recorded before it moves.
			MainForm.mainfrm?.baseline(m_control as UserControl2);
			// The element moves with the pointer, so the point pressed stays under it.
			m_control.Location = new Point(m_control.Left + e.X - downPoint.X, m_control.Top + e.Y - downPoint.Y);
			Repaint();
		}

		private void ctl_MouseUp(object sender, MouseEventArgs e)
		{
			record();
		}

		private void lbl_MouseDown(object sender, MouseEventArgs e)
		{
			dragging = e.Button == MouseButtons.Left;
			downPoint = e.Location;
			downBounds = m_control.Bounds;
		}

		private void lbl_MouseMove(object sender, MouseEventArgs e)
		{
			if (!dragging || m_control == null || e.Button != MouseButtons.Left)
			{
				return;
			}
			int dx = e.X - downPoint.X;
			int dy = e.Y - downPoint.Y;
			int l = m_control.Left, t = m_control.Top, r = m_control.Right, b = m_control.Bottom;
			int i = ((Label)sender).TabIndex;
			// Left edge: top-left, bottom-left, left. Right edge: top-right, right, bottom-right.
			if (i == 0 || i == 6 || i == 7) l = Math.Min(l + dx, r - MIN_SIZE);
			if (i == 2 || i == 3 || i == 4) r = Math.Max(r + dx, l + MIN_SIZE);
			// Top edge: top-left, top, top-right. Bottom edge: bottom-right, bottom, bottom-left.
			if (i == 0 || i == 1 || i == 2) t = Math.Min(t + dy, b - MIN_SIZE);
			if (i == 4 || i == 5 || i == 6) b = Math.Max(b + dy, t + MIN_SIZE);
			MainForm.mainfrm?.baseline(m_control as UserControl2);
			m_control.SetBounds(l, t, r - l, b - t);
			MoveHandles();
			Repaint();
		}

		private void lbl_MouseUp(object sender, MouseEventArgs e)
		{
			record();
		}

		/// <summary>
		/// Ends a drag; a move or resize is recorded for undo the way the other changes are.
		/// </summary>
		private void record()
		{
			if (dragging && m_control is UserControl2 && m_control.Bounds != downBounds)
			{
				MainForm.mainfrm?.insertintolist((UserControl2)m_control);
			}
			dragging = false;
		}
	}
}
