/*
 * Builds the main designer window and its startup state. The constructor publishes the instance
 * through mainfrm, builds every control in InitializeComponent, and then seeds the zoom text,
 * three flags and four undo Template slots. The window has a menu bar and two toolbars on top, a
 * side-selector bar at the bottom, a scrolling canvas area with rulers, and a right-hand property
 * panel made of stacked, hidden tab controls. Most commands appear both as a menu item and as a
 * toolbar button, and each pair is wired to the same handler. Dispose releases the component
 * container and then the form itself.
 */
namespace ZenbeNor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: mainfrm is set first, then the controls are built, then the fields
        /// that depend on those controls are set.
        /// </summary>
        public MainForm()
        {
            // Page and dialog code reaches this window through mainfrm, some of it while the
            // designer part below is still being built.
            mainfrm = this;
            // Creates every control field and attaches the Load, FormClosing and control event
            // handlers. tZoom and all other controls are null until this call returns, so the
            // assignments below must stay after it.
            InitializeComponent();
            // tZoom already has its TextChanged handler attached at this point, so this assignment
            // runs with handlers live. The "100%" value uses the same "NNN%" format as the ten
            // preset items, which run from "25%" to "300%".
            tZoom.Text = "100%";
            // currentzoom and tempcurrentzoom start as the same string as the combo text, so all
            // three agree before the form is first shown.
            currentzoom = "100%";
            tempcurrentzoom = "100%";
            // These three flags start true before MainForm_Load or any user event can run.
            controlsizeflag = true;
            effectchngeflag = true;
            pasteError = true;
            savefile2 = "";
            // Each undo slot gets its own Template instance, so no two slots share an object and
            // none starts out null.
            undotemp = new Template();
            undotemp1 = new Template();
            undotemp2 = new Template();
            undotemp3 = new Template();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, so managed components are
            // left alone. The null check skips the step when no container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whichever branch was taken, so the form and its child controls are
            // released in both cases.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignlogAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDesignLogAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.undo = new System.Windows.Forms.ToolStripMenuItem();
            this.Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.CutControl = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyControl = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteControl = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vcenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitToWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.frontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insideRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diamondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customPolygonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stylesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageDataSetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createDataSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watermarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip18 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.Open = new System.Windows.Forms.ToolStripButton();
            this.Save = new System.Windows.Forms.ToolStripButton();
            this.SaveAs = new System.Windows.Forms.ToolStripButton();
            this.Print = new System.Windows.Forms.ToolStripButton();
            this.Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.un = new System.Windows.Forms.ToolStripButton();
            this.re = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cutcon = new System.Windows.Forms.ToolStripButton();
            this.copycon = new System.Windows.Forms.ToolStripButton();
            this.pastecon = new System.Windows.Forms.ToolStripButton();
            this.deletecon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lockcon = new System.Windows.Forms.ToolStripButton();
            this.unlockcon = new System.Windows.Forms.ToolStripButton();
            this.brngfrnt = new System.Windows.Forms.ToolStripButton();
            this.sndback = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.leftalign = new System.Windows.Forms.ToolStripButton();
            this.rytalign = new System.Windows.Forms.ToolStripButton();
            this.topalgn = new System.Windows.Forms.ToolStripButton();
            this.bottomalign = new System.Windows.Forms.ToolStripButton();
            this.halign = new System.Windows.Forms.ToolStripButton();
            this.valign = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomoutcon = new System.Windows.Forms.ToolStripButton();
            this.tZoom = new System.Windows.Forms.ToolStripComboBox();
            this.Zoomincon = new System.Windows.Forms.ToolStripButton();
            this.fitwindw = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.rectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.starToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundedRectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.diamondToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.arcToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.customPolygonToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Managedataset = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.messagetoolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton65 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton66 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton67 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hRuler1 = new ZenbeNor.Controls.HRuler();
            this.hRuler2 = new ZenbeNor.Controls.HRuler();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label59 = new System.Windows.Forms.Label();
            this.Brightness = new System.Windows.Forms.TrackBar();
            this.label60 = new System.Windows.Forms.Label();
            this.trackBarcontrast = new System.Windows.Forms.TrackBar();
            this.label61 = new System.Windows.Forms.Label();
            this.trackBarhue = new System.Windows.Forms.TrackBar();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label73 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label78 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.label81 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label82 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.label90 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.label94 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label95 = new System.Windows.Forms.Label();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.label96 = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.c = new System.Windows.Forms.ColorDialog();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip18.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarcontrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarhue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.toolStrip18);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Size = new System.Drawing.Size(1260, 78);
            this.panel2.Name = "panel2";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem3,
            this.viewToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveDesignlogAsToolStripMenuItem1,
            this.saveDesignLogAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveAsImageToolStripMenuItem,
            this.saveAsPdfToolStripMenuItem,
            this.printToolStripMenuItem1,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Click += new System.EventHandler(this.New_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Click += new System.EventHandler(this.Open_Click);
            // 
            // saveDesignlogAsToolStripMenuItem1
            // 
            this.saveDesignlogAsToolStripMenuItem1.Text = "&Save";
            this.saveDesignlogAsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveDesignlogAsToolStripMenuItem1.Click += new System.EventHandler(this.Save_Click);
            // 
            // saveDesignLogAsToolStripMenuItem
            // 
            this.saveDesignLogAsToolStripMenuItem.Text = "Save &As...";
            this.saveDesignLogAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // saveAsImageToolStripMenuItem
            // 
            this.saveAsImageToolStripMenuItem.Text = "Save as &Image...";
            this.saveAsImageToolStripMenuItem.Click += new System.EventHandler(this.Export_Click);
            // 
            // saveAsPdfToolStripMenuItem
            // 
            this.saveAsPdfToolStripMenuItem.Text = "Save as P&DF...";
            this.saveAsPdfToolStripMenuItem.Click += new System.EventHandler(this.Export_Click);
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.Text = "&Print...";
            this.printToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.Print_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undo,
            this.Redo,
            this.toolStripSeparator3,
            this.CutControl,
            this.CopyControl,
            this.PasteControl,
            this.DeleteControl,
            this.toolStripSeparator4,
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.toolStripSeparator5,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.toolStripSeparator6,
            this.alignToolStripMenuItem});
            this.toolStripMenuItem3.Text = "&Edit";
            // 
            // undo
            // 
            this.undo.Text = "&Undo";
            this.undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undo.Click += new System.EventHandler(this.Undo_Click);
            // 
            // Redo
            // 
            this.Redo.Text = "&Redo";
            this.Redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.Redo.Click += new System.EventHandler(this.Redo_Click);
            // 
            // CutControl
            // 
            this.CutControl.Text = "Cu&t";
            this.CutControl.Click += new System.EventHandler(this.Cut_Click);
            // 
            // CopyControl
            // 
            this.CopyControl.Text = "&Copy";
            this.CopyControl.Click += new System.EventHandler(this.Copy_Click);
            // 
            // PasteControl
            // 
            this.PasteControl.Text = "&Paste";
            this.PasteControl.Click += new System.EventHandler(this.Paste_Click);
            // 
            // DeleteControl
            // 
            this.DeleteControl.Text = "&Delete";
            this.DeleteControl.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Text = "&Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.Lock_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Text = "U&nlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.Unlock_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Text = "Bring to &Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.BringToFront_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Text = "Send to &Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.SendToBack_Click);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.topToolStripMenuItem,
            this.bottomToolStripMenuItem,
            this.hcenterToolStripMenuItem,
            this.vcenterToolStripMenuItem});
            this.alignToolStripMenuItem.Text = "&Align";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.AlignLeft_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.AlignRight_Click);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Text = "Top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.AlignTop_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.Text = "Bottom";
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.AlignBottom_Click);
            // 
            // hcenterToolStripMenuItem
            // 
            this.hcenterToolStripMenuItem.Text = "Horizontal Center";
            this.hcenterToolStripMenuItem.Click += new System.EventHandler(this.AlignHCenter_Click);
            // 
            // vcenterToolStripMenuItem
            // 
            this.vcenterToolStripMenuItem.Text = "Vertical Center";
            this.vcenterToolStripMenuItem.Click += new System.EventHandler(this.AlignVCenter_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem6});
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.fitToWindowToolStripMenuItem,
            this.actualSizeToolStripMenuItem});
            this.toolStripMenuItem1.Text = "&Zoom";
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Text = "Zoom &In";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.ZoomIn_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Text = "Zoom &Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // fitToWindowToolStripMenuItem
            // 
            this.fitToWindowToolStripMenuItem.Text = "&Fit to Window";
            this.fitToWindowToolStripMenuItem.Click += new System.EventHandler(this.FitWindow_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Text = "&100%";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.FullPercent_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frontToolStripMenuItem,
            this.insideLeftToolStripMenuItem,
            this.insideRightToolStripMenuItem,
            this.backToolStripMenuItem});
            this.toolStripMenuItem6.Text = "Card &Side";
            // 
            // frontToolStripMenuItem
            // 
            this.frontToolStripMenuItem.Text = "&Front";
            this.frontToolStripMenuItem.Click += new System.EventHandler(this.Front_Click);
            // 
            // insideLeftToolStripMenuItem
            // 
            this.insideLeftToolStripMenuItem.Text = "Inside &Left";
            this.insideLeftToolStripMenuItem.Click += new System.EventHandler(this.InsideLeft_Click);
            // 
            // insideRightToolStripMenuItem
            // 
            this.insideRightToolStripMenuItem.Text = "Inside &Right";
            this.insideRightToolStripMenuItem.Click += new System.EventHandler(this.InsideRight_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Text = "&Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.Back_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.triangleToolStripMenuItem,
            this.starToolStripMenuItem,
            this.roundedRectangleToolStripMenuItem,
            this.diamondToolStripMenuItem,
            this.arcToolStripMenuItem,
            this.pieToolStripMenuItem,
            this.customPolygonToolStripMenuItem,
            this.lineToolStripMenuItem,
            this.wordArtToolStripMenuItem,
            this.barcodeToolStripMenuItem,
            this.signatureToolStripMenuItem,
            this.pictureToolStripMenuItem,
            this.stylesToolStripMenuItem,
            this.messageToolStripMenuItem});
            this.insertToolStripMenuItem.Text = "&Insert";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Tag = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Tag = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Tag = "Ellipse";
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // triangleToolStripMenuItem
            // 
            this.triangleToolStripMenuItem.Text = "Triangle";
            this.triangleToolStripMenuItem.Tag = "Triangle";
            this.triangleToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // starToolStripMenuItem
            // 
            this.starToolStripMenuItem.Text = "Star";
            this.starToolStripMenuItem.Tag = "Star";
            this.starToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // roundedRectangleToolStripMenuItem
            // 
            this.roundedRectangleToolStripMenuItem.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem.Tag = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // diamondToolStripMenuItem
            // 
            this.diamondToolStripMenuItem.Text = "Diamond";
            this.diamondToolStripMenuItem.Tag = "Diamond";
            this.diamondToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // arcToolStripMenuItem
            // 
            this.arcToolStripMenuItem.Text = "Arc";
            this.arcToolStripMenuItem.Tag = "Arc";
            this.arcToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // pieToolStripMenuItem
            // 
            this.pieToolStripMenuItem.Text = "Pie";
            this.pieToolStripMenuItem.Tag = "Pie";
            this.pieToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // customPolygonToolStripMenuItem
            // 
            this.customPolygonToolStripMenuItem.Text = "Custom Polygon";
            this.customPolygonToolStripMenuItem.Tag = "Custom Polygon";
            this.customPolygonToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Text = "Line";
            this.lineToolStripMenuItem.Tag = "Line";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // wordArtToolStripMenuItem
            // 
            this.wordArtToolStripMenuItem.Text = "WordArt";
            this.wordArtToolStripMenuItem.Tag = "WordArt";
            this.wordArtToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Text = "Barcode";
            this.barcodeToolStripMenuItem.Tag = "Barcode";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // signatureToolStripMenuItem
            // 
            this.signatureToolStripMenuItem.Text = "Signature";
            this.signatureToolStripMenuItem.Tag = "Signature";
            this.signatureToolStripMenuItem.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // pictureToolStripMenuItem
            // 
            this.pictureToolStripMenuItem.Text = "&Picture...";
            this.pictureToolStripMenuItem.Click += new System.EventHandler(this.InsertPicture_Click);
            // 
            // stylesToolStripMenuItem
            // 
            this.stylesToolStripMenuItem.Text = "&Styles...";
            this.stylesToolStripMenuItem.Click += new System.EventHandler(this.InsertStyles_Click);
            // 
            // messageToolStripMenuItem (its items are the messages, added by loadstyles)
            // 
            this.messageToolStripMenuItem.Text = "&Message";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageDataSetsToolStripMenuItem,
            this.createDataSetToolStripMenuItem,
            this.gridToolStripMenuItem,
            this.watermarkToolStripMenuItem,
            this.backgroundToolStripMenuItem,
            this.propertiesToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.emailToolStripMenuItem});
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // manageDataSetsToolStripMenuItem
            // 
            this.manageDataSetsToolStripMenuItem.Text = "&Manage Data Sets...";
            this.manageDataSetsToolStripMenuItem.Click += new System.EventHandler(this.ManageDataSet_Click);
            // 
            // createDataSetToolStripMenuItem
            // 
            this.createDataSetToolStripMenuItem.Text = "&Create Data Set...";
            this.createDataSetToolStripMenuItem.Click += new System.EventHandler(this.CreateDataSet_Click);
            // 
            // gridToolStripMenuItem
            // 
            this.gridToolStripMenuItem.Text = "&Grid...";
            this.gridToolStripMenuItem.Click += new System.EventHandler(this.Grid_Click);
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Text = "&Watermark...";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.Watermark_Click);
            // 
            // backgroundToolStripMenuItem
            // 
            this.backgroundToolStripMenuItem.Text = "&Background";
            this.backgroundToolStripMenuItem.Click += new System.EventHandler(this.Background_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Text = "&Properties...";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.Properties_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.Settings_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Text = "&E-mail...";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.Mail_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsToolStripMenuItem});
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpContentsToolStripMenuItem
            // 
            this.helpContentsToolStripMenuItem.Text = "&Contents";
            this.helpContentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.Help_Click);
            // 
            // toolStrip18
            // 
            this.toolStrip18.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton14,
            this.Open,
            this.Save,
            this.SaveAs,
            this.Print,
            this.Export,
            this.toolStripSeparator7,
            this.un,
            this.re,
            this.toolStripSeparator8,
            this.cutcon,
            this.copycon,
            this.pastecon,
            this.deletecon,
            this.toolStripSeparator9,
            this.lockcon,
            this.unlockcon,
            this.brngfrnt,
            this.sndback,
            this.toolStripSeparator10,
            this.leftalign,
            this.rytalign,
            this.topalgn,
            this.bottomalign,
            this.halign,
            this.valign,
            this.toolStripSeparator11,
            this.zoomoutcon,
            this.tZoom,
            this.Zoomincon,
            this.fitwindw,
            this.toolStripButton41});
            this.toolStrip18.Location = new System.Drawing.Point(0, 24);
            this.toolStrip18.Name = "toolStrip18";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Text = "New";
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.ToolTipText = "New design";
            this.toolStripButton14.Click += new System.EventHandler(this.New_Click);
            // 
            // Open
            // 
            this.Open.Text = "Open";
            this.Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Save
            // 
            this.Save.Text = "Save";
            this.Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SaveAs
            // 
            this.SaveAs.Text = "Save As";
            this.SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveAs.Click += new System.EventHandler(this.SaveAs_Click);
            // 
            // Print
            // 
            this.Print.Text = "Print";
            this.Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Export
            // 
            this.Export.Text = "Export";
            this.Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // un
            // 
            this.un.Text = "Undo";
            this.un.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.un.Click += new System.EventHandler(this.Undo_Click);
            // 
            // re
            // 
            this.re.Text = "Redo";
            this.re.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.re.Click += new System.EventHandler(this.Redo_Click);
            // 
            // cutcon
            // 
            this.cutcon.Text = "Cut";
            this.cutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cutcon.Click += new System.EventHandler(this.Cut_Click);
            // 
            // copycon
            // 
            this.copycon.Text = "Copy";
            this.copycon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copycon.Click += new System.EventHandler(this.Copy_Click);
            // 
            // pastecon
            // 
            this.pastecon.Text = "Paste";
            this.pastecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pastecon.Click += new System.EventHandler(this.Paste_Click);
            // 
            // deletecon
            // 
            this.deletecon.Text = "Delete";
            this.deletecon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletecon.Click += new System.EventHandler(this.Delete_Click);
            // 
            // lockcon
            // 
            this.lockcon.Text = "Lock";
            this.lockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lockcon.Click += new System.EventHandler(this.Lock_Click);
            // 
            // unlockcon
            // 
            this.unlockcon.Text = "Unlock";
            this.unlockcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.unlockcon.Click += new System.EventHandler(this.Unlock_Click);
            // 
            // brngfrnt
            // 
            this.brngfrnt.Text = "Front";
            this.brngfrnt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.brngfrnt.ToolTipText = "Bring to front";
            this.brngfrnt.Click += new System.EventHandler(this.BringToFront_Click);
            // 
            // sndback
            // 
            this.sndback.Text = "Back";
            this.sndback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sndback.ToolTipText = "Send to back";
            this.sndback.Click += new System.EventHandler(this.SendToBack_Click);
            // 
            // leftalign
            // 
            this.leftalign.Text = "L";
            this.leftalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.leftalign.ToolTipText = "Align left";
            this.leftalign.Click += new System.EventHandler(this.AlignLeft_Click);
            // 
            // rytalign
            // 
            this.rytalign.Text = "R";
            this.rytalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.rytalign.ToolTipText = "Align right";
            this.rytalign.Click += new System.EventHandler(this.AlignRight_Click);
            // 
            // topalgn
            // 
            this.topalgn.Text = "T";
            this.topalgn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.topalgn.ToolTipText = "Align top";
            this.topalgn.Click += new System.EventHandler(this.AlignTop_Click);
            // 
            // bottomalign
            // 
            this.bottomalign.Text = "B";
            this.bottomalign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bottomalign.ToolTipText = "Align bottom";
            this.bottomalign.Click += new System.EventHandler(this.AlignBottom_Click);
            // 
            // halign
            // 
            this.halign.Text = "H";
            this.halign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.halign.ToolTipText = "Center horizontally";
            this.halign.Click += new System.EventHandler(this.AlignHCenter_Click);
            // 
            // valign
            // 
            this.valign.Text = "V";
            this.valign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valign.ToolTipText = "Center vertically";
            this.valign.Click += new System.EventHandler(this.AlignVCenter_Click);
            // 
            // zoomoutcon
            // 
            this.zoomoutcon.Text = "-";
            this.zoomoutcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zoomoutcon.ToolTipText = "Zoom out";
            this.zoomoutcon.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // tZoom
            // 
            this.tZoom.Items.AddRange(new object[] {
            "25%",
            "50%",
            "75%",
            "100%",
            "125%",
            "150%",
            "175%",
            "200%",
            "250%",
            "300%"});
            this.tZoom.Size = new System.Drawing.Size(75, 25);
            this.tZoom.Text = "100%";
            this.tZoom.SelectedIndexChanged += new System.EventHandler(this.tZoom_SelectedIndexChanged);
            this.tZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZoom_KeyDown);
            this.tZoom.TextChanged += new System.EventHandler(this.tZoom_TextChanged);
            // 
            // Zoomincon
            // 
            this.Zoomincon.Text = "+";
            this.Zoomincon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zoomincon.ToolTipText = "Zoom in";
            this.Zoomincon.Click += new System.EventHandler(this.ZoomIn_Click);
            // 
            // fitwindw
            // 
            this.fitwindw.Text = "Fit";
            this.fitwindw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fitwindw.ToolTipText = "Fit to window";
            this.fitwindw.Click += new System.EventHandler(this.FitWindow_Click);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.Text = "100%";
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton41.ToolTipText = "Actual size";
            this.toolStripButton41.Click += new System.EventHandler(this.FullPercent_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripDropDownButton1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton6,
            this.toolStripSeparator12,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton12,
            this.toolStripSeparator13,
            this.Managedataset,
            this.toolStripButton15,
            this.messagetoolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 49);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Text = "Text";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Tag = "Text";
            this.toolStripButton2.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Text = "WordArt";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Tag = "WordArt";
            this.toolStripButton3.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem1,
            this.ellipseToolStripMenuItem1,
            this.triangleToolStripMenuItem1,
            this.starToolStripMenuItem1,
            this.roundedRectangleToolStripMenuItem1,
            this.diamondToolStripMenuItem1,
            this.arcToolStripMenuItem1,
            this.pieToolStripMenuItem1,
            this.customPolygonToolStripMenuItem1});
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Text = "Shapes";
            // 
            // rectangleToolStripMenuItem1
            // 
            this.rectangleToolStripMenuItem1.Text = "Rectangle";
            this.rectangleToolStripMenuItem1.Tag = "Rectangle";
            this.rectangleToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // ellipseToolStripMenuItem1
            // 
            this.ellipseToolStripMenuItem1.Text = "Ellipse";
            this.ellipseToolStripMenuItem1.Tag = "Ellipse";
            this.ellipseToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // triangleToolStripMenuItem1
            // 
            this.triangleToolStripMenuItem1.Text = "Triangle";
            this.triangleToolStripMenuItem1.Tag = "Triangle";
            this.triangleToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // starToolStripMenuItem1
            // 
            this.starToolStripMenuItem1.Text = "Star";
            this.starToolStripMenuItem1.Tag = "Star";
            this.starToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // roundedRectangleToolStripMenuItem1
            // 
            this.roundedRectangleToolStripMenuItem1.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Tag = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // diamondToolStripMenuItem1
            // 
            this.diamondToolStripMenuItem1.Text = "Diamond";
            this.diamondToolStripMenuItem1.Tag = "Diamond";
            this.diamondToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // arcToolStripMenuItem1
            // 
            this.arcToolStripMenuItem1.Text = "Arc";
            this.arcToolStripMenuItem1.Tag = "Arc";
            this.arcToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // pieToolStripMenuItem1
            // 
            this.pieToolStripMenuItem1.Text = "Pie";
            this.pieToolStripMenuItem1.Tag = "Pie";
            this.pieToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // customPolygonToolStripMenuItem1
            // 
            this.customPolygonToolStripMenuItem1.Text = "Custom Polygon";
            this.customPolygonToolStripMenuItem1.Tag = "Custom Polygon";
            this.customPolygonToolStripMenuItem1.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Text = "Line";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Tag = "Line";
            this.toolStripButton4.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Text = "Barcode";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Tag = "Barcode";
            this.toolStripButton5.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Text = "Signature";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Tag = "Signature";
            this.toolStripButton7.Click += new System.EventHandler(this.InsertShape_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Text = "Picture";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Click += new System.EventHandler(this.InsertPicture_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Text = "Grid";
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Click += new System.EventHandler(this.Grid_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Text = "Watermark";
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Click += new System.EventHandler(this.Watermark_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Text = "Background";
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Click += new System.EventHandler(this.Background_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Text = "Properties";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Click += new System.EventHandler(this.Properties_Click);
            // 
            // Managedataset
            // 
            this.Managedataset.Text = "Data Sets";
            this.Managedataset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Managedataset.ToolTipText = "Manage data sets";
            this.Managedataset.Click += new System.EventHandler(this.ManageDataSet_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Text = "New Data Set";
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.ToolTipText = "Create data set";
            this.toolStripButton15.Click += new System.EventHandler(this.CreateDataSet_Click);
            // 
            // messagetoolStripButton4
            // 
            this.messagetoolStripButton4.Text = "E-mail";
            this.messagetoolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messagetoolStripButton4.Click += new System.EventHandler(this.Mail_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 734);
            this.panel3.Size = new System.Drawing.Size(1260, 26);
            this.panel3.Name = "panel3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton64,
            this.toolStripButton65,
            this.toolStripButton66,
            this.toolStripButton67});
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Name = "toolStrip2";
            // 
            // toolStripButton64
            // 
            this.toolStripButton64.Text = "Front";
            this.toolStripButton64.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton64.Click += new System.EventHandler(this.Front_Click);
            // 
            // toolStripButton65
            // 
            this.toolStripButton65.Text = "Inside Left";
            this.toolStripButton65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton65.Click += new System.EventHandler(this.InsideLeft_Click);
            this.toolStripButton65.Visible = false;
            // 
            // toolStripButton66
            // 
            this.toolStripButton66.Text = "Inside Right";
            this.toolStripButton66.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton66.Click += new System.EventHandler(this.InsideRight_Click);
            this.toolStripButton66.Visible = false;
            // 
            // toolStripButton67
            // 
            this.toolStripButton67.Text = "Back";
            this.toolStripButton67.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton67.Click += new System.EventHandler(this.Back_Click);
            this.toolStripButton67.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hRuler1);
            this.panel1.Controls.Add(this.hRuler2);
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 78);
            this.panel1.Size = new System.Drawing.Size(988, 656);
            this.panel1.Name = "panel1";
            // 
            // hRuler1
            // 
            this.hRuler1.Location = new System.Drawing.Point(0, 0);
            this.hRuler1.Size = new System.Drawing.Size(984, 20);
            this.hRuler1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hRuler1.Name = "hRuler1";
            // 
            // hRuler2
            // 
            this.hRuler2.Location = new System.Drawing.Point(0, 20);
            this.hRuler2.Size = new System.Drawing.Size(20, 632);
            this.hRuler2.Vertical = true;
            this.hRuler2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Bottom)));
            this.hRuler2.Name = "hRuler2";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel7);
            this.panel12.AutoScroll = true;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(988, 78);
            this.panel12.Size = new System.Drawing.Size(272, 656);
            this.panel12.Name = "panel12";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.tabControl2);
            this.panel7.Controls.Add(this.tabControl3);
            this.panel7.Controls.Add(this.tabControl4);
            this.panel7.Controls.Add(this.tabControl5);
            this.panel7.Controls.Add(this.tabControl6);
            this.panel7.Controls.Add(this.panel25);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(6, 14);
            this.label6.Text = "Property";
            this.label6.Name = "label6";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Location = new System.Drawing.Point(3, 45);
            this.tabControl2.Size = new System.Drawing.Size(258, 403);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.textBox14);
            this.tabPage1.Controls.Add(this.button21);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.numericUpDown12);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.comboBox11);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.comboBox12);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.comboBox13);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.comboBox17);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(250, 377);
            this.tabPage1.Text = "Line";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Name = "tabPage1";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 13);
            this.label51.Text = "Color";
            this.label51.Name = "label51";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.Black;
            this.textBox14.Location = new System.Drawing.Point(90, 10);
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(110, 20);
            this.textBox14.Name = "textBox14";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(205, 9);
            this.button21.Size = new System.Drawing.Size(30, 22);
            this.button21.Text = "...";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Name = "button21";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 43);
            this.label52.Text = "Width";
            this.label52.Name = "label52";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(90, 40);
            this.numericUpDown12.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown12.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 73);
            this.label53.Text = "Style";
            this.label53.Name = "label53";
            // 
            // comboBox11
            // 
            this.comboBox11.Location = new System.Drawing.Point(90, 70);
            this.comboBox11.Size = new System.Drawing.Size(150, 21);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 103);
            this.label54.Text = "Start Cap";
            this.label54.Name = "label54";
            // 
            // comboBox12
            // 
            this.comboBox12.Location = new System.Drawing.Point(90, 100);
            this.comboBox12.Size = new System.Drawing.Size(150, 21);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Triangle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor"});
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 133);
            this.label55.Text = "End Cap";
            this.label55.Name = "label55";
            // 
            // comboBox13
            // 
            this.comboBox13.Location = new System.Drawing.Point(90, 130);
            this.comboBox13.Size = new System.Drawing.Size(150, 21);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Items.AddRange(new object[] {
            "Flat",
            "Square",
            "Round",
            "Triangle",
            "NoAnchor",
            "SquareAnchor",
            "RoundAnchor",
            "DiamondAnchor",
            "ArrowAnchor"});
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 163);
            this.label56.Text = "Direction";
            this.label56.Name = "label56";
            // 
            // comboBox17
            // 
            this.comboBox17.Location = new System.Drawing.Point(90, 160);
            this.comboBox17.Size = new System.Drawing.Size(150, 21);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "DownX",
            "DownY"});
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Location = new System.Drawing.Point(3, 45);
            this.tabControl3.Size = new System.Drawing.Size(258, 444);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.trackBar1);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.Brightness);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.trackBarcontrast);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.trackBarhue);
            this.tabPage2.Controls.Add(this.checkBox4);
            this.tabPage2.Controls.Add(this.checkBox5);
            this.tabPage2.Controls.Add(this.checkBox6);
            this.tabPage2.Controls.Add(this.checkBox7);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.numericUpDown7);
            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.numericUpDown6);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.comboBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(250, 418);
            this.tabPage2.Text = "Picture";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Name = "tabPage2";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 9);
            this.label57.Text = "Image";
            this.label57.Name = "label57";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(90, 6);
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(150, 20);
            this.textBox3.Name = "textBox3";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 38);
            this.label58.Text = "Gamma";
            this.label58.Name = "label58";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(90, 35);
            this.trackBar1.Size = new System.Drawing.Size(150, 45);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Maximum = 200;
            this.trackBar1.TickFrequency = 20;
            this.trackBar1.Value = 100;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 83);
            this.label59.Text = "Brightness";
            this.label59.Name = "label59";
            // 
            // Brightness
            // 
            this.Brightness.Location = new System.Drawing.Point(90, 80);
            this.Brightness.Size = new System.Drawing.Size(150, 45);
            this.Brightness.Name = "Brightness";
            this.Brightness.Maximum = 100;
            this.Brightness.Minimum = -100;
            this.Brightness.TickFrequency = 20;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 128);
            this.label60.Text = "Contrast";
            this.label60.Name = "label60";
            // 
            // trackBarcontrast
            // 
            this.trackBarcontrast.Location = new System.Drawing.Point(90, 125);
            this.trackBarcontrast.Size = new System.Drawing.Size(150, 45);
            this.trackBarcontrast.Name = "trackBarcontrast";
            this.trackBarcontrast.Maximum = 200;
            this.trackBarcontrast.TickFrequency = 20;
            this.trackBarcontrast.Value = 100;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 173);
            this.label61.Text = "Hue";
            this.label61.Name = "label61";
            // 
            // trackBarhue
            // 
            this.trackBarhue.Location = new System.Drawing.Point(90, 170);
            this.trackBarhue.Size = new System.Drawing.Size(150, 45);
            this.trackBarhue.Name = "trackBarhue";
            this.trackBarhue.Maximum = 360;
            this.trackBarhue.TickFrequency = 30;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(6, 220);
            this.checkBox4.Text = "Gray Scale";
            this.checkBox4.Name = "checkBox4";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(130, 220);
            this.checkBox5.Text = "Invert";
            this.checkBox5.Name = "checkBox5";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(6, 245);
            this.checkBox6.Text = "Flip Vertical";
            this.checkBox6.Name = "checkBox6";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(130, 245);
            this.checkBox7.Text = "Flip Horizontal";
            this.checkBox7.Name = "checkBox7";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 278);
            this.label62.Text = "Rotation";
            this.label62.Name = "label62";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(90, 275);
            this.numericUpDown7.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 305);
            this.checkBox1.Text = "Border";
            this.checkBox1.Name = "checkBox1";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 333);
            this.label63.Text = "Color";
            this.label63.Name = "label63";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.Black;
            this.textBox4.Location = new System.Drawing.Point(90, 330);
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(150, 20);
            this.textBox4.Name = "textBox4";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 363);
            this.label64.Text = "Width";
            this.label64.Name = "label64";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(90, 360);
            this.numericUpDown6.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 393);
            this.label65.Text = "Style";
            this.label65.Name = "label65";
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(90, 390);
            this.comboBox6.Size = new System.Drawing.Size(150, 21);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage3);
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Location = new System.Drawing.Point(3, 45);
            this.tabControl4.Size = new System.Drawing.Size(258, 479);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label66);
            this.tabPage3.Controls.Add(this.comboBox9);
            this.tabPage3.Controls.Add(this.label67);
            this.tabPage3.Controls.Add(this.comboBox8);
            this.tabPage3.Controls.Add(this.label68);
            this.tabPage3.Controls.Add(this.textBox30);
            this.tabPage3.Controls.Add(this.label69);
            this.tabPage3.Controls.Add(this.textBox5);
            this.tabPage3.Controls.Add(this.label70);
            this.tabPage3.Controls.Add(this.comboBox7);
            this.tabPage3.Controls.Add(this.checkBox3);
            this.tabPage3.Controls.Add(this.checkBox2);
            this.tabPage3.Controls.Add(this.label71);
            this.tabPage3.Controls.Add(this.textBox6);
            this.tabPage3.Controls.Add(this.button13);
            this.tabPage3.Controls.Add(this.label72);
            this.tabPage3.Controls.Add(this.numericUpDown10);
            this.tabPage3.Controls.Add(this.checkBox8);
            this.tabPage3.Controls.Add(this.label73);
            this.tabPage3.Controls.Add(this.comboBox10);
            this.tabPage3.Controls.Add(this.label74);
            this.tabPage3.Controls.Add(this.textBox13);
            this.tabPage3.Controls.Add(this.button20);
            this.tabPage3.Controls.Add(this.label75);
            this.tabPage3.Controls.Add(this.numericUpDown11);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(250, 453);
            this.tabPage3.Text = "Text";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Name = "tabPage3";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(250, 453);
            this.tabPage5.Text = "Color";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Name = "tabPage5";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 9);
            this.label66.Text = "Source";
            this.label66.Name = "label66";
            // 
            // comboBox9
            // 
            this.comboBox9.Location = new System.Drawing.Point(90, 6);
            this.comboBox9.Size = new System.Drawing.Size(150, 21);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.comboBox9.Items.AddRange(new object[] {
            "Manual",
            "Batch Processing Series"});
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 36);
            this.label67.Text = "Data Set";
            this.label67.Name = "label67";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(90, 33);
            this.comboBox8.Size = new System.Drawing.Size(150, 21);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 63);
            this.label68.Text = "Identification";
            this.label68.Name = "label68";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(90, 60);
            this.textBox30.Size = new System.Drawing.Size(150, 21);
            this.textBox30.Name = "textBox30";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 90);
            this.label69.Text = "Text";
            this.label69.Name = "label69";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(6, 108);
            this.textBox5.Multiline = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Size = new System.Drawing.Size(234, 80);
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.textBox5.Name = "textBox5";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 201);
            this.label70.Text = "Alignment";
            this.label70.Name = "label70";
            // 
            // comboBox7
            // 
            this.comboBox7.Location = new System.Drawing.Point(90, 198);
            this.comboBox7.Size = new System.Drawing.Size(150, 21);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.comboBox7.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(6, 228);
            this.checkBox3.Text = "Auto Size";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox3.Name = "checkBox3";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(120, 228);
            this.checkBox2.Text = "Shrink To Fit";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox2.Name = "checkBox2";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 258);
            this.label71.Text = "Font";
            this.label71.Name = "label71";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(6, 276);
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(198, 20);
            this.textBox6.Name = "textBox6";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(210, 275);
            this.button13.Size = new System.Drawing.Size(30, 22);
            this.button13.Text = "...";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.button13.Name = "button13";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 309);
            this.label72.Text = "Rotation";
            this.label72.Name = "label72";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(90, 306);
            this.numericUpDown10.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(6, 336);
            this.checkBox8.Text = "Border";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            this.checkBox8.Name = "checkBox8";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 365);
            this.label73.Text = "Style";
            this.label73.Name = "label73";
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(90, 362);
            this.comboBox10.Size = new System.Drawing.Size(150, 21);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Enabled = false;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            this.comboBox10.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 393);
            this.label74.Text = "Color";
            this.label74.Name = "label74";
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.Color.Black;
            this.textBox13.Location = new System.Drawing.Point(90, 390);
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(110, 20);
            this.textBox13.Name = "textBox13";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(205, 389);
            this.button20.Size = new System.Drawing.Size(30, 22);
            this.button20.Text = "...";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Name = "button20";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            this.button20.Enabled = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 421);
            this.label75.Text = "Width";
            this.label75.Name = "label75";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(90, 418);
            this.numericUpDown11.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Enabled = false;
            this.numericUpDown11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.button16);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.label76);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.button15);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.label78);
            this.groupBox1.Controls.Add(this.numericUpDown8);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(238, 160);
            this.groupBox1.Text = "Fore Color";
            this.groupBox1.Name = "groupBox1";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(8, 20);
            this.radioButton1.Text = "Solid Color";
            this.radioButton1.Name = "radioButton1";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.Black;
            this.textBox9.Location = new System.Drawing.Point(100, 19);
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(95, 20);
            this.textBox9.Name = "textBox9";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(200, 18);
            this.button16.Size = new System.Drawing.Size(30, 22);
            this.button16.Text = "...";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button16.Name = "button16";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(8, 48);
            this.radioButton2.Text = "Gradient Color";
            this.radioButton2.Name = "radioButton2";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(24, 79);
            this.label76.Text = "Color 1";
            this.label76.Name = "label76";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.Black;
            this.textBox7.Location = new System.Drawing.Point(100, 76);
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(95, 20);
            this.textBox7.Name = "textBox7";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(200, 75);
            this.button15.Size = new System.Drawing.Size(30, 22);
            this.button15.Text = "...";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.button15.Name = "button15";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(24, 105);
            this.label77.Text = "Color 2";
            this.label77.Name = "label77";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.Black;
            this.textBox8.Location = new System.Drawing.Point(100, 102);
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(95, 20);
            this.textBox8.Name = "textBox8";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(200, 101);
            this.button14.Size = new System.Drawing.Size(30, 22);
            this.button14.Text = "...";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button14.Name = "button14";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(24, 131);
            this.label78.Text = "Angle";
            this.label78.Name = "label78";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(100, 128);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown8.Size = new System.Drawing.Size(95, 20);
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
            this.numericUpDown8.Name = "numericUpDown8";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.textBox12);
            this.groupBox2.Controls.Add(this.button19);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.label79);
            this.groupBox2.Controls.Add(this.textBox10);
            this.groupBox2.Controls.Add(this.button17);
            this.groupBox2.Controls.Add(this.label80);
            this.groupBox2.Controls.Add(this.textBox11);
            this.groupBox2.Controls.Add(this.button18);
            this.groupBox2.Controls.Add(this.label81);
            this.groupBox2.Controls.Add(this.numericUpDown9);
            this.groupBox2.Location = new System.Drawing.Point(6, 172);
            this.groupBox2.Size = new System.Drawing.Size(238, 186);
            this.groupBox2.Text = "Back Color";
            this.groupBox2.Name = "groupBox2";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(8, 20);
            this.radioButton3.Text = "Transparent";
            this.radioButton3.Name = "radioButton3";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(8, 46);
            this.radioButton4.Text = "Solid Color";
            this.radioButton4.Name = "radioButton4";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.Location = new System.Drawing.Point(100, 45);
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(95, 20);
            this.textBox12.Name = "textBox12";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(200, 44);
            this.button19.Size = new System.Drawing.Size(30, 22);
            this.button19.Text = "...";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            this.button19.Name = "button19";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(8, 74);
            this.radioButton5.Text = "Gradient Color";
            this.radioButton5.Name = "radioButton5";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(24, 105);
            this.label79.Text = "Color 1";
            this.label79.Name = "label79";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.Location = new System.Drawing.Point(100, 102);
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(95, 20);
            this.textBox10.Name = "textBox10";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(200, 101);
            this.button17.Size = new System.Drawing.Size(30, 22);
            this.button17.Text = "...";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button17.Name = "button17";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(24, 131);
            this.label80.Text = "Color 2";
            this.label80.Name = "label80";
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.Color.White;
            this.textBox11.Location = new System.Drawing.Point(100, 128);
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(95, 20);
            this.textBox11.Name = "textBox11";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(200, 127);
            this.button18.Size = new System.Drawing.Size(30, 22);
            this.button18.Text = "...";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.button18.Name = "button18";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(24, 157);
            this.label81.Text = "Angle";
            this.label81.Name = "label81";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(100, 154);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown9.Size = new System.Drawing.Size(95, 20);
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
            this.numericUpDown9.Name = "numericUpDown9";
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage6);
            this.tabControl5.Location = new System.Drawing.Point(3, 45);
            this.tabControl5.Size = new System.Drawing.Size(258, 466);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label82);
            this.tabPage6.Controls.Add(this.comboBox14);
            this.tabPage6.Controls.Add(this.label83);
            this.tabPage6.Controls.Add(this.textBox15);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Controls.Add(this.label84);
            this.tabPage6.Controls.Add(this.textBox16);
            this.tabPage6.Controls.Add(this.button24);
            this.tabPage6.Controls.Add(this.label85);
            this.tabPage6.Controls.Add(this.numericUpDown13);
            this.tabPage6.Controls.Add(this.label86);
            this.tabPage6.Controls.Add(this.comboBox15);
            this.tabPage6.Controls.Add(this.label87);
            this.tabPage6.Controls.Add(this.numericUpDown14);
            this.tabPage6.Controls.Add(this.label88);
            this.tabPage6.Controls.Add(this.numericUpDown15);
            this.tabPage6.Controls.Add(this.checkBox9);
            this.tabPage6.Controls.Add(this.label89);
            this.tabPage6.Controls.Add(this.textBox17);
            this.tabPage6.Controls.Add(this.button25);
            this.tabPage6.Controls.Add(this.label90);
            this.tabPage6.Controls.Add(this.numericUpDown16);
            this.tabPage6.Controls.Add(this.label91);
            this.tabPage6.Controls.Add(this.comboBox16);
            this.tabPage6.Controls.Add(this.label98);
            this.tabPage6.Controls.Add(this.textBox31);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(250, 440);
            this.tabPage6.Text = "Shape";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Name = "tabPage6";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 9);
            this.label82.Text = "Fill";
            this.label82.Name = "label82";
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(90, 6);
            this.comboBox14.Size = new System.Drawing.Size(150, 21);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Items.AddRange(new object[] {
            "None",
            "Fill Color :",
            "Fill Gradient :",
            "Fill Style :"});
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 39);
            this.label83.Text = "Color 1";
            this.label83.Name = "label83";
            // 
            // textBox15
            // 
            this.textBox15.BackColor = System.Drawing.Color.Black;
            this.textBox15.Location = new System.Drawing.Point(90, 36);
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(110, 20);
            this.textBox15.Name = "textBox15";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(205, 35);
            this.button23.Size = new System.Drawing.Size(30, 22);
            this.button23.Text = "...";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Name = "button23";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 67);
            this.label84.Text = "Color 2";
            this.label84.Name = "label84";
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.Color.Black;
            this.textBox16.Location = new System.Drawing.Point(90, 64);
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(110, 20);
            this.textBox16.Name = "textBox16";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(205, 63);
            this.button24.Size = new System.Drawing.Size(30, 22);
            this.button24.Text = "...";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Name = "button24";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 95);
            this.label85.Text = "Angle";
            this.label85.Name = "label85";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(90, 92);
            this.numericUpDown13.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 123);
            this.label86.Text = "Pattern";
            this.label86.Name = "label86";
            // 
            // comboBox15
            // 
            this.comboBox15.Location = new System.Drawing.Point(90, 120);
            this.comboBox15.Size = new System.Drawing.Size(150, 21);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 151);
            this.label87.Text = "Transparency";
            this.label87.Name = "label87";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(90, 148);
            this.numericUpDown14.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown14.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 179);
            this.label88.Text = "Rotation";
            this.label88.Name = "label88";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(90, 176);
            this.numericUpDown15.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(6, 206);
            this.checkBox9.Text = "Border";
            this.checkBox9.Name = "checkBox9";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 235);
            this.label89.Text = "Color";
            this.label89.Name = "label89";
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.Color.Black;
            this.textBox17.Location = new System.Drawing.Point(90, 232);
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(110, 20);
            this.textBox17.Name = "textBox17";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(205, 231);
            this.button25.Size = new System.Drawing.Size(30, 22);
            this.button25.Text = "...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Name = "button25";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 263);
            this.label90.Text = "Width";
            this.label90.Name = "label90";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(90, 260);
            this.numericUpDown16.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown16.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 291);
            this.label91.Text = "Style";
            this.label91.Name = "label91";
            // 
            // comboBox16
            // 
            this.comboBox16.Location = new System.Drawing.Point(90, 288);
            this.comboBox16.Size = new System.Drawing.Size(150, 21);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 321);
            this.label98.Text = "Text";
            this.label98.Name = "label98";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(90, 318);
            this.textBox31.Size = new System.Drawing.Size(150, 20);
            this.textBox31.Name = "textBox31";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage7);
            this.tabControl6.Controls.Add(this.tabPage4);
            this.tabControl6.Location = new System.Drawing.Point(3, 45);
            this.tabControl6.Size = new System.Drawing.Size(258, 466);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.Visible = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel9);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(250, 440);
            this.tabPage7.Text = "Background";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Name = "tabPage7";
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(250, 440);
            this.tabPage4.Text = "Insert Styles";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Name = "tabPage4";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Controls.Add(this.label93);
            this.panel9.Controls.Add(this.trackBarGamma);
            this.panel9.Controls.Add(this.label94);
            this.panel9.Controls.Add(this.trackBar2);
            this.panel9.Controls.Add(this.label95);
            this.panel9.Controls.Add(this.trackBar3);
            this.panel9.Controls.Add(this.label96);
            this.panel9.Controls.Add(this.trackBar4);
            this.panel9.Controls.Add(this.pictureBox33);
            this.panel9.Controls.Add(this.pictureBox34);
            this.panel9.Controls.Add(this.pictureBox35);
            this.panel9.Controls.Add(this.pictureBox36);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Enabled = false;
            this.panel9.Name = "panel9";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(6, 6);
            this.pictureBox5.Size = new System.Drawing.Size(236, 90);
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 105);
            this.label93.Text = "Gamma";
            this.label93.Name = "label93";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.Location = new System.Drawing.Point(90, 102);
            this.trackBarGamma.Size = new System.Drawing.Size(150, 45);
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Maximum = 40;
            this.trackBarGamma.TickFrequency = 5;
            this.trackBarGamma.Value = 20;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 147);
            this.label94.Text = "Brightness";
            this.label94.Name = "label94";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(90, 144);
            this.trackBar2.Size = new System.Drawing.Size(150, 45);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = -100;
            this.trackBar2.TickFrequency = 20;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 189);
            this.label95.Text = "Contrast";
            this.label95.Name = "label95";
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(90, 186);
            this.trackBar3.Size = new System.Drawing.Size(150, 45);
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Maximum = 40;
            this.trackBar3.TickFrequency = 5;
            this.trackBar3.Value = 20;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 231);
            this.label96.Text = "Hue";
            this.label96.Name = "label96";
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(90, 228);
            this.trackBar4.Size = new System.Drawing.Size(150, 45);
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Maximum = 360;
            this.trackBar4.TickFrequency = 30;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox33.Location = new System.Drawing.Point(6, 276);
            this.pictureBox33.Size = new System.Drawing.Size(114, 58);
            this.pictureBox33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox33.Name = "pictureBox33";
            // 
            // pictureBox34
            // 
            this.pictureBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox34.Location = new System.Drawing.Point(126, 276);
            this.pictureBox34.Size = new System.Drawing.Size(114, 58);
            this.pictureBox34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox34.Name = "pictureBox34";
            // 
            // pictureBox35
            // 
            this.pictureBox35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox35.Location = new System.Drawing.Point(6, 340);
            this.pictureBox35.Size = new System.Drawing.Size(114, 58);
            this.pictureBox35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox35.Name = "pictureBox35";
            // 
            // pictureBox36
            // 
            this.pictureBox36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox36.Location = new System.Drawing.Point(126, 340);
            this.pictureBox36.Size = new System.Drawing.Size(114, 58);
            this.pictureBox36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox36.Name = "pictureBox36";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label97);
            this.panel25.BackColor = System.Drawing.Color.Ivory;
            this.panel25.Location = new System.Drawing.Point(3, 45);
            this.panel25.Size = new System.Drawing.Size(258, 269);
            this.panel25.Visible = false;
            this.panel25.Name = "panel25";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(10, 10);
            this.label97.Size = new System.Drawing.Size(238, 60);
            this.label97.Text = "Double-click the element on the card to change it.";
            this.label97.Name = "label97";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = new BarcodeLib.Barcode { IncludeLabel = true, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 14) }.Encode(BarcodeLib.TYPE.UPCA, "038000356216", System.Drawing.Color.Black, System.Drawing.Color.White, 302, 189);
            this.pictureBox22.Location = new System.Drawing.Point(0, 0);
            this.pictureBox22.Size = new System.Drawing.Size(150, 60);
            this.pictureBox22.Visible = false;
            this.pictureBox22.Name = "pictureBox22";
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = new System.Drawing.Bitmap(150, 60);
            this.pictureBox23.Location = new System.Drawing.Point(0, 0);
            this.pictureBox23.Size = new System.Drawing.Size(150, 60);
            this.pictureBox23.Visible = false;
            this.pictureBox23.Name = "pictureBox23";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.White;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Size = new System.Drawing.Size(397, 559);
            this.panel26.Visible = false;
            this.panel26.Name = "panel26";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.White;
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Size = new System.Drawing.Size(397, 559);
            this.panel27.Visible = false;
            this.panel27.Name = "panel27";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.White;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Size = new System.Drawing.Size(397, 559);
            this.panel28.Visible = false;
            this.panel28.Name = "panel28";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.White;
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Size = new System.Drawing.Size(397, 559);
            this.panel29.Visible = false;
            this.panel29.Name = "panel29";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1260, 760);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox22);
            this.Controls.Add(this.pictureBox23);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.panel27);
            this.Controls.Add(this.panel28);
            this.Controls.Add(this.panel29);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Program.PRODUCT_APP_NAME;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarcontrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarhue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabControl6.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip18.ResumeLayout(false);
            this.toolStrip18.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// This panel is docked to the top and is 78 pixels tall. It holds menuStrip1 at y 0,
        /// toolStrip18 at y 24 and toolStrip1 at y 49. The form adds panel1 first and this panel
        /// last, and WinForms lays out docked controls starting from the last one added. As a
        /// result, this panel and panel3 span the full 1260-pixel width, panel12 takes 272 pixels
        /// on the right, and panel1 fills the remaining 988 by 656 (760 - 78 - 26). AutoScaleMode
        /// is None, so all of these sizes are raw pixels and do not scale with DPI.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        /// <summary>
        /// Despite its name, this item is labelled "&amp;Save", uses Ctrl+S and calls Save_Click.
        /// The next field is the "Save &amp;As..." item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveDesignlogAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveDesignLogAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The image item, the PDF item and the Export toolbar button all call Export_Click. The
        /// sender argument is the only thing that tells them apart.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem saveAsImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Cut and Copy are public, unlike most menu items, so code holding the form through
        /// mainfrm can reach them.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem CutControl;
        public System.Windows.Forms.ToolStripMenuItem CopyControl;
        private System.Windows.Forms.ToolStripMenuItem DeleteControl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hcenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vcenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fitToWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// The four Card Side items are public. Each calls the same handler as its matching button
        /// on the bottom bar: Front_Click, InsideLeft_Click, InsideRight_Click or Back_Click.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem frontToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideLeftToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem insideRightToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        /// <summary>
        /// Each insert item stores a shape name in Tag, equal to its Text, and all of them share
        /// InsertShape_Click. The Shapes dropdown and the toolStrip1 buttons use the same Tag
        /// strings, so a shape reaches the handler with the same Tag whichever entry was clicked.
        /// Picture and Styles have no Tag and call their own handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diamondToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customPolygonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordArtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stylesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageDataSetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createDataSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem watermarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
        /// <summary>
        /// This toolbar repeats the File, Edit and View commands. Each button calls the same
        /// handler as its menu item, so changing a handler changes both entry points. The strip is
        /// public.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStrip18;
        public System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton Open;
        private System.Windows.Forms.ToolStripButton Save;
        private System.Windows.Forms.ToolStripButton SaveAs;
        private System.Windows.Forms.ToolStripButton Print;
        private System.Windows.Forms.ToolStripButton Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton cutcon;
        private System.Windows.Forms.ToolStripButton copycon;
        private System.Windows.Forms.ToolStripButton deletecon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton lockcon;
        private System.Windows.Forms.ToolStripButton unlockcon;
        private System.Windows.Forms.ToolStripButton brngfrnt;
        private System.Windows.Forms.ToolStripButton sndback;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton leftalign;
        private System.Windows.Forms.ToolStripButton rytalign;
        private System.Windows.Forms.ToolStripButton topalgn;
        private System.Windows.Forms.ToolStripButton bottomalign;
        private System.Windows.Forms.ToolStripButton halign;
        private System.Windows.Forms.ToolStripButton valign;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton zoomoutcon;
        /// <summary>
        /// Public zoom combo with ten preset percentages. It is editable, and SelectedIndexChanged,
        /// KeyDown and TextChanged are all wired, so choosing a preset, typing and pressing a key
        /// each reach a handler.
        /// </summary>
        public System.Windows.Forms.ToolStripComboBox tZoom;
        private System.Windows.Forms.ToolStripButton Zoomincon;
        private System.Windows.Forms.ToolStripButton fitwindw;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem triangleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem starToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem roundedRectangleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem diamondToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem arcToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem customPolygonToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton Managedataset;
        public System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton messagetoolStripButton4;
        /// <summary>
        /// A 26-pixel strip docked to the bottom, holding toolStrip2 filled across its full width.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Of the four side buttons, only Front starts visible; the other three start hidden. All
        /// four are public, so code outside this form can change their visibility.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton64;
        public System.Windows.Forms.ToolStripButton toolStripButton65;
        public System.Windows.Forms.ToolStripButton toolStripButton66;
        public System.Windows.Forms.ToolStripButton toolStripButton67;
        /// <summary>
        /// Horizontal ruler, 984 by 20, at the top of the scrolling panel1. hRuler2 is the vertical
        /// one (Vertical = true), 20 by 632, placed just below it at y 20. The anchors stretch each
        /// ruler along its own axis when panel1 resizes.
        /// </summary>
        public ZenbeNor.Controls.HRuler hRuler1;
        public ZenbeNor.Controls.HRuler hRuler2;
        public System.Windows.Forms.Panel panel12;
        public System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.Label label6;
        /// <summary>
        /// tabControl2 (Line), tabControl3 (Picture), tabControl4 (Text and Color), tabControl5
        /// (Shape), tabControl6 (Background and Insert Styles) and the hint panel panel25 all sit
        /// at (3, 45) inside panel7 and all start hidden. They share one spot, so showing more than
        /// one at a time makes them overlap.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox comboBox17;
        public System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label58;
        /// <summary>
        /// Picture gamma and contrast sliders run from 0 to 200 and start at 100. Brightness runs
        /// from -100 to 100 and starts at 0, and hue runs from 0 to 360. Note the different scale
        /// from the background sliders in panel9, which run from 0 to 40 and start at 20.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TrackBar trackBarcontrast;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TrackBar trackBarhue;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox6;
        public System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// The alignment combo, the source and data set combos, and the rotation spinner all share
        /// comboBox7_SelectedIndexChanged. That one handler therefore runs for four different kinds
        /// of change.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label73;
        /// <summary>
        /// Border style, the border color button20 and the border width numericUpDown11 all start
        /// disabled. checkBox8 (Border) has its own CheckedChanged handler, and comboBox10 and
        /// numericUpDown11 have their own change handlers too.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Solid Color starts checked in the Fore Color group, and Transparent (radioButton3)
        /// starts checked in the Back Color group. Radio buttons in the same group box exclude each
        /// other automatically, so each group always has exactly one choice.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label78;
        /// <summary>
        /// Both gradient angle spinners accept 0 to 360 and each has its own ValueChanged handler.
        /// The color swatches beside them are read-only text boxes that show the color through
        /// BackColor.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        public System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label87;
        /// <summary>
        /// Transparency accepts 0 to 255 and starts at 255, the range of a single color byte.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.ComboBox comboBox16;
        public System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Fills the Background tab and starts disabled, so none of its sliders or pictures respond
        /// until it is enabled. It holds a 236 by 90 preview (pictureBox5, zoom layout), four
        /// sliders and four 114 by 58 thumbnails arranged in a two-by-two grid.
        /// </summary>
        public System.Windows.Forms.Panel panel9;
        public System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label93;
        public System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Label label94;
        public System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label label95;
        public System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label label96;
        public System.Windows.Forms.TrackBar trackBar4;
        public System.Windows.Forms.PictureBox pictureBox33;
        public System.Windows.Forms.PictureBox pictureBox34;
        public System.Windows.Forms.PictureBox pictureBox35;
        public System.Windows.Forms.PictureBox pictureBox36;
        /// <summary>
        /// An ivory hint panel at the same spot as the property tabs, hidden at first. It asks the
        /// user to double-click an element on the card.
        /// </summary>
        public System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBox31;
        /// <summary>
        /// Its image is encoded while the form is being built: a fixed UPC-A value with a label, at
        /// 302 by 189 pixels, shown in a hidden 150 by 60 box placed directly on the form. An
        /// exception from BarcodeLib here propagates out of the MainForm constructor.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox22;
        /// <summary>
        /// Its background is a blank 150 by 60 Bitmap created at construction. Like pictureBox22,
        /// it is hidden and placed directly on the form at (0, 0).
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox23;
        /// <summary>
        /// Four white 397 by 559 panels, all hidden at (0, 0) directly on the form rather than
        /// inside panel1. All four are public.
        /// </summary>
        public System.Windows.Forms.Panel panel26;
        public System.Windows.Forms.Panel panel27;
        public System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Public font dialog. The "..." button beside the read-only font box on the Text tab calls
        /// button13_Click.
        /// </summary>
        public System.Windows.Forms.FontDialog fontDialog1;
    }
}
