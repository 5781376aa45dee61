using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    /// <summary>
    /// Signature editor: the signature is drawn with the mouse in pencil strokes (Shapes1, with
    /// the page's pencil colour and width) or taken from an image file. OK puts the picture, the
    /// strokes and the file path on the signature element.
    /// </summary>
    public partial class Signature : Form
    {
        private Image img;
        private MainForm main;
        private UserControl2 control;
        private int x, y, w, h;
        private Shapes1 strokes = new Shapes1();
        private int strokeno;
        private bool drawing;
        private string imgpath = "Default";

        public Signature()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The element to edit, its picture and its place on the page.
        /// </summary>
        public void retdata(Image img, MainForm main, UserControl2 control, int x, int y, int w, int h)
        {
            this.img = img;
            this.main = main;
            this.control = control;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
        }

        /// <summary>
        /// Opens on an empty sheet with the page's pencil.
        /// </summary>
        public void resettoolproperty()
        {
            strokes.RemoveShape(new Point(0, 0), 10000);
            img = null;
            imgpath = "Default";
            pencil();
            panel1.Invalidate();
        }

        /// <summary>
        /// Opens with the element's strokes, or its picture when it was taken from a file.
        /// </summary>
        public void toolproperty(UserControl2 c)
        {
            strokes.Clear();
            if (c.pencilshape != null)
            {
                strokes.AddRange(c.pencilshape);
                foreach (Shapes1.Shape s in strokes)
                {
                    strokeno = Math.Max(strokeno, s.ShapeNumber + 1);
                }
            }
            imgpath = c.imgpath == "" ? "Default" : c.imgpath;
            if (imgpath == "Default")
            {
                img = null;
            }
            pencil();
            panel1.Invalidate();
        }

        /// <summary>
        /// Pencil colour and width of the element's page (the front keeps both, the inside right its
        /// colour).
        /// </summary>
        private void pencil()
        {
            Control p = control == null ? null : control.Parent;
            Color c = Color.Black;
            int width = 0;
            if (p == Child1.child) { c = Child1.child.CurrentColour; width = Child1.child.ShapeNum; }
            else if (p == Child3.child3) { c = Child3.child3.pencilcolor; }
            textBox1.BackColor = c;
            numericUpDown1.Value = width < 1 ? 2 : Math.Min(width, (int)numericUpDown1.Maximum);
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (imgpath != "Default")
                {
                    // Drawing replaces a picture taken from a file.
                    img = null;
                    imgpath = "Default";
                }
                drawing = true;
                strokeno++;
                strokes.AddShape(e.Location, (float)numericUpDown1.Value, textBox1.BackColor, strokeno);
            }
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                strokes.AddShape(e.Location, (float)numericUpDown1.Value, textBox1.BackColor, strokeno);
                panel1.Invalidate();
            }
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            drawing = false;
        }

        private void draw(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (img != null && imgpath != "Default")
            {
                g.DrawImage(img, new Rectangle(0, 0, panel1.Width, panel1.Height));
                return;
            }
            for (int i = 1; i < strokes.Count; i++)
            {
                Shapes1.Shape a = strokes[i - 1], b = strokes[i];
                if (a.ShapeNumber == b.ShapeNumber)
                {
                    using (Pen p = new Pen(b.Colour, b.Width))
                    {
                        p.StartCap = p.EndCap = LineCap.Round;
                        g.DrawLine(p, a.Location, b.Location);
                    }
                }
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            draw(e.Graphics);
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox1.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Clear: removes every stroke.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            strokes.RemoveShape(new Point(0, 0), 10000);
            img = null;
            imgpath = "Default";
            panel1.Invalidate();
        }

        /// <summary>
        /// Load image: the signature is taken from a picture file.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    img = Image.FromFile(openFileDialog1.FileName);
                    imgpath = openFileDialog1.FileName;
                    strokes.Clear();
                    panel1.Invalidate();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// OK: the drawn strokes (on a transparent picture) or the file's picture go on the element.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (control != null)
            {
                Image picture;
                if (img != null && imgpath != "Default")
                {
                    picture = img;
                }
                else
                {
                    Bitmap b = new Bitmap(panel1.Width, panel1.Height);
                    using (Graphics g = Graphics.FromImage(b))
                    {
                        g.Clear(Color.Transparent);
                        draw(g);
                    }
                    picture = b;
                }
                Shapes1 shapes = new Shapes1();
                shapes.AddRange(strokes);
                control.pencilshape = shapes;
                control.img = picture;
                control.imgpath = imgpath;
                // The element keeps its width and takes the picture's proportions.
                control.Height = Math.Max(1, control.Width * picture.Height / picture.Width);
                Control p = control.Parent;
                int width = (int)numericUpDown1.Value;
                if (p == Child1.child) { Child1.child.CurrentColour = textBox1.BackColor; Child1.child.ShapeNum = width; }
                else if (p == Child3.child3) { Child3.child3.pencilcolor = textBox1.BackColor; }
                if (p != null)
                {
                    p.Invalidate();
                }
                (main ?? MainForm.mainfrm).Dirty = true;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
