/*
 * Builds an HTTP multipart/form-data POST by hand. Text fields go first, then one part for each
 * non-empty file path, then the closing boundary. The response body is returned as a string, and
 * any failure is returned as "".
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace Sofia
{
    /// <summary>
    /// Envío de formularios con ficheros (multipart/form-data) a un servicio web
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// POST multipart/form-data con los campos y los ficheros. files, fieldNames y contentTypes van en paralelo;
        /// las rutas vacías no se envían.
        /// </summary>
        /// <returns>El cuerpo de la respuesta, o "" si el envío falla</returns>
        public static string HttpUploadFile(string url, string[] files, string[] fieldNames, string[] contentTypes, NameValueCollection fields)
        {
            // Built from the current tick count in hex, so the boundary differs between calls; it
            // is not checked against the content being sent.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
            try
            {
                HttpWebRequest peticion = (HttpWebRequest)WebRequest.Create(url);
                peticion.Method = "POST";
                peticion.ContentType = "multipart/form-data; boundary=" + boundary;

                using (Stream cuerpo = peticion.GetRequestStream())
                {
                    // Each text field becomes its own part, written in AllKeys order.
                    foreach (string campo in fields.AllKeys)
                    {
                        Escribir(cuerpo, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n", boundary, campo, fields[campo]));
                    }

                    for (int i = 0; i < files.Length; i++)
                    {
                        // The three arrays are read at the same index, so fieldNames and
                        // contentTypes must be at least as long as files.
                        if (string.IsNullOrEmpty(files[i]))
                            continue;

                        Escribir(cuerpo, string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n", boundary, fieldNames[i], Path.GetFileName(files[i]), contentTypes[i]));
                        using (FileStream fichero = File.OpenRead(files[i]))
                        {
                            fichero.CopyTo(cuerpo);
                        }
                        Escribir(cuerpo, "\r\n");
                    }

                    // The trailing "--" marks the end of the body, and it must be written before
                    // the request stream is closed.
                    Escribir(cuerpo, "--" + boundary + "--\r\n");
                }

                using (WebResponse respuesta = peticion.GetResponse())
                using (StreamReader lector = new StreamReader(respuesta.GetResponseStream()))
                {
                    return lector.ReadToEnd();
                }
            }
            catch
            {
                // A failed connection, an unreadable file, a short array, or a WebException from
                // an error HTTP status all end up here.
                return "";
            }
        }

        private static void Escribir(Stream cuerpo, string texto)
        {
            // Boundaries, headers and field values are written as UTF-8, while file contents are
            // copied byte for byte.
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            cuerpo.Write(datos, 0, datos.Length);
        }
    }
}
