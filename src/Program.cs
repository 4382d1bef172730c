using System;
using System.Windows.Forms;

namespace md5Checker
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée: le premier argument est le fichier à vérifier, "" quand il n'y en a pas.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmMain(args.Length > 0 ? args[0] : ""));
        }
    }
}
