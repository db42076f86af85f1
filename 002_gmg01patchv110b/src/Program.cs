/*
 * Starts the Windows Forms app: it turns on visual styles and GDI text rendering, then runs Form1
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace gmg_01_patch_v110b
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
