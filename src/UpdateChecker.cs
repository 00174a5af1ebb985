/*
 * Checks a server over HTTP for a newer major or minor version than the running assembly,
 * downloads an installer into the temp folder and launches it. All three static methods share the
 * temp path in file, so InitUpdate starts the new installer only after DownloadNewVersion has
 * written it there. Errors in each step are logged instead of thrown, and the first two methods
 * then return false.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using tomic.tib.util;
using MelraTix.Properties;

namespace MelraTix
{
    class UpdateChecker
    {
        private static readonly log4net.ILog log = Logging.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private const string versionFile = "http://updates.example/downloads/Income/Updates/DoubleComfort/version.txt";
        private const string installerFileDE = "http://updates.example/downloads/Income/Updates/DoubleComfort/setupDoubleComfort.exe";

        /// <summary>
        /// The same temp path is deleted, overwritten and then executed, so each download replaces
        /// any earlier copy.
        /// </summary>
        private static string file = Path.Combine(Path.GetTempPath(), "setupDoubleComfort.exe"); 

        /// <summary>
        /// Only major and minor take part in the comparison; build and revision of the running
        /// assembly are ignored.
        /// </summary>
        private static int currentVersion = Assembly.GetExecutingAssembly().GetName().Version.Major;
        private static int minorVersion = Assembly.GetExecutingAssembly().GetName().Version.Minor; 

        /// <summary>
        /// Prüft ob eine neue Version zur Verfügung steht.
        /// </summary>
        /// <returns>Wahr wenn eine neuere Version.</returns>
        public static bool DetectNewVersion()
        {
            try
            {
                WebRequest request = WebRequest.Create(versionFile);
                WebResponse response = request.GetResponse();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                response.Close();

                // The response must split into exactly three dot-separated parts, e.g. "2.1.7"
                // gives ["2","1","7"]; any other count falls through to return false.
                string[] versiosStr = responseFromServer.Split('.');
                if (versiosStr.Length == 3)
                {
                    //major.minor.build
                    int major = Int32.Parse(versiosStr[0]);
                    int minor = Int32.Parse(versiosStr[1]);
                    // Example: running 2.1, server 2.3.0 gives true because the minor is higher;
                    // server 1.9.0 gives false because the major is lower, even though its minor
                    // is higher.
                    if (major > currentVersion || (major == currentVersion && minor > minorVersion))
                    {
                        return true;
                    }

                    return false;
                }

            }
            catch (Exception e)
            {
                // Network failures and non-numeric parts from Int32.Parse end here, and the method
                // reports no update.
                log.Error(e);
            }

            return false;
        }

        /// <summary>
        /// Download new version.
        /// </summary>
        /// <returns>Wahr wenn erfolgreich.</returns>
        public static bool DownloadNewVersion()
        {
            WebClient client = new WebClient();
            try
            {
                // Delete the file if it exists.
                if (File.Exists(file))
                {
                    // If the download then fails, no installer remains at the path for InitUpdate.
                    File.Delete(file);
                }

                client.DownloadFile(installerFileDE, file);
            }
            catch (Exception e)
            {
                log.Error(e);
                // Unlike the version check, a failed download is also shown to the user through a
                // resource string.
                MessageBox.Show(Resources.DOWNLOADERROR);
                return false;
            }

            return true;
        }

        public static void InitUpdate()
        {
            
                try
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo()
                    {
                        FileName = file
                    };

                    Process.Start(processStartInfo);
                }
                catch (Exception e)
                {
                    // If no file exists at the path, the start failure is only logged and the
                    // caller is not told.
                    log.Error(e);
                }
            
        }
    }
}
