/*
 * Keeps the program up to date from an HTTP server in two phases. BuscarNuevaVersion fetches a
 * manifest whose first line is Version=x.y.z and whose other lines are '|'-separated file entries.
 * When that version is newer than both the running version and the cached one, Descargar downloads
 * each file into the Update folder and saves the manifest as version.update. UpdateVersionFASE1
 * then checks that every file is present, renames the files to their installed names, moves the
 * manifest to Update.now and starts the staged Sofia.exe with /UPDATE. UpdateVersionFASE2 backs up
 * and replaces the installed files, and the class also fetches and marks licences on the same
 * server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using SofiaUpLoadManager;

namespace Sofia
{
    /// <summary>
    /// Clase para actualizar desde la versión actual HTTP sofia a otra versión superior
    /// </summary>
    class UpdateManager
    {
        /// <summary>
        /// Staging folder for downloaded files; every path built from it relies on its trailing
        /// backslash.
        /// </summary>
        public static string PathUpdate = Application.StartupPath + @"\Update\";
        /// <summary>
        /// UpdateVersionFASE2 moves the files it is about to replace into this folder, with a date
        /// suffix added to each name.
        /// </summary>
        public static string PathBackUp = Application.StartupPath + @"\Backup\";
        /// <summary>
        /// Manifest of the last complete download. Its Version line decides whether
        /// BuscarNuevaVersion downloads again, and any failure deletes it so the next check starts
        /// over.
        /// </summary>
        public static string FileLocalUpdate = PathUpdate + "version.update";
        /// <summary>
        /// Licence read by GetVersionWeb to choose which server script answers.
        /// </summary>
        ControlLicencias Licencia;

        public UpdateManager(ControlLicencias Licencia)
        {
            this.Licencia = Licencia;
        }

        /// <summary>
        /// Descarga de un fichero remoto HTTP devolviendo un Stream
        /// </summary>
        /// <param name="address">URI del fichero</param>
        /// <returns>Stream del fichero remoto</returns>
        internal static Stream GetFileHttp(Uri address)
        {
            // Plain GET that follows redirects and keeps no persistent connection. GetResponse
            // throws on HTTP errors, and the caller owns the returned stream and must close it.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(address);
            request.KeepAlive = false;
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";
            request.AllowWriteStreamBuffering = false;
            request.AllowAutoRedirect = true;

            return request.GetResponse().GetResponseStream();
        }

        /// <summary>
        /// Descargar un fichero remoto
        /// </summary>
        /// <param name="FileGet"></param>
        /// <returns></returns>
        private static Stream GetFileHttpAndDefaultDecode(string FileGet)
        {
            // Server files live under app/download/ below the UrlServidor setting, and the raw
            // stream always passes through Codificar.Decode before it is read.
            return Codificar.Decode(GetFileHttp(new Uri(Properties.Settings.Default.UrlServidor + "app/download/" + FileGet)));
        }

        /// <summary>
        /// Obtener el número de la versión actual del servidor de actualización HTTP
        /// </summary>
        /// <returns></returns>
        private string GetVersionWeb(out string FileUpdate)
        {
            // Returns the server version only when it is strictly newer than the running
            // VersionSofia.StrVersion, and an empty string otherwise. On a normal return
            // FileUpdate holds the whole manifest text for Descargar.
            Stream stream = null;
            try
            {
                // Demo licences and licences without AutoUpdate query a different script from
                // auto-updating ones, and both send the running version as a query parameter.
                if (this.Licencia.Demo || !this.Licencia.AutoUpdate)
                {
                    stream = GetFileHttpAndDefaultDecode("Sofia.UpdateSave.php?Version=" +
                                                                   VersionSofia.StrVersion);
                }
                else
                {
                    stream = GetFileHttpAndDefaultDecode("Sofia.Update.php?Version=" +
                                                                   VersionSofia.StrVersion);
                }
                
                // The cast requires Decode to return a MemoryStream; any other stream type throws
                // InvalidCastException here, which BuscarNuevaVersion catches.
                FileUpdate = System.Text.Encoding.Default.GetString(((MemoryStream)stream).ToArray());
                
                // A reply without a Version= marker counts as no update.
                if (FileUpdate.IndexOf("Version=") != -1)
                {
                    string Version = GetNumeroVersion(FileUpdate);
                    if (esVersionMasActual(VersionSofia.StrVersion, Version))
                        return Version;
                }
            }
            finally
            {
                if (stream != null) stream.Close();
            }
            return "";
        }

        /// <summary>
        /// Takes the text after '=' on the first line. For "Version=2.1.5\r\nA|B|C" the first split
        /// gives "Version=2.1.5" and the result is "2.1.5". It throws if the first line has no '='.
        /// </summary>
        private static string GetNumeroVersion(string FileUpdate)
        {
            return FileUpdate.Split('\r')[0].Split('=')[1];
        }

        /// <summary>
        /// Comprobamos si current_v es antigua con respecto a new_v
        /// </summary>
        /// <param name="current_v"></param>
        /// <param name="new_v"></param>
        /// <returns></returns>
        public bool esVersionMasActual(string current_v, string new_v)
        {
            // Compares the first three dot-separated parts as numbers, major first. For 1.2.3
            // against 1.3.0 the majors are equal, the minors 2 and 3 differ, and 3 > 2, so the
            // result is true. Equal versions, an older new_v, fewer than three parts, or
            // non-numeric or out-of-Int16-range parts all give false, because parse and index
            // errors are swallowed.
            string[] current = current_v.Split('.');
            string[] _new = new_v.Split('.');
            try
            {
                if (Int16.Parse(current[0]) == Int16.Parse(_new[0]))
                {
                    if (Int16.Parse(current[1]) == Int16.Parse(_new[1]))
                    {
                        if (Int16.Parse(_new[2]) > Int16.Parse(current[2]))
                            return true;
                    }
                    else if (Int16.Parse(_new[1]) > Int16.Parse(current[1]))
                        return true;
                }
                else if (Int16.Parse(_new[0]) > Int16.Parse(current[0]))
                    return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Comprobamos si current_v es idéntica con respecto a new_v
        /// </summary>
        /// <param name="current_v"></param>
        /// <param name="new_v"></param>
        /// <returns></returns>
        public bool esVersionIdentica(string current_v, string new_v)
        {
            // True only when all three numeric parts match, so 1.02.3 equals 1.2.3. Parts after
            // the third are ignored, and any parse or index error gives false.
            string[] current = current_v.Split('.');
            string[] _new = new_v.Split('.');
            try
            {
                if ((Int16.Parse(current[0]) == Int16.Parse(_new[0])) && (Int16.Parse(current[1]) == Int16.Parse(_new[1])) && (Int16.Parse(current[2]) == Int16.Parse(_new[2])))
                    return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Buscar una nueva versión en el servidor HTTP
        /// </summary>
        /// <param name="Label">Label donde imprimir los mensajes de aviso</param>
        /// <returns></returns>
        public object BuscarNuevaVersion(ToolStripStatusLabel Label)
        {
            // Returns this when an update is ready in the Update folder, whether just downloaded
            // or already cached at the same version. Returns null when there is nothing new, when
            // the download fails or when any error occurs.
            try
            {
                string FileUpdate;
                string version = GetVersionWeb(out FileUpdate);
                // Cached version read from version.update; it is empty while no complete download
                // exists.
                string actual = GetVersionCache();
                if (!String.IsNullOrEmpty(version))
                {
                    // Downloads when nothing is cached or the cached copy is older. For a cached
                    // 1.2.0 and a server 1.3.0, all files are fetched again.
                    if (String.IsNullOrEmpty(actual) || esVersionMasActual(actual, version))
                    {
                        Avisar(Label, "Descargando actualización...");
                        return Descargar(FileUpdate);
                    }
                }
                if (!String.IsNullOrEmpty(version))
                {
                    // The server version is already fully cached, so the staged files are reused
                    // without downloading.
                    if (String.IsNullOrEmpty(actual) || esVersionIdentica(actual, version))
                    {
                        return this;
                    }
                }
            }
            catch (Exception)
            {
                // On error any progress message is cleared rather than left showing.
                Avisar(Label, "");
            }
            return null;
        }

        /// <summary>
        /// La búsqueda corre en un hilo de trabajo: la etiqueta se cambia en el hilo de su barra.
        /// </summary>
        private static void Avisar(ToolStripStatusLabel Label, string Texto)
        {
            // Owner is the ToolStrip holding the label, and BeginInvoke queues the change on its
            // UI thread without waiting. A label with no owner is set directly.
            if (Label.Owner != null && Label.Owner.InvokeRequired)
                Label.Owner.BeginInvoke((MethodInvoker)delegate { Label.Text = Texto; });
            else
                Label.Text = Texto;
        }

        /// <summary>
        /// Descargar los ficheros nuevos del servidor HTTP
        /// </summary>
        /// <param name="Files"></param>
        /// <returns>instancia si la descarga ha sido correcta, null si ocurrió algún error</returns>
        private object Descargar(string Files)
        {
            // Each file is written first to Temp.tmp and only then replaces the named file, so an
            // interrupted transfer never leaves a truncated file under the final name.
            Stream stream = null;
            FileStream File = null;
            try
            {
                string[] FilesDownload = Files.Split('\r');
                // Starts at 1 to skip the Version line. Every later line still begins with the
                // '\n' left over from splitting on '\r', hence the trims.
                for (int i = 1; i < FilesDownload.Length; i++)
                {
                    string[] ParamsDescargar = FilesDownload[i].Split('|');

                    // Field 0 is the file's name on the server and in the Update folder; fields 1
                    // to 3 are read by DescargarFichero.
                    string File1 = ParamsDescargar[0].TrimStart('\n').TrimEnd('\n'); // fichero a descargar                        
                    if (DescargarFichero(ParamsDescargar, false))
                    {
                        stream = GetFileHttpAndDefaultDecode(File1);
                        File = new FileStream(PathUpdate + "Temp.tmp", FileMode.Create, FileAccess.ReadWrite);
                        int chr = stream.ReadByte();
                        while (chr != -1)
                        {
                            File.WriteByte((byte)chr);
                            chr = stream.ReadByte();
                        }
                        File.Flush();
                        File.Close();

                        // File.Delete does not throw when the file is absent, so a first download
                        // goes straight to the move.
                        System.IO.File.Delete(PathUpdate + File1);
                        System.IO.File.Move(PathUpdate + "Temp.tmp", PathUpdate + File1);
                    }
                }

                //guardar la versión descargada en el fichero de actualización
                FileStream fvsync = new FileStream(FileLocalUpdate, FileMode.Create, FileAccess.ReadWrite);
                fvsync.Write(System.Text.Encoding.Default.GetBytes(Files), 
                             0, Files.Length);
                fvsync.Flush();
                fvsync.Close();

                // version.update is written only after every file has succeeded, which makes it
                // the marker of a complete download.
                return (object)this;
            }
            catch (Exception)
            {
                // Deleting the manifest makes GetVersionCache return empty, which forces a full
                // download next time.
                System.IO.File.Delete(FileLocalUpdate);
                return null;
            }
            finally
            {
                if (stream != null) stream.Close();
                if (File != null) File.Close();
            }
        }

        /// <summary>
        /// True si se puede descargar el fichero
        /// </summary>
        /// <param name="ParamsDescargar"></param>
        /// <returns></returns>
        private static bool DescargarFichero(string[] ParamsDescargar, bool Fase2)
        {
            // Decides whether an entry applies. The result is true unless field 3 is ONLYNOTEXITS
            // and the target (field 1 in the folder given by field 2) already exists. Lines with
            // fewer than four fields, and any error while building the path, also count as
            // applicable.
            try
            {
                if (ParamsDescargar.Length > 3)
                {
                    string ParamExtra = ParamsDescargar[3];
                    string File1 = ParamsDescargar[1];
                    string Path = ParamsDescargar[2].TrimStart('\n').TrimEnd('\n');

                    string StartPathRoot;
                    // ROOT in field 2 means the startup folder in phase 1 and its parent in phase
                    // 2, when the program runs from the Update subfolder. For example, a field of
                    // ROOT\Data becomes that folder followed by \Data\.
                    if (Fase2)
                        StartPathRoot = System.IO.Path.GetDirectoryName(Application.StartupPath);
                    else
                        StartPathRoot = Application.StartupPath;

                    Path = Path.Replace("ROOT", StartPathRoot) + "\\";
                    if (Path[Path.Length - 1] != '\\') Path += "\\";

                    if (ParamExtra == "ONLYNOTEXITS" && System.IO.File.Exists(Path + File1)) return false;
                }
            }
            catch (Exception)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Obtener la última versión de la actualización descargada en caché temp
        /// </summary>
        /// <returns></returns>
        private static string GetVersionCache()
        {
            try
            {
                // Creates the Update folder as a side effect, so later writes into it find the
                // folder already there.
                if (!Directory.Exists(PathUpdate)) Directory.CreateDirectory(PathUpdate);
                string strver = GetFicheroVersionLocal();
                // A missing, unreadable or marker-less manifest all read as no cached version.
                if (strver.IndexOf("Version=") != -1)
                    return GetNumeroVersion(strver);
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// Retornar el fichero versión de la carpeta Update para saber con qué versión se descargó
        /// </summary>
        /// <param name="NomFicheroLocal">Nombre del fichero local</param>
        /// <returns></returns>
        private static string GetFicheroVersionLocal(string NomFicheroLocal)
        {
            FileStream File = null;
            try
            {
                // A missing file yields an empty string instead of an exception.
                if (!System.IO.File.Exists(NomFicheroLocal))
                {
                    return "";
                }

                File = System.IO.File.Open(NomFicheroLocal, FileMode.Open);
                byte[] Filedat = new byte[File.Length];
                File.Read(Filedat, 0, (int)File.Length);
                return System.Text.Encoding.Default.GetString(Filedat);
            }
            finally
            {
                if (File != null) File.Close();
            }
        }

        private static string GetFicheroVersionLocal()
        {
            return GetFicheroVersionLocal(UpdateManager.FileLocalUpdate);
        }

        /// <summary>
        /// Actualización - FASE 2: Cuando ya se descargaron todos los ficheros necesarios
        /// </summary>
        public static string UpdateVersionFASE2()
        {
            string LocalExe = "";
            Thread.Sleep(5000);
            if (!Directory.Exists(PathBackUp)) Directory.CreateDirectory(PathBackUp);
            // Reads the manifest left as Update.now in the folder this process started from,
            // skipping its first (version) line.
            string[] Fi = File.ReadAllLines(Application.StartupPath + @"\Update.now");
            for (int i = 1; i < Fi.Length; i++)
            {
                string[] ParamsDescargar = Fi[i].Split('|');
                if (DescargarFichero(ParamsDescargar, true))
                {
                    // Field 1 is both the installed name and the name RenombrarFicheros gave the
                    // staged file; field 2 is the destination folder.
                    string Fichero = Fi[i];
                    string File1 = Fichero.Split('|')[1].TrimStart('\n').TrimEnd('\n');
                    string Path = Fichero.Split('|')[2].TrimStart('\n').TrimEnd('\n');
                    string StartPathRoot = System.IO.Path.GetDirectoryName(Application.StartupPath);
                    Path = Path.Replace("ROOT", StartPathRoot) + "\\";
                    if (Path[Path.Length - 1] != '\\') Path += "\\";
                    try
                    {
                        // If the destination folder exists, its current file is moved to Backup
                        // with a yyyyMMdd suffix; if not, the folder is created. Errors here, such
                        // as the file being absent, are ignored so that the copy still runs.
                        if (Directory.Exists(Path))
                            System.IO.File.Move(Path + File1, PathBackUp + File1 + "_" + DateTime.Now.ToString("yyyyMMdd"));
                        else
                            Directory.CreateDirectory(Path);
                        System.IO.File.SetAttributes(Path + File1, FileAttributes.Normal);
                    }
                    catch (Exception) { }
                    // The copy overwrites the destination, and unlike the backup step, a failure
                    // here propagates to the caller.
                    System.IO.File.Copy(Application.StartupPath + "\\" + File1, Path + File1, true); 
                    // The destination of the first manifest entry is returned as the executable to
                    // start next; it stays empty if that entry was skipped.
                    if (i == 1) LocalExe = Path + File1;
                }
            }
            // Removing Update.now keeps the same update from being applied again.
            System.IO.File.Delete(Application.StartupPath + @"\Update.now");
            return LocalExe;
        }

        /// <summary>
        /// Actualización - FASE 1: Cuando ya se comprobó que existe actualizc
        /// </summary>
        public static bool UpdateVersionFASE1()
        {
            string FilesDownloadStr = "";
            try
            {
                // Verification runs before any rename, so a missing file aborts the update with
                // the staged files untouched.
                FilesDownloadStr = ComprobarFicherosDescargados(FilesDownloadStr);


                RenombrarFicheros();

                // Starts the staged Sofia.exe with /UPDATE through the shell and returns without
                // waiting for it.
                Process proc = new Process();
                // Separadores del sistema: en Mono la carpeta del programa se deduce de esta ruta.
                ProcessStartInfo procStartInfo = new ProcessStartInfo((UpdateManager.PathUpdate + "Sofia.exe").Replace('\\', Path.DirectorySeparatorChar), "/UPDATE");
                procStartInfo.UseShellExecute = true;
                proc.StartInfo = procStartInfo;
                proc.Start();
            }
            catch (Exception E)
            {
                // Any failure discards version.update, so the next search downloads everything
                // again, and shows the error text to the user.
                System.IO.File.Delete(FileLocalUpdate);
                MessageBox.Show(E.Message, AppName.Name + " Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For each applicable entry, renames the downloaded file inside the Update folder from its
        /// server name (field 0) to its installed name (field 1), replacing any older file there.
        /// It then hands the manifest to phase 2 as Update.now.
        /// </summary>
        private static void RenombrarFicheros()
        {
            // renombrar ficheros
            string[] Fi = File.ReadAllLines(FileLocalUpdate);
            for (int i = 1; i < Fi.Length; i++)
            {
                string[] ParamsDescargar = Fi[i].Split('|');
                if (DescargarFichero(ParamsDescargar, false))
                {
                    string Fichero = Fi[i];
                    string File1 = Fichero.Split('|')[0].TrimStart('\n').TrimEnd('\n');
                    string File2 = Fichero.Split('|')[1].TrimStart('\n').TrimEnd('\n');

                    System.IO.File.Delete(PathUpdate + File2);

                    System.IO.File.Move(PathUpdate + File1, PathUpdate + File2);

                }
            }
            System.IO.File.Delete(PathUpdate + "Update.now");
            // Moving rather than copying leaves no version.update behind, so GetVersionCache
            // reports no cache afterwards.
            System.IO.File.Move(FileLocalUpdate, PathUpdate + "Update.now");

        }

        /// <summary>
        /// Returns the manifest text after checking that the field 0 file of every applicable entry
        /// exists in the Update folder. A missing file, or an error while reading the manifest,
        /// throws through LanzarNoExisteFichero. The argument is only a starting value and is
        /// replaced.
        /// </summary>
        private static string ComprobarFicherosDescargados(string FilesDownloadStr)
        {
            try
            {
                FilesDownloadStr = GetFicheroVersionLocal();
            }
            catch (Exception)
            {
                LanzarNoExisteFichero(FileLocalUpdate);
            }
            string[] FilesDownload = FilesDownloadStr.Split('\r');
            // comprobar si los ficheros existen, de lo contrario lanzamos una excepción
            for (int i = 1; i < FilesDownload.Length; i++)
            {
                string[] ParamsDescargar = FilesDownload[i].Split('|');
                if (DescargarFichero(ParamsDescargar, false))
                {
                    string File1 = FilesDownload[i].Split('|')[0].TrimStart('\n').TrimEnd('\n'); // fichero a descargar
                    if (!System.IO.File.Exists(UpdateManager.PathUpdate + File1))
                        LanzarNoExisteFichero(File1);
                }
            }
            return FilesDownloadStr;
        }

        /// <summary>
        /// Always throws, with a message that names the missing file.
        /// </summary>
        private static void LanzarNoExisteFichero(string FileDownload)
        {
            throw new Exception("El fichero " + FileDownload + "\r\n" +
                                "es necesario para completar la actualización y no se descargó correctamente.\r\n" +
                                "Sofía descargará automáticamente el fichero en el siguiente inicio.");
        }

        /// <summary>
        /// Notificar al servidor de licencias que se obtuvo una nueva licencia Y CARGAR LICENCIA
        /// </summary>
        /// <param name="Licencia"></param>
        /// <param name="serial"></param>
        /// <returns></returns>
        internal string GetFileLicencia(string Licencia, string serial)
        {
            // Makes two requests to the same URL. The first is read as plain text only to detect
            // an [ERROR] marker; the second passes through Codificar.Decode and its text is
            // returned. Every failure, including that marker, is replaced by the fixed message
            // F00F-ERROR-0001, so the server's error text never reaches the caller.
            try
            {
                Uri File = new Uri(Properties.Settings.Default.UrlServidor + "app/licencias/Licencia.php?Licencia=" +
                                   Licencia + "&Serial=" + serial);

                Stream stream = GetFileHttp(File);
                StreamReader sw = new StreamReader(stream);
                string respuesta = sw.ReadToEnd();
                if (respuesta.IndexOf("[ERROR]") != -1)
                {
                    stream.Close();
                    sw.Close();
                    throw new Exception(respuesta);
                }
                stream = null;
                try
                {
                    stream = GetFileHttp(File);
                    StreamReader sr = new StreamReader(Codificar.Decode(stream));
                    return sr.ReadToEnd();
                }
                finally
                {
                    if (stream != null) stream.Close();
                    if (sw != null) sw.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("F00F-ERROR-0001");
            }
        }

        /// <summary>
        /// Notificar al servidor de licencias que se ya se ha usado la licencia
        /// </summary>
        /// <param name="Licencia"></param>
        /// <param name="serial"></param>
        /// <returns></returns>
        internal string MarcarLicenciaUsada(string Licencia, string serial)
        {
            try
            {
                // The date is sent as today's day, month and four-digit year with no separators.
                Uri File = new Uri(Properties.Settings.Default.UrlServidor + "app/licencias/Licenciar.php?Licencia=" +
                                   Licencia + "&Serial=" + serial + "&Fecha=" + System.DateTime.Today.ToString("ddMMyyyy"));
                Stream stream = null;
                StreamReader sr = null;
                try
                {
                    stream = GetFileHttp(File);
                    sr = new StreamReader(stream);
                    // The reply is returned as plain text without Decode, and any failure becomes
                    // the fixed message F00F-ERROR-0002.
                    return sr.ReadToEnd();
                }
                finally {
                    if (stream != null) stream.Close();
                    if (sr != null) sr.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("F00F-ERROR-0002");
            }
        }
    }
}
