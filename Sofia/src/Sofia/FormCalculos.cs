/*
 * Looks up correction multipliers for the calculation form from fixed tables, keyed on the current
 * text or index of its selection controls: circuit count, installation type, temperature,
 * insulation material and ground resistivity. Each method starts from 1.0 and multiplies in at
 * most one table entry. The result is therefore that entry, or 1.0 when the selection matches no
 * case. The methods only read control state and write no fields, so they can be called in any
 * order and repeatedly, giving the same result while the selections stay unchanged. Matching is by
 * exact string, so the control texts must equal the case labels character for character.
 */
using System.Windows.Forms;
using Sofia.VisualClassLibrary;

namespace Sofia
{
    public partial class FormCalculos : Form
    {
        /// <summary>
        /// Returns a grouping multiplier from a two-level table. The outer switch picks a row by
        /// the circuit count text, and the inner switch picks a column by the installation type
        /// text. Several counts share one row (5-6, 7-9, 10-12, 13-16 and 17-20), and up to the 7-9
        /// row the types fall into the same five column groups. Example: count "4" with type
        /// "40-25_C_A2" goes to the 0.75 branch, so the result is 1.0 * 0.75 = 0.75.
        /// </summary>
        private double FCAgrupamientoAire()
        {
            // Stays 1.0 when the count is outside "1" to "20" or the type is not listed in the
            // chosen row, so an unmatched selection applies no reduction at all.
            double factor = 1.0;
            // The count is compared as text, so "1" matches but "01" or " 1" do not and fall
            // through to 1.0; the installation type is read again inside each row.
            string value = this.cbNumeroCircuitos.Value;
            switch (value)
            {
                case "1":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        // First column group of eleven types. In the one-circuit row every group
                        // gives 1.0 except "40-25_C_A3", so a single circuit leaves the factor
                        // unchanged for nearly every type.
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 1.0;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 1.0;
                            break;
                        // This is the only one-circuit entry below 1.0: "40-25_C_A3" gets 0.95
                        // even when it is the only circuit.
                        case "40-25_C_A3":
                            factor *= 0.95;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 1.0;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 1.0;
                            break;
                    }
                    break;
                case "2":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            // With two circuits the first group drops to 0.8, while "40-25_E_T6"
                            // and "40-25_E_A5" keep 0.9, the mildest reduction in this row.
                            factor *= 0.8;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 0.85;
                            break;
                        case "40-25_C_A3":
                            factor *= 0.8;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 0.9;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 0.85;
                            break;
                    }
                    break;
                // Three circuits: first group and "40-25_C_A3" both give 0.7, the other three
                // groups 0.8.
                case "3":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.7;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 0.8;
                            break;
                        case "40-25_C_A3":
                            factor *= 0.7;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 0.8;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 0.8;
                            break;
                    }
                    break;
                // Four circuits: "40-25_E_T7", "40-25_E_A6" and "40-25_E_A9" reach 0.8 here and
                // keep that value in every later row that lists them.
                case "4":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.65;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 0.75;
                            break;
                        case "40-25_C_A3":
                            factor *= 0.7;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 0.75;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 0.8;
                            break;
                    }
                    break;
                // Counts 5 and 6 share one row. For example, 6 circuits of "40-25_B_T2" give 1.0 *
                // 0.55 = 0.55.
                case "5":
                case "6":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.55;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 0.7;
                            break;
                        case "40-25_C_A3":
                            factor *= 0.65;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 0.75;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 0.8;
                            break;
                    }
                    break;
                // Counts 7 to 9 share the last row that lists all five groups; the first group
                // reaches 0.5 here.
                case "7":
                case "8":
                case "9":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.5;
                            break;
                        case "40-25_C_T5":
                        case "40-25_C_A2":
                        case "40-25_C_A4":
                            factor *= 0.7;
                            break;
                        case "40-25_C_A3":
                            factor *= 0.6;
                            break;
                        case "40-25_E_T6":
                        case "40-25_E_A5":
                            factor *= 0.7;
                            break;
                        case "40-25_E_T7":
                        case "40-25_E_A6":
                        case "40-25_E_A9":
                            factor *= 0.8;
                            break;
                    }
                    break;
                // From 10 circuits up, only the first group of eleven types has an entry. Every
                // other type, including "40-25_C_A3" and the "40-25_E_" types, matches nothing and
                // leaves the factor at 1.0.
                case "10":
                case "11":
                case "12":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.45;
                            break;
                    }
                    break;
                // Thirteen to sixteen circuits give 0.4 for the first group.
                case "13":
                case "14":
                case "15":
                case "16":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.4;
                            break;
                    }
                    break;
                // Counts 17 to 20 use the same 0.4 as 13 to 16, so the factor no longer falls
                // beyond 13 circuits.
                case "17":
                case "18":
                case "19":
                case "20":
                    switch (this.cbTipoInstalacion.Value)
                    {
                        case "40-25_A_E1":
                        case "40-25_C_E2":
                        case "40-25_B_E3":
                        case "40-25_A_E4":
                        case "40-25_A_T1":
                        case "40-25_B_T2":
                        case "40-25_B_T3":
                        case "40-25_B_T4":
                        case "40-25_C_A1":
                        case "40-25_C_A7":
                        case "40-25_C_A8":
                            factor *= 0.4;
                            break;
                    }
                    break;
            }
            // Holds 1.0 times at most one table entry; a count above "20" also returns 1.0 here.
            return factor;
        }

        /// <summary>
        /// ITC-BT-06 grouping factor for aerial distribution cables laid side by side, chosen by
        /// the number of circuits: 1 gives 1.0, 2 gives 0.89, 3 gives 0.80 and more give 0.75.
        /// </summary>
        private double FCTabla6()
        {
            // Depends only on the circuit count; installation type and temperature play no part.
            double factor = 1.0;
            switch (this.cbNumeroCircuitos.Value)
            {
                // The empty case is needed so that "1" does not reach the default and get 0.75.
                case "1":
                    break;
                case "2":
                    factor *= 0.89;
                    break;
                case "3":
                    factor *= 0.8;
                    break;
                // Any text other than "1", "2" or "3" lands here, including counts above 20 or an
                // empty value. Unlike FCAgrupamientoAire, an unmatched count therefore gives 0.75
                // rather than 1.0.
                default:
                    factor *= 0.75;
                    break;
            }
            return factor;
        }

        /// <summary>
        /// Temperature multiplier chosen by the cbTemperatura text alone, in steps of 5 from "10"
        /// to "60". "40" gives 1.0, lower values raise the factor and higher ones lower it, for
        /// example "55" gives 0.84. It ignores cbMaterialAislamiento, so the result is the same for
        /// every material selection.
        /// </summary>
        private double FCTabla7()
        {
            double factor = 1.0;
            switch (this.cbTemperatura.Value)
            {
                case "10":
                    factor *= 1.26;
                    break;
                case "15":
                    factor *= 1.22;
                    break;
                case "20":
                    factor *= 1.18;
                    break;
                case "25":
                    factor *= 1.14;
                    break;
                case "30":
                    factor *= 1.1;
                    break;
                case "35":
                    factor *= 1.05;
                    break;
                case "40":
                    factor *= 1.0;
                    break;
                case "45":
                    factor *= 0.95;
                    break;
                case "50":
                    factor *= 0.9;
                    break;
                case "55":
                    factor *= 0.84;
                    break;
                case "60":
                    factor *= 0.77;
                    break;
            }
            // Any other text, including values above "60", returns 1.0.
            return factor;
        }

        /// <summary>
        /// Temperature multiplier whose table depends on the insulation material. Indexes 0 and 1
        /// use the column with the wider spread (1.41 down to 0.57), and indexes 2 and 3 use the
        /// narrower one (1.26 down to 0.78). Both columns give 1.0 at "40". Example: "50" gives
        /// 0.82 for index 0 and 0.9 for index 2.
        /// </summary>
        private double FCTemperaturaAire()
        {
            double factor = 1.0;
            // Chooses by list position, not text, so reordering the material items changes which
            // column applies.
            if (this.cbMaterialAislamiento.SelectedIndex == 0 || this.cbMaterialAislamiento.SelectedIndex == 1)
            {
                switch (this.cbTemperatura.Value)
                {
                    case "10":
                        factor *= 1.41;
                        break;
                    case "15":
                        factor *= 1.34;
                        break;
                    case "20":
                        factor *= 1.29;
                        break;
                    case "25":
                        factor *= 1.22;
                        break;
                    case "30":
                        factor *= 1.15;
                        break;
                    case "35":
                        factor *= 1.08;
                        break;
                    case "40":
                        factor *= 1.0;
                        break;
                    case "45":
                        factor *= 0.91;
                        break;
                    case "50":
                        factor *= 0.82;
                        break;
                    case "55":
                        factor *= 0.7;
                        break;
                    case "60":
                        factor *= 0.57;
                        break;
                }
            }
            else if (this.cbMaterialAislamiento.SelectedIndex == 2 || this.cbMaterialAislamiento.SelectedIndex == 3)
            {
                // Second column, used for material indexes 2 and 3; it covers the same "10" to
                // "60" range.
                switch (this.cbTemperatura.Value)
                {
                    case "10":
                        factor *= 1.26;
                        break;
                    case "15":
                        factor *= 1.23;
                        break;
                    case "20":
                        factor *= 1.19;
                        break;
                    case "25":
                        factor *= 1.14;
                        break;
                    case "30":
                        factor *= 1.1;
                        break;
                    case "35":
                        factor *= 1.05;
                        break;
                    case "40":
                        factor *= 1.0;
                        break;
                    case "45":
                        factor *= 0.96;
                        break;
                    case "50":
                        factor *= 0.9;
                        break;
                    case "55":
                        factor *= 0.83;
                        break;
                    case "60":
                        factor *= 0.78;
                        break;
                }
            }
            // Any other material index, or a temperature outside "10" to "60", returns 1.0.
            return factor;
        }

        /// <summary>
        /// Uses the same material split as FCTemperaturaAire but gives 1.0 at "25" instead of "40":
        /// below 25 the factor rises and above it falls. Example: "40" gives 0.81 for indexes 0 and
        /// 1, and 0.86 for indexes 2 and 3.
        /// </summary>
        private double FCTablaTemperaturaTerreno()
        {
            double factor = 1.0;
            // Material indexes 0 and 1: this column stops at "60" with 0.47.
            if (this.cbMaterialAislamiento.SelectedIndex == 0 || this.cbMaterialAislamiento.SelectedIndex == 1)
            {
                switch (this.cbTemperatura.Value)
                {
                    case "10":
                        factor *= 1.16;
                        break;
                    case "15":
                        factor *= 1.11;
                        break;
                    case "20":
                        factor *= 1.06;
                        break;
                    case "25":
                        factor *= 1.0;
                        break;
                    case "30":
                        factor *= 0.94;
                        break;
                    case "35":
                        factor *= 0.88;
                        break;
                    case "40":
                        factor *= 0.81;
                        break;
                    case "45":
                        factor *= 0.75;
                        break;
                    case "50":
                        factor *= 0.66;
                        break;
                    case "55":
                        factor *= 0.58;
                        break;
                    case "60":
                        factor *= 0.47;
                        break;
                }
            }
            else if (this.cbMaterialAislamiento.SelectedIndex == 2 || this.cbMaterialAislamiento.SelectedIndex == 3)
            {
                // Only this column covers "65" to "80", down to 0.39 at "80". With material index
                // 0 or 1, those temperatures match no case and return 1.0.
                switch (this.cbTemperatura.Value)
                {
                    case "10":
                        factor *= 1.11;
                        break;
                    case "15":
                        factor *= 1.08;
                        break;
                    case "20":
                        factor *= 1.05;
                        break;
                    case "25":
                        factor *= 1.0;
                        break;
                    case "30":
                        factor *= 0.97;
                        break;
                    case "35":
                        factor *= 0.93;
                        break;
                    case "40":
                        factor *= 0.86;
                        break;
                    case "45":
                        factor *= 0.83;
                        break;
                    case "50":
                        factor *= 0.79;
                        break;
                    case "55":
                        factor *= 0.74;
                        break;
                    case "60":
                        factor *= 0.68;
                        break;
                    case "65":
                        factor *= 0.62;
                        break;
                    case "70":
                        factor *= 0.55;
                        break;
                    case "75":
                        factor *= 0.48;
                        break;
                    case "80":
                        factor *= 0.39;
                        break;
                }
            }
            // Returns 1.0 for an unlisted temperature or a material index other than 0 to 3.
            return factor;
        }

        /// <summary>
        /// Multiplier by ground resistivity text, applied for only two installation types,
        /// "40-25_D_E2" and "40-25_D_E1". Every other type returns 1.0 whatever the resistivity.
        /// Both tables give 1.0 at "2,5", rise for lower values and fall below 1.0 for "3".
        /// </summary>
        private double FCTablaResistividadTerreno()
        {
            double factor = 1.0;
            // Compared with == on strings, so the type text must match exactly, case included.
            if (this.cbTipoInstalacion.Value == "40-25_D_E2")
            {
                switch (this.cbResistividadTerreno.Value)
                {
                    // Case labels use a comma as the decimal separator, so "0.5" written with a
                    // point matches nothing and leaves 1.0.
                    case "0,5":
                        factor *= 1.28;
                        break;
                    case "0,7":
                        factor *= 1.2;
                        break;
                    case "1":
                        factor *= 1.18;
                        break;
                    case "1,5":
                        factor *= 1.1;
                        break;
                    case "2":
                        factor *= 1.05;
                        break;
                    case "2,5":
                        factor *= 1.0;
                        break;
                    case "3":
                        factor *= 0.96;
                        break;
                }
            }
            // This is a separate if rather than an else. Since the type can equal only one of the
            // two strings, at most one table applies. Example: "40-25_D_E1" with "1" gives 1.5,
            // while "40-25_D_E2" with "1" gives 1.18.
            if (this.cbTipoInstalacion.Value == "40-25_D_E1")
            {
                switch (this.cbResistividadTerreno.Value)
                {
                    // This table spreads wider than the one above, from 1.88 at "0,5" down to 0.9
                    // at "3".
                    case "0,5":
                        factor *= 1.88;
                        break;
                    case "0,7":
                        factor *= 1.62;
                        break;
                    case "1":
                        factor *= 1.5;
                        break;
                    case "1,5":
                        factor *= 1.28;
                        break;
                    case "2":
                        factor *= 1.12;
                        break;
                    case "2,5":
                        factor *= 1.0;
                        break;
                    case "3":
                        factor *= 0.9;
                        break;
                }
            }
            // Resistivity values outside "0,5" to "3", or not in the listed steps, return 1.0.
            return factor;
        }
    }
}
