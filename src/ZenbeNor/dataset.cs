using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Batch processing series editor. A series is a file in the dataset folder under the
    /// program, one value per line; openfilename loads it into dataTable1 (column "Batch
    /// Processing Series Value") whether or not the form is shown, and the newest dataset is
    /// published through datasetfrm.
    /// </summary>
    public partial class dataset : Form
    {
        public static dataset datasetfrm = new dataset();

        private const string column = "Batch Processing Series Value";

        public DataTable dataTable1 = new DataTable("dataset");

        /// <summary>
        /// true: a new series is typed and saved under a new name; false: an existing series,
        /// loaded by openfilename, is edited and saved in place.
        /// </summary>
        public bool createdataflag = true;

        public dataset()
        {
            dataset.datasetfrm = this;
            dataTable1.Columns.Add(column, typeof(string));
            InitializeComponent();
            dataGridView1.DataSource = dataTable1;
        }

        private static string folder
        {
            get { return Application.StartupPath + "\\dataset"; }
        }

        /// <summary>
        /// Loads the series file name (a file name in the dataset folder) into dataTable1, one row
        /// per non-empty line.
        /// </summary>
        public void openfilename(string name)
        {
            dataTable1.Rows.Clear();
            textBox1.Text = name;
            string path = folder + "\\" + name;
            if (name == null || name == "" || !File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() != "")
                {
                    dataTable1.Rows.Add(line);
                }
            }
        }

        private void dataset_Load(object sender, EventArgs e)
        {
            textBox1.ReadOnly = !createdataflag;
        }

        /// <summary>
        /// Import: adds the lines of a text file to the series.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Text Files(*.txt)|*.txt";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                foreach (string line in File.ReadAllLines(openFileDialog1.FileName))
                {
                    if (line.Trim() != "")
                    {
                        dataTable1.Rows.Add(line);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    dataGridView1.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Save: writes the values to the series file, asking before a new series replaces one
        /// of the same name.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.EndEdit();
                string name = textBox1.Text.Trim();
                if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("\\"))
                {
                    MessageBox.Show(this, "Please enter a valid Batch Processing Series name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dataTable1.Rows.Count == 0)
                {
                    MessageBox.Show(this, "Please enter at least one value.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Directory.CreateDirectory(folder);
                string path = folder + "\\" + name;
                if (createdataflag && File.Exists(path) && MessageBox.Show(this, "Batch Processing Series already exists. Do you want to replace it?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                using (StreamWriter sw = new StreamWriter(path))
                {
                    foreach (DataRow row in dataTable1.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted && Convert.ToString(row[column]).Trim() != "")
                        {
                            sw.WriteLine(Convert.ToString(row[column]));
                        }
                    }
                }
                MainForm.mainfrm.loaddataset();
                MessageBox.Show(this, "Batch Processing Series saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
