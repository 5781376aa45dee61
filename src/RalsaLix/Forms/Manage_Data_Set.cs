using System;
using System.IO;
using System.Windows.Forms;
using ZenbeNor;
using ZenbeNor.Controls;

namespace RalsaLix
{
    /// <summary>
    /// Lists the series files in the dataset folder beside the program. A series can be deleted
    /// unless a barcode or text element on a page uses it, or loaded into the open series editor
    /// (CreateDataSet) for changing and saving it again under the same or another name.
    /// </summary>
    public partial class Manage_Data_Set : Form
    {
        private string folder = Application.StartupPath + "\\dataset\\";

        public Manage_Data_Set()
        {
            InitializeComponent();
        }

        private void Manage_Data_Set_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    comboBox1.Items.Add(Path.GetFileName(file));
                }
            }
        }

        /// <summary>
        /// True when an element on one of the four pages takes its value from the series.
        /// </summary>
        private bool InUse(string name)
        {
            foreach (Control page in new Control[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
            {
                foreach (Control c in page.Controls)
                {
                    UserControl2 control = c as UserControl2;
                    if (control != null && (control.Name == "barcode" || control.Name == "TextLabel") && control.bardataset == name)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBox1.SelectedIndex == -1)
                {
                    MessageBox.Show(this, "Please select Batch Processing Series to delete.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string name = comboBox1.SelectedItem.ToString();
                if (InUse(name))
                {
                    MessageBox.Show(this, "File is used by another process unable to delete.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show(this, "Do you want to delete selected Batch Processing Series?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (File.Exists(folder + name))
                    {
                        File.Delete(folder + name);
                    }
                    comboBox1.Items.Remove(comboBox1.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Hands the series to the editor the way its save expects an existing one: name in
        /// textBox1 and txtDataSetname, full path in textBox2, txtOveride "OVERRIDE"; toggling the
        /// hidden checkBox1 makes the editor reload its grid from textBox2.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select Batch Processing Series to view.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            RalsaLix.Forms.CreateDataSet editor = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f is RalsaLix.Forms.CreateDataSet)
                {
                    editor = (RalsaLix.Forms.CreateDataSet)f;
                }
            }
            if (editor != null)
            {
                string name = comboBox1.SelectedItem.ToString();
                editor.textBox1.Text = name;
                editor.txtDataSetname.Text = name;
                editor.textBox2.Text = folder + name;
                editor.txtOveride.Text = "OVERRIDE";
                editor.checkBox1.Checked = !editor.checkBox1.Checked;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
