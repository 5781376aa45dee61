/*
 * Scales two decimal dimensions into the form's width and height fields, kept both as doubles and
 * as rounded integers, and exposes a flag stored in status2.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Sql;
using System.Media;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Security.Principal;
using System.Net.NetworkInformation;



using ZenbeNor.Properties;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;


namespace ZenbeNor
{
    public partial class MainForm : Form
    {

        public void size1( decimal d1, decimal d2)
        
        {
            try
            {
                // Rounding yields a fixed factor of 3.78; for example, d2 = 100 gives width 378.0
                // and width1 378.
                double n1 = Math.Round(3.7795275590551185, 2);
                width = Convert.ToDouble(d2) * (double)n1;
                height = Convert.ToDouble(d1) * (double)n1;
                // Convert.ToInt32 rounds half to even, and a value outside Int32 range throws
                // after width and height are already updated.
                this.width1 = Convert.ToInt32(this.width);
                this.height2 = Convert.ToInt32(this.height);
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so callers cannot tell the fields may be
                // stale.
                MessageBox.Show((IWin32Window)this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public bool cutstatus
        {
            set
            {
                this.status2 = value;
            }
            get
            {
                return this.status2;
            }
        }
        
    }
}
