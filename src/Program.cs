/*
 * Entry point: turns on visual styles and the default text rendering, then runs GenerateMathsForm
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace GenerateCertainMathsTools
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GenerateMathsForm());
        }
    }
}
