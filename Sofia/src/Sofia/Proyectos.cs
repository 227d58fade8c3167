/*
 * Serializable record of a recently opened project: display name, full path and access time. Igual
 * treats two records as the same when name and path match, ignoring Fecha.
 */
using System;
using System.IO;

namespace Sofia 
{
    [Serializable()]
    public class Proyectos : iOrdenable
    {
        public Proyectos()
        {
        }

        public Proyectos(string path)
        {
            // GetFileNameWithoutExtension already drops the folders, so "C:\a\obra.xml" gives
            // "obra".
            Nombre = Path.GetFileName(Path.GetFileNameWithoutExtension(path));
            this.path = path;
            this.Fecha = DateTime.Now;
        }

        public string Nombre { get; set; }

        public string path { get; set; }

        public DateTime Fecha { get; set; }

        public bool Igual(object Otro)
        {
            if (Otro is Proyectos)
            {
                Proyectos Temp = Otro as Proyectos;
                return Temp.Nombre==this.Nombre && Temp.path ==this.path;
            }

            return false;
        }
    }
}
