using System;
using System.Windows.Forms;

namespace TachoMeterReader.App
{
    static class Program
    {
        /// <summary>
        /// Diem khoi dau cua chuong trinh
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMainProgram());
        }
    }
}
