using System.Collections.Generic;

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
                new Busqueda { Key = 2, Valor = Trifasico? "2" : "3" }
            };

            object result = this.BuscarColumna(Params);

            if (result is int[])
            {
                Params = new Busqueda[] { 
                    new Busqueda { Key = 0, Valor = Cu? "CU": "AL"  }
                };

                int columna = (result as int[])[0];
            }
            
            return new double[0];
        }
    }
}
