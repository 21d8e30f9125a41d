using System;
using System.Windows.Forms;

namespace sqlPad
{
    static class Program
    {
        /// <summary>
        /// The start values are the six that dbObjects takes, provider first; those not given are null.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string[] values = new string[6];
            Array.Copy(args, values, Math.Min(args.Length, values.Length));

            Application.EnableVisualStyles();
            Application.Run(new mainWindow(values));
        }
    }
}
