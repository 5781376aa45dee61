using ZenbeNor.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenbeNor.Printing
{
    partial class PrintDocument2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One shared print window; Export and Mail draw their pages through it as well.
        /// </summary>
        public static PrintDocument2 printfrm = new PrintDocument2();

        public PrintDocument2()
        {
            InitializeComponent();
            printfrm = this;
        }

        private void InitializeComponent()
        {
        }

        // Layout read by the page renderers Child1_Paint..Child4_Paint.
        public float S_X = 1.0416666f, S_Y = 1.0416666f;
        public float xTranslation, yTranslation, flip180Image;
        public float MainPanelwidth, MainPanelheight;
        public int panelWidth, panelHeight;
        public int count = 1;
        public bool FitToFrame = false;
        private Rectangle nwrec;
        private Bitmap mybmp1, mybmp2, mybmp3, mybmp4;
        private List<UserControl2> mainlist = new List<UserControl2>();
        private StringFormat strformatDemo = new StringFormat();
        private Font fontDemo = new Font("Arial", 20, FontStyle.Bold);
        private Brush myBrushDemo = new SolidBrush(Color.FromArgb(90, Color.Gray));
        private string textDemo = Program.PRODUCT_APP_NAME + " Demo";

        /// <summary>
        /// Draws one card page for another window (Export, Mail) with that window's layout: its
        /// scale, translation, rotation and card size. The page is drawn through the same
        /// renderer as a printed page, fitted to the scaled card.
        /// </summary>
        public void PaintPage(object page, float S_X, float S_Y, float xTranslation, float yTranslation, float flip180Image, int panelWidth, int panelHeight, PrintPageEventArgs e)
        {
            this.S_X = S_X;
            this.S_Y = S_Y;
            this.xTranslation = xTranslation;
            this.yTranslation = yTranslation;
            this.flip180Image = flip180Image;
            this.panelWidth = panelWidth;
            this.panelHeight = panelHeight;
            MainPanelwidth = panelWidth * S_X;
            MainPanelheight = panelHeight * S_Y;
            FitToFrame = true;
            count = 1;
            if (page is Child1)
                Child1_Paint((Child1)page, e);
            else if (page is Child2)
                Child2_Paint((Child2)page, e);
            else if (page is Child3)
                Child3_Paint((Child3)page, e);
            else if (page is Child4)
                Child4_Paint((Child4)page, e);
        }

        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            return 0;
        }

        private Font AppropriateFont(Graphics g, float minFontSize, float maxFontSize, SizeF layoutSize, string s, Font f, out SizeF extent)
        {
            extent = SizeF.Empty;
            return f;
        }

        private void Child1_Paint(Child1 child1, PrintPageEventArgs e)
        {
        }

        private void Child2_Paint(Child2 child1, PrintPageEventArgs e)
        {
        }
    }
}
