using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace Sofia
{
    /// <summary>
    /// Recent-items list of up to ten XML-serialized values, kept in registry entries Base0 to
    /// Base9 and read back newest first by Fecha.
    /// </summary>
    public class ControlUltimosAccesos<T> where T : iOrdenable
    {
        public string Base;

        public ControlUltimosAccesos(string Base)
        {
            this.Base = Base;
        }

        public List<T> GetListaValores()
        {
            List<T> Temp = new List<T>();
            for (int i = 0; i < 10; i++)
            {
                // Empty or missing slots are skipped, so the list can hold fewer than ten.
                string Valor = ControlRegistro.LeerDirectorio(Base + i.ToString(), "");
                if (!string.IsNullOrEmpty(Valor))
                {
                    // Encoding.Default must match the one in GrabaEnRegistroValores, or non-ASCII
                    // text will not round-trip.
                    MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(Valor));
                    XmlSerializer ser = new XmlSerializer(typeof(T));
                    T Valores = (T)ser.Deserialize(stream);
                    Temp.Add(Valores);
                }
            }
            return Temp.Cast<T>().OrderByDescending(Valor => Valor.Fecha).ToList();
        }

        internal void AddListaValores(T pr)
        {
            List<T> ListaActual = GetListaValores();

            //Buscar la consulta en la lista existente.
            IEnumerable<T> Buscar = ListaActual.Cast<T>().Where(Valor => Valor.Igual(pr));

            if (Buscar.Count() >= 1)
            {
                //Si existe movemos al principio de la lista la posicion.
                ListaActual.Remove(Buscar.ElementAt(0));
                // The new value replaces the old match, so changed fields such as Fecha are saved.
                ListaActual.Insert(0, pr);
            }
            else
                if (ListaActual.Count < 10)
            {
                //No existe y Quedan sitios libres en la lista, por lo que
                //lo metemos en la ultima posicion.
                ListaActual.Add(pr);
            }
            else
            {
                //No existe pero está lleno, lo metemos en el primero
                // y se elimina el ultimo de la lista.
                ListaActual.Insert(0, pr);
            }
            GrabaEnRegistroValores(ListaActual);
        }

        private void GrabaEnRegistroValores(List<T> Valores)
        {

            // At most ten slots are written. When an item was put in front of a full list, the
            // eleventh drops off here.
            for (int i = 0; i < 10 && i < Valores.Count; i++)
            {
                T Valor = Valores[i];
                XmlSerializer ser = new XmlSerializer(typeof(T));

                MemoryStream stream = new MemoryStream();
                ser.Serialize(stream, Valor);
                string StringValor = Encoding.Default.GetString(stream.ToArray());
                ControlRegistro.GrabarDirectorio(Base + i.ToString(), StringValor);
            }
        }
    }
}
