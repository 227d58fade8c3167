/*
 * Sizes electrical conductors and totals demand powers using fixed formulas and tables. Conductor
 * sections come either from a voltage-drop formula or from current-capacity lists, and both
 * results are placed on a ladder of standard sizes up to 630 mm². CalculoCaidaTensionReal runs the
 * same formula the other way, from a given section to the drop in volts. The voltage-string
 * helpers turn a stored or typed voltage into the numbers those formulas take. Only GetPotencia,
 * GetTension and the parameterless Trifasico read shared state, which is the certificate given to
 * the constructor. Every other method depends only on its arguments or on the DataGridView it is
 * handed, so the calls need no particular order.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using Sofia;
using Common = Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    /// <summary>
    /// Clase Para los Clculos 
    /// </summary>
    public class CalculosSofia
    {
        /// <summary>
        /// Selects which family of current-capacity lists GetCalculoSeccionPorIntensidad reads. The
        /// numeric values are never used; members are only compared for equality.
        /// </summary>
        private enum Tabla { B1 = 0, B2 = 1, C = 2, D = 3, E = 4 };

        /// <summary>
        /// Holds the source of the values read by key (power and line voltage). It is set once in
        /// the constructor and not replaced afterwards.
        /// </summary>
        CertificadoBase Certificado;
             

        /// <summary>
        /// Only stores the reference and reads nothing from it, so the certificate's values can
        /// still change before any getter is called.
        /// </summary>
        public CalculosSofia(CertificadoBase Certificado)
        {
            this.Certificado = Certificado;

        }
        /// <summary>
        /// Devuelve la Potencia que est mostrando el Campo
        /// </summary>
        /// <returns></returns>
        /// 
        public double GetPotencia()
        {
            // Reads the value stored under the key "CbPotencia" as a double through the
            // certificate's accessor. Nothing is converted or checked here.
            return Certificado.AccesoCertificado.GetValorDouble("CbPotencia");
        }

        /// <summary>
        /// Devuelve el Valor que est mostrando la enumeracion
        /// TLBT
        /// </summary>
        /// <returns></returns>
        /// 
        public string GetTension()
        {
            // Returns the raw string under "TensionLinea". Callers compare it or pass it to
            // GetTensionCalculoPotencia/Neta, so its exact spelling decides which branch matches.
            return Certificado.AccesoCertificado.GetValorString("TensionLinea"); 
        }

        /// <summary>
        /// Maps a voltage string to the voltage used in the power formulas. Single-phase strings
        /// give their own value. Three-phase strings give the first (line) voltage times √3, so
        /// "230/127" gives about 398.4 and "400/230" about 692.8. Slashed and unslashed spellings
        /// are both accepted. Any other string, null included, yields 0, and as a divisor in
        /// CalculoSeccion that produces Infinity or NaN.
        /// </summary>
        public double GetTensionCalculoPotencia(string Tension)
        {
            if (Tension == "230"){ return 230.0; }
            if (Tension == "230127" || Tension == "230/127") { return 230.0 * Math.Sqrt(3); }
            if (Tension == "127") { return 127.0; }
            if (Tension == "400230" || Tension == "400/230") { return 400.0 * Math.Sqrt(3); }

            return 0;
        }

        /// <summary>
        /// Uses the same string matching as GetTensionCalculoPotencia but without the √3 factor, so
        /// three-phase strings return the plain line voltage (400 for "400/230"). Unmatched strings
        /// return 0.
        /// </summary>
        public double GetTensionCalculoNeta(string Tension)
        {
            if (Tension == "230") { return 230.0; }
            if (Tension == "230127" || Tension == "230/127") { return 230.0; }
            if (Tension == "127") { return 127.0; }
            if (Tension == "400230" || Tension == "400/230") { return 400.0; }
            return 0;
        }


        public bool Trifasico()
        {
            string Tension = Certificado.AccesoCertificado.GetValorString("TensionLinea");
            // Only the unslashed spellings count as three-phase here, so a stored "400/230"
            // returns false, unlike with the string overload below.
            if (Tension == "230127" || Tension == "400230") { return true; }

            return false;

        }

        public bool Trifasico(string ValorCliente)
        {
            // Both orderings of each voltage pair return true ("400/230" and "230/400"). Unslashed
            // forms such as "400230" return false, which is the opposite of the parameterless
            // overload.
            if (ValorCliente == "230/127" || ValorCliente == "400/230" || ValorCliente == "127/230"||ValorCliente=="230/400") { return true; }

            return false;

        }

        /// <summary>
        /// Calculo de Seccin
        /// </summary>
        /// <param name="Trifasico"></param>
        /// <param name="Longitud"></param>
        /// <param name="Potencia">Potencia en Kw</param>
        /// <param name="TensionLinea"></param>
        /// <param name="Porcentaje">Porcentaje de ada de tensinen enteros 3= 3%</param>
        /// <param name="Conductividad"></param>
        /// <param name="SeccionAmpliada"></param>
        /// <returns></returns>
        public double CalculoSeccion(bool Trifasico, double Longitud, double Potencia, double TensionLinea, double Porcentaje, double Conductividad,bool SeccionAmpliada)
        {
            // C is 200 for single-phase and 100 for three-phase, halving the section for the same
            // power, length and drop.
            double Coeficiente = 200;
            if (Trifasico) { Coeficiente = 100; }//si hay tres fases

            // S = C·L·P·1000 / (V²·e·γ), where P in kW is turned into W by the 1000. Example,
            // single-phase, L = 20, P = 5, V = 230, e = 3, γ = 56: 20,000,000 / (52,900·3·56 =
            // 8,887,200) ≈ 2.25.
            double Seccion = (Coeficiente * Longitud * Potencia * 1000) / (TensionLinea * TensionLinea * Porcentaje * Conductividad);
         
            double[] Secciones;
            // The extended ladder starts at 1.5 and the normal one at 6. The 2.25 example
            // therefore rounds up to 2.5 with SeccionAmpliada and to 6 without it.
            if (SeccionAmpliada){
                Secciones = new double[] { 1.5, 2.5, 4, 6, 10, 16, 25, 35, 50,70, 95, 120, 150, 185, 240, 300,400, 500, 630 };
            } else 
            {
                Secciones = new double[] { 6, 10, 16, 25, 35, 50,70, 95, 120, 150, 185, 240, 300,400, 500, 630 };
            }
            // NaN comes from 0/0, for instance a zero length or power together with an unmatched
            // voltage that became 0. It is returned without going through the ladder.
            if (!Double.IsNaN(Seccion) )
            {
                 // If the computed section is above 630, no entry passes the filter and the
                 // computed value is returned unrounded. Infinity, which comes from a zero
                 // denominator, is returned the same way.
                 Seccion = Enumerable.Cast<double>(Secciones)// Convierte la lista a Este Tipo
                .Where(p => p >= Seccion).DefaultIfEmpty(Seccion).Min();     // y busca el mnimo por encima del parmetro
            }


            return Seccion;
        }

        /// <summary>
        /// Calculo de Caida de TensionReal N=200 2contac
        /// </summary>
        /// <param name="trifasico"></param>
        /// <param name="Longitud"></param>
        /// <param name="Potencia"></param>
        /// <param name="conductividad"></param>
        /// <param name="Seccion"></param>
        /// <param name="TensionLinea"></param>
        /// <returns></returns>
        public double CalculoCaidaTensionReal(bool trifasico, double Longitud, double Potencia, double conductividad, double Seccion, double TensionLinea)
        {
            // As in CalculoSeccion, C is 200 for single-phase and 100 for three-phase.
            double Coeficiente = 200;

            if (trifasico) { Coeficiente = 100; }
            // The first two steps are the CalculoSeccion formula solved for the drop e in percent,
            // using the real section. The third step turns that percentage of V into volts.
            // Example, single-phase, L = 20, P = 5, γ = 56, S = 2.5, V = 230: 20,000,000 /
            // (56·2.5·52,900 = 7,406,000) ≈ 2.70 %, then ·230/100 ≈ 6.21 V.
            double comprobacion = (Coeficiente * Longitud * Potencia * 1000.0);
            comprobacion = comprobacion / (conductividad * Seccion * (TensionLinea * TensionLinea));
            comprobacion = (comprobacion * TensionLinea) / 100.0;

            return comprobacion;
        }

        /// <summary>
        /// Picks a section from fixed tables keyed by installation type, conductor metal, phase
        /// count and exact rated current. Seven type codes share the TP tables, including "D.E.E."
        /// and "BANDJ.", which GetCalculoSeccionPorIntensidad sends to table C instead.
        /// </summary>
        internal double GetCalculoSeccionPorIntensidadSimplificado(bool Trifasico, string TipoInstalacion, double Intensidad, bool Cu)
        {
            if (   TipoInstalacion == "T.P." || TipoInstalacion == "I.H.C." || TipoInstalacion == "C.P." 
                || TipoInstalacion == "MOLD." || TipoInstalacion == "C.E.P." || TipoInstalacion== "D.E.E."
                || TipoInstalacion=="BANDJ.")
            {
                if (Cu) { return CobreTP(Trifasico, Intensidad); } else { return AlumTP(Trifasico, Intensidad); }
            }
            else if (TipoInstalacion == "F.D.P.")
            {
                if (Cu) { return CobreFDP(Trifasico, Intensidad); } else { return AlumFDP(Trifasico, Intensidad); }
            }
            else if (TipoInstalacion == "ENTR.")
            {
                if (Cu) { return CobreENT(Trifasico, Intensidad); } else { return AlumENT(Trifasico, Intensidad); }
            }
            else if (TipoInstalacion == "AEREO")
            {
                if (Cu) { return CobreAEREO(Trifasico, Intensidad); } else { return AlumAEREO(Trifasico, Intensidad); }
            }

            // An unknown or null TipoInstalacion ends here with 6 mm², the same value every table
            // starts from.
            return 6;
        }

        #region Calculo Seccion x Intensidad SIMPLIFICADO

        private double AlumAEREO(bool Trifasico, double In)
        {
            // In each of the eight lookup methods, In must equal a listed rating exactly as a
            // double. Any other current, such as 45 or 63.5, keeps this starting 6, which is also
            // the smallest value any branch assigns. This table lists 25 to 500 A.
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 10; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 25; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 35; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 95; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 120; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 150; } else { Sec = 150; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 240; }
            }
            else if (In == 500)
            {
                if (!Trifasico) { Sec = 300; } else { Sec = 300; }
            }

            return Sec;

        }

        /// <summary>
        /// Lists 25 to 630 A; currents outside the list return 6.
        /// </summary>
        private double CobreAEREO(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 16; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 25; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 70; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 70; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 120; } else { Sec = 70; }
            }
            else if (In == 500)
            {
                if (!Trifasico) { Sec = 185; } else { Sec = 70; }
            }
            else if (In == 630)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 70; }
            }

            return Sec;

        }

        /// <summary>
        /// Lists 25 to 400 A, and 315 and 400 both give 240 for either phase count; higher currents
        /// return 6.
        /// </summary>
        private double AlumENT(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 16; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 25; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 35; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 120; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 120; } else { Sec = 150; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 185; } else { Sec = 240; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 240; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 240; }
            }

            return Sec;

        }

        /// <summary>
        /// Lists 25 to 400 A; any current above 400 falls back to 6, not to the 240 of the last
        /// row.
        /// </summary>
        private double CobreENT(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 25; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 25; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 95; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 150; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 150; } else { Sec = 240; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 240; }
            }

            return Sec;

        }

        /// <summary>
        /// Lists 25 to 400 A; the single- and three-phase columns differ only at some ratings, such
        /// as 40, 80 and 250.
        /// </summary>
        private double AlumFDP(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 10; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 16; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 25; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 35; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 70; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 95; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 120; } else { Sec = 150; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 150; } else { Sec = 185; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 240; } else { Sec = 240; }
            }

            return Sec;

        }

        /// <summary>
        /// Lists 25 to 630 A, with 500 and 630 both giving 300 for either phase count.
        /// </summary>
        private double CobreFDP(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 10; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 25; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 35; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 50; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 95; }
            }
            else if (In == 315)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 120; }
            }
            else if (In == 400)
            {
                if (!Trifasico) { Sec = 150; } else { Sec = 185; }
            }
            else if (In == 500)
            {
                if (!Trifasico) { Sec = 300; } else { Sec = 300; }
            }
            else if (In == 630)
            {
                if (!Trifasico) { Sec = 300; } else { Sec = 300; }
            }

            return Sec;

        }


        /// <summary>
        /// Lists only 25 to 250 A, and 200 and 250 give the same sections; any higher current
        /// returns 6.
        /// </summary>
        private double AlumTP(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 16; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 25; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 35; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 95; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 120; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 120; }
            }



            return Sec;

        }

        /// <summary>
        /// Lists 25 to 250 A; above 250 the starting 6 is returned.
        /// </summary>
        private double CobreTP(bool Trifasico, double In)
        {
            double Sec = 6; //mm2
            if (In == 25)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 32)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 40)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 6; }
            }
            else if (In == 50)
            {
                if (!Trifasico) { Sec = 6; } else { Sec = 10; }
            }
            else if (In == 63)
            {
                if (!Trifasico) { Sec = 10; } else { Sec = 16; }
            }
            else if (In == 80)
            {
                if (!Trifasico) { Sec = 16; } else { Sec = 16; }
            }
            else if (In == 100)
            {
                if (!Trifasico) { Sec = 25; } else { Sec = 25; }
            }
            else if (In == 125)
            {
                if (!Trifasico) { Sec = 35; } else { Sec = 35; }
            }
            else if (In == 160)
            {
                if (!Trifasico) { Sec = 50; } else { Sec = 70; }
            }
            else if (In == 200)
            {
                if (!Trifasico) { Sec = 70; } else { Sec = 95; }
            }
            else if (In == 250)
            {
                if (!Trifasico) { Sec = 95; } else { Sec = 120; }
            }

            return Sec;

        }

        #endregion

        #region Calculo Seccin x Intesidad
        /// <summary>
        /// Works in four steps. The installation type picks a table, the phase count picks a row
        /// code, and insulation plus metal pick one capacity list. The position of the first
        /// capacity at or above Intensidad is then used as an index into a section ladder. An
        /// unknown type returns 6 before any lookup.
        /// </summary>
        internal double GetCalculoSeccionPorIntensidad(bool Trifasico, string TipoInstalacion,bool Unipolar, double Intensidad, bool Cu, bool Pvc, bool SeccionAmpliada)
        {
            Tabla TablaCalc;

            if (TipoInstalacion == "T.P." || TipoInstalacion == "I.H.C." || TipoInstalacion == "C.P." || TipoInstalacion == "MOLD." || TipoInstalacion == "C.E.P.")
            {
               

                    // Only this group uses Unipolar: true selects B1 and false selects B2. The
                    // other types ignore the flag.
                    if (Unipolar) { TablaCalc = Tabla.B1; } else { TablaCalc = Tabla.B2; }              
            }
            else if (TipoInstalacion == "F.D.P." || TipoInstalacion == "D.E.E." || TipoInstalacion=="BANDJ.")
            {
                TablaCalc = Tabla.C;              
            }
            else if (TipoInstalacion == "ENTR.")
            {
                TablaCalc = Tabla.D;               
            }
            else if (TipoInstalacion == "AEREO") { TablaCalc = Tabla.E;  }
            else { return 6; }


            int Tension; //El 2 es una tension 3 es la otra tension

            // The value is only a row selector matched by the four getters' Tension == 2 / Tension
            // == 3 tests; it is never used as a voltage.
            if (Trifasico) { Tension = 3; } else { Tension = 2; }

            double[] Valores;

            // Each getter throws for a table/code pair it has no list for, and the catch turns
            // that into 6. All four getters have a list for each of the five tables with both
            // codes.
            try
            {
                if (Pvc)
                {
                    if (Cu)
                    {
                        Valores = GetValoresCobreParaPvc(TablaCalc, Tension);
                    }
                    else
                    {
                        Valores = GetValoresAluminioParaPvc(TablaCalc, Tension);
                    }

                }
                else
                {
                    if (Cu)
                    {
                        Valores = GetValoresCobreParaXLPE(TablaCalc, Tension);
                    }
                    else
                    {
                        Valores = GetValoresAluminioParaXLPE(TablaCalc, Tension);

                    }

                }
            }
            catch (Exception)
            {
                return 6;
            }
            // Linear search for the first capacity ≥ Intensidad, which relies on each list being
            // non-decreasing. If Intensidad exceeds every entry, Pos ends at Valores.Length, one
            // past the last row. Example, copper PVC B1 single-phase, Intensidad 60: 17.5, 24, 32,
            // 41 and 57 fail and 76 passes, so Pos = 5.
            int Pos = 0;
            for (; Pos < Valores.Length; Pos++)
            {
                if (Valores[Pos] >= Intensidad) {break; }

            }
            double[] Secciones;
            // Both ladders agree from index 3 (6 mm²) upward. At indices 0–2 the extended ladder
            // gives 1.5, 2.5 or 4, which the clamp below raises to 6, so the result is 6 with
            // either ladder.
            if (SeccionAmpliada)
            {
                Secciones = new double[] { 1.5, 2.5, 4, 6, 10, 16, 25, 35, 50, 70, 95, 120, 150, 185, 240, 300,400, 500, 630 };
            } else
            {
                Secciones = new double[] { 6, 6, 6, 6, 10, 16, 25, 35, 50, 70, 95, 120, 150, 185, 240, 300, 400, 500, 630 };
            }
            double r = 0;

            // Copper maps index Pos to ladder entry Pos, and aluminium maps it to Pos + 1, one
            // size larger. Copper example: Pos 5 gives 16. Aluminium XLPE B1 single-phase,
            // Intensidad 100: 25 to 79 fail and 105 passes at Pos 5, giving entry 6 = 25. If Pos
            // ran past the list, copper B1 single-phase XLPE (12 entries) gives entry 12 = 150.
            if (Pos < Secciones.Length)
            {
                if (Cu)
                {
                    r =  Secciones[Pos];
                }
                else
                {
                    r=Secciones[Pos + 1];
                }
                if (r < 6) { r = 6; }
            }

            return r;
        }

        /// <summary>
        /// Copper lists have 12 entries for B1/B2 and 16 for C, D and E, and aluminium lists have
        /// 11 and 15, in step with the caller's one-size shift for aluminium. Because the B lists
        /// are shorter, large currents run past their end sooner.
        /// </summary>
        private double[] GetValoresAluminioParaXLPE(Tabla TablaCalc,int Tension)
        {
            double[] Valores;
            if (TablaCalc == Tabla.B1 && Tension == 2)
            {
                Valores = new double[] { 25,33,43,59,79,105,130,157,200,242,281 };
            }
            else if (TablaCalc == Tabla.B1 && Tension == 3)
            {
                Valores = new double[] { 22, 29, 38, 52, 71, 93, 116, 140, 179, 217, 251 };
            }
            else if (TablaCalc == Tabla.B2 && Tension == 2)
            {
                Valores = new double[] { 23, 31, 40, 54, 72, 94, 115, 138, 175, 210, 242 };
            }
            else if (TablaCalc == Tabla.B2 && Tension == 3)
            {
                Valores = new double[] { 21, 28, 35, 48, 64, 84, 103, 124, 156, 188, 216 };
            }
            else if (TablaCalc == Tabla.C && Tension == 2)
            {
                Valores = new double[] { 26, 35, 45, 62, 84, 101, 126, 154, 198, 241, 280, 324, 371, 439, 508 };
            }
            else if (TablaCalc == Tabla.C && Tension == 3)
            {
                Valores = new double[] { 23, 31, 39, 54, 73, 90, 112, 136, 174, 211, 245, 283, 323, 382, 440 };
            }
            else if (TablaCalc == Tabla.D && Tension == 2)
            {
                Valores = new double[] { 26, 34, 42, 56, 73, 93, 112, 132, 163, 193, 220, 249, 279, 322, 364 };
            }
            else if (TablaCalc == Tabla.D && Tension == 3)
            {
                Valores = new double[] { 22, 29, 36, 47, 61, 78, 94, 112, 138, 164, 186, 210, 236, 272, 308 };
            }
            else if (TablaCalc == Tabla.E && Tension == 2)
            {
                Valores = new double[] { 28, 38, 49, 67, 91, 108, 135, 164, 211, 257, 300, 346, 397, 470, 543 };
            }
            else if (TablaCalc == Tabla.E && Tension == 3)
            {
                Valores = new double[] { 24, 32, 42, 58, 77, 97, 120, 146, 187, 227, 263, 304, 347, 409, 471 };
            }
            else
            {
                throw new Exception(" ");
                
            }

            return Valores;

        }

        /// <summary>
        /// Row choice works as in the aluminium getter: the table member plus code 2 (single-phase)
        /// or 3 (three-phase). The final else throws, and the caller catches that.
        /// </summary>
        private double[] GetValoresCobreParaXLPE(Tabla TablaCalc, int Tension)
        {
            double[] Valores;

            if (TablaCalc == Tabla.B1 && Tension == 2)
            {
                Valores = new double[] { 23, 31, 42, 54, 75, 100, 133, 164, 198,253, 306, 354  };
            }
            else if (TablaCalc == Tabla.B1 && Tension == 3)
            {
                Valores = new double[] { 20, 28, 37, 48, 66, 88, 117, 144, 175, 222, 269, 312 };
            }
            else if (TablaCalc == Tabla.B2 && Tension == 2)
            {
                Valores = new double[] { 22,30,40,51,69,91,119,146, 175,221,265,305 };
            }
            else if (TablaCalc == Tabla.B2 && Tension == 3)
            {
                Valores = new double[] { 19.5, 26, 35,44,60 ,80,105,128 ,154,194,233 ,268  };
            }
            else if (TablaCalc == Tabla.C && Tension == 2)
            {
                Valores = new double[] {24,33   ,45,58,80,107,135 ,169 ,207 ,268,328 ,382,441,506 ,599 ,693 };
            }
            else if (TablaCalc == Tabla.C && Tension == 3)
            {
                Valores = new double[] { 22, 30, 40, 51, 70, 94, 119, 147, 179, 229, 278, 322, 371, 424, 500, 576 };
            }
            else if (TablaCalc == Tabla.D && Tension == 2)
            {
                Valores = new double[] {26,34,44,56,73,95,121,146,173 ,213,252 ,287,324,363 ,419 ,474};
            }
            else if (TablaCalc == Tabla.D && Tension == 3)
            {
                Valores = new double[] { 22, 29, 37, 46, 61, 79, 101, 122, 144, 178, 211, 240, 271, 304, 351, 396 };
            }
            else if (TablaCalc == Tabla.E && Tension == 2)
            {
                Valores = new double[] { 26,36,49,63,86,115,149,185,225,289,352,410,473 ,542 ,641 ,741 };
            }
            else if (TablaCalc == Tabla.E && Tension == 3)
            {
                Valores = new double[] { 23, 32, 42, 54, 75, 100, 127, 158, 192, 246,246,246,246,246,246,246 };
            }
            else
            {
                throw new Exception(" ");
            }

            return Valores;                     
        }

        private double[] GetValoresAluminioParaPvc(Tabla TablaCalc, int Tension)
        {
            double[] Valores;
            
            // PVC lists follow the same table/code layout and lengths as the XLPE ones, with lower
            // capacities per row. A given current therefore lands at a higher index and a larger
            // section.
            if (TablaCalc == Tabla.B1 && Tension == 2) { Valores = new double[] { 18.5, 25, 32, 44,60, 79,97, 118, 150, 181, 210};}
            else if (TablaCalc == Tabla.B1 && Tension == 3) { Valores = new double[] { 16.5, 22, 28, 39, 53, 70, 86, 104, 133, 161, 186 }; }
            else if (TablaCalc == Tabla.B2 && Tension == 2) { Valores = new double[] { 17.5, 24, 30, 41, 54, 71, 86, 104, 131, 157, 181 }; }
            else if (TablaCalc == Tabla.B2 && Tension == 3) { Valores = new double[] { 15.5, 21, 27, 36, 48, 62, 77, 92, 116, 139, 160 }; }
            else if (TablaCalc == Tabla.C && Tension == 2) { Valores = new double[] { 21, 28, 36, 49, 66, 83, 103, 125, 160, 195, 226, 261, 298, 352,406}; }
            else if (TablaCalc == Tabla.C && Tension == 3) { Valores = new double[] { 18.5, 25, 32, 44, 59, 73, 90, 110, 140, 170, 197, 227, 259, 305, 351 }; }
            else if (TablaCalc == Tabla.D && Tension == 2) { Valores = new double[] { 22, 29, 36, 48, 62, 80, 96, 113, 140, 166, 189, 213, 240, 277, 313,}; }
            else if (TablaCalc == Tabla.D && Tension == 3) { Valores = new double[] { 18, 24, 30, 40, 52, 66, 80, 94, 117, 138, 157, 178, 200, 230, 260,}; }
            else if (TablaCalc == Tabla.E && Tension == 2) { Valores = new double[] { 23,31, 39, 54, 73, 89, 111, 135, 173, 210, 244, 282, 322, 380, 439,}; }
            else if (TablaCalc == Tabla.E && Tension == 3) { Valores = new double[] { 19.5, 26, 33, 46, 61, 78, 96, 117, 150, 183, 212, 245, 280, 330, 381}; }

            else
            {
                throw new Exception(" ");
            }

            return Valores;
        }

        private double[] GetValoresCobreParaPvc(Tabla TablaCalc, int Tension)
        {
            double[] Valores;

            if (TablaCalc == Tabla.B1 && Tension == 2) { Valores = new double[] { 17.5, 24, 32, 41,57, 76, 101, 125, 151, 192, 232, 269}; }
            else if (TablaCalc == Tabla.B1 && Tension == 3) { Valores = new double[] { 15.5, 21, 28, 36, 50, 68, 89, 110, 134, 171, 207, 239}; }
            else if (TablaCalc == Tabla.B2 && Tension == 2) { Valores = new double[] { 16.5, 23, 30, 38, 52, 69, 90, 111, 133, 168, 201, 232 }; }
            else if (TablaCalc == Tabla.B2 && Tension ==3) { Valores = new double[] { 15, 20, 27, 34, 46, 62, 80, 99, 118, 149, 179, 206}; }
            else if (TablaCalc == Tabla.C && Tension == 2) { Valores = new double[] { 19.5,27, 36, 46, 63, 85, 110, 137, 167, 213 ,258 ,299,344, 392,461, 530 }; }
            else if (TablaCalc == Tabla.C && Tension == 3) { Valores = new double[] { 17.5, 24, 32, 41, 57, 76, 96, 119, 144, 184, 223, 259, 299, 341, 403, 464 }; }
            else if (TablaCalc == Tabla.D && Tension == 2) { Valores = new double[] { 22, 29, 38, 47, 63, 81, 104, 125, 148, 183, 216, 246, 278, 312, 361, 408 }; }
            else if (TablaCalc == Tabla.D && Tension == 3) { Valores = new double[] { 18, 24, 31, 39, 52, 67, 86, 103, 122, 151, 179, 203, 230, 258, 297, 336 }; }
            else if (TablaCalc == Tabla.E && Tension == 2) { Valores = new double[] { 22, 30, 40, 51, 70,94, 119, 148, 180, 232, 282, 328, 379, 434, 514, 593 }; }
            else if (TablaCalc == Tabla.E && Tension == 3) { Valores = new double[] { 18.5, 27, 34, 43, 60, 80, 101, 126, 153, 196, 238, 276, 319, 364, 430, 497}; }

            else
            {
                throw new Exception(" ");
            }

            return Valores;
        }

        #endregion

        /// <summary>
        /// Calcula la media de las potencias maximas de las viviendas
        /// ponderada por el numero de viviendas de cada fila
        /// </summary>
        /// <param name="Grid"></param>
        /// <param name="ColPotencias"></param>
        /// <param name="ColumnaNumViv"></param>
        /// <returns></returns>
        internal double MediaPotenciasMaximasViviendas(DataGridView Grid, int ColPotencias, int ColumnaNumViv)
        {
            // Weighted mean Σ(P·N)/ΣN over rows whose power and count cells are both non-null,
            // skipping the grid's new-row placeholder. Example, rows (5.75, 10) and (9.2, 2): Suma
            // = 57.5 + 18.4 = 75.9, Acumulado = 12, result 6.325.
            double Suma = 0;
            double Acumulado = 0;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {

                if (!Grid.Rows[i].IsNewRow && Grid.Rows[i].Cells[ColPotencias].Value !=null && !Grid.Rows[i].IsNewRow && Grid.Rows[i].Cells[ColumnaNumViv].Value != null) //Son el N en la tabla por cada P, y la P
                {
                    double N =  Common.Utils.ConvertToDouble(Grid.Rows[i].Cells[ColumnaNumViv].Value.ToString());
                  

                    Suma += Common.Utils.ConvertToDouble(Grid.Rows[i].Cells[ColPotencias].Value.ToString()) * N;
                    Acumulado += N;
                }

            }

            // When the counts add up to less than 1 (no usable rows, or only zero or fractional
            // counts), the raw weighted sum is returned instead of a mean. With no rows that sum
            // is 0.
            if (Acumulado >= 1)
            {
                return Suma / Acumulado;
            }
            else
            {
                return Suma / 1; //Evitar Divisin por Cero.
            }
            

        }

        /// <summary>
        /// Adds up the count column over filled rows and passes the total to the numeric overload.
        /// For example, counts 10 and 5 give 15, which returns 11.9, or 15 when Noctura is true.
        /// </summary>
        internal double GetCoefSimul(DataGridView Grid, int ColumnaNumViv, bool Noctura)
        {
            double Total = 0;
            for (int i = 0; i < Grid.Rows.Count; i++)
            {

                if (!Grid.Rows[i].IsNewRow && Grid.Rows[i].Cells[ColumnaNumViv].Value != null) //Son el N en la tabla por cada P, y la P
                {
                    Total += Common.Utils.ConvertToDouble(Grid.Rows[i].Cells[ColumnaNumViv].Value.ToString());                  
                }
            }
            return GetCoefSimul(Total, Noctura);
        }

        /// <summary>
        /// Returns Cantidad unchanged when Noctura is true, for counts below 4, and for any
        /// non-integer count up to 18. Each integer from 4 to 18 has a fixed value. Above 18 the
        /// value is 15.3 + 0.5·(Cantidad − 21), so 19 gives 14.3, 21 gives 15.3 and 25 gives 17.3.
        /// </summary>
        internal double GetCoefSimul(double Cantidad, bool Noctura)
        {
            double Coefic = Cantidad;
            if (!Noctura)
            {
                if (Cantidad == 4) { Coefic = 3.8; }
                else if (Cantidad == 5) { Coefic = 4.6; }
                else if (Cantidad == 6) { Coefic = 5.4; }
                else if (Cantidad == 7) { Coefic = 6.2; }
                else if (Cantidad == 8) { Coefic = 7.0; }
                else if (Cantidad == 9) { Coefic = 7.8; }
                else if (Cantidad == 10) { Coefic = 8.5; }
                else if (Cantidad == 11) { Coefic = 9.2; }
                else if (Cantidad == 12) { Coefic = 9.9; }
                else if (Cantidad == 13) { Coefic = 10.6; }
                else if (Cantidad == 14) { Coefic = 11.3; }
                else if (Cantidad == 15) { Coefic = 11.9; }
                else if (Cantidad == 16) { Coefic = 12.5; }
                else if (Cantidad == 17) { Coefic = 13.1; }
                else if (Cantidad == 18) { Coefic = 13.7; }
                else if (Cantidad > 18) { Coefic = 15.3 + ((Cantidad - 21) * (0.5)); }
            }

            return Coefic;
        }

        /// <summary>
        /// Clculo de Simultaneidad Local Blques
        /// </summary>
        /// <param name="Tipo">tipo 1209-97</param>
        /// <param name="N"></param>
        /// <param name="Z"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        internal double CalculoPotenciaTotalLocalesBloque(object Tipo,double N, double Z, double X, double Y)
        {
            // True when Tipo's text contains "INDUSTRIAS" in any letter case, because ToUpper runs
            // before the search. A null or empty Tipo counts as not industrial.
            bool EmpIndustrias = Tipo != null && !string.IsNullOrEmpty(Tipo.ToString()) && !( Tipo.ToString().ToUpper().IndexOf("INDUSTRIAS")==-1);


            // Total in kW = N·(Z + X·Y/1000). Example, N = 2, Z = 1, X = 50, Y = 100: 2·(1 + 5) =
            // 12.
            double TotalsimLocales = N * (Z + ((X * Y) / 1000)); //Kw

            // A non-industrial total below 3.45 becomes 3.45, and an industrial total below 10.35
            // becomes 10.35. The first test excludes industrial cases so they reach the second
            // branch. A non-industrial total of 5 enters the else-if but stays 5 because the inner
            // check fails.
            if ((TotalsimLocales < 3.45) && !EmpIndustrias)  { TotalsimLocales = 3.45; }
            else if (TotalsimLocales < 10.35)
            {
                if (EmpIndustrias)
                {
                    TotalsimLocales = 10.35;
                }
            }

            return TotalsimLocales;

        }

        /// <summary>
        /// Calculo de los Totales de Garaje
        /// </summary>
        /// <param name="PotRealCalculoVNatural">Potcia Real en los Parking de Ventilacion Natural</param>
        /// <param name="PotSupTotalVNatura">Potencia de la superficie Total en los Parking de V.Natural</param>
        /// <param name="PotOtrosSisVNatura">Potencia de Otros Sistemas de V.Natural</param>
        /// <param name="PotRealCalcVForzada">Potencia Real Parking de V.Forzada</param>
        /// <param name="SupTotalVForzada">Potencia Tota de V.Forzada</param>
        /// <param name="PotOtrosSisVForzada">Potencia de otros Sistemas V.Forzada</param>
        /// <param name="TotalVNat">Salida Total V.Natural</param>
        /// <param name="TotalVFor">salida Total V.Forzada</param>
        public void CalcularTotalesGaraje(double PotRealCalculoVNatural, double PotSupTotalVNatura, double PotOtrosSisVNatura, double PotRealCalcVForzada, double SupTotalVForzada, double PotOtrosSisVForzada, out Double TotalVNat, out Double TotalVFor)
        {
            // Each ventilation kind gets a minimum per-area rate (10 natural, 20 forced) before
            // the rate is multiplied by area/1000 and the other-systems power is added. Example:
            // natural rate 8 becomes 10, area 500 gives 5, plus 1 gives 6. Forced rate 15 becomes
            // 20, area 500 gives 10, plus 0 gives 10.
            double PotReal = PotRealCalculoVNatural;

            if (PotReal < 10) { PotReal = 10.0; }

            TotalVNat = PotReal * PotSupTotalVNatura / 1000 + PotOtrosSisVNatura;


            // PotReal is reused for the forced case. This is safe only because TotalVNat has
            // already been computed from it.
            PotReal = PotRealCalcVForzada;
            if (PotReal < 20) { PotReal = 20; }
            TotalVFor = PotReal * SupTotalVForzada / 1000 + PotOtrosSisVForzada;


            // The 3.45 minimum is applied after the sums, so it also lifts totals that came out
            // small because an area was 0. For example, area 0 with no other systems gives 0,
            // which is returned as 3.45.
            if (TotalVNat < 3.45)
            {
                TotalVNat = 3.45;
            }

            if (TotalVFor < 3.45)
            {
                TotalVFor = 3.45;
            }



        }




    }
}
