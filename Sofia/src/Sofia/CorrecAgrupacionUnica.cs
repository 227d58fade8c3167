/*
 * Picks the single-layer grouping correction factor (Table 52-3) for a cable installation. The
 * installation code's prefix, and for some codes the placement letter, chooses a row name. The
 * factor is then read from the CSV table that the base constructor loads, using the circuit count
 * as the column. Codes that are not recognised leave the factor at 1.
 */
using System;

namespace Sofia
{
    class CorrecAgrupacionUnica:CsvToTable
    {
        public CorrecAgrupacionUnica():base(Properties.Resources.FC_AIRE_GRUPCU,1,1)
        {
        }
        internal double GetFactorCorreccion(string NCircuitos, string TipoInstalacion, string TipoInstalacionAerea)
        {
            double R = 1;
            string Nombre = string.Empty;
            // IndexOf(...) == 0 means the code starts with that prefix. The branches are tested in
            // order, so 40-25_C_E2 and 40-25_C_A3 must stay ahead of the generic 40-25_C_ branch,
            // which would otherwise give them "Bandeja no perforada".
            if (TipoInstalacion.IndexOf("40-25_A_") == 0)
            {
                Nombre = "Empotrados o embutidos";
            }
            else if (TipoInstalacion.IndexOf("40-25_B_") == 0 || TipoInstalacion.IndexOf("40-25_C_A1") == 0 || TipoInstalacion.IndexOf("40-25_C_A7") == 0 || TipoInstalacion.IndexOf("40-25_C_A8") == 0)
            {
                Nombre = "Empotrados o embutidos";
            }
            else if (TipoInstalacion.IndexOf("40-25_C_E2") == 0 || TipoInstalacion.IndexOf("40-25_C_A3") == 0)
            {
                // Only placements C and A have a row for these codes; any other letter leaves
                // Nombre empty and the factor at 1.
                if (TipoInstalacionAerea == "C")
                    Nombre = "Empotrados o embutidos";
                else if (TipoInstalacionAerea == "A")
                    Nombre = "Techo";
            }
            else if (TipoInstalacion.IndexOf("40-25_C_") == 0)
            {
                Nombre = "Bandeja no perforada";
            }
            else if (TipoInstalacion.IndexOf("40-25_E_T7") == 0)
            {
                Nombre = "Escalera, abrazaderas";
            }
            else if (TipoInstalacion.IndexOf("40-25_E_T6") == 0 || TipoInstalacion.IndexOf("40-25_E_A5") == 0)
            {
                // Only tray ("T") and aerial ("A") placements get a row for this method.
                if (TipoInstalacionAerea == "T" || TipoInstalacionAerea == "A")
                    Nombre = "Bandeja perforada";
            }
            else if (TipoInstalacion.IndexOf("40-25_E_A6") == 0)
            {
                Nombre = "Escalera, abrazaderas";
            }
            if (!string.IsNullOrEmpty(Nombre))
            {
                // Nombre selects the row and the circuit count, as text, selects the column, using
                // the InmediatoSuperior search mode.
                R = BuscarDatoFilaColumna(Nombre, NCircuitos, TipoBsuq.InmediatoSuperior);

                FormCalculos.AddLog(string.Format("Factor corrección Tabla 52-3 Agrupamiento en capa unica: Circuitos:{0} {1} {2} = {3}", NCircuitos, Nombre, TipoInstalacionAerea, R));
            }
            return R;
        }
    }
}
