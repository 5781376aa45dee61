using System;
using System.Windows.Forms;

namespace RalsaLix
{
    /// <summary>
    /// Modal progress window shown while the mail window sends; the sender closes it when the
    /// work ends, and its Cancel button raises Canceled.
    /// </summary>
    public partial class AlertForm : Form
    {
        public event EventHandler<EventArgs> Canceled;

        public AlertForm()
        {
            InitializeComponent();
        }

        public string Message
        {
            set { labelMessage.Text = value; }
        }

        public int ProgressValue
        {
            set { progressBar1.Value = value; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            EventHandler<EventArgs> ea = Canceled;
            if (ea != null)
            {
                ea(this, e);
            }
        }
    }
}
