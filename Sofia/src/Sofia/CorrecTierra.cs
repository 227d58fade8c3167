/*
 * Adjusts an amperage for buried cables by dividing it by the product of temperature, soil
 * resistivity and, for several circuits, grouping factors. The temperature factor comes from the
 * built-in array for distribution networks, otherwise from CorrecTemp's buried table.
 * CorrecDirectaEnterrado chooses one of three grouping tables from the installation code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sofia
{
    public class FactoresCorreccionTierra
    {
        /// <summary>
        /// Used for distribution networks instead of the CSV table; keys are compared as exact
        /// strings, so "30" matches but "30.0" does not.
        /// </summary>
        public KeyValuePair<string, double>[] TemperaturaRedDistro = new KeyValuePair<string, double>[]{
            new KeyValuePair<string, double>("20", 1.18),
            new KeyValuePair<string, double>("25", 1.14),
            new KeyValuePair<string, double>("30", 1.1),
            new KeyValuePair<string, double>("35", 1.05),
            new KeyValuePair<string, double>("40", 1),
            new KeyValuePair<string, double>("45", 0.95),
            new KeyValuePair<string, double>("50", 0.9)};

        /// <summary>
        /// Matched by exact double equality, so only these seven resistivities hit; the order of
        /// entries does not matter.
        /// </summary>
        public KeyValuePair<double, double>[] resistividad = new KeyValuePair<double, double>[] {
            new KeyValuePair<double, double>(1,1.18),
            new KeyValuePair<double, double>(1.5,1.1),
            new KeyValuePair<double, double>(0.5,1.28),
            new KeyValuePair<double, double>(0.7,1.2),
            new KeyValuePair<double, double>(2,1.05),
            new KeyValuePair<double, double>(2.5,1),
            new KeyValuePair<double, double>(3,0.96), };

        public double GetFactorCorrecion(double Ampareje, string Aislamiento, string Temperatura, double Resistividad
            ,string TipoDeInstalacion, int NCircutos, string Distancia, bool RedDeDistro)
        {
            List<double> FactoresCorrecion = new List<double>();
            double AmperajeEntrada = Ampareje;

            if (RedDeDistro)
            {
                // A temperature with no entry yields a default pair whose value is 0.
                FactoresCorrecion.Add(TemperaturaRedDistro.FirstOrDefault(a => a.Key == Temperatura).Value);
                FormCalculos.AddLog(string.Format("Factor corrección Temperatura:{0}", TemperaturaRedDistro.FirstOrDefault(a => a.Key == Temperatura).Value));
            }
            else
            {
                CorrecTemp ct = new CorrecTemp(true);

                FactoresCorrecion.Add(ct.GetFactorCorreccion(Aislamiento, Temperatura));
            }

            // An unlisted resistivity such as 1.2 also contributes 0.
            FactoresCorrecion.Add(resistividad.FirstOrDefault(a => a.Key == Resistividad).Value);
            FormCalculos.AddLog(string.Format("Factor corrección resistividad:{0}", resistividad.FirstOrDefault(a => a.Key == Resistividad).Value));

            // Grouping is applied only to more than one circuit.
            if (NCircutos > 1)
                FactoresCorrecion.Add(new CorrecDirectaEnterrado(TipoDeInstalacion)
                    .GetFactorCorreccion(NCircutos, Distancia));

            double TotalFactoresCorrecion = 1;
            FactoresCorrecion.ForEach(a =>
            {
                TotalFactoresCorrecion *= a;
            });

            // Example: temperature "30" (1.1) and resistivity 1.5 (1.1) give 1.21, so 100 A
            // becomes about 82.64 A.
            Ampareje = Ampareje / TotalFactoresCorrecion;

            // A 0 factor divides by zero, giving Infinity, or NaN if the amperage is also 0; then
            // the input amperage is returned with none of the factors applied.
            if (double.IsInfinity(Ampareje) || double.IsNaN(Ampareje))
            {
                FormCalculos.AddLog(string.Format("Sin factores de corrección tierra aplicados"));
                Ampareje = AmperajeEntrada;
            }
            else
                FormCalculos.AddLog(string.Format("Amperaje {0} -> {1}", AmperajeEntrada, Ampareje));

            return Ampareje;
        }
    }
    class CorrecDirectaEnterrado : CsvToTable
    {
        public CorrecDirectaEnterrado(string TipoInsta)
        {
            // Codes are matched anywhere in the string, in this order; a code that matches none
            // loads no table, so GetFactorCorreccion returns 1.
            if (TipoInsta.IndexOf("40-25_D_E1") != -1)
            {
                LoadCsv(Properties.Resources.FC_DIRTIERRA, 1, 1);

                // The suffix only names the table in the log line below.
                TipoInsta += " (52-E2)";
            }
            else if (TipoInsta.IndexOf("40-25_D_2") != -1)
            {
                LoadCsv(Properties.Resources.FC_CONDCIR, 1, 1);
                TipoInsta += " (52-E3)";
            }
            else if (TipoInsta.IndexOf("40-25_D_E2") != -1)
            {
                TipoInsta += " (52-E4)";

                LoadCsv(Properties.Resources.FC_CONDCAB, 1, 1);
            }
            FormCalculos.AddLog(TipoInsta);
        }
        public double GetFactorCorreccion(int NCircuitos,string Distancia) 
        {
            double R = 1;

            if (Cargado)
            {
                // Distancia selects the column and the circuit count, as text, selects the row;
                // only the first matching column is used.
                Busqueda[] Bus = new Busqueda[] { new Busqueda() { Key = 0, Valor = Distancia } };

                object BusCol = BuscarColumna(Bus);
                int[] DatosBusCol = BusCol as int[];

                if (DatosBusCol != null && DatosBusCol.Length > 0)
                {
                    Busqueda Bus2 = new Busqueda() { Key = 0, Valor = NCircuitos.ToString() };

                    R = VisualClassLibrary.Common.Utils.ConvertToDouble(BuscarDato(Bus2, (BusCol as int[])[0]), 1);
                }
            }
            FormCalculos.AddLog(string.Format("Factor corrección directamente enterrado: Circuitos:{0} Distancia:{1} = {2}", NCircuitos, Distancia, R));
            return R;
        }
    }
}
