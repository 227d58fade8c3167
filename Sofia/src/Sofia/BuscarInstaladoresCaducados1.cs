/*
 * Finds installers whose certificate expiry dates are near or past, and lets the user postpone or
 * close the warning per Windows user. Run scans every .xint XML file under a directory read from
 * the registry and, through LoadInstalador, builds one Instaladores per file with an expiry date
 * within 180 days. Each entry keeps its loaded XmlDocument and path so that RefrescarFechaRecordar
 * can later write the chosen reminder date and the Tramitado flag back into the same file.
 * Unreadable or malformed files are skipped silently.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Xml;

namespace Sofia
{
    /// <summary>
    /// One listed installer. Xml and FileName point back to the source document so that a later
    /// reminder update can rewrite and save it.
    /// </summary>
    public class Instaladores
    {
        public string Nombre { get; set; }
        public DateTime? Caducidad { get; set; }
        public DateTime? CaducidadEmpresa { get; set; }
        public DateTime? FechaLimiteRecordar;
        public string Recordar { get; set; }
        public XmlDocument Xml;
        public string FileName;
        public bool Tramitado;
    }

    class BuscarInstaladoresCaducados
    {
        /// <summary>
        /// Attribute name under which this Windows user's reminder date is stored on the root
        /// element. It is built from the account name without the backslash and passed through
        /// XmlConvert.EncodeLocalName so that it is a valid XML name. Each user therefore keeps a
        /// separate date in the same file.
        /// </summary>
        private string RecortarNodeName;

        public BuscarInstaladoresCaducados()
        {
            this.RecortarNodeName = XmlConvert.EncodeLocalName("Recodar_" + WindowsIdentity.GetCurrent().Name.Replace(@"\", ""));
        }

        /// <summary>
        /// Hands the list to a new FormAvisoCaducidad; the single-argument overload passes false
        /// for MostrarTramitados.
        /// </summary>
        public static void Mostrar(List<Instaladores> Lista, bool MostrarTramitados)
        {
            FormAvisoCaducidad Avisador = new FormAvisoCaducidad();
            Avisador.Mostrar(Lista, MostrarTramitados);

        }

        public static void Mostrar(List<Instaladores> Lista)
        {
            BuscarInstaladoresCaducados.Mostrar(Lista, false);
        }

        public List<Instaladores> Run(bool Todos)
        {
            List<Instaladores> Instaladores = new List<Instaladores>();
            // Cogerlos del registro 
            try
            {
                string Ruta = ControlRegistro.LeerDirectorio("InsaladoresDir");
                DirectoryInfo Dir = new DirectoryInfo(Ruta);

                foreach (FileInfo itemFichero in Dir.GetFiles("*.xint", SearchOption.AllDirectories))
                {
                    try
                    {
                        XmlDocument FileData = new XmlDocument();
                        FileData.Load(itemFichero.FullName);
                        LoadInstalador(FileData, itemFichero.FullName, Instaladores, Todos);
                    }
                    catch { }
                }
            }
            catch
            {
            }
            return Instaladores;
        }

        private void LoadInstalador(XmlDocument FileXml, string FicheroInsta, List<Instaladores> Instaladores, bool Todos)
        {

            // El de Fecha
            Instaladores Instalador = new Instaladores();
            // With Comprobar true, a date is kept only when it is at most 180 days ahead. For
            // example, with today as 1 January, an expiry of 15 July gives 16 January after
            // subtracting 180 days, which is later than today, so the result is null.
            Instalador.Caducidad = LoadDateTime(FileXml.SelectSingleNode("*/FecCaducaCertiInatalador"), true);
            Instalador.CaducidadEmpresa = LoadDateTime(FileXml.SelectSingleNode("*/FecCaducaCertiEmpresa"), true);
            bool Tramitado;
            Instalador.FechaLimiteRecordar = this.LoadFechaRecordar(FileXml, out Tramitado);

            // A file is listed only when at least one of the two dates survived the 180-day check.
            if (Instalador.Caducidad != null || Instalador.CaducidadEmpresa != null)
            {
                if (!Todos && Instalador.FechaLimiteRecordar.HasValue)
                {

                    if (!(((Instalador.FechaLimiteRecordar.HasValue && Instalador.FechaLimiteRecordar <= DateTime.Today)
                        || (Instalador.Caducidad != null) && (Instalador.FechaLimiteRecordar > Instalador.Caducidad))
                        || ((Instalador.CaducidadEmpresa != null) && (Instalador.FechaLimiteRecordar > Instalador.CaducidadEmpresa))))
                        return;
                }

                // If NombreInstalador is missing, InnerText throws here, and Run's per-file catch
                // drops the file.
                Instalador.Nombre = FileXml.SelectSingleNode("*/NombreInstalador").InnerText;
                Instalador.Xml = FileXml;
                Instalador.FileName = FicheroInsta;
                if (Tramitado)
                {
                    Instalador.Recordar = "Tramitado";
                }
                else
                {
                    // This text matches the GetFechaProximoAviso option that returns today, so
                    // saving it unchanged keeps the warning at every start.
                    Instalador.Recordar = "En el inicio de Sofía";
                }
                Instalador.Tramitado = Tramitado;

                try
                {
                    // NombreInstaladora is optional; when it differs from the installer name, it
                    // is appended on a new line in parentheses.
                    string Nombre = FileXml.SelectSingleNode("*/NombreInstaladora").InnerText;
                    if (Instalador.Nombre != Nombre)
                    {
                        Instalador.Nombre += "\r\n(" + Nombre + ")";
                    }
                }
                catch { }
                Instaladores.Add(Instalador);
            }
        }




        /// <summary>
        /// Reads this user's reminder date from the root Instalador element. Tramitado becomes true
        /// whenever a Tramitado attribute exists, whatever its value.
        /// </summary>
        private DateTime? LoadFechaRecordar(XmlDocument FileXml, out bool Tramitado)
        {

            XmlNode Insta = FileXml.SelectSingleNode("Instalador");
            XmlNode Nodo = Insta.Attributes.GetNamedItem(this.RecortarNodeName);




            if ((Insta != null) && Insta.Attributes != null)
            {
                Tramitado = Insta.Attributes.GetNamedItem("Tramitado") != null;
            }
            else
                Tramitado = false;

            // With Comprobar false, any parsed date is returned. Text that DateTime.Parse cannot
            // read throws up to Run's per-file catch.
            return LoadDateTime(Nodo, false);
        }

        private static DateTime? LoadDateTime(XmlNode Nodo, bool Comprobar)
        {
            if (Nodo != null)
            {
                DateTime Resultado = DateTime.Parse(Nodo.InnerText);
                if (!Comprobar || (Comprobar && Resultado.AddDays(-180) <= DateTime.Today))
                    return Resultado;
            }
            return null;
        }

        /// <summary>
        /// Expects an entry produced by Run, with Xml and FileName set. It creates the per-user
        /// attribute if needed, adds or removes the Tramitado attribute to match Recordar, stores
        /// the next reminder date and saves the file. Save errors are ignored, so the change may
        /// stay only in memory.
        /// </summary>
        internal void RefrescarFechaRecordar(Instaladores Instalador)
        {
            XmlNode Insta = Instalador.Xml.SelectSingleNode("Instalador");
            XmlNode Nodo = Insta.Attributes.GetNamedItem(this.RecortarNodeName);
            if (Nodo == null)
            {
                XmlAttribute newAttr = Instalador.Xml.CreateAttribute(this.RecortarNodeName);
                Nodo = Insta.Attributes.SetNamedItem(newAttr);
            }

            if (Instalador.Recordar == "Tramitado")
            {
                XmlNode Tramitado = null;
                if (Insta.Attributes != null)
                {
                    Tramitado = Insta.Attributes.GetNamedItem("Tramitado");
                }

                if (Tramitado == null)
                {
                    XmlAttribute newAttr = Instalador.Xml.CreateAttribute("Tramitado");
                    Insta.Attributes.SetNamedItem(newAttr);
                }
            }
            else
            {
                if (Insta.Attributes != null)
                {
                    XmlAttribute Tramitado = null;
                    if (Insta.Attributes != null)
                    {
                        Tramitado = (XmlAttribute)Insta.Attributes.GetNamedItem("Tramitado");
                    }
                    if (Tramitado != null)
                        Insta.Attributes.Remove(Tramitado);
                }
            }

            // For example, choosing "En una Semana" on 3 March stores the date of 10 March in
            // day/month/year order, and LoadFechaRecordar reads it back with DateTime.Parse.
            Nodo.InnerText = GetFechaProximoAviso(Instalador.Recordar).ToString("dd/MM/yyyy");
            try
            {
                Instalador.Xml.Save(Instalador.FileName);
            }
            catch { }
        }

        /// <summary>
        /// Maps a reminder option to the next warning date. Two weeks gives 15 days, "Tramitado"
        /// gives the same 60 days as "Dos Meses", and any unknown text falls back to today.
        /// </summary>
        private static DateTime GetFechaProximoAviso(string p)
        {
            if (p == "En el inicio de Sofía")
                return DateTime.Today;
            if (p == "Mañana")
                return DateTime.Today.AddDays(1);
            if (p == "En una Semana")
                return DateTime.Today.AddDays(7);
            if (p == "En dos Semanas")
                return DateTime.Today.AddDays(15);
            if (p == "En tres Semanas")
                return DateTime.Today.AddDays(21);
            if (p == "Un Mes")
                return DateTime.Today.AddDays(30);
            if (p == "Dos Meses")
                return DateTime.Today.AddDays(60);
            if (p == "Tramitado")
                return DateTime.Today.AddDays(60);
            return DateTime.Today;
        }
    }




}
