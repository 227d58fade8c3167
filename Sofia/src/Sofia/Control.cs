/*
 * Checks an update server for a newer program version, downloads the files listed in the server's
 * manifest into an Update folder, and installs them in two phases. The manifest's first line
 * carries "Version=..." and each later line holds '|'-separated fields: download name, target
 * name, destination path with a ROOT placeholder, and an optional mode. BuscarNuevaVersion
 * downloads the files and saves the manifest locally. UpdateVersionFASE1 checks the downloads,
 * renames them, hands the manifest over as Update.now and starts the copy of the program in the
 * Update folder with /UPDATE. That copy runs UpdateVersionFASE2, which backs up the installed
 * files and copies the new ones over them. A second region queries the licence server and marks a
 * licence as used.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace Sofia
{ 
    /// <summary>
    /// Exposes the running program's version as a string, so that ToString and StrVersion give the
    /// same text.
    /// </summary>
    public class VersionSofia
    {
        public override string ToString()
        {
            return StrVersion;
        }
        
        /// <summary>
        /// Compared as a plain string against the versions the server and the local manifest
        /// report, e.g. "2.01.08".CompareTo("2.01.07") is greater than zero, so the server copy
        /// counts as newer.
        /// </summary>
        public static string StrVersion = "2.01.07";
    }

    #region UPDATE

    /// <summary>
    /// Holds the shared paths and the update steps; only the check and download steps and the
    /// licence calls need an instance, because they read the licence settings.
    /// </summary>
    class UpdateManager
    {
        /// <summary>
        /// The licence decides which server script GetVersionWeb asks for the manifest.
        /// </summary>
        public UpdateManager(ControlLicencias Licencia)
        {
            this.Licencia = Licencia;
        }

        /// <summary>
        /// Built from the folder of the running executable, so in the copy started from the Update
        /// folder these paths resolve one level deeper.
        /// </summary>
        public static string PathUpdate = Application.StartupPath + "\\Update\\";
        public static string PathBackUp = Application.StartupPath + "\\Backup\\";
        /// <summary>
        /// The saved manifest marks which version has already been downloaded; deleting it makes
        /// the next check download again.
        /// </summary>
        public static string FileLocalUpdate = PathUpdate + "version.update";
        ControlLicencias Licencia;
        
        /// <summary>
        /// Returns only the response stream, so the caller must close it; a failed HTTP status
        /// makes GetResponse throw instead of returning.
        /// </summary>
        internal static Stream GetFileHttp(Uri address)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.KeepAlive = false;
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";
            request.AllowWriteStreamBuffering = false;
            request.AllowAutoRedirect = true;
            WebResponse response = request.GetResponse();
            Stream webStream = response.GetResponseStream();
            return webStream;
        }

        /// <summary>
        /// Obtengo un fichero del servidor de descargas y lo descodifico con el codificador por defecto
        /// </summary>
        private static Stream GetFileHttpAndDefaultDecode(string FileGet)
        {
            // FileGet is appended as is, so it may carry a query string such as
            // "?Version=2.01.07".
            var FileWeb = new Uri("https://updates.example/sofia/download/" + FileGet);
            return SofiaUpLoadManager.Codificar.Decode(GetFileHttp(FileWeb));
        }


        /// <summary>
        /// Returns the server version only when it is newer than the running one, otherwise "", and
        /// hands back the whole manifest text through FileUpdate for the download step.
        /// </summary>
        private string GetVersionWeb(out string FileUpdate)
        {
            Stream webStream = null;
            try
            {
                // Demo or non-auto-update licences ask a different server script for the manifest.
                if (Licencia.Demo || !Licencia.AutoUpdate)
                {
                    webStream = GetFileHttpAndDefaultDecode("Sofia.UpdateSave.php?Version="+VersionSofia.StrVersion);
                }
                else
                {
                    //Pregunto a la web si hay actualizaciones.
                    webStream = GetFileHttpAndDefaultDecode("Sofia.Update.php?Version="+VersionSofia.StrVersion);
                }

                // Assumes the decoded stream is a MemoryStream; any other type makes the cast
                // throw, which BuscarNuevaVersion turns into a null result.
                FileUpdate = Encoding.Default.GetString(((MemoryStream)webStream).ToArray());
                if (FileUpdate.IndexOf("Version=") != -1)
                {
                    //Si la versión de la web es más actual que la versión actual devuelvo su número.
                    string VersionWeb = GetNumeroVersion(FileUpdate);

                    if (VersionWeb.CompareTo(VersionSofia.StrVersion) > 0)
                    {
                        return VersionWeb;
                    }
                }
            }
            finally
            {
                if (webStream != null)
                {
                    webStream.Close();
                }
            }
            return "";
        }

        /// <summary>
        /// Takes the text after '=' on the first line, e.g. "Version=2.01.08\r\nA|B|ROOT|X" gives
        /// "2.01.08"; a first line without '=' throws IndexOutOfRangeException.
        /// </summary>
        private static string GetNumeroVersion(string FileUpdate)
        {
            var shortFileUpdate = FileUpdate.Split('\r')[0];
            return shortFileUpdate.Split('=')[1];
        }

       /// <summary>
       /// Busca una nueva versión. Devuelve this si hay una actualización descargada lista para instalar
       /// y null en caso contrario.
       /// </summary>
        public object BuscarNuevaVersion(ToolStripStatusLabel Label)
        {
            string FileUpdate;
            try
            {
                //Busco si la versión web es mayor que mi versión y devuelvo el fichero.
                var VersionWeb = GetVersionWeb(out FileUpdate);
                //Busco si tengo una versión cacheada en local.
                var VersionCache = GetVersionCache();

                //Si la versión web es mayor que la cacheada descargo la actualización. Devuelvo this si la bajé con éxito o null si no pude bajarla.
                if (!String.IsNullOrEmpty(VersionWeb))
                {
                    // A server version newer than the cached one, or no cache at all, starts a
                    // fresh download, and the label is only changed on this path.
                    if (String.IsNullOrEmpty(VersionCache) || VersionWeb.CompareTo(VersionCache) > 0)
                    {
                        Label.Text = "Descargando actualización...";
                        return Descargar(FileUpdate);
                    }
                }
                if (!String.IsNullOrEmpty(VersionWeb))
                {
                    // A cached manifest with the same version as the server means the files are
                    // already downloaded, so no request is repeated and the update counts as
                    // ready.
                    if (String.IsNullOrEmpty(VersionCache) || VersionWeb.CompareTo(VersionCache) == 0)
                    {
                        return this;
                    }
                }
            }
            catch (Exception)
            {
               // Any failure while checking or downloading clears the status text and reports that
               // no update is ready.
               Label.Text = "";
            }
            return null;
        }

        /// <summary>
        /// Downloads every needed manifest entry into the Update folder and, only after all of them
        /// succeed, saves the manifest as the local cache; returns this on success and null on
        /// failure.
        /// </summary>
        private object Descargar(string Files)
        {
            Stream webStream = null;
            FileStream File = null;

            try
            {
                string[] FilesArray = Files.Split('\r');

                // Starts at 1 because the first line holds the version, not a file.
                for (int i = 1; i < FilesArray.Length; i++)
                {
                    
                    string[] ParamsDescargar = FilesArray[i].Split('|');
                    // Splitting on '\r' leaves the '\n' of a CRLF pair at the start of each line,
                    // so it is trimmed off the name.
                    var Name = ParamsDescargar[0].TrimStart('\n').TrimEnd('\n');
                    
                    if (DescargarFichero(ParamsDescargar, false))
                    {
                        webStream = GetFileHttpAndDefaultDecode(Name);
                        // Each file is first written to Temp.tmp, so a broken download never
                        // replaces an earlier complete file of the same name.
                        File = new FileStream(PathUpdate + "Temp.tmp", FileMode.Create, FileAccess.ReadWrite);
                        int b = webStream.ReadByte();
                        while (b != -1)
                        {
                            File.WriteByte((byte)b);
                            b = webStream.ReadByte();
                        }
                        File.Flush();
                        File.Close();
                        //Borro el que existe.
                        System.IO.File.Delete(PathUpdate + Name);
                        // File.Delete does nothing when the file is absent, so the move works both
                        // for new names and for names already downloaded.
                        System.IO.File.Move(PathUpdate + "Temp.tmp", PathUpdate + Name);
                    }
                }
                // Saving the manifest last makes GetVersionCache report the new version only after
                // every file was fetched.
                File = new FileStream(FileLocalUpdate, FileMode.Create, FileAccess.ReadWrite);
                File.Write(Encoding.Default.GetBytes(Files), 0, Files.Length);
                File.Flush();
                File.Close();

                return this;
            }
            catch (Exception)
            {
                // Removing the cache manifest makes the next check treat the version as not
                // downloaded.
                System.IO.File.Delete(FileLocalUpdate);
                return null;
            }
            finally
            {

                if (webStream != null)
                {
                    webStream.Close();
                }
                if (File != null)
                {
                    File.Close();
                }
            }
        }

        /// <summary>
        /// Returns false only for an entry with at least four fields whose mode is "ONLYNOTEXITS"
        /// and whose target file already exists at its destination; shorter entries and any
        /// exception mean the file is needed.
        /// </summary>
        private static bool DescargarFichero(string[] ParamsDescargar, bool Fase2)
        {
            try
            {
                if (ParamsDescargar.Length > 3)
                {
                    var Mode = ParamsDescargar[3];
                    var Name = ParamsDescargar[1];
                    string Path;
                    if (Fase2)
                    {
                        // In the second phase the program runs from the Update folder, so the
                        // install root is the startup path cut before "\Update", e.g.
                        // "C:\App\Update" gives "C:\App".
                        Path = Application.StartupPath.Substring(0, Application.StartupPath.IndexOf("\\Update", StringComparison.OrdinalIgnoreCase));
                    }
                    else
                    {
                        Path = Application.StartupPath;
                    }
                    // ROOT in the manifest path is replaced by the root, e.g. "ROOT\Plugins"
                    // becomes "C:\App\Plugins\".
                    Path = ParamsDescargar[2].TrimStart('\n').TrimEnd('\n').Replace("ROOT",Path) + "\\";
                    if (Path[Path.Length-1] != '\\')
                    {
                        Path += "\\";
                    }
                    // Mode is compared without trimming, so a trailing '\n' or space on the fourth
                    // field keeps this check from matching.
                    if (Mode == "ONLYNOTEXITS" && File.Exists(Path + Name))
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while checking counts as needed, so the file is downloaded or
                // installed again.
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns the version of the saved manifest, or "" if it is missing, unreadable or has no
        /// "Version=" line; also creates the Update folder so the download step can write into it.
        /// </summary>
        private static string GetVersionCache()
        {
            try
            {
                if (!Directory.Exists(PathUpdate))
                {
                    Directory.CreateDirectory(PathUpdate);
                }
                var Content = GetFicheroVersionLocal();
                if (Content.IndexOf("Version=")!=-1)
                {
                    return GetNumeroVersion(Content);
                }
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// Reads the whole file with the default encoding and returns "" when it does not exist;
        /// the stream is closed in every case.
        /// </summary>
        private static string GetFicheroVersionLocal(string NomFicheroLocal)
        {
            FileStream Filestr = null;
            try
            {
                
                
                if (File.Exists(NomFicheroLocal))
                {
                    Filestr = File.Open(NomFicheroLocal, FileMode.Open);
                    var FileContent = new byte[Filestr.Length];
                    Filestr.Read(FileContent, 0, (int)Filestr.Length);
                    var Content = Encoding.Default.GetString(FileContent);
                    return Content;
                }
                return "";
            }
            finally
            {
                if (Filestr != null)
                {
                    Filestr.Close();
                }
            }
        }

        private static string GetFicheroVersionLocal()
        {
            return GetFicheroVersionLocal(FileLocalUpdate);
        }

        /// <summary>
        /// Runs in the copy started from the Update folder: backs up each needed installed file,
        /// copies the new one into place and returns the destination path of the first manifest
        /// entry, or "" if that entry was skipped.
        /// </summary>
        public static string UpdateVersionFASE2()
        {
            string FicheroPequeno = "";
            // Waits five seconds before any installed file is moved or overwritten.
            Thread.Sleep(5000);
            if (!Directory.Exists(PathBackUp))
            {
                Directory.CreateDirectory(PathBackUp);
            }
            // ReadAllLines splits on line breaks, so unlike the '\r' splits elsewhere these lines
            // carry no leading '\n'.
            var Ficheros = File.ReadAllLines(Application.StartupPath + "\\Update.now");
            for (int i = 1; i < Ficheros.Length; i++)
            {
                string[] ParamsDescargar = Ficheros[i].Split('|');

                if (DescargarFichero(ParamsDescargar, true))
                {
                    var Temp1 = Ficheros[i].Split('|');
                    var Name = Temp1[1].TrimStart('\n').TrimEnd('\n');
                    var Temp = Temp1[2].TrimStart('\n').TrimEnd('\n');
                    // Same install root as in DescargarFichero's second phase, e.g.
                    // "C:\App\Update" gives "C:\App".
                    var Path = Application.StartupPath.Substring(0, Application.StartupPath.IndexOf("\\Update", StringComparison.OrdinalIgnoreCase));
                    Path = Temp.Replace("ROOT",Path) + "\\";
                    if (Path[Path.Length - 1] != '\\')
                    {
                        Path += "\\";
                    }
                    try
                    {
                        if (Directory.Exists(Path))
                        {
                            // The old file is moved to the backup folder with a date suffix, e.g.
                            // "Sofia.exe_20240131" for a run on that day.
                            File.Move(Path + Name, PathBackUp + Name + "_" + DateTime.Now.ToString("yyyyMMdd"));
                        }
                        else
                        {
                            Directory.CreateDirectory(Path);
                        }
                        File.SetAttributes(Path + Name, FileAttributes.Normal);
                    }
                    catch (Exception) { }
                    // Overwrites the destination even when the backup or attribute step above
                    // failed, because those exceptions are swallowed.
                    File.Copy(Application.StartupPath + "\\" + Name, Path + Name, true);
                    // Only the first manifest entry after the version line sets the return value.
                    if (i == 1)
                    {
                        FicheroPequeno = (Path + Name);
                    }
                }
            }
            File.Delete(Application.StartupPath + "\\Update.now");
            return FicheroPequeno;
        }

        /// <summary>
        /// Returns true once the update process has been started; on any failure it deletes the
        /// cache manifest, shows the error and returns false so the update is downloaded again
        /// later.
        /// </summary>
        public static bool UpdateVersionFASE1()
        {
            string FilesDownloadStr="";

            try
            {
                // Must run before the renames, because it checks files under their download names.
                FilesDownloadStr = ComprobarFicherosDescargados(FilesDownloadStr);

                // Also moves the manifest to Update.now, which the started process reads from its
                // own startup folder.
                RenombrarFicheros();

                //Se lanza el ejecutable de Update.
                Process.Start(new ProcessStartInfo(PathUpdate + "Sofia.exe", "/UPDATE") { UseShellExecute = true});
            }
            catch (Exception exception)
            {
                // Without the cache manifest the next BuscarNuevaVersion downloads every file
                // again.
                File.Delete(FileLocalUpdate);
                MessageBox.Show(exception.Message, AppName.Name + " Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Renames each needed download from its download name to its target name inside the Update
        /// folder, replacing any file already there.
        /// </summary>
        private static void RenombrarFicheros()
        {
            var FilesDownload = File.ReadAllLines(FileLocalUpdate);
            for (int i = 1; i < FilesDownload.Length;i++)
            {
                string[] ParamsDescargar = FilesDownload[i].Split('|');
                if (DescargarFichero(ParamsDescargar,false))
                {
                    var Temp = FilesDownload[i].Split('|')[0];
                    Temp = Temp.TrimStart('\n').TrimEnd('\n');

                    var TempDest = FilesDownload[i].Split('|')[1];
                    TempDest = TempDest.TrimStart('\n').TrimEnd('\n');

                    File.Delete(PathUpdate + TempDest);
                    File.Move(PathUpdate + Temp, PathUpdate + TempDest);
                }
            }

            // After this move the cache manifest no longer exists, so GetVersionCache returns ""
            // until the next download.
            File.Delete(PathUpdate + "Update.now");
            File.Move(FileLocalUpdate, PathUpdate + "Update.now");
        }

        /// <summary>
        /// Throws if any needed manifest entry has no downloaded file in the Update folder;
        /// otherwise returns the manifest text.
        /// </summary>
        private static string ComprobarFicherosDescargados(string FilesDownloadStr)
        {
            try
            {
                FilesDownloadStr = GetFicheroVersionLocal();
            }
            catch (Exception)
            {
               // A read failure is reported as the manifest itself not being downloaded.
               LanzarNoExisteFichero(FileLocalUpdate);
            }

            var FilesDownload = FilesDownloadStr.Split('\r');
            for (int i = 1;i<FilesDownload.Length; i++)
            {
                string[] ParamsDescargar = FilesDownload[i].Split('|');
                if (DescargarFichero(ParamsDescargar, false))
                {
                    var ficheroRefencia = FilesDownload[i].Split('|')[0];
                    ficheroRefencia = ficheroRefencia.TrimStart('\n').TrimEnd('\n');
                    
                    if (!File.Exists(PathUpdate + ficheroRefencia))
                    {
                        LanzarNoExisteFichero(ficheroRefencia);
                    }
                }
            }
            return FilesDownloadStr;
        }

        /// <summary>
        /// Always throws; UpdateVersionFASE1 catches the exception and shows its message to the
        /// user.
        /// </summary>
        private static void LanzarNoExisteFichero(string FileDownload)
        {
            throw new Exception("El fichero " + FileDownload + "\r\nes necesario para completar la actualización y no se descargó correctamente.\r\nSofía descargará automáticamente el fichero en el siguiente inicio.");
        }

        #endregion

        #region CONTROL REMOTO

        /// <summary>
        /// Asks the licence server twice: the first reply is read as plain text to detect
        /// "[ERROR]", the second is decoded and returned; every failure is rethrown with the prefix
        /// "A00A-".
        /// </summary>
        internal string GetFileLicencia(string Licencia)
        {
            Stream webStream = null;
            try
            {
                var FileURl = new Uri("http://updates.example/sofia/licencias/Licencia.php?Licencia="+Licencia);
                webStream = GetFileHttp(FileURl);
                StreamReader sr = new StreamReader(webStream);
                var StrContent = sr.ReadToEnd();

                // The error text from the server becomes the exception message and so ends up
                // after the "A00A-" prefix.
                if (StrContent.IndexOf("[ERROR]") != -1)
                {
                    webStream.Close();
                    sr.Close();
                    throw new Exception(StrContent);
                }

                Stream webStream2 = null;
                StreamReader sr2 = null;

                try
                {
                    // The same URL is requested again because the first stream was already read to
                    // its end as plain text.
                    webStream2 = GetFileHttp(FileURl);
                    sr2 = new StreamReader(SofiaUpLoadManager.Codificar.Decode(webStream2));
                    return sr2.ReadToEnd();
                }
                finally
                {
                    if (webStream2 != null)
                    {
                        webStream2.Close();
                    }
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
            catch(Exception e)
            {
                throw new Exception("A00A-"+e.Message);
            }
        }


        /// <summary>
        /// Sends the licence and today's date as ddMMyyyy; the reply body is not read, only whether
        /// the request succeeds.
        /// </summary>
        internal string MarcarLicenciaUsada(string Licencia)
        {
            try
            {
                var Hoy = DateTime.Today;
                var FileURl = new Uri("http://updates.example/sofia/licencias/Licenciar.php?Licencia="+Licencia+"&Fecha="+Hoy.ToString("ddMMyyyy"));
                Stream webStream = GetFileHttp(FileURl);
                webStream.Close();
            }
            catch(Exception)
            {
                // Any failure, including a network error, is reported only as the code "D0001".
                throw new Exception("D0001");
            }
            return "[OK]";
        }

        #endregion
    }

   


}
