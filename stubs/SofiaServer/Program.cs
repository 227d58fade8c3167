// STAND-IN, not part of Sofía: a small local server that plays the role of Sofía's update and
// licence server (http://updates.example/ in the program, setting UrlServidor) on 127.0.0.1.
//
//   mono SofiaServer.exe [puerto=8765] [versión=0.00.0] [carpeta]
//
// - GET /app/download/Sofia.UpdateSave.php?Version=... and /app/download/Sofia.Update.php?...:
//   the version list UpdateManager reads: "Version=<versión>" and then, separated by CRLF, one
//   line "<fichero>.upd|<fichero>|ROOT|" per file of <carpeta> (Sofia.exe first).
// - GET /app/download/<fichero>.upd: that file of <carpeta>.
//   Both are encoded with the program's own SofiaUpLoadManager.Codificar (default passwords).
// - GET /app/licencias/Licencia.php and Licenciar.php: ALWAYS refused ("[ERROR] ..."); no key
//   is ever accepted, so the program stays in evaluation mode.
// Anything else answers 404. Each request is written to the console.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using SofiaUpLoadManager;

namespace SofiaServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string version = args.Length > 1 ? args[1] : "0.00.0";
            string carpeta = args.Length > 2 ? Path.GetFullPath(args[2]) : null;

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("SofiaServer (stand-in) en http://127.0.0.1:{0}/ versión {1} carpeta {2}", puerto, version, carpeta ?? "(ninguna)");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Atender(ctx, version, carpeta);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  error: " + ex.Message);
                    try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                }
            }
        }

        static void Atender(HttpListenerContext ctx, string version, string carpeta)
        {
            string ruta = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery);
            byte[] respuesta = null;

            if (ruta.StartsWith("/app/licencias/"))
            {
                respuesta = Encoding.UTF8.GetBytes("[ERROR] Licencia no válida o ya activada en otro equipo");
            }
            else if (ruta == "/app/download/Sofia.UpdateSave.php" || ruta == "/app/download/Sofia.Update.php")
            {
                respuesta = Codificado(Encoding.Default.GetBytes(ListaVersion(version, carpeta)));
            }
            else if (ruta.StartsWith("/app/download/") && ruta.EndsWith(".upd") && carpeta != null)
            {
                string fichero = Path.Combine(carpeta, Path.GetFileName(ruta.Substring(0, ruta.Length - 4)));
                if (File.Exists(fichero))
                    respuesta = Codificado(File.ReadAllBytes(fichero));
            }

            if (respuesta == null)
            {
                ctx.Response.StatusCode = 404;
                respuesta = new byte[0];
            }
            ctx.Response.ContentLength64 = respuesta.Length;
            ctx.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
            ctx.Response.Close();
        }

        static string ListaVersion(string version, string carpeta)
        {
            StringBuilder lista = new StringBuilder("Version=" + version);
            if (carpeta != null)
            {
                foreach (string nombre in Directory.GetFiles(carpeta).Select(Path.GetFileName)
                         .OrderBy(n => n == "Sofia.exe" ? 0 : 1).ThenBy(n => n, StringComparer.Ordinal))
                {
                    lista.Append("\r\n" + nombre + ".upd|" + nombre + "|ROOT|");
                }
            }
            return lista.ToString();
        }

        static byte[] Codificado(byte[] datos)
        {
            return Codificar.Encode(new MemoryStream(datos)).ToArray();
        }
    }
}
