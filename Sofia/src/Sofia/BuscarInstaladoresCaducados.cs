/*
 * Finds installer records whose installer or company certificate expiry falls within 180 days, and
 * keeps a reminder for each Windows user on each record. Run walks every *.xint file under the
 * directory read from the registry, loads it as XML and hands it to LoadInstalador. LoadInstalador
 * builds an Instaladores entry only when a date qualifies and the reminder is due.
 * RefrescarFechaRecordar writes the chosen reminder back into the XmlDocument kept on that entry
 * and saves it to its file, so the entry must come from Run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;

namespace Sofia
{
    class BuscarInstaladoresCaducados
    {
        /// <summary>
        /// Name of the root attribute that holds this Windows user's next reminder date, so each
        /// account using a shared installer file keeps its own reminder.
        /// </summary>
        string RecortarNodeName;
        public BuscarInstaladoresCaducados()
        {
            RecortarNodeName = "Recodar_" + WindowsIdentity.GetCurrent().Name.Replace("\\","");
        }
        /// <summary>
        /// Hands the list to a new FormAvisoCaducidad and passes MostrarTramitados through
        /// unchanged.
        /// </summary>
        public static void Mostrar(List<Instaladores> Lista, bool MostrarTramitados)
        {
            var Form = new FormAvisoCaducidad();
            Form.Mostrar(Lista, MostrarTramitados);
        }

        public static void Mostrar(List<Instaladores> Lista)
        {
            Mostrar(Lista, false);
        }

        public List<Instaladores> Run(bool Todos)
        {
            var Instaladores = new List<Instaladores>();
            try
            {
                var di = new DirectoryInfo(ControlRegistro.LeerDirectorio("InsaladoresDir"));
                var Files = di.GetFiles("*.xint", SearchOption.AllDirectories);
                foreach (var FicheroInsta in Files)
                {
                    try
                    {
                        var FileXml = new XmlDocument();
                        FileXml.Load(FicheroInsta.FullName);
                        LoadInstalador(FileXml, FicheroInsta.FullName, Instaladores, Todos);
                    }
                    catch { }
                }
            }
            catch { }
            return Instaladores;
        }

        private void LoadInstalador(XmlDocument FileXml, string FicheroInsta, List<Instaladores> Instaladores, bool Todos)
        {
            var instalador = new Instaladores();
            // Each date is kept only when it has already passed or lies at most 180 days ahead;
            // otherwise it is null.
            instalador.Caducidad = LoadDateTime(FileXml.SelectSingleNode("*/FecCaducaCertiInatalador"), true);
            instalador.CaducidadEmpresa = LoadDateTime(FileXml.SelectSingleNode("*/FecCaducaCertiEmpresa"), true);
            bool Tramitado;
            // Also reports whether the root carries a Tramitado attribute.
            instalador.FechaLimiteRecordar = LoadFechaRecordar(FileXml,out Tramitado);

            if ((instalador.Caducidad.HasValue || instalador.CaducidadEmpresa.HasValue)
                &&
                (Todos || (!instalador.FechaLimiteRecordar.HasValue ||
                (
                 (instalador.FechaLimiteRecordar <= DateTime.Today) ||
                 (instalador.Caducidad.HasValue && instalador.FechaLimiteRecordar > instalador.Caducidad) ||
                 (instalador.CaducidadEmpresa.HasValue && instalador.FechaLimiteRecordar > instalador.CaducidadEmpresa))
                )))
            {
                instalador.Nombre = FileXml.SelectSingleNode("*/NombreInstalador").InnerText;
                instalador.Xml = FileXml;
                instalador.FileName = FicheroInsta;
                // Recordar gets a label that GetFechaProximoAviso recognises. Saving without
                // changing it sets the reminder to today, or to 60 days ahead when the record is
                // already processed.
                if (Tramitado)
                {
                    instalador.Recordar = "Tramitado";
                }
                else
                {
                    instalador.Recordar = "En el inicio de Sofía";
                }
                instalador.Tramitado = Tramitado;
                // NombreInstaladora is optional. When it is missing, the failed lookup is
                // swallowed and only the installer name is used.
                try
                {
                    var NombreInstaladora = FileXml.SelectSingleNode("*/NombreInstaladora").InnerText;
                    if (instalador.Nombre != NombreInstaladora)
                    {
                        instalador.Nombre += "\r\n(" + NombreInstaladora + ")";
                    }
                }
                catch { }
                Instaladores.Add(instalador);
            }
        }

        

        /// <summary>
        /// Reads this user's reminder attribute from the Instalador root and parses it without the
        /// 180-day check; a missing attribute yields null.
        /// </summary>
        DateTime? LoadFechaRecordar(XmlDocument FileXml, out bool Tramitado)
        {
            var Nodo = FileXml.SelectSingleNode("Instalador");
            var Rec = Nodo.Attributes.GetNamedItem(RecortarNodeName);
            if (Nodo != null && Nodo.Attributes != null)
            {
                Tramitado = Nodo.Attributes.GetNamedItem("Tramitado") != null;
            }
            else
            {
                Tramitado = false;
            }

            return LoadDateTime(Rec, false);
        }

        /// <summary>
        /// With Comprobar false, any parsed date is returned. With Comprobar true, the date is
        /// returned only when it minus 180 days is today or earlier: a date 100 days ahead is
        /// returned, one 200 days ahead gives null. A malformed date throws from DateTime.Parse.
        /// </summary>
        static DateTime? LoadDateTime(XmlNode Nodo, bool Comprobar)
        {
            if (Nodo != null)
            {
                var FechaCaducidadInstalador = DateTime.Parse(Nodo.InnerText);
                if (!Comprobar || (Comprobar && FechaCaducidadInstalador.AddDays(-180) <= DateTime.Today))
                {
                    return FechaCaducidadInstalador;
                }
            }
            return null;
        }

        /// <summary>
        /// Changes the XmlDocument held in the entry and writes it over FileName; the user's
        /// reminder attribute is created on first use.
        /// </summary>
        internal void RefrescarFechaRecordar(Instaladores Instalador)
        {
            var root = Instalador.Xml.SelectSingleNode("Instalador");
            var Rec = root.Attributes.GetNamedItem(RecortarNodeName);
            if (Rec == null)
            {
                var Attribute = Instalador.Xml.CreateAttribute(RecortarNodeName);
                Rec = root.Attributes.SetNamedItem(Attribute);
            }

            // The Tramitado attribute is an empty marker: it is added when the choice is Tramitado
            // and removed for any other choice.
            if (Instalador.Recordar == "Tramitado")
            {
                XmlNode Tramitado = null;
                if (root.Attributes != null)
                {
                    Tramitado = (root.Attributes).GetNamedItem("Tramitado");
                }
                if (Tramitado == null)
                {
                    var Attribute = Instalador.Xml.CreateAttribute("Tramitado");
                    root.Attributes.SetNamedItem(Attribute);
                }
            }
            else if (root.Attributes != null)
            {
                XmlAttribute Tramitado = null;
                if (root.Attributes !=null)
                {
                    Tramitado = (XmlAttribute)root.Attributes.GetNamedItem("Tramitado");
                }
                if (Tramitado != null)
                {
                    root.Attributes.Remove(Tramitado);
                }
            }

            var MailSend = GetFechaProximoAviso(Instalador.Recordar);
            // Stored as dd/MM/yyyy and read back on a later Run by LoadDateTime through
            // DateTime.Parse.
            Rec.InnerText = GetFechaProximoAviso(Instalador.Recordar).ToString("dd/MM/yyyy");
            // A failed save is ignored, so the new reminder then does not persist to the file.
            try
            {
                Instalador.Xml.Save(Instalador.FileName);
            }
            catch { }
        }

        /// <summary>
        /// Maps a reminder label to its next date: today for the start-up choice and any unknown
        /// label, otherwise 1, 7, 15, 21, 30 or 60 days ahead. Tramitado also waits 60 days. Labels
        /// must match exactly, including accents and case.
        /// </summary>
        private static DateTime GetFechaProximoAviso(string p)
        {
            if (p == "En el inicio de Sofía")
            {
                return DateTime.Today;
            }
            if (p == "Mañana")
            {
                return (DateTime.Today).AddDays(1);
            }
            if (p == "En una Semana")
            {
                return (DateTime.Today).AddDays(7);
            }
            if (p == "En dos Semanas")
            {
                return (DateTime.Today).AddDays(15);
            }
            if (p == "En tres Semanas")
            {
                return (DateTime.Today).AddDays(21);
            }
            if (p == "Un Mes")
            {
                return (DateTime.Today).AddDays(30);
            }
            if (p == "Dos Meses") 
            {
                return (DateTime.Today).AddDays(60);
            }
            if (p == "Tramitado")
            {
                return DateTime.Today.AddDays(60);
            }
            return DateTime.Today;
        }
    }
}
