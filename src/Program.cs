using System;
using System.Windows.Forms;

namespace WheelProfile
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application. Avec le seul argument FrmTest, c'est la
        /// fenêtre de test du graphe qui s'ouvre.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Lit la section log4net du fichier .config
            log4net.Config.XmlConfigurator.Configure();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length == 1 && args[0] == "FrmTest")
                Application.Run(new FrmTest());
            else
                Application.Run(new FrmMain());
        }
    }
}
