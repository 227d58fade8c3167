using System.Collections.Generic;
using System.Linq;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    internal class C4025 : CsvToTable
    {
        private Dictionary<string, int[]> TablasColumnas = new Dictionary<string,int[]>();

        /// <summary>
        /// Resource table with three header rows and two as the result column count.
        /// </summary>
        public C4025(): base(Properties.Resources.C4025, 3, 2)
        {
        }

        internal double[] GetValores(string Tabla, string MaterialAisla, bool Trifasico, bool UniPolar, bool Cu)
        {
            // The "1" or "2" suffix is kept only for tables other than C and D.
            string nMulti = UniPolar ? "1" : "2";
            nMulti = (Tabla != "D") && (Tabla != "D") && (Tabla != "C") ? nMulti : string.Empty;

            // Keys 0 to 2 select the three header rows.
            Busqueda[] Params = new Busqueda[] { 
                new Busqueda { Key = 0, Valor = Tabla + nMulti  }, 
                new Busqueda { Key = 1, Valor = MaterialAisla  },
                new Busqueda { Key = 2, Valor = Trifasico? "3" : "2" }
            };

            // BuscarColumna returns the columns of the first header row followed by the later
            // rows' matches among them, so the column matching all three rows is the one listed
            // three times.
            int[] result = this.BuscarColumna(Params) as int[];
            int[] columnas = result.GroupBy(c => c).Where(g => g.Count() == Params.Length).Select(g => g.Key).ToArray();

            if (columnas.Length > 0)
            {
                // The current column for the material's rows, in the table's section order (column
                // 1); an empty cell reads as 0.
                string material = Cu ? "CU" : "AL";
                return Datos.Where(d => d.Value[0].Value == material).Select(d => Utils.ConvertToDouble(d.Value[columnas[0]].Value)).ToArray();
            }
            
            return new double[0];
        }

        /// <summary>
        /// The sections (column 1) of the material's rows, in the order of GetValores' currents.
        /// </summary>
        internal string[] GetSecciones(bool Cu)
        {
            string material = Cu ? "CU" : "AL";
            return Datos.Where(d => d.Value[0].Value == material).Select(d => d.Value[1].Value).ToArray();
        }
    }
}
