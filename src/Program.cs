/*
 * Starts the Windows Forms application. Main sets visual styles and text rendering, calls Startup
 * to fill the shared statiche fields (paths, extraction archive, licence flag), then runs
 * FormMain. Because Startup runs first, these values are set before the form is constructed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LaRegolaSpia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms throws if this is called after any window exists, so it must come before
            // Startup and the form.
            Application.SetCompatibleTextRenderingDefault(false);

            Startup();

            Application.Run(new FormMain());
        }

        static void Startup()
        {
            statiche.ExecutionPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            
            statiche.DBFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LaRegolaSpia\\archivio_lotto.txt";
            statiche.archivio = new LottoLibraryDL.ArchivioEstrazioni(statiche.DBFileName, true);

            statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LaRegolaSpia\\settings.xml";

            try
            {
                GestoreLicenzeBL.Activation p = new GestoreLicenzeBL.Activation(statiche.configFileName, statiche.uniqueSoftwareId);

                // On a failed activation nothing is assigned, so licenziato keeps the value it
                // already had.
                if (!p.CheckAttivazione())
                {
                }
                else
                {
                    statiche.licenziato = true;
                }
            }
            catch { statiche.licenziato = false; }
        }
    }
}
