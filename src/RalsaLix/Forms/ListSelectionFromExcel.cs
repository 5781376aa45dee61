using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace RalsaLix
{
    /// <summary>
    /// Picks one column of a sheet of the .xls/.xlsx file named in textBox1 and hands its values
    /// on. textBox3 tells the caller: "CREATEDATASET" appends them to the series editor's grid
    /// (after row d when textBox2 holds "overwrite"), "Mail" puts the valid E-mail Ids into the
    /// mail window's To box. Cancel, or a file that can't be read, returns Abort.
    /// </summary>
    public partial class ListSelectionFromExcel : Form
    {
        public int d = 0;
        private Form owner;
        private IWorkbook workbook;
        private IFormulaEvaluator evaluator;
        private DataFormatter formatter = new DataFormatter();

        public ListSelectionFromExcel()
        {
            InitializeComponent();
        }

        public ListSelectionFromExcel(Form owner)
            : this()
        {
            this.owner = owner;
        }

        private void ListSelectionFromExcel_Shown(object sender, EventArgs e)
        {
            try
            {
                using (FileStream fs = new FileStream(textBox1.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    workbook = WorkbookFactory.Create(fs);
                }
                evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    comboBox1.Items.Add(workbook.GetSheetName(i));
                }
                if (comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
            }
            catch
            {
                MessageBox.Show(this, "File is invalid or open.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Abort;
            }
        }

        private string CellText(IRow row, int column)
        {
            if (row == null)
            {
                return "";
            }
            ICell cell = row.GetCell(column);
            if (cell == null)
            {
                return "";
            }
            return formatter.FormatCellValue(cell, evaluator).Trim();
        }

        /// <summary>
        /// Lists the sheet's columns as letters with the first row's text, and shows its first
        /// rows in the preview grid.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox2.Items.Clear();
            dataGridView1.Columns.Clear();
            ISheet sheet = workbook.GetSheetAt(comboBox1.SelectedIndex);
            int columns = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null && row.LastCellNum > columns)
                {
                    columns = row.LastCellNum;
                }
            }
            IRow first = sheet.GetRow(sheet.FirstRowNum);
            for (int c = 0; c < columns; c++)
            {
                string letter = NPOI.SS.Util.CellReference.ConvertNumToColString(c);
                comboBox2.Items.Add(letter + "  " + CellText(first, c));
                dataGridView1.Columns.Add(letter, letter);
            }
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum && r < sheet.FirstRowNum + 50 && columns > 0; r++)
            {
                string[] values = new string[columns];
                for (int c = 0; c < columns; c++)
                {
                    values[c] = CellText(sheet.GetRow(r), c);
                }
                dataGridView1.Rows.Add(values);
            }
            if (comboBox2.Items.Count > 0)
            {
                comboBox2.SelectedIndex = 0;
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.ColumnIndex < comboBox2.Items.Count)
            {
                comboBox2.SelectedIndex = e.ColumnIndex;
            }
        }

        /// <summary>
        /// The non-empty values of the chosen column, top to bottom, skipping the first row when
        /// it holds the column's heading.
        /// </summary>
        private List<string> ColumnValues()
        {
            List<string> values = new List<string>();
            ISheet sheet = workbook.GetSheetAt(comboBox1.SelectedIndex);
            int start = sheet.FirstRowNum + (checkBox1.Checked ? 1 : 0);
            for (int r = start; r <= sheet.LastRowNum; r++)
            {
                string value = CellText(sheet.GetRow(r), comboBox2.SelectedIndex);
                if (value.Length > 0)
                {
                    values.Add(value);
                }
            }
            return values;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (workbook == null || comboBox1.SelectedIndex < 0 || comboBox2.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Please select a column.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<string> values = ColumnValues();
            if (textBox3.Text == "Mail")
            {
                RalsaLix.Mail.Mail mail = (Owner as RalsaLix.Mail.Mail) ?? RalsaLix.Mail.Mail._mail;
                List<string> ids = new List<string>();
                foreach (string value in values)
                {
                    // Check_Valid_Email_Address returns true for an invalid address.
                    if (!mail.Check_Valid_Email_Address(value))
                    {
                        ids.Add(value);
                    }
                }
                mail.txtTo.Text = string.Join(",", ids.ToArray());
            }
            if (textBox3.Text == "CREATEDATASET")
            {
                DataGridView grid = ((RalsaLix.Forms.CreateDataSet)owner).dataGridView1;
                // Appending continues the serials after the d rows already there; otherwise the
                // grid was cleared and they start from its row count, placeholder included.
                int serial = textBox2.Text == "overwrite" ? d : grid.Rows.Count;
                foreach (string value in values)
                {
                    if (grid.Rows.Count > 10000)
                    {
                        MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        grid.AllowUserToAddRows = false;
                        break;
                    }
                    grid.Rows.Add(serial, value);
                    serial++;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }
    }
}
