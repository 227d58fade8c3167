/*
 * Picks a conductor cross-section and a count of parallel conductors for the calculation form,
 * from a current (intensidad) and a section already derived from voltage drop (scdt). Two styles
 * of method share the same output fields. STablaITC06_3 and STablaITC06_45 test the larger input
 * against fixed thresholds and write tbSeccionMinima and lbMultiplicador directly, and they write
 * nothing when no threshold matches. Every other STabla method reads some of material, insulation,
 * supply, sun exposure or installation type from the form, builds two index-paired arrays of
 * section names and rated currents, and hands them to establecerSeccion. That method runs a
 * voltage-drop search and a current search, fills the fields of each search, keeps the result with
 * the larger total area, and refills cbValoresComerciales.
 */
using System;
using System.Linq;
using Sofia.VisualClassLibrary.Common;
using Sofia.VisualClassLibrary;
using System.Windows.Forms;
using System.Web;

namespace Sofia
{
    public partial class FormCalculos : Form
    {
        /// <summary>
        /// Fixed steps for this table. Single-phase gives one conductor and any other supply gives
        /// three. Example: three-phase with a larger input of 120 gives 50 and "3x". Above the last
        /// threshold (165 single-phase, 350 otherwise) nothing is written, so the fields keep their
        /// previous values. The multiplier label's visibility is never changed here.
        /// </summary>
        private void STablaITC06_3(double intensidad, double scdt)
        {
            // The larger of the two inputs is tested against every threshold, so either one alone
            // can push the result up a step.
            double mayor = Math.Max(intensidad, scdt);
            // Only the single-phase radio button is tested here. Any other state, including
            // neither button checked, takes the three-phase steps further down.
            if (rbMonofasico.Checked)
            {
                // The thresholds are strict, so a value equal to one moves to the next step.
                // Example: mayor = 110 gives "50", and 165 or more leaves both fields untouched.
                // An infinite scdt makes mayor infinite, so no branch matches and nothing is
                // written.
                if (mayor < 110.0)
                {
                    tbSeccionMinima.Text = "25";
                    lbMultiplicador.Text = "1x";
                }
                else if (mayor < 165.0)
                {
                    // Example: intensidad 90 and scdt 130 give mayor 130. That fails the first
                    // test and passes the second, so the field shows "50" with "1x".
                    tbSeccionMinima.Text = "50";
                    lbMultiplicador.Text = "1x";
                }
            }
            else if (mayor < 100.0)
            {
                // The three-phase steps run through sections 25, 50, 95 and 150, with limits 100,
                // 150, 320 and 350. Every step writes "3x", so only the section changes along this
                // ladder.
                tbSeccionMinima.Text = "25";
                lbMultiplicador.Text = "3x";
            }
            else if (mayor < 150.0)
            {
                tbSeccionMinima.Text = "50";
                lbMultiplicador.Text = "3x";
            }
            else if (mayor < 320.0)
            {
                // Example: intensidad 200 and scdt 40 give mayor 200. That passes neither of the
                // first two limits but is below 320, so the result is "95" with "3x".
                tbSeccionMinima.Text = "95";
                lbMultiplicador.Text = "3x";
            }
            else if (mayor < 350.0)
            {
                tbSeccionMinima.Text = "150";
                lbMultiplicador.Text = "3x";
            }
        }

        /// <summary>
        /// Stepped choice keyed on material, installation type and supply. Any material other than
        /// "Cu" takes the second group of branches. An installation type other than "ITC06_A2" or
        /// "ITC06_A3" writes nothing, and so does a value above a branch's last threshold; in both
        /// cases the fields keep their previous contents.
        /// </summary>
        private void STablaITC06_45(double intensidad, double scdt)
        {
            // As in STablaITC06_3, only the larger input is tested. It is checked against the same
            // numbers whichever of the two inputs it came from.
            double mayor = Math.Max(intensidad, scdt);
            // Multiplier visibility is never touched in this method, so lbMultiplicador keeps
            // whatever visibility it had before the call.
            if (cbMaterial.Value == "Cu")
            {
                if (cbTipoInstalacion.Value == "ITC06_A2")
                {
                    // Copper single-phase on ITC06_A2 has a single step. Below 85 the result is
                    // "10" with "2x", and 85 or more writes nothing.
                    if (rbMonofasico.Checked)
                    {
                        if (mayor < 85.0)
                        {
                            tbSeccionMinima.Text = "10";
                            lbMultiplicador.Text = "2x";
                        }
                    }
                    else if (mayor < 72.0)
                    {
                        // Example: mayor 80 is not below 72 but is below 95, so the result is "16"
                        // with "4x". At 95 or above nothing is written.
                        tbSeccionMinima.Text = "10";
                        lbMultiplicador.Text = "4x";
                    }
                    else if (mayor < 95.0)
                    {
                        tbSeccionMinima.Text = "16";
                        lbMultiplicador.Text = "4x";
                    }
                }
                else if (cbTipoInstalacion.Value == "ITC06_A3")
                {
                    // Copper on ITC06_A3 repeats the ITC06_A2 layout with lower limits: 77 for
                    // single-phase, and 65 and 86 for the two three-phase steps.
                    if (rbMonofasico.Checked)
                    {
                        if (mayor < 77.0)
                        {
                            tbSeccionMinima.Text = "10";
                            lbMultiplicador.Text = "2x";
                        }
                    }
                    else if (mayor < 65.0)
                    {
                        tbSeccionMinima.Text = "10";
                        lbMultiplicador.Text = "4x";
                    }
                    else if (mayor < 86.0)
                    {
                        tbSeccionMinima.Text = "16";
                        lbMultiplicador.Text = "4x";
                    }
                }
            }
            else if (cbTipoInstalacion.Value == "ITC06_A2")
            {
                // Aluminium single-phase on ITC06_A2 has two steps, "16" below 81 and "25" below
                // 109, both with "2x". From 109 upward nothing is written.
                if (rbMonofasico.Checked)
                {
                    if (mayor < 81.0)
                    {
                        tbSeccionMinima.Text = "16";
                        lbMultiplicador.Text = "2x";
                    }
                    else if (mayor < 109.0)
                    {
                        tbSeccionMinima.Text = "25";
                        lbMultiplicador.Text = "2x";
                    }
                }
                else if (mayor < 72.0)
                {
                    // Aluminium three-phase steps use "4x" up to section "50" and "3x" from "95"
                    // upward. Example: mayor 200 fails 72, 97 and 144 but is below 223, giving
                    // "95", "3x" and a neutral of "50".
                    tbSeccionMinima.Text = "16";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 97.0)
                {
                    tbSeccionMinima.Text = "25";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 144.0)
                {
                    tbSeccionMinima.Text = "50";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 223.0)
                {
                    tbSeccionMinima.Text = "95";
                    lbMultiplicador.Text = "3x";
                    // Only these two aluminium three-phase steps write tbSeccionNeutro. Every
                    // other outcome of this method leaves the neutral field as it was.
                    tbSeccionNeutro.Text = "50";
                }
                else if (mayor < 301.0)
                {
                    // Example: mayor 250 lands here, giving "150" with "3x" and neutral "95". From
                    // 301 upward nothing is written.
                    tbSeccionMinima.Text = "150";
                    lbMultiplicador.Text = "3x";
                    tbSeccionNeutro.Text = "95";
                }
            }
            else if (cbTipoInstalacion.Value == "ITC06_A3")
            {
                // Aluminium single-phase on ITC06_A3 mirrors ITC06_A2, with limits 73 and 101
                // instead of 81 and 109.
                if (rbMonofasico.Checked)
                {
                    if (mayor < 73.0)
                    {
                        tbSeccionMinima.Text = "16";
                        lbMultiplicador.Text = "2x";
                    }
                    else if (mayor < 101.0)
                    {
                        tbSeccionMinima.Text = "25";
                        lbMultiplicador.Text = "2x";
                    }
                }
                else if (mayor < 67.0)
                {
                    // Aluminium three-phase on ITC06_A3 keeps the ITC06_A2 section ladder with
                    // lower limits 67, 90, 133, 207 and 277. Example: mayor 140 fails 67, 90 and
                    // 133 and is below 207, giving "95" with "3x".
                    tbSeccionMinima.Text = "16";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 90.0)
                {
                    tbSeccionMinima.Text = "25";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 133.0)
                {
                    tbSeccionMinima.Text = "50";
                    lbMultiplicador.Text = "4x";
                }
                else if (mayor < 207.0)
                {
                    tbSeccionMinima.Text = "95";
                    lbMultiplicador.Text = "3x";
                }
                else if (mayor < 277.0)
                {
                    tbSeccionMinima.Text = "150";
                    lbMultiplicador.Text = "3x";
                }
            }
        }

        /// <summary>
        /// Only the material switches tables here; supply, sun exposure and insulation have no
        /// effect. The aluminium list starts at "16".
        /// </summary>
        private void STablaITC06_10(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            // Section names and rated currents are paired by index, and both lists grow in step.
            // establecerSeccion relies on this to stop at the first entry that fits.
            if (cbMaterial.Value == "Cu")
            {
                // Example for copper with an infinite scdt: 130 A exceeds 87.5 and 121.26 but not
                // 158.75, so the result is one conductor of "25".
                secciones = new string[7] { "10", "16", "25", "35", "50", "70", "95" };
                valores = new double[7] { 87.5, 121.26, 158.75, 201.25, 255.0, 315.0, 384.75 };
            }
            else
            {
                // Aluminium example: 420 A exceeds the last value, 405, so two conductors are
                // tried. 210 exceeds 200 but fits 248.5, giving 2x70.
                secciones = new string[8] { "16", "25", "35", "50", "70", "95", "120", "150" };
                valores = new double[8] { 96.0, 125.0, 159.25, 200.0, 248.5, 304.0, 348.0, 405.0 };
            }
            // Some rated currents here are not whole amperes (87.5, 121.26), so the fit test works
            // directly on these doubles.
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Copper three-phase starts at "4", while single-phase starts at "2,5". Sun exposure swaps
        /// in lower rated currents for the same sections; for example, copper three-phase 10 drops
        /// from 62 A to 54 A. This method tests rbTrifasico, while the others test rbMonofasico.
        /// </summary>
        private void STablaITC06_A2(double intensidad, double scdt)
        {
            // Each material has four current tables, chosen by rbTrifasico and cbExpuestoSOL. The
            // section list depends only on material and supply.
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                if (rbTrifasico.Checked)
                {
                    secciones = new string[4] { "4", "6", "10", "16" };
                    if (cbExpuestoSOL.Checked)
                    {
                        valores = new double[4] { 31.0, 39.0, 54.0, 72.0 };
                    }
                    else
                    {
                        valores = new double[4] { 35.0, 45.0, 62.0, 84.0 };
                    }
                }
                else
                {
                    // The single-phase copper list adds "2,5" at the front, so this branch can
                    // return a smaller section than the three-phase one.
                    secciones = new string[5] { "2,5", "4", "6", "10", "16" };
                    if (cbExpuestoSOL.Checked)
                    {
                        valores = new double[5] { 31.0, 40.0, 52.0, 70.0, 94.0 };
                    }
                    else
                    {
                        valores = new double[5] { 32.0, 42.0, 54.0, 76.0, 100.0 };
                    }
                }
            }
            else if (rbTrifasico.Checked)
            {
                // Aluminium three-phase skips "35" and "70", jumping from 25 to 50 and from 50 to
                // 95. A result can only be one of these five sections, or a multiple of one.
                secciones = new string[5] { "16", "25", "50", "95", "150" };
                if (cbExpuestoSOL.Checked)
                {
                    valores = new double[5] { 56.0, 76.0, 115.0, 185.0, 250.0 };
                }
                else
                {
                    valores = new double[5] { 64.0, 90.0, 135.0, 215.0, 300.0 };
                }
            }
            else
            {
                // Aluminium single-phase stops at "50". Example without sun exposure: 170 A
                // exceeds 160, so two conductors are tried. 85 exceeds 78 but fits 105, giving
                // 2x25.
                secciones = new string[3] { "16", "25", "50" };
                if (cbExpuestoSOL.Checked)
                {
                    valores = new double[3] { 72.0, 95.0, 145.0 };
                }
                else
                {
                    valores = new double[3] { 78.0, 105.0, 160.0 };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// One section list is shared by all cases, and only the rated currents change. Any
        /// installation type other than "ITC07_E1" or "ITC07_E2" falls through to the last table of
        /// its material.
        /// </summary>
        private void STablaITC07_A1(double intensidad, double scdt)
        {
            double[] valores;
            // This list is shared by all six current tables below, so material and installation
            // type change only the rated currents.
            string[] secciones = new string[5] { "25", "50", "95", "150", "240" };
            if (cbMaterial.Value == "Cu")
            {
                // Example, copper on ITC07_E1: 250 A exceeds 105, 155 and 225 but fits 300, giving
                // one conductor of "150".
                if (cbTipoInstalacion.Value == "ITC07_E1")
                {
                    valores = new double[5] { 105.0, 155.0, 225.0, 300.0, 400.0 };
                }
                else if (cbTipoInstalacion.Value == "ITC07_E2")
                {
                    valores = new double[5] { 125.0, 185.0, 260.0, 340.0, 445.0 };
                }
                else
                {
                    valores = new double[5] { 115.0, 185.0, 285.0, 390.0, 540.0 };
                }
            }
            else if (cbTipoInstalacion.Value == "ITC07_E1")
            {
                // Aluminium values run lower than copper for the same section, so the same current
                // can land one size higher. 200 A fits "95" on copper ITC07_E1 (225), but on
                // aluminium ITC07_E1 it exceeds 175 and needs "150" (230).
                valores = new double[5] { 82.0, 115.0, 175.0, 230.0, 305.0 };
            }
            else if (cbTipoInstalacion.Value == "ITC07_E2")
            {
                valores = new double[5] { 95.0, 135.0, 200.0, 260.0, 340.0 };
            }
            else
            {
                // Example: exactly 200 A on this table exceeds 88 and 125 and equals 200, which
                // counts as fitting, so the result is "95".
                valores = new double[5] { 88.0, 125.0, 200.0, 290.0, 390.0 };
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Insulation is picked by combo index. Indexes 0 and 1 share the lower rated currents and
        /// any other index takes the higher ones, so reordering the items of cbMaterialAislamiento
        /// changes which table is used. The same index rule applies in every A52 method below.
        /// </summary>
        private void STablaA52_1E_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                secciones = new string[15]
                {
                    "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                    "95", "120", "150", "185", "240"
                };
                // For copper the section list is set once above. Only the current table depends on
                // insulation index and supply.
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[14]
                        {
                            19.0, 26.0, 34.0, 44.0, 60.0, 81.0, 103.0, 127.0, 155.0, 199.0, 241.0, 280.0, 322.0, 368.0
                        };
                    }
                    else
                    {
                        valores = new double[15]
                        {
                            16.0, 21.0, 29.0, 37.0, 52.0, 69.0, 87.0, 109.0, 133.0, 170.0,
                            207.0, 240.0, 276.0, 314.0, 368.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[15]
                    {
                        23.0, 32.0, 44.0, 57.0, 78.0, 104.0, 135.0, 168.0, 204.0, 262.0,
                        320.0, 373.0, 430.0, 493.0, 583.0
                    };
                }
                else
                {
                    // Example, copper with other insulation, three-phase: 100 A exceeds 91 but
                    // fits 115, giving one conductor of "25".
                    valores = new double[15]
                    {
                        20.0, 28.0, 38.0, 49.0, 68.0, 91.0, 115.0, 143.0, 174.0, 223.0,
                        271.0, 314.0, 359.0, 409.0, 489.0
                    };
                }
            }
            else
            {
                // The aluminium list has no "1,5" entry, so the smallest aluminium result here is
                // 2,5.
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[14]
                        {
                            20.0, 26.0, 33.0, 46.0, 63.0, 78.0, 97.0, 118.0, 151.0, 183.0,
                            213.0, 246.0, 281.0, 332.0
                        };
                    }
                    else
                    {
                        // Example, aluminium with insulation index 0 or 1, three-phase: 60 A
                        // exceeds 53 but fits 67, giving one conductor of "25".
                        valores = new double[14]
                        {
                            17.0, 22.0, 28.0, 40.0, 53.0, 67.0, 83.0, 101.0, 130.0, 159.0,
                            184.0, 213.0, 243.0, 287.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[14]
                    {
                        25.0, 34.0, 44.0, 60.0, 82.0, 98.0, 122.0, 149.0, 192.0, 233.0,
                        273.0, 314.0, 361.0, 482.0
                    };
                }
                else
                {
                    valores = new double[14]
                    {
                        21.0, 29.0, 38.0, 52.0, 70.0, 88.0, 109.0, 132.0, 170.0, 206.0,
                        239.0, 276.0, 315.0, 372.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Chooses the final section from two searches. One search is sized by the voltage-drop
        /// section scdt and the other by the current intensidad. Each finds the fewest parallel
        /// conductors n, and the smallest listed section that fits one of them. The result with the
        /// larger total area, n × section, is copied to tbSeccionMinima and lbMultiplicador.
        /// valores[i] must be the rated current of secciones[i], and both arrays must ascend,
        /// because the first entry that fits is taken.
        /// </summary>
        private void establecerSeccion(double intensidad, double[] valores, string[] secciones, double scdt)
        {
            // indice is shared by both searches. Right after each loop it points at the entry that
            // fitted, and it is read there, before the next search resets it.
            int indice = 0;
            bool encontrado = false;
            // conductores and valorPorConductor are also reused. The current search restarts them,
            // so the voltage-drop count has to be written out to its label and total before that
            // search begins.
            int conductores = 0;
            double valorPorConductor = 0.0;
            double seccionTotalCDT = 0.0;
            // All three multiplier labels start hidden. They are shown below only when more than
            // one conductor is needed, so a single conductor never displays "1x".
            lbMultiplicador.Visible = false;
            lbMultiplicadorIntensidad.Visible = false;
            lbMultiplicadorCDT.Visible = false;
            // An infinite scdt skips the voltage-drop search. tbSeccionCDT and lbMultiplicadorCDT
            // then keep whatever they showed before, and seccionTotalCDT stays 0, so the current
            // result always wins the comparison below.
            if (!double.IsInfinity(scdt))
            {
                encontrado = false;
                conductores = 1;
                // Tries 1, 2, 3… conductors in parallel until scdt shared among them fits a listed
                // section. Example with the copper list ending at "240": scdt = 300 does not fit
                // one conductor (300 > 240). With two conductors, 150 fits "150", so the result is
                // 2x150 and seccionTotalCDT = 300.
                while (!encontrado)
                {
                    // The scan restarts at the smallest section for each new conductor count, so
                    // each count finds the smallest section that fits its share.
                    indice = 0;
                    // Dividing by the count spreads scdt evenly. With scdt = 300 and three
                    // conductors, each share is 100.
                    valorPorConductor = scdt / (double)conductores;
                    while (indice < secciones.Length && !encontrado)
                    {
                        // A value equal to a listed section counts as fitting; only a strictly
                        // greater value moves on to the next size. The section strings use a
                        // decimal comma ("1,5", "2,5") and are turned into numbers through
                        // Utils.ConvertToDouble here and below, so their format has to stay
                        // readable by it.
                        if (valorPorConductor > Utils.ConvertToDouble(secciones[indice]))
                        {
                            indice++;
                            continue;
                        }

                        encontrado = true;
                    }

                    // The count rises only after the whole list was passed without a fit, so a
                    // count that found a section is kept as the answer.
                    if (!encontrado)
                    {
                        conductores++;
                    }

                    if (conductores == 999)
                    {
                        encontrado = true;
                    }
                }

                // The voltage-drop multiplier is shown only when at least two conductors were
                // needed.
                if (conductores > 1)
                {
                    lbMultiplicadorCDT.Visible = true;
                }

                // The text is written even for one conductor, so the hidden label holds "1x". The
                // final copy below carries both its text and its visibility.
                lbMultiplicadorCDT.Text = conductores + "x";
                // Here indice points at the first listed section at or above the per-conductor
                // share.
                tbSeccionCDT.Text = secciones[indice];
                // Total conductor area of the voltage-drop choice, which the current-based choice
                // must exceed to replace it.
                seccionTotalCDT = (double)conductores * Utils.ConvertToDouble(secciones[indice]);
            }

            // Same search, but the current per conductor is compared with the rated currents in
            // valores, and the section is read from secciones at the same index. Example with
            // valores {35, 45, 62, 84} for {"4", "6", "10", "16"}: 70 A fits 84 on one conductor,
            // giving 1x16. 200 A needs three conductors, because 200/2 = 100 > 84 while 200/3 ≈
            // 66.7 fits 84, giving 3x16.
            encontrado = false;
            // The count restarts at one conductor whatever the voltage-drop search needed, so the
            // two searches do not affect each other.
            conductores = 1;
            valorPorConductor = intensidad;
            while (!encontrado)
            {
                indice = 0;
                // Each pass divides the full current by the count. With 200 A the shares are 200,
                // then 100, then about 66.7.
                valorPorConductor = intensidad / (double)conductores;
                // The loop is bounded by valores.Length, not secciones.Length. The position found
                // here is in the current table and is then used to read the section list.
                while (indice < valores.Length && !encontrado)
                {
                    // Equality counts as fitting. 84 A against a rated 84 gives that section on
                    // one conductor.
                    if (valorPorConductor > valores[indice])
                    {
                        indice++;
                        continue;
                    }

                    encontrado = true;
                }

                if (!encontrado)
                {
                    conductores++;
                }

                if (conductores == 999)
                {
                    encontrado = true;
                }
            }

            // Same rule as the voltage-drop label: it is shown only for two or more conductors.
            if (conductores > 1)
            {
                lbMultiplicadorIntensidad.Visible = true;
            }

            lbMultiplicadorIntensidad.Text = conductores + "x";
            // tbSeccionIntensidad always receives the current result, even when the voltage-drop
            // result is the one chosen below.
            tbSeccionIntensidad.Text = secciones[indice];

            // This compares total areas, not single sections, so 3x16 (48) beats 1x35 (35). On a
            // tie the voltage-drop result is kept, because only a strictly larger current total
            // replaces it.
            if ((double)conductores * Utils.ConvertToDouble(secciones[indice]) > seccionTotalCDT)
            {
                // The winning label's visibility is copied along with its text, so lbMultiplicador
                // shows only when the winning search needed more than one conductor.
                tbSeccionMinima.Text = tbSeccionIntensidad.Text;
                lbMultiplicador.Text = lbMultiplicadorIntensidad.Text;
                lbMultiplicador.Visible = lbMultiplicadorIntensidad.Visible;
            }
            else
            {
                // Example: a voltage-drop result of 1x50 (total 50) against a current result of
                // 1x16 (total 16) keeps 1x50 here.
                tbSeccionMinima.Text = tbSeccionCDT.Text;
                lbMultiplicador.Text = lbMultiplicadorCDT.Text;
                lbMultiplicador.Visible = lbMultiplicadorCDT.Visible;
            }

            // The list is rebuilt on every call. It receives the rated current values of the
            // chosen table in table order, not the section names.
            cbValoresComerciales.Items.Clear();
            // Items are added as double values, in the same order as the chosen table.
            for (int i = 0; i < valores.Length; i++)
            {
                cbValoresComerciales.Items.Add(valores[i]);
            }
        }

        /// <summary>
        /// Copper with insulation index 0 or 1 only reaches "25". Larger currents are met with
        /// parallel conductors instead. Example, three-phase at 100 A: 100/2 = 50 exceeds 48 but
        /// fits 63, giving 2x25.
        /// </summary>
        private void STablaA52_1A1_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    // Copper with insulation index 0 or 1 starts at "1,5" and ends at "25" for
                    // both supplies; the supply only changes the rated currents.
                    secciones = new string[7] { "1,5", "2,5", "4", "6", "10", "16", "25" };
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[7] { 12.5, 17.0, 22.0, 29.0, 40.0, 53.0, 69.0 };
                    }
                    else
                    {
                        valores = new double[7] { 11.5, 15.5, 20.0, 26.0, 36.0, 48.0, 63.0 };
                    }
                }
                else
                {
                    // With other insulation, copper reaches "240". Example, single-phase: 120 A
                    // exceeds 114 but fits 139, giving one conductor of "50".
                    secciones = new string[15]
                    {
                        "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                        "95", "120", "150", "185", "240"
                    };
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[15]
                        {
                            16.5, 22.0, 30.0, 39.0, 54.0, 72.0, 91.0, 114.0, 139.0, 178.0,
                            216.0, 251.0, 289.0, 329.0, 385.0
                        };
                    }
                    else
                    {
                        valores = new double[15]
                        {
                            15.5, 20.0, 28.0, 36.0, 49.0, 66.0, 86.0, 106.0, 128.0, 162.0,
                            196.0, 226.0, 259.0, 294.0, 345.0
                        };
                    }
                }
            }
            else if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
            {
                // Aluminium with index 0 or 1 runs from "2,5" to "25". Example: 60 A exceeds 49,
                // so two conductors are tried; 30 exceeds 27 but fits 37, giving 2x16.
                secciones = new string[6] { "2,5", "4", "6", "10", "16", "25" };
                if (rbMonofasico.Checked)
                {
                    valores = new double[6] { 12.0, 16.0, 20.0, 27.0, 37.0, 49.0 };
                }
                else
                {
                    valores = new double[6] { 12.0, 16.0, 20.0, 27.0, 37.0, 49.0 };
                }
            }
            else
            {
                // Aluminium with other insulation uses 14 sections from "2,5" to "240".
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                if (rbMonofasico.Checked)
                {
                    valores = new double[14]
                    {
                        17.5, 23.0, 30.0, 41.0, 55.0, 70.0, 87.0, 106.0, 136.0, 166.0,
                        192.0, 222.0, 254.0, 300.0
                    };
                }
                else
                {
                    valores = new double[14]
                    {
                        16.5, 22.0, 29.0, 40.0, 52.0, 66.0, 81.0, 100.0, 127.0, 154.0,
                        179.0, 205.0, 232.0, 273.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Single-phase and three-phase use different section lists here, so the largest possible
        /// size depends on the supply. Copper three-phase with other insulation stops at "120",
        /// while single-phase reaches "240".
        /// </summary>
        private void STablaA52_1A2_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    // Copper with insulation index 0 or 1 stops at "25" for both supplies.
                    secciones = new string[7] { "1,5", "2,5", "4", "6", "10", "16", "25" };
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[7] { 11.5, 15.5, 20.0, 26.0, 36.0, 48.0, 63.0 };
                    }
                    else
                    {
                        valores = new double[7] { 11.0, 15.0, 20.0, 25.0, 33.0, 45.0, 59.0 };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    secciones = new string[15]
                    {
                        "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                        "95", "120", "150", "185", "240"
                    };
                    valores = new double[15]
                    {
                        15.5, 20.0, 28.0, 36.0, 49.0, 66.0, 86.0, 106.0, 128.0, 162.0,
                        196.0, 226.0, 259.0, 294.0, 345.0
                    };
                }
                else
                {
                    // Example: three-phase 250 A exceeds the last value, 217, so two conductors
                    // are tried. 125 exceeds 121 but fits 155, giving 2x70.
                    secciones = new string[12]
                    {
                        "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                        "95", "120"
                    };
                    valores = new double[12]
                    {
                        14.0, 19.0, 25.0, 32.0, 45.0, 61.0, 80.0, 100.0, 121.0, 155.0,
                        188.0, 217.0
                    };
                }
            }
            else if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
            {
                // Aluminium with index 0 or 1 also stops at "25". Only the rated currents differ
                // between single-phase and three-phase.
                secciones = new string[6] { "2,5", "4", "6", "10", "16", "25" };
                if (rbMonofasico.Checked)
                {
                    valores = new double[6] { 12.0, 16.0, 20.0, 27.0, 37.0, 49.0 };
                }
                else
                {
                    valores = new double[6] { 11.5, 15.0, 20.0, 27.0, 36.0, 46.0 };
                }
            }
            else if (rbMonofasico.Checked)
            {
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                valores = new double[14]
                {
                    16.5, 22.0, 29.0, 40.0, 52.0, 66.0, 81.0, 100.0, 127.0, 154.0,
                    179.0, 205.0, 232.0, 273.0
                };
            }
            else
            {
                // Like copper, aluminium three-phase with other insulation stops at "120", while
                // its single-phase list reaches "240".
                secciones = new string[11]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120"
                };
                valores = new double[11]
                {
                    15.0, 20.0, 25.0, 35.0, 48.0, 63.0, 78.0, 94.0, 121.0, 146.0,
                    169.0
                };
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// For copper with insulation index 0 or 1, the single-phase case extends the section list
        /// to "630" and the three-phase case replaces it with a shorter one ending at "120".
        /// Beyond its last rated current the search moves to parallel conductors.
        /// </summary>
        private void STablaA52_1B1_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                // This 15-entry list stays in use only in the other-insulation branches. Both
                // index 0 or 1 branches replace it before the call.
                secciones = new string[15]
                {
                    "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50",
                    "70", "95", "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        // Example: 500 A exceeds 480 but fits 551, giving one conductor of "500".
                        secciones = new string[19]
                        {
                            "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50",
                            "70", "95", "120", "150", "185", "240", "300", "400", "500", "630"
                        };
                        valores = new double[19]
                        {
                            15.0, 21.0, 27.0, 36.0, 50.0, 66.0, 84.0, 109.0, 125.0, 160.0,
                            194.0, 225.0, 260.0, 297.0, 350.0, 401.0, 480.0, 551.0, 632.0
                        };
                    }
                    else
                    {
                        // The three-phase list here ends at "120", so above 207 A the search moves
                        // to parallel conductors.
                        secciones = new string[12]
                        {
                            "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                            "95", "120"
                        };
                        valores = new double[12]
                        {
                            13.5, 18.0, 24.0, 31.0, 43.0, 59.0, 77.0, 95.0, 116.0, 148.0,
                            180.0, 207.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[15]
                    {
                        20.0, 28.0, 38.0, 49.0, 68.0, 91.0, 115.0, 143.0, 174.0, 223.0,
                        271.0, 314.0, 359.0, 409.0, 489.0
                    };
                }
                else
                {
                    valores = new double[15]
                    {
                        17.5, 24.0, 32.0, 41.0, 57.0, 77.0, 100.0, 124.0, 151.0, 193.0,
                        234.0, 272.0, 313.0, 356.0, 419.0
                    };
                }
            }
            else
            {
                // Aluminium keeps this list except in the three-phase index 0 or 1 case, which
                // swaps in an 11-entry list ending at "120".
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[14]
                        {
                            16.0, 21.0, 27.0, 38.0, 50.0, 63.0, 78.0, 95.0, 121.0, 147.0,
                            171.0, 196.0, 222.0, 261.0
                        };
                    }
                    else
                    {
                        secciones = new string[11]
                        {
                            "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                            "120"
                        };
                        valores = new double[11]
                        {
                            14.0, 19.0, 24.0, 33.0, 46.0, 60.0, 74.0, 90.0, 115.0, 140.0,
                            161.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[14]
                    {
                        21.0, 29.0, 38.0, 52.0, 70.0, 88.0, 109.0, 132.0, 170.0, 206.0,
                        239.0, 276.0, 315.0, 372.0
                    };
                }
                else
                {
                    valores = new double[14]
                    {
                        19.0, 25.0, 32.0, 44.0, 60.0, 75.0, 93.0, 113.0, 145.0, 177.0,
                        205.0, 237.0, 271.0, 320.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Every combination here sets its own section list. Aluminium with insulation index 0 or 1
        /// ends at "120" for single-phase and at "25" for three-phase.
        /// </summary>
        private void STablaA52_1B2_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        // Copper single-phase with index 0 or 1 ends at "120", so above 207 A it
                        // needs parallel conductors.
                        secciones = new string[12]
                        {
                            "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                            "95", "120"
                        };
                        valores = new double[12]
                        {
                            13.5, 18.0, 24.0, 31.0, 43.0, 59.0, 77.0, 95.0, 116.0, 148.0,
                            180.0, 207.0
                        };
                    }
                    else
                    {
                        // Example: three-phase 100 A exceeds the last value, 69, so two conductors
                        // are tried. 50 exceeds 40 but fits 53, giving 2x16.
                        secciones = new string[7] { "1,5", "2,5", "4", "6", "10", "16", "25" };
                        valores = new double[7] { 12.5, 17.0, 22.0, 29.0, 40.0, 53.0, 69.0 };
                    }
                }
                else
                {
                    // With other insulation, both supplies share this 15-entry copper list.
                    secciones = new string[15]
                    {
                        "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                        "95", "120", "150", "185", "240"
                    };
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[15]
                        {
                            17.5, 24.0, 32.0, 41.0, 57.0, 77.0, 100.0, 124.0, 151.0, 193.0,
                            234.0, 272.0, 313.0, 356.0, 419.0
                        };
                    }
                    else
                    {
                        valores = new double[15]
                        {
                            16.5, 22.0, 30.0, 39.0, 54.0, 72.0, 91.0, 114.0, 139.0, 178.0,
                            216.0, 251.0, 289.0, 329.0, 385.0
                        };
                    }
                }
            }
            else
            {
                // This list is used only with other insulation; both index 0 or 1 branches replace
                // it.
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        secciones = new string[11]
                        {
                            "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                            "120"
                        };
                        valores = new double[11]
                        {
                            14.0, 19.0, 24.0, 33.0, 46.0, 60.0, 74.0, 90.0, 115.0, 140.0,
                            161.0
                        };
                    }
                    else
                    {
                        secciones = new string[6] { "2,5", "4", "6", "10", "16", "25" };
                        valores = new double[6] { 13.0, 17.0, 22.0, 31.0, 41.0, 54.0 };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[14]
                    {
                        19.0, 25.0, 32.0, 44.0, 60.0, 75.0, 93.0, 113.0, 145.0, 177.0,
                        205.0, 237.0, 271.0, 320.0
                    };
                }
                else
                {
                    valores = new double[14]
                    {
                        17.5, 23.0, 30.0, 41.0, 55.0, 70.0, 87.0, 106.0, 136.0, 166.0,
                        192.0, 222.0, 254.0, 300.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Same layout as the tables above: one section list per material, and four current columns
        /// chosen by insulation index and supply.
        /// </summary>
        private void STablaA52_1C_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                // Copper uses one 15-entry list in every case here.
                secciones = new string[15]
                {
                    "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                    "95", "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[15]
                        {
                            17.0, 23.0, 31.0, 40.0, 54.0, 73.0, 95.0, 119.0, 145.0, 185.0,
                            224.0, 260.0, 299.0, 341.0, 401.0
                        };
                    }
                    else
                    {
                        valores = new double[15]
                        {
                            14.5, 20.0, 26.0, 34.0, 46.0, 63.0, 82.0, 101.0, 122.0, 155.0,
                            188.0, 216.0, 247.0, 281.0, 330.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[15]
                    {
                        21.0, 30.0, 40.0, 52.0, 72.0, 97.0, 122.0, 153.0, 188.0, 243.0,
                        298.0, 350.0, 401.0, 460.0, 545.0
                    };
                }
                else
                {
                    // Example, copper with other insulation, three-phase: 300 A exceeds 293 but
                    // fits 337, giving one conductor of "150".
                    valores = new double[15]
                    {
                        20.0, 27.0, 36.0, 46.0, 63.0, 85.0, 108.0, 133.0, 162.0, 208.0,
                        252.0, 293.0, 337.0, 385.0, 455.0
                    };
                }
            }
            else
            {
                secciones = new string[14]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        // Example: 200 A exceeds 196.5 and fits 227, giving one conductor of
                        // "150".
                        valores = new double[14]
                        {
                            18.0, 24.0, 31.0, 42.0, 57.0, 72.0, 89.0, 108.0, 139.0, 169.0,
                            196.5, 227.0, 259.0, 306.0
                        };
                    }
                    else
                    {
                        valores = new double[14]
                        {
                            16.0, 21.0, 27.0, 38.0, 50.0, 63.0, 78.0, 95.0, 121.0, 147.0,
                            171.0, 196.0, 222.0, 261.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    valores = new double[14]
                    {
                        23.0, 31.0, 40.0, 56.0, 76.0, 91.0, 114.0, 140.0, 180.0, 219.0,
                        254.0, 294.0, 337.0, 399.0
                    };
                }
                else
                {
                    valores = new double[14]
                    {
                        20.0, 28.0, 35.0, 49.0, 66.0, 81.0, 101.0, 123.0, 158.0, 192.0,
                        222.0, 257.0, 293.0, 347.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// Reference method D, cables buried in ducts at 25 °C ground temperature: the currents of
        /// C4025.csv for the material, the insulation index and the supply.
        /// </summary>
        private void STabla_C_52_2_25(double intensidad, double scdt)
        {
            // The method D columns of C4025.csv; the aluminium 1,5 row is empty and left out.
            C4025 tabla = new C4025();
            // The material test matches the literal tables: only "Cu" counts as copper.
            bool cu = cbMaterial.Value == "Cu";
            // Insulation index 0 or 1 maps to "PVC" and any other index to "XLPE", the same split
            // the literal tables use.
            string aislamiento = cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1 ? "PVC" : "XLPE";
            // The third argument is true for any supply other than single-phase, as in the methods
            // that test rbMonofasico.
            double[] todos = tabla.GetValores("D", aislamiento, !rbMonofasico.Checked, false, cu);
            string[] secciones = tabla.GetSecciones(cu).Where((seccion, i) => todos[i] > 0).ToArray();
            // The values are filtered with the same test, which drops the same positions, so
            // secciones[i] and valores[i] stay paired for establecerSeccion.
            double[] valores = todos.Where(valor => valor > 0).ToArray();
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// With insulation other than index 0 or 1 on a single-phase supply, both materials switch
        /// to a list starting at "25". The smallest possible result there is therefore 25, even for
        /// small currents.
        /// </summary>
        private void STablaA52_1F_40(double intensidad, double scdt)
        {
            double[] valores;
            string[] secciones;
            if (cbMaterial.Value == "Cu")
            {
                secciones = new string[15]
                {
                    "1,5", "2,5", "4", "6", "10", "16", "25", "35", "50", "70",
                    "95", "120", "150", "185", "240"
                };
                // Copper keeps the full list from "1,5" except in the single-phase
                // other-insulation case, which replaces it below.
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[15]
                        {
                            20.0, 26.0, 36.0, 46.0, 65.0, 87.0, 110.0, 137.0, 167.0, 214.0,
                            259.0, 301.0, 343.0, 391.0, 468.0
                        };
                    }
                    else
                    {
                        valores = new double[15]
                        {
                            17.0, 23.0, 31.0, 40.0, 54.0, 73.0, 95.0, 119.0, 145.0, 185.0,
                            224.0, 260.0, 299.0, 341.0, 401.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    // Example: 600 A exceeds 523 but fits 617, giving one conductor of "240".
                    secciones = new string[9] { "25", "35", "50", "70", "95", "120", "150", "185", "240" };
                    valores = new double[9] { 146.0, 182.0, 220.0, 282.0, 343.0, 397.0, 458.0, 523.0, 617.0 };
                }
                else
                {
                    // Copper three-phase with other insulation keeps the full list that starts at
                    // "1,5".
                    valores = new double[15]
                    {
                        21.0, 30.0, 40.0, 52.0, 72.0, 97.0, 122.0, 153.0, 188.0, 243.0,
                        298.0, 350.0, 401.0, 460.0, 545.0
                    };
                }
            }
            else
            {
                secciones = new string[15]
                {
                    "2,5", "4", "6", "10", "16", "25", "35", "50", "70", "95",
                    "120", "150", "185", "240", "300"
                };
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[14]
                        {
                            20.0, 27.0, 36.0, 50.0, 66.0, 84.0, 104.0, 127.0, 162.0, 197.0,
                            228.0, 264.0, 301.0, 355.0
                        };
                    }
                    else
                    {
                        valores = new double[14]
                        {
                            18.0, 24.0, 31.0, 42.0, 57.0, 72.0, 89.0, 108.0, 139.0, 169.0,
                            196.0, 227.0, 259.0, 306.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    // Example: 300 A exceeds 262 but fits 306, giving one conductor of "120".
                    secciones = new string[9] { "25", "35", "50", "70", "95", "120", "150", "185", "240" };
                    valores = new double[9] { 110.0, 136.0, 167.0, 215.0, 262.0, 306.0, 353.0, 406.0, 482.0 };
                }
                else
                {
                    valores = new double[14]
                    {
                        23.0, 31.0, 40.0, 56.0, 76.0, 91.0, 114.0, 140.0, 180.0, 219.0,
                        254.0, 294.0, 337.0, 399.0
                    };
                }
            }
            establecerSeccion(intensidad, valores, secciones, scdt);
        }

        /// <summary>
        /// The sections start at "25" and run to "630" in every case. Many rated currents are given
        /// in half amperes.
        /// </summary>
        private void STablaA52_1G_40(double intensidad, double scdt)
        {
            double[] valores;
            // This list is shared by all eight current tables below, so material, insulation index
            // and supply change only the rated currents.
            string[] secciones = new string[13]
            {
                "25", "35", "50", "70", "95", "120", "150", "185", "240", "300",
                "400", "500", "630"
            };
            if (cbMaterial.Value == "Cu")
            {
                if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
                {
                    if (rbMonofasico.Checked)
                    {
                        valores = new double[13]
                        {
                            127.0, 157.5, 190.5, 244.5, 296.5, 344.5, 396.5, 453.0, 535.0,
                            617.0, 741.0, 854.5, 990.0
                        };
                    }
                    else
                    {
                        // Example: 800 A fits 800.5, giving one conductor of "500". At 801 A the
                        // next value, 931, gives "630".
                        valores = new double[13]
                        {
                            113.0, 141.0, 171.5, 221.0, 270.5, 315.0, 364.5, 417.5, 495.0,
                            573.5, 691.5, 800.5, 931.0
                        };
                    }
                }
                else if (rbMonofasico.Checked)
                {
                    // Example: 1400 A exceeds the last value, 1323, so two conductors are tried.
                    // 700 exceeds 601.5 but fits 711, giving 2x240.
                    valores = new double[13]
                    {
                        165.5, 205.5, 250.0, 321.0, 391.5, 455.0, 525.0, 601.5, 711.0,
                        821.0, 987.5, 1140.0, 1323.0
                    };
                }
                else
                {
                    valores = new double[13]
                    {
                        146.5, 183.0, 224.0, 289.5, 354.0, 413.0, 479.5, 550.5, 654.5,
                        758.0, 917.0, 1063.5, 1239.5
                    };
                }
            }
            else if (cbMaterialAislamiento.SelectedIndex == 0 || cbMaterialAislamiento.SelectedIndex == 1)
            {
                if (rbMonofasico.Checked)
                {
                    valores = new double[13]
                    {
                        97.5, 121.0, 147.0, 189.0, 230.5, 268.0, 310.0, 354.0, 419.5,
                        484.5, 584.0, 674.5, 783.0
                    };
                }
                else
                {
                    // Example: 100 A exceeds 86 but fits 108, giving one conductor of "35".
                    valores = new double[13]
                    {
                        86.0, 108.0, 132.0, 170.5, 209.5, 245.0, 284.5, 327.0, 389.0,
                        451.5, 547.0, 635.0, 741.0
                    };
                }
            }
            else if (rbMonofasico.Checked)
            {
                valores = new double[13]
                {
                    125.5, 156.5, 191.0, 246.5, 302.0, 352.0, 407.5, 468.5, 556.0,
                    644.0, 779.0, 902.0, 1050.0
                };
            }
            else
            {
                // Example: 500 A exceeds 427.5 but fits 510.5, giving one conductor of "240".
                valores = new double[13]
                {
                    111.0, 139.0, 171.0, 222.0, 273.0, 320.0, 371.0, 427.5, 510.5,
                    593.5, 721.0, 838.0, 980.0
                };
            }

            establecerSeccion(intensidad, valores, secciones, scdt);
        }
    }
}
