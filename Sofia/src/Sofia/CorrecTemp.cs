/*
 * Reads a temperature correction factor from one of two CSV tables, buried or in air, fixed by the
 * constructor. The temperature selects a column and the insulation type selects a row, with 1 as
 * the fallback.
 */
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    class CorrecTemp : CsvToTable
    {
        bool Tierra;
        public CorrecTemp(bool Tierra)
        {
            this.Tierra = Tierra;

            if (Tierra)
            {
                LoadCsv(Properties.Resources.FC_TEMP, 1, 1);
            }
            else
            {
                LoadCsv(Properties.Resources.FC_AIRE_TEMP, 1, 1);
            }
        }
        public double GetFactorCorreccion(string Aislamiento,string Temperatura)
        {
            double R = 1;

            Busqueda[] Bus = new Busqueda[] { new Busqueda() { Key = 0, Valor = Temperatura} };

            // Only the first column index returned is used; if there is none, the factor stays 1.
            object BusCol = BuscarColumna(Bus);
            int[] DatosBusCol = BusCol as int[];

            if (DatosBusCol != null && DatosBusCol.Length > 0)
            {
                Busqueda Bus2 = new Busqueda() { Key = 0, Valor = Aislamiento };

                R = Utils.ConvertToDouble(BuscarDato(Bus2, (BusCol as int[])[0]), 1);

            }

            // This is logged whether or not a value was found, so a 1 here can also mean no match.
            FormCalculos.AddLog(string.Format("Factor corrección {3}: {0} {1}º = {2}", Aislamiento, Temperatura, R,Tierra?"Tierra":"Aire"));
            return R;
        }
    }
}
