/*
 * Starts the application by choosing a thread culture from the system's two-letter language and
 * using it for both formatting and resource lookup. It then asks UpdateChecker whether a newer
 * version exists. If one does and the user agrees, it downloads it and calls InitUpdate instead of
 * opening a form. Otherwise, or if the download fails, StartForm runs with the command-line
 * arguments.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using MelraTix.Properties;

namespace MelraTix
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only German, Italian, French and Spanish get their own culture; any other language,
            // such as "nl", falls back to en-US.
            if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper() == "DE")
            {
                Thread.CurrentThread.CurrentCulture =
                new CultureInfo("de-DE");
            }
            else if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper() == "IT")
            {
                Thread.CurrentThread.CurrentCulture =
                new CultureInfo("it-IT");
            }
            else if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper() == "FR")
            {
                Thread.CurrentThread.CurrentCulture =
                new CultureInfo("fr-FR");
            }
            else if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper() == "ES")
            {
                Thread.CurrentThread.CurrentCulture =
                new CultureInfo("es-ES");
            }
            else
            {
                Thread.CurrentThread.CurrentCulture =
                new CultureInfo("en-US");
            }
            // Copying the culture into CurrentUICulture makes Resources strings such as EXIST load
            // in that language, so it must happen before the message box below.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;

            if (UpdateChecker.DetectNewVersion())
            {
                DialogResult result = MessageBox.Show(Resources.EXIST,
                    Resources.NEUEVERSION, MessageBoxButtons.YesNo);
                if(result == DialogResult.Yes)
                {
                    if(UpdateChecker.DownloadNewVersion())
                    {
                        // After a successful download no form is run, so Main returns once
                        // InitUpdate does.
                        UpdateChecker.InitUpdate();
                        
                    }
                    else
                    {
                        Application.Run(new StartForm(args));
                    }
                }
                else
                {
                    Application.Run(new StartForm(args));
                }
            }
            else
            {
                 Application.Run(new StartForm(args));
            }
        }
    }
}
