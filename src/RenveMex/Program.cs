using System;
using System.Windows.Forms;

namespace RenveMex
{
    static class Program
    {
        /// <summary>
        /// MTV Setting tool の起動
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new TOP());
        }
    }
}
