/*
 * Entry point: enables visual styles and runs Form1 on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Line_function_Test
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
