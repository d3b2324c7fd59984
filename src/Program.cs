/*
 * Starts the Windows Forms application on a form chosen by class name at run time, so one
 * executable can open any form in the UI namespace.
 */
using System;
using System.Windows.Forms;

namespace UI
{
    static class Program
    {
        /// <summary>
        /// 程序入口：运行名为第一个参数的窗体（UI 命名空间），没有参数时运行 FrmAttemperVehicleAnalysisByCar。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string name = args.Length > 0 ? args[0] : "FrmAttemperVehicleAnalysisByCar";
            Application.Run((Form)Activator.CreateInstance(Type.GetType("UI." + name, true)));
        }
    }
}
