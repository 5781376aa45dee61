using System;
using System.Windows.Forms;

namespace ZenbeNor
{
    internal static class Program
    {
        // Window title used as PRODUCT_APP_NAME + "(" + file + ")".
        public static readonly string PRODUCT_APP_NAME = "Greeting Card Designer";

        // The program holds no registration code: the trial stamp on printed pages stays in force.
        public const bool YES_ITS_DEMO = true;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\dataset");
            Application.Run(new MainForm());
        }
    }
}
