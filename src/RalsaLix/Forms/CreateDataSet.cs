/*
 * Maintains a named list of up to 10000 text values in dataGridView1, whose read-only first column
 * holds a 1-based serial and whose second holds the value. Rows arrive from a text file, from an
 * Excel file via ListSelectionFromExcel, from the CreateList dialog, from a folder of images, or
 * from the file in textBox2 through BuildDataSet and the hidden dataGridView2. The list counts as
 * full at 10000 rows with AllowUserToAddRows off. Loaders switch adding off once the count passes
 * 10000, and CheckRowCount switches it back on. Save writes the values one per line under the
 * startup path's dataset folder; Export writes text, .xlsx or .xls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


using ExcelApp = Microsoft.Office.Interop.Excel.Application;


using ZenbeNor;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using ZenbeNor.Controls;



namespace RalsaLix.Forms
{
    public partial class CreateDataSet : Form
    {
        /// <summary>
        /// Receives each line in the ReadLine loops of btnImport_Click; no other method reads it,
        /// since BuildDataSet's loop declares its own local of the same name.
        /// </summary>
        private string line;
        /// <summary>
        /// Replaced by every BuildDataSet call with the data set that call returns, so it holds
        /// only the most recent result.
        /// </summary>
        private System.Data.DataSet ds;

        public CreateDataSet()
        {
            // Creates the designer's controls and wires their events; the grid's own column setup
            // and clearing happen later in CreateDataSet_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Loads values into dataGridView1 from a text or Excel file, with three cases. A full list
        /// (10000 rows, adding off) offers Yes to replace it or No to leave it. A list with entries
        /// offers Yes to replace, No to append after the current rows, or Cancel. An empty list is
        /// loaded with no prompt. Text files add one row per line. Excel files go to
        /// ListSelectionFromExcel, shown modally with this form as owner.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the hidden dataGridView2 that checkBox1_CheckedChanged fills: a bound
                // grid is only unbound, while an unbound one has columns and rows cleared
                // directly, because Rows.Clear is not allowed on a data-bound DataGridView.
                if (dataGridView2.DataSource != null)
                {
                    dataGridView2.DataSource = null;
                }
                else
                {

                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                }
                // Both conditions mark a full list: loaders switch AllowUserToAddRows off once the
                // count passes 10000, which drops the new-row placeholder and leaves exactly 10000
                // rows.
                if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == false)
                {
                    // In the full state only Yes or No is offered; No, or closing the box, leaves
                    // the list as it is.
                    DialogResult res = MessageBox.Show("Do you want to overwrite the list?\nFor Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        try
                        {
                            dataGridView1.Refresh();

                            
                            // Each branch builds its own dialog; the Excel filter comes first in
                            // the filter string, so it is the one selected when the dialog opens.
                            OpenFileDialog openFileDialog1 = new OpenFileDialog();
                            openFileDialog1.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx|Text File (*.txt)|*.txt";
                            openFileDialog1.Title = "Select File ";
                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                string filename = openFileDialog1.FileName;
                                string fileExtension = Path.GetExtension(filename);
                                // The extension is compared case-insensitively, so "DATA.TXT"
                                // takes this branch too; an extension that matches neither test
                                // loads nothing.
                                if (fileExtension.Equals(".txt", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    // Clearing with adding switched on leaves only the
                                    // placeholder, so Rows.Count is 1 and the first line read gets
                                    // serial 1. The grid is cleared only after a file is chosen,
                                    // so cancelling the file dialog keeps the old list.
                                    dataGridView1.Rows.Clear();
                                    dataGridView1.AllowUserToAddRows = true;
                                    StreamReader sr = new StreamReader(openFileDialog1.FileName);

                                    // Each line becomes one row whose serial is the current
                                    // Rows.Count; since the placeholder is counted, that equals
                                    // the new row's 1-based position. Example: after two lines
                                    // Rows.Count is 3 (two entries plus placeholder), so the third
                                    // line gets serial 3.
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        // The test runs before each add, so the loop stops at
                                        // 10001 rows (10000 entries plus placeholder). Switching
                                        // adding off then removes the placeholder, leaving 10000
                                        // entries in the full state checked above. Any remaining
                                        // lines in the file are not read.
                                        if (dataGridView1.Rows.Count > 10000)
                                        {
                                            MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                            dataGridView1.AllowUserToAddRows = false;
                                            break;
                                        }
                                        dataGridView1.Rows.Add(dataGridView1.Rows.Count, line);
                                    }
                                    sr.Dispose();


                                }
                                // This is a separate if rather than else-if, but the extensions
                                // exclude each other, so at most one of the two branches runs.
                                if (fileExtension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase) || fileExtension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    dataGridView1.Rows.Clear();
                                    dataGridView1.AllowUserToAddRows = true;
                                    // ListSelectionFromExcel gets this form in its constructor;
                                    // the marker "CREATEDATASET" and the workbook path are put
                                    // into its text boxes before it is shown.
                                    ListSelectionFromExcel ls1 = new ListSelectionFromExcel(this);


                                    ls1.textBox3.Text = "CREATEDATASET";
                                    ls1.textBox1.Text = openFileDialog1.FileName;
                                    // Shown modally with this form as owner, so the lines below
                                    // run only after it closes.
                                    ls1.ShowDialog(this);




                                    // Only an Abort result is reported, as a discarded read; other
                                    // results show nothing here.
                                    if (ls1.DialogResult == DialogResult.Abort)
                                    {
                                        MessageBox.Show("File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }

                                    // A form shown with ShowDialog is not disposed when it closes,
                                    // so it is disposed here.
                                    ls1.Dispose();
                                }

                                
                            }
                        }
                        catch
                        {
                            // An exception from opening or reading the file in the replace branch
                            // lands here; by then the grid may already be cleared or partly
                            // filled.
                            MessageBox.Show("File is invalid or open.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                        
                    }
                   

                }
                else
                {
                    // More than one row means there is at least one entry besides the placeholder.
                    // With one row or none, the list is treated as empty and loaded without a
                    // prompt.
                    if (dataGridView1.Rows.Count > 1)
                    {
                        // No keeps the current rows and appends to them, Yes replaces them, and
                        // Cancel does nothing.
                        DialogResult res = MessageBox.Show("Do you want to overwrite the list?", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        // The append path does not clear the grid, so serials continue from the
                        // current Rows.Count. Example: 5 entries plus placeholder make 6 rows, so
                        // the first appended line gets serial 6.
                        if (res == DialogResult.No)
                        {
                            dataGridView1.Refresh();
                            OpenFileDialog openFileDialog1 = new OpenFileDialog();
                            openFileDialog1.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx|Text File (*.txt)|*.txt";
                            openFileDialog1.Title = "Select File ";
                            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                string filename = openFileDialog1.FileName;
                                string fileExtension = Path.GetExtension(filename);
                                if (fileExtension.Equals(".txt", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    StreamReader sr = new StreamReader(openFileDialog1.FileName);

                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        // Adding is not switched on again here first; the same
                                        // 10001-row cut-off as the replace path applies.
                                        if (dataGridView1.Rows.Count > 10000)
                                        {
                                            MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                            dataGridView1.AllowUserToAddRows = false;
                                            break;
                                        }

                                        dataGridView1.Rows.Add(dataGridView1.Rows.Count, line);

                                    }
                                    sr.Dispose();
                                }
                                if (fileExtension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase) || fileExtension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    ListSelectionFromExcel ls1 = new ListSelectionFromExcel(this);
                                    ls1.textBox1.Text = openFileDialog1.FileName;
                                    ls1.textBox3.Text = "CREATEDATASET";
                                    // Only in this append case does ListSelectionFromExcel get
                                    // "overwrite" in textBox2 and the current row count in d
                                    // before it is shown.
                                    ls1.textBox2.Text = "overwrite";
                                    ls1.d = dataGridView1.Rows.Count;
                                    ls1.ShowDialog(this);

                                    if (ls1.DialogResult == DialogResult.Abort)
                                    {
                                        MessageBox.Show("File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }

                                    ls1.Dispose();
                                }

                                
                            }
                        }
                        else
                            if (res == DialogResult.Yes)
                            {
                                try
                                {
                                    // Replace: as in the full-list branch, the grid is cleared
                                    // only after a file is chosen.
                                    dataGridView1.Refresh();
                                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                                    openFileDialog1.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx|Text File (*.txt)|*.txt";
                                    openFileDialog1.Title = "Select File ";
                                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                                    {
                                        string filename = openFileDialog1.FileName;
                                        string fileExtension = Path.GetExtension(filename);
                                        if (fileExtension.Equals(".txt", System.StringComparison.OrdinalIgnoreCase))
                                        {
                                            dataGridView1.Rows.Clear();
                                            dataGridView1.AllowUserToAddRows = true;
                                            StreamReader sr = new StreamReader(openFileDialog1.FileName);

                                            while ((line = sr.ReadLine()) != null)
                                            {
                                                if (dataGridView1.Rows.Count > 10000)
                                                {
                                                    MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                                    dataGridView1.AllowUserToAddRows = false;
                                                    break;
                                                }

                                                dataGridView1.Rows.Add(dataGridView1.Rows.Count, line);

                                            }
                                            sr.Dispose();


                                        }
                                        if (fileExtension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase) || fileExtension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
                                        {
                                            // The grid is cleared before the Excel dialog opens,
                                            // so aborting that dialog leaves the list cleared.
                                            dataGridView1.Rows.Clear();
                                            dataGridView1.AllowUserToAddRows = true;
                                            ListSelectionFromExcel ls1 = new ListSelectionFromExcel(this);
                                          

                                            ls1.textBox3.Text = "CREATEDATASET";
                                            ls1.textBox1.Text = openFileDialog1.FileName;
                                            ls1.ShowDialog(this);


                                            
                                           

                                            if (ls1.DialogResult == DialogResult.Abort)
                                            {
                                                MessageBox.Show("File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            }

                                            ls1.Dispose();
                                        }
                                        
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("File is invalid or open.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                            }

                        // Cancel changes nothing.
                        if (res == DialogResult.Cancel)
                        {

                        }
                    }
                    else
                    {
                        // Empty list: no prompt and no clear, and AllowUserToAddRows keeps
                        // whatever value it has.
                        dataGridView1.Refresh();
                        OpenFileDialog openFileDialog1 = new OpenFileDialog();
                        openFileDialog1.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx|Text File (*.txt)|*.txt";
                        openFileDialog1.Title = "Select File ";
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            string filename = openFileDialog1.FileName;
                            string fileExtension = Path.GetExtension(filename);
                            if (fileExtension.Equals(".txt", System.StringComparison.OrdinalIgnoreCase))
                            {
                                StreamReader sr = new StreamReader(openFileDialog1.FileName);

                                while ((line = sr.ReadLine()) != null)
                                {
                                    if (dataGridView1.Rows.Count > 10000)
                                    {
                                        MessageBox.Show("For Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                        dataGridView1.AllowUserToAddRows = false;
                                        break;
                                    }
                                    dataGridView1.Rows.Add(dataGridView1.Rows.Count, line);

                                }
                                sr.Dispose();
                            }
                            if (fileExtension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase) || fileExtension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
                            {
                                ListSelectionFromExcel ls1 = new ListSelectionFromExcel(this);
                                ls1.textBox3.Text = "CREATEDATASET";
                                ls1.textBox1.Text = openFileDialog1.FileName;
                                ls1.ShowDialog(this);

                                if (ls1.DialogResult == DialogResult.Abort)
                                {
                                    MessageBox.Show("File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }

                                ls1.Dispose();
                            }
                            
                        }
                    }
                }


            }




            catch
            {
                // The outer catch covers the append and empty-list paths, which have no handler of
                // their own, and reports every failure with the same message.
                MessageBox.Show("File is invalid or open.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads the whole file at File into a one-column DataTable with one row per line, wraps it
        /// in a new DataSet, stores that in ds and returns it.
        /// </summary>
        private System.Data.DataSet BuildDataSet(string File, string TableName, string delimiter)
        {

            string fileText = System.IO.File.ReadAllText(File);
            ds = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Batch Processing Series Value  ");

            // Splitting on "\n" and dropping empty pieces removes blank lines from LF files. In a
            // CRLF file a blank line leaves "\r", which survives the split and becomes an empty
            // value after the trim. Example: "A\r\n\r\nB" splits into "A\r", "\r" and "B", giving
            // rows "A", "" and "B".
            string[] lines = fileText.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                // The trim removes the "\r" that Windows line endings leave at the end of each
                // piece.
                string vals = (string)line.TrimEnd(new char[] { '\r', '\n' });



                // Each value goes into the single column; checkBox1_CheckedChanged reads it back
                // by index 0, not by the column name.
                dt.Rows.Add(vals);

            }


            ds.Tables.Add(dt);

            return ds;

        }

        /// <summary>
        /// Removes the selected rows of dataGridView1 and then renumbers every serial from 1.
        /// Example: deleting the second of entries 1, 2 and 3 leaves serials 1 and 2 instead of 1
        /// and 3.
        /// </summary>
        private void btnDeleterow_Click(object sender, EventArgs e)
        {
           try
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    try
                    {
                        // The uncommitted placeholder row cannot be removed and throws; the empty
                        // catch skips it and moves on to the next selected row.
                        dataGridView1.Rows.Remove(row);
                        // Called after each removal, so a full list gets its placeholder back as
                        // soon as its count drops to 10000 or fewer.
                        CheckRowCount();
                    }
                    catch
                    {

                    }
                }

                try
                {
                    // Rows.Count includes the placeholder when adding is on, so the loop reaches
                    // it too; any exception ends renumbering where it occurs and is swallowed.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        dataGridView1.Rows[i].Cells[0].Value = i + 1;
                    }

                }
                catch
                {

                }

            }
           catch
           {

           }
        }

        /// <summary>
        /// Shows the CreateList dialog modally, with the same three cases as btnImport_Click. A
        /// full list offers Yes, which clears it and switches adding on. A list with entries offers
        /// Yes to clear first, No to keep the rows, or Cancel to stop. An empty list opens the
        /// dialog at once. CreateList is created without a reference to this form. After it closes,
        /// adding is switched off if the grid has reached 10000 rows.
        /// </summary>
        private void btncreatelist_Click(object sender, EventArgs e)
        {
           try
            {
                if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == false)
                {
                    DialogResult res = MessageBox.Show("Do you want to overwrite the list?\nFor Qualitative and Performance reason,Data shows only 10000 rows.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        CreateList cl = new CreateList();

                        // A full list always holds 10000 rows, so this test passes and the list is
                        // cleared before the dialog opens.
                        if (dataGridView1.Rows.Count > 1)
                        {
                            dataGridView1.Rows.Clear();
                            dataGridView1.AllowUserToAddRows = true;
                        }

                        cl.ShowDialog();


                        cl.Dispose();

                        // Rows.Count includes the placeholder here. Example: 9999 entries plus
                        // placeholder make 10000, which switches adding off and removes the
                        // placeholder, leaving 9999 rows.
                        if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == true)
                        {
                            dataGridView1.AllowUserToAddRows = false;

                        }
                    

                    }
                    

                }
                else
                {
                    if (dataGridView1.Rows.Count > 1)
                    {
                        CreateList cl = new CreateList();

                        // Yes clears the grid before the dialog opens, No opens it with the
                        // current rows kept, and Cancel opens nothing.
                        DialogResult res = MessageBox.Show("Do you want to overwrite the list?", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (res == DialogResult.Yes)
                        {
                            dataGridView1.Rows.Clear();
                            dataGridView1.AllowUserToAddRows = true;
                            cl.ShowDialog();


                            cl.Dispose();
                            if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == true)
                            {
                                dataGridView1.AllowUserToAddRows = false;
                            }
                        }
                        else if (res == DialogResult.No)
                        {
                            // The rows stay as they are while the dialog is open.
                            cl.ShowDialog();


                            cl.Dispose();
                            if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == true)
                            {
                                dataGridView1.AllowUserToAddRows = false;
                            }
                        }
                        else if (res == DialogResult.Cancel)
                        {


                        }

                    }
                    else
                    {
                        // Empty list: no prompt, and the dialog opens directly.
                        CreateList cl = new CreateList();
                        cl.ShowDialog();


                        cl.Dispose();

                        if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == true)
                        {
                            dataGridView1.AllowUserToAddRows = false;
                        }
                    }
                }
            }
           catch
           {

           }
        }

        /// <summary>
        /// After an edit in the value column (index 1), writes the row's 1-based position into the
        /// serial column, which also numbers a row the user just typed into the placeholder.
        /// Cells[1].RowIndex is the same as e.RowIndex. Example: finishing an edit in row index 4
        /// stores 5. Edits elsewhere are ignored, and errors are swallowed.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           try
            {
                if (e.ColumnIndex == 1)
                {
                    dataGridView1.Rows[e.RowIndex].Cells[0].Value = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[1].RowIndex + 1);
                }
            }
           catch
           {

           }
        }

        /// <summary>
        /// Writes the list to a file named by textBox1 in the dataset folder under the startup
        /// path, one value per line and at most 10000 lines, then closes the form. txtOveride picks
        /// the mode. Empty means create, with a confirmation before replacing an existing file.
        /// "OVERRIDE" rewrites the series whose old path is in textBox2. Any other text saves
        /// nothing. Before a replace or override, the name is checked against UserControl2 controls
        /// on child forms picked by MainForm's toolbar buttons.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView2.DataSource != null)
                {

                    dataGridView2.DataSource = null;
                }
                else
                {

                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                }
                // The name must not be empty, and there must be more than one row, that is, at
                // least one entry next to the placeholder. Otherwise the checks at the end of the
                // method say what is missing.
                if ((textBox1.Text != "") && (dataGridView1.Rows.Count > 1))
                {


                    try
                    {
                        // A null first value throws on ToString and is caught below with the same
                        // message, so a missing first value and a whitespace-only one both stop
                        // the save.
                        if (dataGridView1.Rows[0].Cells[1].Value.ToString().Trim().Length < 1)
                        {
                            MessageBox.Show("First value can't leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;

                        }
                    }
                    catch
                    {

                        MessageBox.Show("First value can't leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    string sFilename = textBox1.Text;
                    string sStartuppath = System.Windows.Forms.Application.StartupPath;
                    // Example: the name "Parts" gives <startup path>\dataset\Parts, with no
                    // extension added.
                    string sFileName = sStartuppath + "\\dataset\\" + sFilename;


                    // An empty txtOveride selects the create path.
                    if (txtOveride.Text == "")
                    {
                        if (File.Exists(sFileName))
                        {
                            // aa is only the file name, which is the form UserControl2.bardataset
                            // is compared against below.
                            string aa = System.IO.Path.GetFileName(sFileName);

                            // The child forms searched depend on which of MainForm's
                            // toolStripButton64 to 67 are visible. 64 alone selects Child1; 64 and
                            // 67 without 65 and 66 select Child1 and Child4; all four select
                            // Child1 to Child4. Any other combination skips the check entirely.
                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false
                       && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                            {
                                // On Child1 only controls named "barcode" or "TextLabel" are
                                // compared; on Child2 to Child4 every control's bardataset is
                                // compared.
                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                    }
                                }
                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false
                        && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {
                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;

                                        }
                                    }


                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child4.child4.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }


                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true
                                && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {

                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;

                                        }
                                    }


                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child2.child2.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child3.child3.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }
                                foreach (ZenbeNor.Controls.UserControl2 control in Child4.child4.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }



                            }




                            // Reached only when no child control uses the name; Cancel leaves both
                            // the file and the form as they are.
                            DialogResult res = MessageBox.Show("Batch Processing Series already exist.Do you want to replace it.", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            if (res == DialogResult.OK)
                            {
                                // StreamWriter truncates the existing file, so its old contents
                                // are fully replaced.
                                System.IO.StreamWriter sw = new System.IO.StreamWriter(sFileName);


                                // The placeholder is not an entry and is left out; a full list
                                // already has adding off and keeps all 10000 rows. Example: 25
                                // entries plus placeholder give 26 rows and 25 written lines. The
                                // cap limits the file to 10000 lines.
                                int countRow = dataGridView1.Rows.Count;
                                if (dataGridView1.AllowUserToAddRows)
                                {
                                    countRow--;
                                }
                                if (countRow > 10000)
                                    countRow = 10000;
                                for (int i = 0; i < countRow; i++)
                                {
                                    try
                                    {
                                        // A cell without a value throws on ToString, and the catch
                                        // writes a line break in its place, so the values after it
                                        // still follow in order.
                                        sw.WriteLine(dataGridView1.Rows[i].Cells[1].Value.ToString());

                                    }
                                    catch
                                    {
                                        sw.WriteLine("\n");
                                    }
                                }

                                sw.Close();
                                sw.Dispose();

                                MessageBox.Show("Batch Processing Series has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Close is requested inside the handler, so the checks at the end
                                // of the method still run, but their conditions are false because
                                // the name and rows were already valid.
                                Close();
                            }
                        }
                        else
                        {



                            // No file by this name exists yet, so it is written without the in-use
                            // check.
                            StreamWriter sw1 = new StreamWriter(sFileName);


                            int countRow = dataGridView1.Rows.Count;
                            if (dataGridView1.AllowUserToAddRows)
                            {
                                countRow--;
                            }
                            if (countRow > 10000)
                                countRow = 10000;
                            for (int i = 0; i < countRow; i++)
                            {
                                try
                                {
                                    sw1.WriteLine(dataGridView1.Rows[i].Cells[1].Value.ToString());
                                }
                                catch
                                {
                                    sw1.WriteLine("\n");
                                }
                            }

                            sw1.Close();
                            sw1.Dispose();

                            MessageBox.Show("Batch Processing Series has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Close();
                        }
                    }

                    else
                    {
                        // Both txtOveride and textBox2 are public fields that nothing in this
                        // class sets; in this mode textBox2 holds the full path of the series
                        // being edited.
                        if (txtOveride.Text == "OVERRIDE")
                        {



                            // The in-use check here uses the old series name taken from textBox2,
                            // not the new name from textBox1.
                            string aa = System.IO.Path.GetFileName(textBox2.Text);



                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false
                       && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                            {
                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                    }
                                }
                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false
                        && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {
                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;

                                        }
                                    }


                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child4.child4.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }


                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true
                                && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {

                                foreach (ZenbeNor.Controls.UserControl2 control in Child1.child.Controls)
                                {
                                    if (control.Name == "barcode" || control.Name == "TextLabel")
                                    {
                                        if (control.bardataset == aa)
                                        {
                                            MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;

                                        }
                                    }
                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child2.child2.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }

                                foreach (ZenbeNor.Controls.UserControl2 control in Child3.child3.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }
                                foreach (ZenbeNor.Controls.UserControl2 control in Child4.child4.Controls)
                                {
                                    if (control.bardataset == aa)
                                    {
                                        MessageBox.Show("Batch Processing Series name is already in use with another sequence.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;

                                    }
                                }



                            }





                            // A path that differs from textBox2 is a rename. The new path must not
                            // exist yet; when it is free, the old file is deleted and the list is
                            // written under the new name.
                            if (sFileName != textBox2.Text)
                            {
                                if (File.Exists(sFileName))
                                {
                                    MessageBox.Show("Batch Processing Series already exist.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    // The old file is deleted first; if it is already gone, the
                                    // new file is still written.
                                    if (File.Exists(textBox2.Text))
                                    {
                                        File.Delete(textBox2.Text);
                                    }


                                    System.IO.StreamWriter sw1 = new System.IO.StreamWriter(sFileName);


                                    int countRow = dataGridView1.Rows.Count;
                                    if (dataGridView1.AllowUserToAddRows)
                                    {
                                        countRow--;
                                    }
                                    if (countRow > 10000)
                                        countRow = 10000;
                                    for (int i = 0; i < countRow; i++)
                                    {
                                        try
                                        {
                                            sw1.WriteLine(dataGridView1.Rows[i].Cells[1].Value.ToString());
                                        }
                                        catch
                                        {
                                            sw1.WriteLine("\n");
                                        }
                                    }

                                    sw1.Close();
                                    sw1.Dispose();

                                    MessageBox.Show("Batch Processing Series has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    Close();
                                }
                            }
                            else
                            {
                                // Same path: the old file is deleted and then written again from
                                // the grid.
                                if (File.Exists(textBox2.Text))
                                {
                                    File.Delete(textBox2.Text);
                                }

                                System.IO.StreamWriter sw1 = new System.IO.StreamWriter(sFileName);



                                int countRow = dataGridView1.Rows.Count;
                                if (dataGridView1.AllowUserToAddRows)
                                {
                                    countRow--;
                                }
                                if (countRow > 10000)
                                    countRow = 10000;
                                for (int i = 0; i < countRow; i++)
                                {
                                    try
                                    {
                                        sw1.WriteLine(dataGridView1.Rows[i].Cells[1].Value.ToString());
                                    }
                                    catch
                                    {
                                        sw1.WriteLine("\n");
                                    }
                                }

                                sw1.Close();
                                sw1.Dispose();

                                MessageBox.Show("Batch Processing Series has saved successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Close();

                            }

                        }
                    }
                }

                // These checks run after every branch above that did not return. Example: a blank
                // name shows the first message, and a name with only the placeholder row shows the
                // second.
                if (textBox1.Text.Trim().Length < 1)
                {
                    MessageBox.Show("Batch Processing Series name can't be blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox1.Focus();

                }
                if ((textBox1.Text.Trim().Length > 0) && (dataGridView1.Rows.Count < 2))
                {
                    MessageBox.Show("Please enter Batch Processing Series value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                // Any exception in the save lands here, for example one thrown by StreamWriter
                // when the name cannot form a valid path, and it is reported as an invalid name.
                MessageBox.Show("Batch Processing Series Name is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Exports the entries to a file the user picks. The extension selects plain text, .xlsx
        /// through Excel interop with SaveCopyAs, or .xls saved in the xlWorkbookNormal format. At
        /// least one entry besides the placeholder is needed. The outer catch swallows errors, so a
        /// failed export shows no message at all.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView2.DataSource != null)
                {
                    dataGridView2.DataSource = null;
                }
                else
                {

                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                }
                if (dataGridView1.Rows.Count > 1)
                {

                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    // The filters list .xls first, then .xlsx, then .txt; a name whose extension
                    // matches none of the three branches writes nothing, but the dialog is still
                    // disposed.
                    saveFileDialog1.Filter = "Excel File (*.xls)|*.xls;|Excel File (*.xlsx)|*.xlsx|Text File (*.txt)|*.txt";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string sFilename = saveFileDialog1.FileName;
                        string filefullpath = sFilename;
                        string fileExtension = Path.GetExtension(filefullpath);


                        if (fileExtension.Equals(".txt", System.StringComparison.OrdinalIgnoreCase))
                        {
                            System.IO.StreamWriter sw1 = new System.IO.StreamWriter(sFilename);

                            // The text export leaves out only the placeholder and has no
                            // 10000-line cap.
                            int countRow = dataGridView1.Rows.Count;
                            if (dataGridView1.AllowUserToAddRows)
                            {
                                countRow--;
                            }
                            for (int i = 0; i < countRow; i++)
                            {
                                try
                                {
                                    sw1.WriteLine(dataGridView1.Rows[i].Cells[1].Value.ToString());
                                }
                                catch
                                {
                                    sw1.WriteLine("\n");
                                }
                            }

                            // Closing the writer flushes the buffered lines to the file.
                            sw1.Close();
                            MessageBox.Show("File has exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (fileExtension.Equals(".xlsx", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // Starts a new Excel instance through COM, so Excel must be installed
                            // for this line to succeed.
                            ApplicationClass excel = new ApplicationClass();
                            try
                            {
                                // Adds a new workbook; excel.Cells and excel.Columns below act on
                                // its active sheet.
                                excel.Application.Workbooks.Add(Type.Missing);

                                // Sets every column on the active sheet to a width of 20.
                                excel.Columns.ColumnWidth = 20;

                                // Without the new-row placeholder (the capped list) every row is an entry.
                                int countRow = dataGridView1.Rows.Count - (dataGridView1.AllowUserToAddRows ? 1 : 0);
                                if (countRow > 10000)
                                    countRow = 10000;
                                for (int i = 0; i < countRow; i++)
                                {
                                    // Worksheet cells are 1-based, so grid row i goes to sheet row
                                    // i+1, column A. A null value throws here; the finally block
                                    // still shuts Excel, and the outer catch hides the error.
                                    excel.Cells[(i + 1), 1] = dataGridView1.Rows[i].Cells[1].Value.ToString();
                                }

                                // SaveCopyAs writes the file without binding the workbook to that
                                // path.
                                excel.ActiveWorkbook.SaveCopyAs(saveFileDialog1.FileName);
                            }
                            finally
                            {
                                // Excel is closed and released also when the export fails partway.
                                // Marking the workbook saved lets Quit close Excel without a save prompt.
                                excel.ActiveWorkbook.Saved = true;
                                excel.Quit();
                                releaseObject(excel);
                            }
                            MessageBox.Show("File has exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (fileExtension.Equals(".xls", System.StringComparison.OrdinalIgnoreCase))
                        {

                            // The .xls path keeps explicit workbook and worksheet references so
                            // that each can be released on its own in the finally block.
                            ExcelApp excelDoc;
                            object missing = System.Reflection.Missing.Value;
                            excelDoc = new Microsoft.Office.Interop.Excel.ApplicationClass();
                            Workbook excelWorkBook = excelDoc.Workbooks.Add(missing);
                            Worksheet excelWorkSheet = (Worksheet)excelWorkBook.Worksheets[1];
                            try
                            {
                                int i = 0;
                                // RowCount includes the placeholder when adding is on; its null
                                // value leaves the cell after the last entry empty. Values are
                                // written without ToString, so an empty entry becomes an empty
                                // cell rather than an error.
                                for (i = 0; i <= dataGridView1.RowCount - 1; i++)
                                {
                                    {
                                        DataGridViewCell cell = dataGridView1[1, i];
                                        excelWorkSheet.Cells[i + 1, 1] = cell.Value;
                                    }
                                }
                                // xlWorkbookNormal is the binary workbook format that matches the
                                // .xls extension, and xlExclusive is the access mode used for the
                                // save.
                                excelWorkBook.SaveAs(saveFileDialog1.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                                    missing, missing, missing, missing, XlSaveAsAccessMode.xlExclusive, missing, missing, missing,
                                    missing, missing);
                            }
                            finally
                            {
                                // SaveAs has saved the workbook, so it closes without a second save;
                                // when the export fails partway it closes unsaved and Excel still quits.
                                excelWorkBook.Close(false, missing, missing);
                                excelDoc.Quit();
                                // Released in the order sheet, workbook, application, each through
                                // releaseObject, which also forces a garbage collection.
                                releaseObject(excelWorkSheet);
                                releaseObject(excelWorkBook);
                                releaseObject(excelDoc);
                            }
                            MessageBox.Show("File has exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // Runs whether or not the user confirmed the dialog.
                    saveFileDialog1.Dispose();

                }
                else
                {
                    // Only the placeholder row, or no row at all, is present.
                    MessageBox.Show("Please enter Batch Processing Series value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Drops the runtime's reference to a COM object so that the Excel process can end, then
        /// forces a garbage collection whether or not the release worked. A failed release is shown
        /// to the user with the exception text instead of being thrown. A non-COM object is not
        /// released, only followed by the collection.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // The finally block makes the collection run on both the success and the failure
                // path.
                GC.Collect();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
           try
            {
                if (dataGridView2.DataSource != null)
                {

                    dataGridView2.DataSource = null;
                }
                else
                {

                    dataGridView2.Rows.Clear();
                }


            }
           catch
           {

           }
        }

        /// <summary>
        /// checkBox1 is hidden, so this runs when code changes its Checked value; either direction
        /// reloads the list from the file whose path is in textBox2. BuildDataSet reads the file
        /// into the hidden dataGridView2, and its rows are copied into dataGridView1 with serials.
        /// Any exception, such as a missing file, is swallowed, leaving the grid cleared or partly
        /// filled.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
           try
            {
                // With AutoGenerateColumns off, the grid keeps only its two designer columns.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.Rows.Clear();
                dataGridView1.AllowUserToAddRows = true;

                System.Data.DataSet a = new System.Data.DataSet();
                a = BuildDataSet(textBox2.Text, " ", ",");
                // Binding to the hidden grid is how the values are read back by row index;
                // dataGridView2 has AllowUserToAddRows off, so its Rows.Count equals the number of
                // table rows.
                dataGridView2.DataSource = a.Tables[0];


                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    // The same cut-off as the text import: 10000 entries plus placeholder stop the
                    // copy and switch adding off.
                    if (dataGridView1.Rows.Count > 10000)
                    {
                        dataGridView1.AllowUserToAddRows = false;
                        break;
                    }

                    // Cell 0 is the table's only column, holding one line of the file.
                    Object obj = dataGridView2.Rows[i].Cells[0].Value;
                    dataGridView1.Rows.Add(dataGridView1.Rows.Count, obj.ToString());

                }


            }
           catch
           {

           }
        }

        /// <summary>
        /// The designer wires button1 to this handler. It resets the hidden dataGridView2 as the
        /// import handler does, then opens Manage_Data_Set modally and disposes it once it closes.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
           try
            {
                if (dataGridView2.DataSource != null)
                {
                    dataGridView2.DataSource = null;
                }
                else
                {

                    dataGridView2.Columns.Clear();
                    dataGridView2.Rows.Clear();
                }
                Manage_Data_Set ms = new Manage_Data_Set();
                ms.ShowDialog();
                ms.Dispose();
            }
           catch
           {

           }

        }

        /// <summary>
        /// Runs once when the form loads. It takes the icon from MainForm's resources under the key
        /// "$this.Icon", stops the grid from generating columns and clears any rows. A missing
        /// resource is swallowed and the default icon stays.
        /// </summary>
        private void CreateDataSet_Load(object sender, EventArgs e)
        {
           try
            {
               
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.Rows.Clear();
            }
           catch
           {

           }
        }

        /// <summary>
        /// btnImagePath starts hidden in the designer. This fills the list with the full paths of
        /// image files in the top level of a chosen folder, one per row. It uses the same full,
        /// has-entries and empty prompts as btnImport_Click.
        /// </summary>
        private void btnImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count >= 10000 && dataGridView1.AllowUserToAddRows == false)
                {
                    DialogResult res = MessageBox.Show("Do you want to overwrite the list?\nFor Qualitative and Performance reason,Image path shows only 10000 rows.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        FolderBrowserDialog fd1 = new FolderBrowserDialog();
                        fd1.ShowNewFolderButton = false;
                        fd1.Description = "Image maximum size should be 6 MB.";
                        if (fd1.ShowDialog() == DialogResult.OK)
                        {

                                // A data-bound grid is only unbound; an unbound grid has its rows
                                // cleared and adding switched on, so the serials start again at 1.
                                if (dataGridView1.DataSource != null)
                                {
                                    dataGridView1.DataSource = null;
                                }
                                else
                                {
                                    dataGridView1.Rows.Clear();
                                    dataGridView1.AllowUserToAddRows = true;
                                }

                                // The patterns are separated by '|' for getFiles, which runs one
                                // directory search per pattern.
                                string[] files = getFiles(fd1.SelectedPath, "*.gif|*.jpg|*.png|*.bmp|*.tif|*.jpeg|*.wmf|*.ico|*.emf|*.tiff", SearchOption.TopDirectoryOnly);

                                // When nothing matches, the message is shown, the loop below adds
                                // nothing, and the list stays cleared.
                                if (files.Length == 0)
                                {
                                    MessageBox.Show("The selected folder does not contains any image with supported extension(.jpg,.jpeg,.png,.gif,.bmp,.tif,.ico).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                }

                                foreach (String file in files)
                                {

                                    // The same cut-off: 10000 entries plus placeholder make 10001
                                    // rows, which stops the loop and switches adding off.
                                    if (dataGridView1.Rows.Count > 10000)
                                    {
                                        MessageBox.Show("For Qualitative and Performance reason,Image path shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                        dataGridView1.AllowUserToAddRows = false;
                                        break;
                                    }

                                    // The serial is the current Rows.Count, which is the new row's
                                    // 1-based position while the placeholder is present.
                                    dataGridView1.Rows.Add(Convert.ToInt32(dataGridView1.Rows.Count), file);

                                }

                        }
                        fd1.Dispose();
                    }
                    

                }
                else
                {
                    if (dataGridView1.Rows.Count > 1)
                    {
                        DialogResult res = MessageBox.Show("Do you want to overwrite the list?", "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        // No appends the paths after the existing rows without clearing them.
                        if (res == DialogResult.No)
                        {
                            FolderBrowserDialog fd1 = new FolderBrowserDialog();
                            fd1.ShowNewFolderButton = false;
                            fd1.Description = "Image maximum size should be 6 MB.";
                            if (fd1.ShowDialog() == DialogResult.OK)
                            {
                                string[] files = getFiles(fd1.SelectedPath, "*.gif|*.jpg|*.png|*.bmp|*.tif|*.jpeg|*.wmf|*.ico|*.emf|*.tiff", SearchOption.TopDirectoryOnly);

                                if (files.Length == 0)
                                {
                                    MessageBox.Show("The selected folder does not contains any image with supported extension(.jpg,.jpeg,.png,.gif,.bmp,.tif,.ico).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                }

                                foreach (String file in files)
                                {
                                    if (dataGridView1.Rows.Count > 10000)
                                    {
                                        MessageBox.Show("For Qualitative and Performance reason,Image path shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                        dataGridView1.AllowUserToAddRows = false;
                                        break;
                                    }

                                    dataGridView1.Rows.Add(Convert.ToInt32(dataGridView1.Rows.Count), file);

                                }
                            }
                            fd1.Dispose();
                        }
                        else
                            if (res == DialogResult.Yes)
                            {
                                FolderBrowserDialog fd1 = new FolderBrowserDialog();
                                fd1.ShowNewFolderButton = false;
                                fd1.Description = "Image maximum size should be 6 MB.";
                                if (fd1.ShowDialog() == DialogResult.OK)
                                {
                                    // Yes clears the list only after a folder is chosen, so
                                    // cancelling the folder dialog keeps the old list.
                                    if (dataGridView1.DataSource != null)
                                    {
                                        dataGridView1.DataSource = null;
                                    }
                                    else
                                    {
                                        dataGridView1.Rows.Clear();
                                        dataGridView1.AllowUserToAddRows = true;
                                    }

                                    string[] files = getFiles(fd1.SelectedPath, "*.gif|*.jpg|*.png|*.bmp|*.tif|*.jpeg|*.wmf|*.ico|*.emf|*.tiff", SearchOption.TopDirectoryOnly);

                                    if (files.Length == 0)
                                    {
                                        MessageBox.Show("The selected folder does not contains any image with supported extension(.jpg,.jpeg,.png,.gif,.bmp,.tif,.ico).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                    }

                                    foreach (String file in files)
                                    {
                                        if (dataGridView1.Rows.Count > 10000)
                                        {
                                            MessageBox.Show("For Qualitative and Performance reason,Image path shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                            dataGridView1.AllowUserToAddRows = false;
                                            break;
                                        }

                                        dataGridView1.Rows.Add(Convert.ToInt32(dataGridView1.Rows.Count), file);

                                    }
                                }
                                fd1.Dispose();
                            }

                        if (res == DialogResult.Cancel)
                        {

                        }
                    }
                    else
                    {
                        // Empty list: no prompt, and no clear before the paths are added.
                        FolderBrowserDialog fd1 = new FolderBrowserDialog();
                        fd1.ShowNewFolderButton = false;
                        fd1.Description = "Image maximum size should be 6 MB.";
                        if (fd1.ShowDialog() == DialogResult.OK)
                        {
                            string[] files = getFiles(fd1.SelectedPath, "*.gif|*.jpg|*.png|*.bmp|*.tif|*.jpeg|*.wmf|*.ico|*.emf|*.tiff", SearchOption.TopDirectoryOnly);

                            if (files.Length == 0)
                            {
                                MessageBox.Show("The selected folder does not contains any image with supported extension(.jpg,.jpeg,.png,.gif,.bmp,.tif,.ico).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }

                            foreach (String file in files)
                            {
                                if (dataGridView1.Rows.Count > 10000)
                                {
                                    MessageBox.Show("For Qualitative and Performance reason,Image path shows only 10000 rows.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                    dataGridView1.AllowUserToAddRows = false;
                                    break;
                                }

                                dataGridView1.Rows.Add(Convert.ToInt32(dataGridView1.Rows.Count), file);

                            }
                        }
                        fd1.Dispose();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs Directory.GetFiles once per '|'-separated pattern and joins the results in pattern
        /// order, not sorted together. Example: with "*.gif|*.png" and files a.png and b.gif, the
        /// result is b.gif, then a.png. A file matched by two patterns appears once for each. A
        /// folder that does not exist makes Directory.GetFiles throw.
        /// </summary>
        public String[] getFiles(String SourceFolder, String Filter,
                     SearchOption searchOption)
        {
            // ArrayList will hold all file names
            ArrayList alFiles = new ArrayList();

            // Create an array of filter string
            string[] MultipleFilters = Filter.Split('|');

            // for each filter find mathing file names
            foreach (string FileFilter in MultipleFilters)
            {
                // add found file names to array list
                alFiles.AddRange(Directory.GetFiles(SourceFolder, FileFilter, searchOption));
            }

            // returns string array of relevant file names
            return (string[])alFiles.ToArray(typeof(string));

        }

        /// <summary>
        /// Raised when the user starts typing in the placeholder, which commits it as a row and
        /// creates a fresh placeholder; the check then switches adding off once the count passes
        /// 10000.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            CheckRowCount();
        }
        /// <summary>
        /// Keeps the adding switch in step with the row count. More than 10000 rows turns it off,
        /// which removes the placeholder; 10000 or fewer turns it on. Example: 10001 rows switch it
        /// off, leaving 10000; deleting one row from a full list leaves 9999, switches it on, and
        /// the placeholder makes 10000.
        /// </summary>
        void CheckRowCount()
        {
            if (this.dataGridView1.Rows != null && this.dataGridView1.Rows.Count > 10000)
            {
                this.dataGridView1.AllowUserToAddRows = false;
            }
            else
            {
                if (this.dataGridView1.AllowUserToAddRows == false)
                    this.dataGridView1.AllowUserToAddRows = true;
            }
        }

        /// <summary>
        /// Raised only for deletions made by the user in the grid, such as with the Delete key, not
        /// for Rows.Remove calls, which is why btnDeleterow_Click renumbers on its own.
        /// </summary>
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            CheckRowCount();

            try
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = i + 1;
                }

            }
            catch
            {

            }
        }
    }
}
