using System;
using System.Windows.Forms;

namespace RalsaLix
{
    /// <summary>
    /// Generates a numbered list (prefix, number, suffix) and appends it to the open series
    /// editor's grid, numbering and capping it as the editor's own imports do.
    /// </summary>
    public partial class CreateList : Form
    {
        public CreateList()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RalsaLix.Forms.CreateDataSet editor = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is RalsaLix.Forms.CreateDataSet)
                {
                    editor = (RalsaLix.Forms.CreateDataSet)f;
                }
            }
            if (editor == null)
            {
                Close();
                return;
            }
            DataGridView grid = editor.dataGridView1;
            decimal value = numericStart.Value;
            // Digits pads the number with leading zeros, so 7 with 3 digits gives 007.
            string format = new string('0', (int)numericDigits.Value);
            for (int i = 0; i < (int)numericCount.Value; i++)
            {
                // Same rule as the editor's imports: with the new-row placeholder counted, more
                // than 10000 rows means 10000 entries, and adding is switched off.
                if (grid.Rows.Count > 10000)
                {
                    MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    grid.AllowUserToAddRows = false;
                    break;
                }
                grid.Rows.Add(grid.Rows.Count, txtPrefix.Text + value.ToString(format) + txtSuffix.Text);
                value += numericIncrement.Value;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
