/*
 * Enables visual styles, then runs the main form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace UCD9081_EVM_GUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Main_Form());
        }
    }
}
