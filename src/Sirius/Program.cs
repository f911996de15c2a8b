using System;
using System.Threading;
using System.Windows.Forms;

namespace Sirius
{
    internal static class Program
    {
        /// <summary>
        /// Runs MainForm. A restart (IsApplicationRestart) passes "True" so that the new instance
        /// skips the single-instance check while the old one is still closing.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            bool restarted = args.Length > 0 && args[0] == true.ToString();
            bool firstInstance;
            using (Mutex mutex = new Mutex(true, "SiriusII_SingleInstance", out firstInstance))
            {
                if (!firstInstance && !restarted)
                    return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }
    }
}
