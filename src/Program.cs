using System;
using System.Windows.Forms;
using Konfigurator.Controls;

namespace Konfigurator
{
    static class Program
    {
        /// <summary>
        /// The first argument picks the panel: RMUA hosts cwdrRMUA, none hosts cStandard.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            KonfiguratorControl panel;
            if (args.Length > 0 && args[0] == "RMUA")
                panel = new cwdrRMUA();
            else
                panel = new cStandard();
            Application.Run(new fKonfigurator(panel));
        }
    }
}
