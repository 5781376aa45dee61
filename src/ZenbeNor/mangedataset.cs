/*
 * Lists the files in the dataset folder under the application startup path and lets the user
 * delete one or open one for viewing. On load, the combo box is filled with each file name.
 * Deleting first scans the barcode and TextLabel controls on the four child views and refuses if
 * any control's bardataset equals the selected name; otherwise it asks for confirmation, deletes
 * the matching file and drops the item. Opening passes the selected name to a new dataset form
 * through the openfile delegate, closes this form and shows that form modally.
 */
using ZenbeNor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace ZenbeNor
{
	public class mangedataset : Form
	{
		
		/// <summary>
		/// Starts as an instance built when the type loads; each constructor then overwrites it
		/// with itself, so it refers to the most recently constructed form.
		/// </summary>
		public static mangedataset managefrm = new mangedataset();

		private delegate void openfile(string s1);

		private IContainer components;

		private Button button3;

		private Button button2;

		private Button button1;

		public string filename = "";

		private ComboBox comboBox1;

		private Label label1;

		private GroupBox groupBox1;

		public mangedataset()
		{
			mangedataset.managefrm = this;
			this.InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// Each of the four loops scans one child view. A match also needs SelectedIndex !=
				// -1, so with nothing selected no control blocks the delete and flow reaches the
				// "Please select" message below.
				foreach (UserControl2 control in Child1.child.Controls)
				{
					if (control.Name == "barcode" || control.Name == "TextLabel")
					{
						if (control.bardataset == this.comboBox1.Text && this.comboBox1.SelectedIndex != -1)
						{
							MessageBox.Show(this, "File is used by another process unable to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
				}
				foreach (UserControl2 control2 in Child2.child2.Controls)
				{
					if (control2.Name == "barcode" && control2.bardataset == this.comboBox1.Text && this.comboBox1.SelectedIndex != -1)
					{
						MessageBox.Show(this, "File is used by another process unable to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					else if (control2.Name == "TextLabel" && control2.bardataset == this.comboBox1.Text && this.comboBox1.SelectedIndex != -1)
					{
						MessageBox.Show(this, "File is used by another process unable to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
                }
                foreach (UserControl2 control3 in Child3.child3.Controls)
                {
                    if (control3.Name == "barcode" || control3.Name == "TextLabel")
                    {
                        if (control3.bardataset == this.comboBox1.Text && this.comboBox1.SelectedIndex != -1)
                        {
                            MessageBox.Show(this, "File is used by another process unable to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                foreach (UserControl2 control4 in Child4.child4.Controls)
                {
                    if (control4.Name == "barcode" || control4.Name == "TextLabel")
                    {
                        if (control4.bardataset == this.comboBox1.Text && this.comboBox1.SelectedIndex != -1)
                        {
                            MessageBox.Show(this, "File is used by another process unable to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                if (this.comboBox1.SelectedIndex != -1)
				{
					DialogResult dialogResult = MessageBox.Show(this, "Do you want to delete selected Batch Processing Series?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					DialogResult dialogResult2 = dialogResult;
					if (dialogResult2 == DialogResult.Yes)
					{
						string startupPath = Application.StartupPath + "\\dataset";
						DirectoryInfo directoryInfo = new DirectoryInfo(startupPath);
						// GetFiles returns only top-level files, the same set the Load handler
						// lists, so each combo item corresponds to one of these paths.
						string[] files = Directory.GetFiles(startupPath);
						if (dialogResult == DialogResult.Yes)
						{
							foreach (string text in files)
							{
								// The file name is the text after the last backslash, e.g.
								// "...\dataset\A1" gives "A1". It is compared with the selected
								// item by exact, case-sensitive string equality.
								string text2 = text.Substring(text.LastIndexOf("\\") + 1);
								if (text2 == this.comboBox1.SelectedItem.ToString())
								{
									File.Delete(text);
								}
							}
						}
						// The item leaves the list even if no file name matched.
						this.comboBox1.Items.Remove(this.comboBox1.SelectedItem);
					}
				}
				else
				{
					MessageBox.Show(this, "Please select Batch Processing Series to delete.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// This runs on every path that reaches it: after a delete, after a No answer, and
				// after the "Please select" message.
				MainForm.mainfrm.removepanel7();
			}
			catch (Exception ex)
			{
				// Any exception, such as a locked file in File.Delete or a missing dataset folder,
				// ends up here. The remaining steps are skipped, so removepanel7 does not run.
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.comboBox1.SelectedIndex != -1)
				{
					this.filename = this.comboBox1.SelectedItem.ToString();
					dataset dataset = new dataset();
					// The flag is set and the file name is loaded before the dialog opens. This
					// form is closed first, so only the dataset form stays on screen.
					dataset.createdataflag = false;
					mangedataset.openfile method = new mangedataset.openfile(dataset.openfilename);
					method(this.filename);
					this.Close();
					dataset.Text = "Manage Batch Processing Series";
					dataset.ShowDialog();
				}
				else
				{
					MessageBox.Show(this, "Please select Batch Processing Series to view.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(mangedataset));
			this.button3 = new Button();
			this.button2 = new Button();
			this.button1 = new Button();
			this.comboBox1 = new ComboBox();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.button3.Location = new Point(318, 109);
			this.button3.Name = "button3";
			this.button3.Size = new Size(82, 26);
			this.button3.TabIndex = 4;
			this.button3.Text = "Cancel";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.button3_Click);
			this.button2.Location = new Point(232, 109);
			this.button2.Name = "button2";
			this.button2.Size = new Size(80, 26);
			this.button2.TabIndex = 3;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button1.FlatStyle = FlatStyle.System;
			this.button1.Location = new Point(15, 109);
			this.button1.Name = "button1";
			this.button1.Size = new Size(172, 26);
			this.button1.TabIndex = 2;
			this.button1.Text = "Delete Batch Processing Series";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.comboBox1.BackColor = SystemColors.ButtonFace;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new Point(232, 49);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(168, 21);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(6, 50);
			this.label1.Name = "label1";
			this.label1.Size = new Size(215, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select Batch Processing Series :";
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Location = new Point(13, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(435, 152);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.BackColor = Color.FromArgb(255, 254, 245);
			base.ClientSize = new Size(460, 177);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "mangedataset";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Manage Batch Processing Series";
			base.Load += new EventHandler(this.mangedataset_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Clears the list, then adds each file name in the dataset folder. Because the style is
		/// DropDownList, setting Text to an added name selects it, so the last file ends up
		/// selected. An empty folder leaves nothing selected, and both buttons then show their
		/// "Please select" prompt. A missing folder makes GetFiles throw, and the error is shown as
		/// a message.
		/// </summary>
		private void mangedataset_Load(object sender, EventArgs e)
		{
			try
			{
				this.comboBox1.Items.Clear();
				string startupPath = Application.StartupPath + "\\dataset";
				DirectoryInfo directoryInfo = new DirectoryInfo(startupPath);
				FileInfo[] files = directoryInfo.GetFiles();
				foreach (FileInfo fileInfo in files)
				{
					this.comboBox1.Items.Add(fileInfo.Name);
					this.comboBox1.Text = fileInfo.Name;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this branch is skipped and only the
			// base disposal runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
