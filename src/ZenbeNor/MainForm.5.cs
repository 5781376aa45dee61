using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class MainForm : Form
    {
        // Card size in px (size1), cut/copy state and the zoom kept between pages.
        public double width, height;
        public int width1, height2;
        public bool status2;
        public int controlvalue;
        public string tempcurrentzoom = "100%", currentzoom = "100%";
        public int removevalue, currentvalue;
        public int orignlht, orignlwd, inchwd, inchht;
        public int discsize11, discsize22, minidiscsize1, minidiscsize2;
        // Grid shown on each page and its style ("Dotted Grid" / "Checked Grid").
        public bool gridview, gridview2, gridview3, gridview4;
        public string gridtype = "Dotted Grid", gridtype2 = "Dotted Grid", gridtype3 = "Dotted Grid", gridtype4 = "Dotted Grid";
        public string retshape = "";
        public bool dynamicflag, controlsizeflag = true, brngfrontflag, _enable, effectchngeflag = true, pasteError = true;
        // Set on every paint and print; Dirty is the design's unsaved-changes flag.
        public bool dirty;
        private bool changed;
        public UserControl2 controlPaste;
        public string openfile = "", savefile2 = "";
        // Redo stores of pages 1 to 4.
        public Template undotemp = new Template(), undotemp1 = new Template(), undotemp2 = new Template(), undotemp3 = new Template();
        // Mail settings, written back by the Mail window.
        public string UserName = "", EmailId = "", Password = "", SmptServer = "", PortNo = "";
        public int TypeOfEncrypted = -1;
        public bool EnableSSL;

        public bool Dirty
        {
            get { return changed; }
            set { changed = value; }
        }

        public void watremark() { }
        public bool CloseDocument() { return true; }
        public void enableControls() { }
        public void enableallcontrols() { }
        public void DeserializeData2(string path) { }
        public bool SaveDocument(bool saveAs) { return false; }
        public void removepanel7() { }
        public void enablecon() { }
        public void disablecon() { }
        public void disable() { }
        public int tabindx(Control page) { return 0; }
        public void setsize(float wd, float ht, int conht, UserControl2 con) { }
        public void insertintolist(UserControl2 c) { }
        public DashStyle dash(string s) { return DashStyle.Solid; }
        public void txtsize(UserControl2 c) { }
        public Bitmap processing() { return null; }
        public void addothereffects(Bitmap b) { }
        public void changeback() { }
        public void changebackeffect(Image img) { }
        public void resize() { }
        public void loaddataset() { }
        public void linefunction(UserControl2 c) { }
        public void picturefunction(UserControl2 c) { }
        public void textfunction(UserControl2 c) { }
        public void toolfunction(UserControl2 c) { }
        public void childhtwd(int w, int h) { }
        public void discsize(int d1, int d2) { }
        public void adddata1(UserControl2 c) { }
        public void adddata2(UserControl2 c) { }
        public void adddata3(UserControl2 c) { }
        public void adddata4(UserControl2 c) { }
        public void ZoomInOut1(double i, int f) { }
        public void ZoomInOut2(double i, int f) { }
        public void ZoomInOut3(double i, int f) { }
        public void ZoomInOut4(double i, int f) { }
        public void changeshape(string s) { }
        public void _120() { }
        public void _80() { }
        public void properties() { }
        public void saveimage() { }
        public void bringfront() { }
        public void sendback() { }
        public void lockcont() { }
        public void unlockcontrols() { }
        public void align(string side) { }
        public void undofunction() { }
        public void redofunction() { }
    }
}
