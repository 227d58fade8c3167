/*
 * Computes cable sections and correction factors for FormCalculos from the values its controls
 * hold. Its methods read and write those controls directly instead of passing results to one
 * another. Each FCTabla method looks up one multiplier in fixed tables keyed by the installation
 * type string, and returns 1 when no row or column matches. CalculoSeccPorIntensidad turns the
 * selected current into a correction value and a list of sections that carry it. CalculoSeccion,
 * CalcularSeccYCaidaReal and MontarLongMax size the line by voltage drop, and MontarLongMax steps
 * the installed section upward, recalculating after each step. CalcularPotencia and
 * CalcularAmperaje convert between current and power through line voltage, √3 for three-phase, and
 * power factor, and keep both lists in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    public partial class FormCalculos : Form
    {
        /// <summary>
        /// Returns the grouping factor for the 40-25 installation types, looked up by number of
        /// circuits and spacing. The three blocks test different values of cbTipoInstalacion.Value,
        /// so at most one of them multiplies Coeficiente, and the result is either 1 or a single
        /// table entry. Any installation type, circuit count or spacing label not spelled exactly
        /// as a case here leaves the factor at 1. For example, one circuit gives 1 under every
        /// type.
        /// </summary>
        private double FCTablaAgrupamientoTerreno()
        {
            // Kept at 1 through every branch that finds no case, so a caller multiplying by the
            // result sees no change.
            double Coeficiente = 1;

            // Factores de correccion de la tabla 9
            if (cbTipoInstalacion.Value == "40-25_D_E1")
            {
                // Circuitos enterrados
                switch (cbNumeroCircuitos.Value)
                {
                    // Each circuit-count case picks a row, and the inner switch on spacing picks
                    // the column. Labels are compared as exact strings with comma decimals, so
                    // "0.25 m" would match no case and leave 1.
                    case "2":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.75;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.80;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.85;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.90;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.90;
                                break;
                        }

                        break;

                    // Example: 3 circuits at 0,25 m multiply by 0.80, and 3 circuits in contact
                    // multiply by 0.65.
                    case "3":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.65;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.70;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.75;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.80;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.85;
                                break;
                        }

                        break;

                    case "4":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.6;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.6;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.7;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.75;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;
                                break;
                        }

                        break;

                    case "5":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.55;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.55;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.65;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.70;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;
                                break;
                        }

                        break;

                    case "6":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.50;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.55;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.65;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.70;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;
                                break;
                        }

                        break;

                    case "7":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.45;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.51;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.59;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.67;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.76;
                                break;
                        }

                        break;

                    case "8":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.43;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.48;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.55;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.63;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.74;
                                break;
                        }

                        break;

                    case "9":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.41;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.46;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.55;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.63;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.74;
                                break;
                        }

                        break;

                    // Counts 10 to 12 share one row of factors, as do 13 to 16 and 17 to 20 below.
                    // Any count above 20 falls through with 1.
                    case "10":
                    case "11":
                    case "12":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.36;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.42;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.51;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.59;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.71;
                                break;
                        }

                        break;

                    case "13":
                    case "14":
                    case "15":
                    case "16":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.32;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.38;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.47;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.56;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.68;
                                break;
                        }

                        break;

                    case "17":
                    case "18":
                    case "19":
                    case "20":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.29;
                                break;

                            case "diametro del cable":
                                Coeficiente *= 0.35;
                                break;

                            case "0,125 m":
                                Coeficiente *= 0.44;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.53;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.66;
                                break;
                        }

                        break;
                }
            }

            // Factores de correccion de la tabla 7 y 42
            if (cbTipoInstalacion.Value == "40-25_D_2")
            {
                // For 40-25_D_2 the factors apply only when the multiconductor option is checked.
                // Otherwise the method returns here with Coeficiente still 1, because the block
                // above cannot have run for this type.
                if (!rbMulticonductor.Checked) return Coeficiente;

                // This block lists every count from 2 to 20 separately. Its spacing labels run
                // from contact to "1 m", with no cable-diameter or 0,125 m column. Example: 10
                // circuits at 0,5 m give 0.76.
                switch (cbNumeroCircuitos.Value)
                {
                    case "2":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.85;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.90;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.95;
                                break;

                            case "1 m":
                                Coeficiente *= 0.95;
                                break;
                        }

                        break;

                    case "3":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.75;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.85;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.90;
                                break;

                            case "1 m":
                                Coeficiente *= 0.95;
                                break;
                        }

                        break;

                    case "4":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.7;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.8;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.85;
                                break;

                            case "1 m":
                                Coeficiente *= 0.9;
                                break;
                        }

                        break;

                    case "5":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.65;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.8;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.85;
                                break;

                            case "1 m":
                                Coeficiente *= 0.9;
                                break;
                        }

                        break;

                    case "6":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.6;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.8;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.8;
                                break;

                            case "1 m":
                                Coeficiente *= 0.9;
                                break;
                        }

                        break;

                    case "7":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.57;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.76;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.8;
                                break;

                            case "1 m":
                                Coeficiente *= 0.88;
                                break;
                        }

                        break;

                    case "8":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.54;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.74;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.78;
                                break;

                            case "1 m":
                                Coeficiente *= 0.88;
                                break;
                        }

                        break;

                    case "9":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.52;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.73;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.77;
                                break;

                            case "1 m":
                                Coeficiente *= 0.87;
                                break;
                        }

                        break;

                    case "10":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.49;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.72;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.76;
                                break;

                            case "1 m":
                                Coeficiente *= 0.86;
                                break;
                        }

                        break;

                    case "11":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.47;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.70;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.75;
                                break;

                            case "1 m":
                                Coeficiente *= 0.86;
                                break;
                        }

                        break;

                    case "12":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.45;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.69;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.74;
                                break;

                            case "1 m":
                                Coeficiente *= 0.85;
                                break;
                        }

                        break;

                    case "13":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.44;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.68;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.73;
                                break;

                            case "1 m":
                                Coeficiente *= 0.85;
                                break;
                        }

                        break;

                    case "14":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.42;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.68;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.72;
                                break;

                            case "1 m":
                                Coeficiente *= 0.84;
                                break;
                        }

                        break;

                    case "15":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.41;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.67;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.72;
                                break;

                            case "1 m":
                                Coeficiente *= 0.84;
                                break;
                        }

                        break;

                    case "16":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.39;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.66;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.71;
                                break;

                            case "1 m":
                                Coeficiente *= 0.83;
                                break;
                        }

                        break;

                    case "17":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.38;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.65;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.70;
                                break;

                            case "1 m":
                                Coeficiente *= 0.83;
                                break;
                        }

                        break;

                    case "18":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.37;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.65;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.70;
                                break;

                            case "1 m":
                                Coeficiente *= 0.83;
                                break;
                        }

                        break;

                    case "19":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.35;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.64;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.69;
                                break;

                            case "1 m":
                                Coeficiente *= 0.82;
                                break;
                        }

                        break;

                    case "20":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.34;
                                break;

                            case "0,25 m":
                                Coeficiente *= 0.63;
                                break;

                            case "0,5 m":
                                Coeficiente *= 0.68;
                                break;

                            case "1 m":
                                Coeficiente *= 0.82;
                                break;
                        }

                        break;
                }
            }

            // 40-25_D_E2 has rows only for 2 to 6 circuits and no multiconductor check, so 7 or
            // more circuits leave the factor at 1. Example: 4 circuits at 0,5 m give 0.80.
            if (cbTipoInstalacion.Value == "40-25_D_E2")
            {
                switch (cbNumeroCircuitos.Value)
                {
                    case "2":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.80;

                                break;

                            case "0,25 m":
                                Coeficiente *= 0.90;

                                break;

                            case "0,5 m":
                                Coeficiente *= 0.95;

                                break;

                            case "1 m":
                                Coeficiente *= 0.95;

                                break;
                        }
                        break;

                    case "3":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.70;

                                break;

                            case "0,25 m":
                                Coeficiente *= 0.80;

                                break;

                            case "0,5 m":
                                Coeficiente *= 0.85;

                                break;

                            case "1 m":
                                Coeficiente *= 0.90;

                                break;
                        }
                        break;

                    case "4":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.65;

                                break;

                            case "0,25 m":
                                Coeficiente *= 0.75;

                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;

                                break;

                            case "1 m":
                                Coeficiente *= 0.90;

                                break;
                        }
                        break;

                    case "5":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.60;

                                break;

                            case "0,25 m":
                                Coeficiente *= 0.70;

                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;

                                break;

                            case "1 m":
                                Coeficiente *= 0.90;

                                break;
                        }
                        break;

                    case "6":
                        switch (cbDistanciaCircuitosTubos.Value)
                        {
                            case "En contacto":
                                Coeficiente *= 0.60;

                                break;

                            case "0,25 m":
                                Coeficiente *= 0.70;

                                break;

                            case "0,5 m":
                                Coeficiente *= 0.80;

                                break;

                            case "1 m":
                                Coeficiente *= 0.90;

                                break;
                        }
                        break;
                }
            }

            return Coeficiente;
        }

        /// <summary>
        /// Returns an ambient temperature factor for the ITC07 installation types, chosen by the
        /// insulation list index and the exact temperature string. Only indexes 2 and 3 have
        /// columns. Any other insulation index, any temperature other than 20 to 50 in steps of 5,
        /// or any type outside the five ITC07 cases returns 1.
        /// </summary>
        private double FCTablaA5()
        {
            double Coeficiente = 1;
            switch (cbTipoInstalacion.Value)
            {
                // For ITC07_E1 and ITC07_E2 the factor is 1 at 25, above 1 below it and below 1
                // above it. For example, 35 with index 2 gives 0.92, and 20 with index 3 gives
                // 1.03.
                case "ITC07_E1":
                case "ITC07_E2":
                    if (cbMaterialAislamiento.SelectedIndex == 2) // XLPE, 90 ºC
                    {
                        switch (cbTemperatura.Value)
                        {
                            case "20":
                                Coeficiente *= 1.04;
                                break;

                            case "25":
                                Coeficiente *= 1;
                                break;

                            case "30":
                                Coeficiente *= 0.96;
                                break;

                            case "35":
                                Coeficiente *= 0.92;
                                break;

                            case "40":
                                Coeficiente *= 0.88;
                                break;

                            case "45":
                                Coeficiente *= 0.83;
                                break;

                            case "50":
                                Coeficiente *= 0.78;
                                break;
                        }
                    }
                    else if (cbMaterialAislamiento.SelectedIndex == 3) // EPR, the second column
                    {
                        switch (cbTemperatura.Value)
                        {
                            case "20":
                                Coeficiente *= 1.03;
                                break;

                            case "25":
                                Coeficiente *= 1;
                                break;

                            case "30":
                                Coeficiente *= 0.97;
                                break;

                            case "35":
                                Coeficiente *= 0.94;
                                break;

                            case "40":
                                Coeficiente *= 0.9;
                                break;

                            case "45":
                                Coeficiente *= 0.87;
                                break;

                            case "50":
                                Coeficiente *= 0.83;
                                break;
                        }
                    }

                    break;

                // With 40 as the reference, temperatures below it raise the factor above 1; for
                // example, 20 gives 1.18 for XLPE.
                case "ITC07_E3":
                case "ITC07_E4":
                case "ITC07_E5":
                    if (cbMaterialAislamiento.SelectedIndex == 2) // XLPE, 90 ºC
                    {
                        switch (cbTemperatura.Value)
                        {
                            case "20":
                                Coeficiente *= 1.18;
                                break;

                            case "25":
                                Coeficiente *= 1.14;
                                break;

                            case "30":
                                Coeficiente *= 1.1;
                                break;

                            case "35":
                                Coeficiente *= 1.05;
                                break;

                            case "40":
                                Coeficiente *= 1;
                                break;

                            case "45":
                                Coeficiente *= 0.95;
                                break;

                            case "50":
                                Coeficiente *= 0.89;
                                break;
                        }
                    }
                    else if (cbMaterialAislamiento.SelectedIndex == 3) // EPR, the second column
                    {
                        switch (cbTemperatura.Value)
                        {
                            case "20":
                                Coeficiente *= 1.14;
                                break;

                            case "25":
                                Coeficiente *= 1.11;
                                break;

                            case "30":
                                Coeficiente *= 1.07;
                                break;

                            case "35":
                                Coeficiente *= 1.04;
                                break;

                            case "40":
                                Coeficiente *= 1;
                                break;

                            case "45":
                                Coeficiente *= 0.96;
                                break;

                            case "50":
                                Coeficiente *= 0.92;
                                break;
                        }
                    }
                    break;
            }

            return Coeficiente;
        }

        /// <summary>
        /// ITC-BT-07 factor for a soil thermal resistivity other than 1,5 K·m/W, by section, for
        /// cables in buried tubes (ITC07_E1) or directly buried (ITC07_E2). Galleries and any
        /// section or resistivity not listed give 1.
        /// </summary>
        private double FCTablaA6()
        {
            // Column headings: each row in valores holds one factor per resistivity in this order,
            // and the 1.5 column is always 1.
            double[] resistividades = new double[] { 0.8, 0.9, 1.0, 1.5, 2.0, 2.5, 3.0 };
            // Row headings: each row of valores belongs to the section at the same position,
            // matched as text.
            string[] secciones = new string[] { "25", "50", "95", "150", "240" };
            double[][] valores;
            if (cbTipoInstalacion.Value == "ITC07_E1")
            {
                valores = new double[][] {
                    new double[] { 1.12, 1.10, 1.08, 1, 0.93, 0.88, 0.83 },
                    new double[] { 1.13, 1.11, 1.09, 1, 0.93, 0.87, 0.83 },
                    new double[] { 1.14, 1.12, 1.09, 1, 0.93, 0.87, 0.82 },
                    new double[] { 1.14, 1.12, 1.10, 1, 0.93, 0.87, 0.82 },
                    new double[] { 1.15, 1.12, 1.10, 1, 0.92, 0.86, 0.81 } };
            }
            else if (cbTipoInstalacion.Value == "ITC07_E2")
            {
                valores = new double[][] {
                    new double[] { 1.25, 1.20, 1.16, 1, 0.89, 0.81, 0.75 },
                    new double[] { 1.26, 1.21, 1.17, 1, 0.89, 0.81, 0.74 },
                    new double[] { 1.28, 1.22, 1.18, 1, 0.89, 0.81, 0.74 },
                    new double[] { 1.28, 1.23, 1.18, 1, 0.88, 0.81, 0.74 },
                    new double[] { 1.29, 1.23, 1.18, 1, 0.88, 0.81, 0.74 } };
            }
            else return 1;

            // The section text must equal an entry exactly, so a section such as "35", or one
            // written with decimals, finds no row, and the method returns 1.
            int fila = Array.IndexOf(secciones, tbSeccionMinima.Text);
            // Array.IndexOf on doubles uses exact equality, so only a parsed value identical to a
            // listed one selects a column. Example: ITC07_E2 with section 95 and resistivity 2.0
            // gives row 2, column 4, so 0.89.
            int columna = Array.IndexOf(resistividades, Utils.ConvertToDouble(cbResistividadTerreno.Value));
            // If either lookup fails, the method returns the neutral 1 and never indexes the
            // array.
            return (fila == -1 || columna == -1) ? 1 : valores[fila][columna];
        }

        /// <summary>
        /// ITC-BT-07 grouping factor for 2 to 10 buried three-phase circuits, by the spacing
        /// between them, for buried tubes (ITC07_E1) or directly buried cables (ITC07_E2). One
        /// circuit, galleries and spacings not listed give 1.
        /// </summary>
        private double FCTablaA7()
        {
            // Row headings for valores, matched against the displayed text of the spacing combo
            // with case-sensitive equality. Labels spelled differently, such as the "En contacto"
            // used by the 40-25 table, find no row here.
            string[] distancias = new string[] { "en contacto", "separados 200 mm", "separados 400 mm", "separados 600 mm", "separados 800 mm" };
            double[][] valores;
            if (cbTipoInstalacion.Value == "ITC07_E1")
            {
                // Each row holds the factors for 2 through 10 circuits, from left to right.
                valores = new double[][] {
                    new double[] { 0.80, 0.70, 0.64, 0.60, 0.57, 0.54, 0.52, 0.50, 0.49 },
                    new double[] { 0.83, 0.75, 0.70, 0.67, 0.64, 0.62, 0.60, 0.59, 0.58 },
                    new double[] { 0.87, 0.80, 0.77, 0.74, 0.72, 0.71, 0.70, 0.69, 0.68 },
                    new double[] { 0.89, 0.83, 0.81, 0.79, 0.78, 0.77, 0.76, 0.75, 0.75 },
                    new double[] { 0.90, 0.86, 0.84, 0.82, 0.81, 0.80, 0.80, 0.79, 0.79 } };
            }
            else if (cbTipoInstalacion.Value == "ITC07_E2")
            {
                valores = new double[][] {
                    new double[] { 0.76, 0.65, 0.58, 0.53, 0.50, 0.47, 0.45, 0.43, 0.42 },
                    new double[] { 0.82, 0.71, 0.65, 0.61, 0.57, 0.55, 0.53, 0.51, 0.50 },
                    new double[] { 0.86, 0.76, 0.72, 0.68, 0.66, 0.64, 0.63, 0.61, 0.60 },
                    new double[] { 0.88, 0.80, 0.76, 0.73, 0.71, 0.69, 0.68, 0.67, 0.66 },
                    new double[] { 0.90, 0.83, 0.79, 0.76, 0.75, 0.73, 0.72, 0.71, 0.70 } };
            }
            else return 1;

            int fila = Array.IndexOf(distancias, cbDistanciaCircuitosTubos.Text);
            // Casting truncates the parsed count, and subtracting 2 maps 2 circuits to column 0
            // and 10 circuits to column 8. Example: ITC07_E1 with "separados 400 mm" and 4
            // circuits gives row 2, column 2, so 0.77.
            int columna = (int)Utils.ConvertToDouble(cbNumeroCircuitos.Value) - 2;
            // One circuit gives column -1, and more than 10 give a column past 8. Both return 1
            // instead of indexing outside the row.
            return (fila == -1 || columna < 0 || columna > 8) ? 1 : valores[fila][columna];
        }

        /// <summary>
        /// ITC-BT-07 factor for a burial depth other than 0,70 m, for buried tubes (ITC07_E1) or
        /// directly buried cables (ITC07_E2), with one row up to 185 mm² and one above it.
        /// </summary>
        private double FCTablaA8()
        {
            // Depth labels in the same order as each valores array, with "0,70" at index 2 as the
            // entry equal to 1.
            string[] profundidades = new string[] { "0,50", "0,60", "0,70", "0,80", "1,00", "1,25", "1,50", "1,75", "2,00", "2,50", "3,00" };
            double[] valores;
            // Sections above 185 select the first array of each pair below, and sections of 185 or
            // less select the second.
            bool grande = Utils.ConvertToDouble(tbSeccionMinima.Text, 0) > 185;
            if (cbTipoInstalacion.Value == "ITC07_E1")
            {
                valores = grande ? new double[] { 1.03, 1.02, 1, 0.99, 0.97, 0.96, 0.95, 0.94, 0.93, 0.91, 0.90 }
                                 : new double[] { 1.02, 1.01, 1, 0.99, 0.98, 0.97, 0.96, 0.95, 0.94, 0.93, 0.92 };
            }
            else if (cbTipoInstalacion.Value == "ITC07_E2")
            {
                valores = grande ? new double[] { 1.04, 1.02, 1, 0.98, 0.96, 0.93, 0.92, 0.90, 0.89, 0.87, 0.86 }
                                 : new double[] { 1.03, 1.02, 1, 0.99, 0.97, 0.95, 0.94, 0.93, 0.92, 0.90, 0.89 };
            }
            else return 1;

            // Example: ITC07_E2 with section 240 and depth "1,00" reads index 4 of the
            // larger-section array, 0.96. A depth label not in the list returns 1.
            int columna = Array.IndexOf(profundidades, cbProfundidad.Text);
            return columna == -1 ? 1 : valores[columna];
        }

        /// <summary>
        /// ITC-BT-07 grouping factor for circuits in galleries: trays (cbNumeroTubosBandeja) by
        /// circuits per tray (cbNumeroCircuitos), for perforated horizontal trays (ITC07_E3),
        /// perforated vertical trays (ITC07_E4, two rows) and brackets or ladders (ITC07_E5).
        /// </summary>
        private double FCTablaA9()
        {
            // Rows are tray counts starting at one, and columns are circuit counts 1 to 3.
            double[][] valores;
            switch (cbTipoInstalacion.Value)
            {
                case "ITC07_E3":
                    valores = new double[][] { new double[] { 1, 0.98, 0.96 }, new double[] { 0.97, 0.93, 0.89 }, new double[] { 0.96, 0.92, 0.88 } };
                    break;
                case "ITC07_E4":
                    valores = new double[][] { new double[] { 1, 0.91, 0.89 }, new double[] { 1, 0.90, 0.86 } };
                    break;
                case "ITC07_E5":
                    valores = new double[][] { new double[] { 1, 1, 1 }, new double[] { 0.97, 0.95, 0.93 }, new double[] { 0.96, 0.94, 0.90 } };
                    break;
                default:
                    return 1;
            }

            // The tray count is clamped to the number of rows before the shift to a zero-based
            // index, so ITC07_E4 with 3 or more trays reads its second row. A count of 0 or less
            // gives a negative row and returns 1.
            int fila = Math.Min((int)Utils.ConvertToDouble(cbNumeroTubosBandeja.Text), valores.Length) - 1;
            int columna = (int)Utils.ConvertToDouble(cbNumeroCircuitos.Value) - 1;
            // Example: ITC07_E3 with 2 trays and 3 circuits reads valores[1][2], which is 0.89.
            // Four or more circuits return 1.
            return (fila < 0 || columna < 0 || columna > 2) ? 1 : valores[fila][columna];
        }

        /// <summary>
        /// CalculoSeccPorIntensidad: se calcula la sección del cable por intensidad
        /// </summary>
        private void CalculoSeccPorIntensidad()
        {
            var tablas = cbTipoInstalacion.XmlValue;
            // The current comes from the stored value of the combo, not from its displayed text.
            double intensidad = Utils.ConvertToDouble(cbAmperaje.XmlValue);

            double coefio = 1;
            // Buried installations use the ground correction object. Besides current, insulation
            // and temperature, it takes soil resistivity, circuit count, the spacing text and
            // whether the line is a distribution network.
            if (rbEnterrado.Checked)
            {
                FactoresCorreccionTierra fcc = new FactoresCorreccionTierra();
                coefio = fcc.GetFactorCorrecion(intensidad,
                                                GetMaterialAislaNormalizado(),
                                                cbTemperatura.Value,
                                                Utils.ConvertToDouble(cbResistividadTerreno.Value, 25),
                                                cbTipoInstalacion.Text,
                                                (int)Utils.ConvertToDouble(cbNumeroCircuitos.Value, 1),
                                                cbDistanciaCircuitosTubos.Text,
                                                rbRedDistribucion.Checked);
            }
            else
            {
                // Any installation not marked as buried uses the air correction object, which
                // takes the embedded option and the circuit count as text.
                FactorCorreccionAire fca = new FactorCorreccionAire();
                coefio = fca.GetFactorCorrecion(intensidad,
                                                GetMaterialAislaNormalizado(),
                                                cbTemperatura.Value,
                                                cbTipoInstalacion.Text,
                                                rbEmpotrado.XmlValue,
                                                cbNumeroCircuitos.Text);
            }

            // The correction result becomes the Amperios argument of GetSeccionTabla. The
            // correction calls and this one all take the same two-value insulation name from
            // GetMaterialAislaNormalizado.
            var secciones = GetSeccionTabla(cbTipoInstalacion.XmlValue, coefio, rbUnipolar.Checked, rbTrifasico.Checked, cbMaterial.Text, GetMaterialAislaNormalizado(), cbMaterial.SelectedIndex == 0);

            // Without a C4025 table (distribution networks) the section of the last table pass stands.
            SeccIntensidad.Text = secciones.Length > 0 ? secciones[0].ToString() : tbSeccionMinima.Text;
        }

        /// <summary>
        /// Works only for installation values of the form 40-25_&lt;method&gt;_&lt;suffix&gt;. The
        /// text is split on underscores and needs at least three parts, with 40-25 as the first.
        /// Example: "40-25_D_E1" passes "D" to the table. Any other value, including the ITC07
        /// ones, returns an empty array.
        /// </summary>
        private double[] GetSeccionTabla(string TablaInsta, double Amperios, bool Unipolar, bool Trifasico, string Material, string Aislamiento, bool Cu)
        {
            var partesTabla = TablaInsta.Split('_');
            if (partesTabla != null && partesTabla.Length > 2 && partesTabla[0] == "40-25")
            {
                C4025 c = new C4025();
                // valores is matched to GetSecciones by position, so entry i is the current for
                // the i-th section. Sections beyond the end of valores are dropped by the index
                // check, and the order of GetSecciones is kept.
                double[] valores = c.GetValores(partesTabla[1], Aislamiento, Trifasico, Unipolar, Cu);
                // Sections (column 1 of the material's rows) whose current reaches Amperios, smallest first.
                return c.GetSecciones(Cu).Select(seccion => Utils.ConvertToDouble(seccion))
                    .Where((seccion, i) => i < valores.Length && valores[i] >= Amperios).ToArray();
            }

            return new double[0];
        }

        /// <summary>
        /// Reduces the insulation choice to the two names that the table and correction calls take.
        /// The stored values Z1 and PVC map to PVC, and any other stored value maps to XLPE.
        /// </summary>
        private string GetMaterialAislaNormalizado()
        {
            if (cbMaterialAislamiento.XmlValue != "Z1" && cbMaterialAislamiento.XmlValue != "PVC")
            {
                return "XLPE";
            }
            else return "PVC";
        }

        /// <summary>
        /// Computes the longest line the chosen drop percentage allows for the installed section
        /// and power: L = e% · γ · S · U² / (k · P · 1000), where k is 100 for three-phase and 200
        /// for single-phase. Example: 1.5 %, γ 56, 10 mm², 400 V and 10 kW three-phase give
        /// 134,400,000 / 1,000,000 = 134.4 m. Any exception clears edLongMax.
        /// </summary>
        private void MontarLongMax()
        {
            try
            {
                // primero calculamos
                double SeccionCalibre = Utils.ConvertToDouble(CbSeccInstalada.Text, 1.5);
                // A section that parses as 0 is replaced by 1.5, so the allowed length is never
                // computed from a zero section.
                double valor = Utils.ConvertToDouble(cbCDTmax_porcentaje.Text, 0) * Conductividad() * (SeccionCalibre == 0 ? 1.5 : SeccionCalibre) * (GetTensionLinea() * GetTensionLinea());
                // CalculoSeccion and CalculoCaidaTensionReal use the same constants, so the three
                // formulas are rearrangements of one relation.
                double sistema = rbTrifasico.Checked ? 100 : 200;
                // Power is read in kW from the text of CbPotencia, hence the factor 1000.
                double longmax = valor / (sistema * Utils.ConvertToDouble(CbPotencia.Text) * 1000);
                // A NaN result skips both the section search and the display, so edLongMax keeps
                // its previous text.
                if (!double.IsNaN(longmax))
                {
                    // Raises the installed section one list step at a time until the allowed
                    // length covers the line length. It stops at the last item even if the length
                    // still falls short. It does nothing when no item is selected or no drop percent
                    // is chosen yet, so the length shown is the one for the last section tried.
                    while (longmax < Utils.ConvertToDouble(tbLongitud.Text) && valor > 0 && CbSeccInstalada.SelectedIndex != -1 && CbSeccInstalada.SelectedIndex
                           < CbSeccInstalada.Items.Count - 1)
                    {
                        // Moving the selection one place changes CbSeccInstalada.Text, which the
                        // recomputation below parses as the new section.
                        CbSeccInstalada.SelectedIndex = CbSeccInstalada.SelectedIndex + 1;

                        // recalculamos con la siguiente sección
                        CalcularSeccYCaidaReal();

                        SeccionCalibre = Utils.ConvertToDouble(CbSeccInstalada.Text, 1.5);
                        valor = Utils.ConvertToDouble(cbCDTmax_porcentaje.Text, 0) * Conductividad() * (SeccionCalibre == 0 ? 1.5 : SeccionCalibre) * (GetTensionLinea() * GetTensionLinea());
                        longmax = valor / (sistema * Utils.ConvertToDouble(CbPotencia.Text) * 1000);
                    }

                    // Shown with two decimals, for the section the loop stopped on.
                    edLongMax.Text = longmax.ToString("0.00");
                }
            }
            catch (Exception)
            {
                edLongMax.Text = "";
            }
        }

        /// <summary>
        /// Shows the allowed drop in volts in Cdtv, U · e% / 100, so 400 V at 1.5 % gives 6.00. It
        /// then shows the section sized by drop in SeccPorCaida. SeccPorCaida is cleared when the
        /// length, power or percent text is empty, or when the computed section is NaN.
        /// </summary>
        private void CalcularSeccYCaidaReal()
        {
            // se calcula
            Cdtv.Text = (GetTensionLinea() * Utils.ConvertToDouble(cbCDTmax_porcentaje.Text) / 100).ToString("0.00");
            if (!string.IsNullOrEmpty(tbLongitud.Text) && !string.IsNullOrEmpty(CbPotencia.Text) && !string.IsNullOrEmpty(cbCDTmax_porcentaje.Text))
            {
                // A zero or negative length or power makes CalculoSeccion return 10, which is
                // shown as it is.
                double SeccionCalculada = CalculoSeccion(Utils.ConvertToDouble(tbLongitud.Text, 0), Utils.ConvertToDouble(CbPotencia.Text, 0));
                if (!double.IsNaN(SeccionCalculada))
                {
                    SeccPorCaida.Text = SeccionCalculada.ToString();
                    return;
                }
                else
                {
                    SeccPorCaida.Text = "";
                    return;
                }
            }
            else
            {
                SeccPorCaida.Text = "";
            }
        }

        /// <summary>
        /// Sizes the section for a voltage drop with S = k · L · P · 1000 / (U² · e% · γ), where k
        /// is 100 for three-phase and 200 for single-phase, then rounds up to the next commercial
        /// section. Example: three-phase, 100 m, 10 kW, 400 V, 1.5 % and γ 56 give 100,000,000 /
        /// 13,440,000 ≈ 7.44, rounded up to 10. Non-positive length or power, or any exception,
        /// returns 10.
        /// </summary>
        private double CalculoSeccion(double Longitud, double Potencia)
        {
            try
            {
                if (Longitud > 0 && Potencia > 0)
                {
                    double sistema = (rbTrifasico.Checked ? 100 : 200);
                    // Power in kW times 1000 gives watts. The squared line voltage, the percent
                    // and the conductivity in the denominator turn the allowed drop into a section
                    // in the same units MontarLongMax uses.
                    double Seccion = sistema * Longitud * Potencia * 1000 / ((GetTensionLinea() * GetTensionLinea()) * Utils.ConvertToDouble(cbCDTmax_porcentaje.Text, 0) * Conductividad());
                    var SecComerciales = new double[]
                                             {
                                                 1.5, 2.5, 4, 6, 10, 16, 25, 35, 50, 70, 95, 120, 150, 185, 240, 300, 400, 500, 630
                                             };
                    // Only results up to 630 are rounded, so the Where always finds at least the
                    // 630 entry and Min never sees an empty sequence. A larger quotient, including
                    // an infinite one from a zero percent, is returned unrounded.
                    if ((Seccion <= 630) && (!double.IsNaN(Seccion)) && (!double.IsNaN(Seccion)))
                    {
                        // Example: 7.44 keeps 10, 16 and every larger entry, and Min takes 10. An
                        // exact 25 stays 25.
                        Seccion = SecComerciales.Cast<double>().Where(Valor => Valor >= Seccion).Min();
                    }

                    return Seccion;
                }
            }
            catch
            {
            }

            return 10;
        }

        /// <summary>
        /// Returns the conductivity for the drop formulas, chosen by conductor metal and by whether
        /// cbConductividad is checked. Copper gives 56 when checked; otherwise it gives 48 for the
        /// first two insulation entries and 44 for the rest. Any other metal follows the same rule
        /// with 35, 30 and 28.
        /// </summary>
        private double Conductividad()
        {
            // Only the exact value "Cu" takes this branch, and every other material takes the
            // second one.
            if (cbMaterial.Value == "Cu")
            {
                if (cbConductividad.Checked)
                {
                    return 56;
                }
                else
                {
                    return (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1) ? 48 : 44;
                }
            }
            else
            {
                if (cbConductividad.Checked)
                {
                    return 35;
                }
                else
                {
                    return (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1) ? 30 : 28;
                }
            }
        }

        /// <summary>
        /// Computes the percentage drop with the CalculoSeccion formula solved for drop, then
        /// multiplies by U / 100 to return volts. It reads no controls. Example: three-phase, 100
        /// m, 10 kW, γ 56, 10 mm² and 400 V give 100,000,000 / 89,600,000 ≈ 1.116 %, about 4.46 V.
        /// </summary>
        public double CalculoCaidaTensionReal(bool trifasico, double Longitud, double Potencia, double conductividad, double Seccion, double TensionLinea)
        {
            return ((trifasico ? 100 : 200) * Longitud * Potencia * 1000) / (conductividad * Seccion * (TensionLinea * TensionLinea)) * TensionLinea / 100;
        }

        /// <summary>
        /// √3 for three-phase and 1 for single-phase. CalcularPotencia and CalcularAmperaje share
        /// it, so their conversions undo each other.
        /// </summary>
        private double GetConstanteK()
        {
            return rbTrifasico.Checked ? Math.Sqrt(3) : 1;
        }

        /// <summary>
        /// calcula la potencia si el usuario cambia el amperaje
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalcularPotencia(object sender, EventArgs e)
        {
            // Only a voltage text that is one of the items in the list changes the phase option.
            // Text containing "/" selects three-phase, and any other item selects single-phase. A
            // typed value not in the list leaves the option as it is.
            if (cbTensionLinea.Items.IndexOf(cbTensionLinea.Text) != -1)
            {
                // cambiamos la combinación si es lo que hay en la lista
                if (cbTensionLinea.Text.IndexOf("/") != -1)
                {
                    // Setting Checked changes the option GetConstanteK reads in the loop below, so
                    // k follows the chosen voltage.
                    rbTrifasico.Checked = true;
                }
                else
                {
                    rbMonofasico.Checked = true;
                }
            }

            try
            {
                var listaPotencias = new List<ValoresPotencia>();
                string PotenciaSeleccionada = string.Empty;

                // Builds one power entry per current in cbAmperaje with P = U · I · k · cosφ /
                // 1000, rounded to two decimals. Example: 400 V, 16 A, three-phase and cosφ 1 give
                // 6400 · 1.732 / 1000 ≈ 11.09. The items are unboxed as double, so each one must
                // hold a double.
                foreach (double valor in cbAmperaje.Items)
                {
                    double k = GetConstanteK();

                    // lo cálculamos
                    var potenciaCalculada = Math.Round(GetTensionLinea() * valor * k * Utils.ConvertToDouble(CosFI.Text, 1) / 1000, 2);

                    // Amperios and Potencia hold decimal conversions of the doubles. The list gets
                    // these ValoresPotencia objects rather than strings.
                    var potenciaCalculada1 = new ValoresPotencia { Amperios = (decimal)valor, Potencia = (decimal)potenciaCalculada };
                    listaPotencias.Add(potenciaCalculada1);
                    // The power for the stored current is kept so that the rebuilt list can show
                    // it. If no item matches, the text of CbPotencia is not set.
                    if (valor.ToString() == cbAmperaje.XmlValue)
                    {
                        PotenciaSeleccionada = ((decimal)potenciaCalculada).ToString();
                    }
                }

                // The items are cleared and refilled in one AddRange only after the loop ends, so
                // an exception inside the loop is caught before this point and leaves the old
                // items in place.
                CbPotencia.Items.Clear();
                {
                    var valorPotencia = listaPotencias.ToArray();
                    CbPotencia.Items.AddRange(valorPotencia);
                    if (!string.IsNullOrEmpty(PotenciaSeleccionada))
                    {
                        // Setting Text after AddRange puts the power of the selected current in
                        // the edit box.
                        CbPotencia.Text = PotenciaSeleccionada;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// calcula el amperaje si el usuario cambia la potencia
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CalcularAmperaje(object sender, EventArgs e)
        {
            try
            {
                // Uses I = P · 1000 / (k · U · cosφ), rounded to a whole number. Example: 11.09 kW
                // at 400 V three-phase with cosφ 1 gives 11090 / 692.8 ≈ 16.0, so 16.
                double k = GetConstanteK();

                // lo cálculamos
                var Amperaje = Math.Round(
                    Utils.ConvertToDouble(CbPotencia.Text) / k / GetTensionLinea() * 1000 / Utils.ConvertToDouble(CosFI.Text, 1), 0);

                // The list is searched only when the stored current differs from the rounded
                // value, compared as text.
                if (cbAmperaje.XmlValue != Amperaje.ToString())
                {
                    try
                    {
                        double aux = 10;
                        // Picks the first listed current at or above the computed one. If none is
                        // high enough, aux holds the value of the last item when the loop ends,
                        // and with an empty list it stays 10. Example: 17 A against a list of 10,
                        // 16 and 20 selects 20.
                        for (int i = 0; i < cbAmperaje.Items.Count; i++)
                        {
                            aux = Utils.ConvertToDouble(cbAmperaje.Items[i].ToString());
                            if (aux >= Amperaje)
                            {
                                break;
                            }
                        }

                        // The chosen current is written back as the stored value, which
                        // CalcularPotencia and CalculoSeccPorIntensidad read.
                        cbAmperaje.XmlValue = aux.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }

                // Calcular runs even when the stored current was left unchanged, and the outer
                // catch swallows any exception it raises.
                Calcular();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Se ha cambiado la longitud
        /// </summary>
        private void CambioLongitud(object sender, EventArgs e)
        {
            // Any change of length reruns the whole calculation through Calcular.
            Calcular();
        }
    }
}
