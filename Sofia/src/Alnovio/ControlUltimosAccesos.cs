/*
 * Keeps up to ten recently used items of type T as XML strings in ControlRegistro slots named Base
 * plus 0 to 9. AddListaValores reads the list through GetListaValores, places the new item and
 * rewrites the slots in list order through GrabaEnRegistroValores. Fecha orders what is read, and
 * Igual detects repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Alnovio
{
    public class ControlUltimosAccesos<T> where T : iOrdenable
    {
        public string Base;

        public ControlUltimosAccesos(string Base)
        {
            this.Base = Base;
        }

        /// <summary>
        /// Empty slots are skipped, and the result comes back newest first by Fecha, not in slot
        /// order.
        /// </summary>
        public List<T> GetListaValores()
        {
            List<T> Retorno = new List<T>();
            for (int i = 0; i < 10; i++)
            {
                string Valor = ControlRegistro.LeerDirectorio(Base + i.ToString(), "");
                if (!string.IsNullOrEmpty(Valor))
                {
                    MemoryStream str = new MemoryStream(Encoding.Default.GetBytes(Valor));
                    XmlSerializer serializador = new XmlSerializer(typeof(T));
                    T pr = (T)serializador.Deserialize(str);
                    Retorno.Add(pr);
                }
            }
            return Retorno.Cast<T>().OrderByDescending(Valor => Valor.Fecha).ToList();
        }

        internal void AddListaValores(T pr)
        {
            List<T> Valores = GetListaValores();
            var ExisteRepetido = Valores.Cast<T>().Where(Valor => Valor.Igual(pr));

            // A repeat under Igual is dropped and pr is put first, so the entry is replaced, not
            // duplicated.
            if (ExisteRepetido.Count() >= 1)
            {
                // Muevo el Ultimo al Principio.
                Valores.Remove(ExisteRepetido.ElementAt(0));
                Valores.Insert(0, pr);
            }
            else
            {
                if (Valores.Count < 10)
                    Valores.Add(pr);
                else
                {
                    // Ten entries plus this one make eleven; only indexes 0 to 9 are written, so
                    // the last entry in the list is not saved.
                    Valores.Insert(0, pr);
                }
            }

            GrabaEnRegistroValores(Valores); //Grabo la lista en el registro
        }

        private void GrabaEnRegistroValores(List<T> Valores)
        {
            // With Base "Doc", entry 0 is written to "Doc0" and entry 9 to "Doc9".
            for (int i = 0; i < 10 && i < Valores.Count; i++)
            {
                T PR = Valores[i];
                XmlSerializer Serializador = new XmlSerializer(typeof(T));

                MemoryStream Lista = new MemoryStream();
                Serializador.Serialize(Lista, PR);

                string Saliente = Encoding.Default.GetString(Lista.ToArray());
                ControlRegistro.GrabarDirectorio(this.Base + i.ToString(), Saliente);
            }
        }
    }
}
