/*
 * Resets the editor for a new design, opens a saved .gtm design, and switches off menu and toolbar
 * commands. The four pages, the wizard dialogs and the property forms are reached through
 * class-level members such as Child1.child and blankformat.blankfrm, so these methods change state
 * that other forms also read. newdocument1 resets the pages, calls clearcontrols to put the
 * dialogs back to defaults, clears undo and redo, removes the pages from panel1 and then shows the
 * new-label wizard. openformfile first asks CloseDocument, resets the same page state and hands
 * the chosen file to DeserializeData2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Returns true whether or not a step threw, because any exception is caught, shown in a
		/// message box and then passed over.
		/// </summary>
		public bool newdocument1()
		{
			bool result;
			try
			{
                watermark();
                // No page button stays highlighted; openformfile instead highlights
                // toolStripButton64 with ActiveCaption.
                toolStripButton64.BackColor = Color.Transparent;
                toolStripButton65.BackColor = Color.Transparent;
                toolStripButton66.BackColor = Color.Transparent;
               
                toolStripButton67.BackColor = Color.Transparent;
                // Each of the four pages gets retgraphicstatus(true) and is then invalidated so it
                // repaints with the reset state.
                Child1.child.retgraphicstatus(true);
                Child2.child2.retgraphicstatus(true);
                Child3.child3.retgraphicstatus(true);
                Child4.child4.retgraphicstatus(true);
                Child1.child.Invalidate();
                Child2.child2.Invalidate();
                Child3.child3.Invalidate();
                Child4.child4.Invalidate();
                Child1.child.borderflag = false;
                Child2.child2.borderflag = false;
                Child3.child3.borderflag = false;
                Child4.child4.borderflag = false;
                // Only the first page has its cardside reset to "Front".
                Child1.child.cardside = "Front";
				// A new design has no file path, while openformfile sets savefile2 to the opened
				// file.
				this.savefile2 = "";
				Templates.temp.radioButton1.Checked = true;
				newlabel.nwlblfrm.radioButton1.Checked = false;
				newlabel.nwlblfrm.radioButton2.Checked = false;
				// These wizard choices are preset before the modal dialog below shows them.
				newlabel.nwlblfrm.radioButton3.Checked = true;
				newlabel.nwlblfrm.buttonvisible = false;
				blankformat.blankfrm.groupBox4.Enabled = false;
				// _enable is false for a new design and true after openformfile.
				this._enable = false;
				this.clearcontrols();
				// A new design starts with nothing to undo or redo, as an opened one does.
				for (int n = 1; n <= 4; n++)
				{
					this.undoof(n).Clear();
					this.redoof(n).Clear();
				}
				this.enableControls();
				// No page and no property panel are shown until the wizard makes the new design, as
				// at the program's start.
				for (int n = 1; n <= 4; n++)
				{
					// Pages 1 to 4 come off panel1 through pageof(n).
					this.panel1.Controls.Remove(this.pageof(n));
				}
				this.removepanel7();
				blankformat.blankfrm.radioButton1.Checked = true;
				foldtype.foldtypefrm.radioButton8.Checked = true;
				// ShowDialog is modal, so this call waits until the wizard closes; its
				// DialogResult is not used.
				newlabel.nwlblfrm.ShowDialog(this);
			}
			
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Puts the shared dialog forms back to their defaults, and catches and shows any error. A
		/// throw partway through leaves the forms after it unreset.
		/// </summary>
		public void clearcontrols()
		{
			try
			{
				// The grid defaults, black and 20, go to the grid form and to all four pages so
				// they agree.
				GridProperty.grid.textBox1.BackColor = Color.Black;
				GridProperty.grid.numericUpDown1.Value = 20m;
				Child1.child.gridcolor = Color.Black;
				Child1.child.gridsize = 20;
				Child2.child2.gridcolor = Color.Black;
				Child2.child2.gridsize = 20;
				Child3.child3.gridcolor = Color.Black;
				Child3.child3.gridsize = 20;
				Child4.child4.gridcolor = Color.Black;
				Child4.child4.gridsize = 20;
				watermarkpro.water.textBox1.Text = "";
				Templates.temp.label4.Text = "";
				Templates.temp.textBox2.Text = "";
				Templates.temp.textBox3.Text = "";
				// Only TextBoxes directly on the form are cleared; ones inside containers are not
				// reached.
				foreach (Control control in birthdayinvite.brdyinvite.Controls)
				{
					if (control is TextBox)
					{
						((TextBox)control).Clear();
					}
				}
				Property.pro.radioButton1.Checked = false;
				Property.pro.radioButton2.Checked = false;
				Property.pro.radioButton3.Checked = false;
				Property.pro.radioButton4.Checked = false;
				Property.pro.radioButton5.Checked = true;
				foreach (Control control2 in labelnamesize.lblsizefrm.Controls)
				{
					if (control2 is NumericUpDown)
					{
						// Runs once for each NumericUpDown met and sets the same two values, 100
						// and 80, so the count of numerics does not change the result.
						labelnamesize.lblsizefrm.numericUpDown1.Value = 100m;
						labelnamesize.lblsizefrm.numericUpDown2.Value = 80m;
					}
					if (control2 is TextBox)
					{
						((TextBox)control2).Clear();
					}
				}
				// Walks one level into each GroupBox; top-level TextBoxes and RadioButtons are
				// handled by the checks below.
				foreach (Control control4 in blankformat.blankfrm.Controls)
				{
					if (control4 is GroupBox)
					{
						foreach (Control control5 in control4.Controls)
						{
							if (control5 is TextBox)
							{
								((TextBox)control5).Clear();
							}
							if (control5 is NumericUpDown)
							{
								blankformat.blankfrm.numericUpDown1.Value = 100m;
								blankformat.blankfrm.numericUpDown2.Value = 80m;
							}
							if (control5 is RadioButton)
							{
								((RadioButton)control5).Checked = false;
								// radioButton1 and radioButton5 are checked again right after each
								// uncheck, so a later pass that unchecks one of them puts it back
								// at once.
								blankformat.blankfrm.radioButton1.Checked = true;
								blankformat.blankfrm.radioButton5.Checked = true;
							}
							if (control5 is Panel)
							{
								((Panel)control5).Enabled = false;
							}
						}
					}
					if (control4 is TextBox)
					{
						((TextBox)control4).Clear();
					}
					if (control4 is RadioButton)
					{
						((RadioButton)control4).Checked = false;
					}
				}
				foreach (Control control6 in foldtype.foldtypefrm.Controls)
				{
					if (control6 is RadioButton)
					{
						((RadioButton)control6).Checked = false;
						// Same uncheck-then-recheck pattern, and groupBox1 is disabled whenever a
						// RadioButton is found.
						foldtype.foldtypefrm.radioButton1.Checked = true;
						foldtype.foldtypefrm.radioButton8.Checked = true;
						foldtype.foldtypefrm.radioButton7.Checked = true;
						foldtype.foldtypefrm.groupBox1.Enabled = false;
					}
				}
				// Set again after the loop, so radioButton1 ends checked even when the form has no
				// top-level RadioButton.
				foldtype.foldtypefrm.radioButton1.Checked = true;
				foreach (Control control7 in backcolor.backfrm.Controls)
				{
					if (control7 is RadioButton)
					{
						((RadioButton)control7).Checked = false;
						backcolor.backfrm.radioButton1.Checked = true;
					}
					if (control7 is Panel)
					{
						// TextBoxes in each panel are whitened and cleared, and NumericUpDowns in
						// it go to 0.
						foreach (Control control8 in control7.Controls)
						{
							if (control8 is TextBox)
							{
								((TextBox)control8).BackColor = Color.White;
								((TextBox)control8).Clear();
							}
							if (control8 is NumericUpDown)
							{
								((NumericUpDown)control8).Value = 0m;
							}
						}
					}
					if (control7 is NumericUpDown)
					{
						((NumericUpDown)control7).Value = 0m;
					}
					// These defaults sit inside the loop and are reapplied for every control:
					// panel3 enabled, panels 4 to 6 disabled.
					backcolor.backfrm.comboBox1.Text = "Stretch";
					backcolor.backfrm.comboBox2.Text = "MinHorizontalVertical";
					backcolor.backfrm.panel3.Enabled = true;
					backcolor.backfrm.panel4.Enabled = false;
					backcolor.backfrm.panel5.Enabled = false;
					backcolor.backfrm.panel6.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Returns false only when CloseDocument refuses. A cancelled dialog, a rejected file or
		/// any exception still returns true, and the empty catch hides the error.
		/// </summary>
		public bool openformfile()
		{
			try
			{
				if (!CloseDocument())
				{
					return false;
				}
				openFileDialog1.FileName = "";
				openFileDialog1.Filter = "ELTETIX Greeting Card Maker Software(*.gtm)|*.gtm";
				// Any result other than Cancel goes on to the file check.
				bool flag = openFileDialog1.ShowDialog() != DialogResult.Cancel;
				if (flag)
				{
					// This is a substring test on the whole path, not a comparison of the
					// extension.
					bool flag2 = openFileDialog1.FileName.Contains(".gtm");
					if (flag2)
					{
						// Both openfile and savefile2 take the chosen path; newdocument1 empties
						// savefile2 instead.
						openfile = this.openFileDialog1.FileName;
						this.savefile2 = this.openFileDialog1.FileName;
						Child1.child.tempflag = false;
						this._enable = true;
						Child1.child.controlflag = false;
						Child2.child2.controlflag = false;
						Child3.child3.controlflag = false;
						Child4.child4.controlflag = false;
						enableallcontrols();
						// Paste commands are disabled and copypastecontrol is cleared, so nothing
						// copied before the open can be pasted into it.
						Child1.child.Paste.Enabled = false;
                        MainForm.mainfrm.pastecon.Enabled = false;
                        MainForm.mainfrm.PasteControl.Enabled = false;
                        Child1.child.pastetoolStripMenuItem1.Enabled = false;

                    
                        copypastecontrol = null;
                        // toolStripButton64 is highlighted to match Child1, which is shown below.
                        this.toolStripButton64.BackColor = SystemColors.ActiveCaption;
                        this.toolStripButton65.BackColor = Color.Transparent;
                        this.toolStripButton66.BackColor = Color.Transparent;
                      
                        this.toolStripButton67.BackColor = Color.Transparent;
                        // Each page's temp list and the four undotemp lists are emptied before
                        // DeserializeData2 fills the design, so earlier entries do not mix with
                        // the loaded ones.
                        Child1.child.temp.Clear();
						Child2.child2.temp1.Clear();
						Child3.child3.temp2.Clear();
						Child4.child4.temp3.Clear();
						this.undotemp.Clear();
						this.undotemp1.Clear();
						this.undotemp2.Clear();
						this.undotemp3.Clear();
						Child1.child.Show();
						this.DeserializeData2(this.openfile);
						panel1.Refresh();
						this.brngfrontflag = true;
					}
					else
					{
						MessageBox.Show(this, "Invalid File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// Open is re-enabled on both branches, but removepanel7 runs only when the
					// dialog was not cancelled.
					this.Open.Enabled = true;
					removepanel7();
				}
				else
				{
					this.Open.Enabled = true;
				}
			}
			catch (Exception)
			{
			}
			return true;
		}

		/// <summary>
		/// Disables TabControls inside the form's direct Panel children but leaves ToolStrips and
		/// MenuStrips there enabled, then disables a fixed set of commands. The strips stay usable
		/// while the named items in them are off.
		/// </summary>
		public void disablecontrol()
		{
			foreach (Control control in Controls)
			{
				if (control is Panel)
				{
					foreach (Control control2 in control.Controls)
					{
						if (control2 is TabControl)
						{
							((TabControl)control2).Enabled = false;
						}
						if (control2 is ToolStrip)
						{
							((ToolStrip)control2).Enabled = true;
						}
						if (control2 is MenuStrip)
						{
							((MenuStrip)control2).Enabled = true;
						}
					}
				}
			}
			this.toolStripMenuItem3.Enabled = false;
			this.toolStripButton10.Enabled = false;
			this.toolStripButton9.Enabled = false;
			this.toolStripMenuItem6.Enabled = false;
			this.toolStripDropDownButton1.Enabled = false;
			this.toolStripButton2.Enabled = false;
			this.toolsToolStripMenuItem.Enabled = false;
			this.toolStripMenuItem1.Enabled = false;
			this.insertToolStripMenuItem.Enabled = false;
			this.helpToolStripMenuItem.Enabled = false;
			this.viewToolStripMenuItem.Enabled = false;
			this.saveAsImageToolStripMenuItem.Enabled = false;
			this.saveAsPdfToolStripMenuItem.Enabled = false;
			this.saveDesignlogAsToolStripMenuItem1.Enabled = false;
			this.printToolStripMenuItem1.Enabled = false;
			this.saveDesignLogAsToolStripMenuItem.Enabled = false;
			this.toolStripButton8.Enabled = false;
			this.toolStripButton6.Enabled = false;
			this.toolStripButton12.Enabled = false;
			this.Managedataset.Enabled = false;
			this.un.Enabled = false;
			this.re.Enabled = false;
			this.Zoomincon.Enabled = false;
			this.zoomoutcon.Enabled = false;
			this.tZoom.Enabled = false;
			this.fitwindw.Enabled = false;
			this.toolStripButton41.Enabled = false;
			this.Print.Enabled = false;
			this.Export.Enabled = false;
			this.Save.Enabled = false;
			this.SaveAs.Enabled = false;
			this.pastecon.Enabled = false;
			this.PasteControl.Enabled = false;
			this.toolStripButton3.Enabled = false;
			this.messagetoolStripButton4.Enabled = false;
			this.toolStripButton4.Enabled = false;
			this.toolStripButton5.Enabled = false;
			this.toolStripButton7.Enabled = false;
			// disablecon runs last, after every named item is already disabled.
			this.disablecon();
		}
	}
}
