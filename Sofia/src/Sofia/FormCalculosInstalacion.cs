/*
 * A Windows Forms calculator that sizes a cable from the installation kind (distribution network,
 * LGA, individual derivation or interior), laying method, material, voltage and load. The
 * radio-button handlers cascade: CambioTipoInstalacion resets the drop limits and soil values and
 * then calls CambioModeloInstalacion, which fills the laying list with key=description entries,
 * and selecting one rebuilds the circuit and distance lists. Calcular reads the controls, computes
 * voltage drops, the section needed for the allowed drop and a current divided by correction
 * factors, and passes both to a table chosen by the laying key. It then looks up the tube diameter
 * and neutral section, and runs again while the minimum section keeps changing. The controls
 * themselves are the only shared state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;

using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    public partial class FormCalculos : Form
    {
        /// <summary>
        /// Form that opened this one, or null when the parameterless constructor is used; the load
        /// handler resets its cursor only when it is set.
        /// </summary>
        readonly Form owner;
        /// <summary>
        /// Shared by all instances; AddLog writes to it only while it is not null.
        /// </summary>
        static StringBuilder Log;

        private IContainer components;
        private GroupBox SeccioProtecciones;
        private Label label126;
        private ComboBoxEx cbMaterialAislamiento;
        private CheckBoxEx CbForzar;
        private ComboBoxEx TensionNomAisla;
        private Label label87;
        private Label labelDiametro;
        private ComboBoxEx EdDiamTubo;
        private ComboBoxEx CbSeccInstalada;
        private Label label77;
        private TextBoxEx SeccIntensidad;
        private Label label76;
        private TextBoxEx SeccPorCaida;
        private Label label74;
        private GroupBox Longitud;
        private HelpButtom HelpCaida;
        private CheckBoxEx cbConductividad;
        private TextBoxEx edLongMax;
        private Label label75;
        private Label label73;
        private TextBoxEx tbLongitud;
        private TextBoxEx cdtvreal;
        private Label label72;
        private TextBoxEx Cdtv;
        private Label label71;
        private GroupBox CalculoTipoInstalacion;
        private HelpButtom helpITCBT20;
        private Panel PanelCable;
        private RadioButtonEx rbMulticonductor;
        private RadioButtonEx rbUnipolar;
        private ComboBoxEx cbTipoInstalacion;
        private RadioButtonEx rbAereo;
        private RadioButtonEx rbTuboBandeja;
        private RadioButtonEx rbEmpotrado;
        private GroupBox DatosEsquema;
        private TextBoxEx CosFI;
        private Label label130;
        private Label label69;
        private Label label66;
        private Label label67;
        private ComboBoxEx cbTensionLinea;
        public ComboBoxEx cbAmperaje;
        private RadioButtonEx rbTrifasico;
        private RadioButtonEx rbMonofasico;
        private Label Material;
        private ComboBoxEx cbMaterial;
        private Panel panel2;
        private RadioButtonEx rbInstalacionInterior;
        private RadioButtonEx rbDerivacionIndividual;
        private RadioButtonEx rbLGA;
        private Panel panel1;
        private RadioButtonEx rbRedDistribucion;
        private RadioButtonEx rbEnterrado;
        private TextBoxEx EdCdRealPorCen;
        private Label label1;
        private GroupBox GtCaracteristicas;
        private Label labelResisTerre;
        private ComboBoxEx cbResistividadTerreno;
        private HelpButtom helpButtom1;
        private Label label2;
        private ComboBoxEx cbTemperatura;
        private ComboBoxEx cbNumeroCircuitos;
        private Label label4;
        private Label label6;
        private TextBoxEx textBoxEx3;
        private Label label5;
        private TextBoxEx textBoxEx2;
        private Button BtCalcular;
        private Button Salir;
        private ComboBox CbPotencia;
        private ComboBoxEx cbNumeroTubosBandeja;
        private Label label88;
        private ComboBoxEx cbProfundidad;
        private Label labelPrfund;
        private CheckBoxEx cbExpuestoSOL;
        private ComboBoxEx cbDistanciaCircuitosTubos;
        private Label label8;
        private GroupBox groupBox1;
        private Label label7;
        private Label label3;
        private TextBox tbSeccionCDT;
        private Label label9;
        private Label label10;
        private TextBox tbIntensidadFactorizada;
        private ComboBoxEx cbNumeroBandejas;
        private Label label11;
        private Label label14;
        private TextBox tbSeccionMinima;
        private Label label13;
        private Label lbMultiplicador;
        private TextBox tbDiametroTubo;
        private Label label16;
        private TextBox tbSeccionNeutro;
        private Label label15;
        private Label label18;
        private Label label17;
        private Label label20;
        private Label label21;
        private Label label23;
        private Label label78;
        private Label label25;
        private Label label27;
        private Label label26;
        private Label label28;
        private TextBox tbConductividad;
        private Label label29;
        private Label label30;
        private TextBox tbSeccionIntensidad;
        private Label label32;
        private Label label31;
        private Label lbMultiplicadorIntensidad;
        private Label lbMultiplicadorCDT;
        private Label label24;
        private TextBoxEx tbCDTreal_porcentaje;
        private TextBox tbCDTreal;
        private Label label22;
        private TextBox tbCDTmax;
        private Label label19;
        private ComboBoxEx cbCDTmax_porcentaje;
        private Label label70;
        private Label label34;
        private ComboBoxEx cbValoresComerciales;
        private Label label33;

        public FormCalculos()
        {
            InitializeComponent();
        }

        public FormCalculos(Form Owner)
        {
            InitializeComponent();
            owner = Owner;
        }

        /// <summary>
        /// Appends one line to the shared log and silently does nothing when no log has been
        /// assigned.
        /// </summary>
        public static void AddLog(string Text)
        {
            if (Log != null) Log.AppendLine(Text);
        }

        /// <summary>
        /// Fills the amperage list and picks the default selections, then runs the type and model
        /// handlers by hand so the dependent lists exist before any calculation.
        /// </summary>
        private void FormCalculos_Load(object sender, EventArgs e)
        {
            cbAmperaje.Items.Clear();
            // Amperage values are boxed doubles; Calcular later reads the selected one through
            // XmlValue.
            cbAmperaje.Items.AddRange(new object[] { 10.0, 16.0, 20.0, 25.0, 32.0, 40.0, 50.0, 63.0, 80.0, 100.0, 125.0, 160.0, 200.0, 250.0, 315.0, 400.0, 500.0, 630.0 });
            cbAmperaje.SelectedIndex = 0;
            cbMaterialAislamiento.SelectedIndex = 1;
            TensionNomAisla.SelectedIndex = 0;
            cbTensionLinea.SelectedIndex = 2;
            cbMaterial.SelectedIndex = 0;
            cbNumeroCircuitos.SelectedIndex = 0;
            // CambioTipoInstalacion already ends by calling CambioModeloInstalacion, so the call
            // after it rebuilds the same lists a second time.
            CambioTipoInstalacion(null, null);
            CambioModeloInstalacion(null, null);
            if (owner != null) owner.Cursor = Cursors.Default;
            cbNumeroTubosBandeja.SelectedIndex = 0;
            // Subscribed only after SelectedIndex is set above, so choosing the default amperage
            // does not trigger a power recalculation during load.
            cbAmperaje.SelectedValueChanged += CalcularPotencia;
            CalcularSeccYCaidaReal();
            MontarLongMax();
            // The depth is written with a decimal comma, the same form used for the resistivity
            // defaults and the interior section list.
            cbProfundidad.Value = "0,70";
        }

        /// <summary>
        /// Returns the first number of the line voltage text, 230 being passed as the second
        /// argument to the conversion; any exception yields 0, which later divisions by the voltage
        /// turn into Infinity or NaN rather than an error.
        /// </summary>
        private double GetTensionLinea()
        {
            try
            {
                // Text such as 400/230 is split on the slash and only the part before it, 400, is
                // converted.
                if (cbTensionLinea.Text.IndexOf("/") == -1)
                    return Utils.ConvertToDouble(cbTensionLinea.Text.Trim(), 230);
                else
                    return Utils.ConvertToDouble(cbTensionLinea.Text.Split(new char[] { '/' })[0].Trim(), 230);
            }
            catch { }
            return 0;
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the power factor in the range (0, 1]: 0, negatives or 1.2 are replaced by 1 before
        /// the power is recalculated.
        /// </summary>
        private void CosFILeave(object sender, EventArgs e)
        {
            if (Utils.ConvertToDouble(CosFI.Text) > 1 || Utils.ConvertToDouble(CosFI.Text) <= 0) CosFI.Text = "1";
            CalcularPotencia(sender, e);
        }

        #region CambioParametros
        /// <summary>
        /// Rebuilds the allowed-drop percentages and soil resistivity list for the chosen
        /// installation kind. The first percentage added becomes the default, for example 0.5 for
        /// LGA, 1.0 for individual derivation, 3.0 for interior and 6.0 for the network.
        /// </summary>
        private void CambioTipoInstalacion(object sender, EventArgs e)
        {
            cbCDTmax_porcentaje.Items.Clear();
            cbResistividadTerreno.Items.Clear();
            // Default resistivity list and value 2,5; the network branch below replaces both with
            // its own list and 1,5.
            cbResistividadTerreno.Items.AddRange(new object[] { 0.5, 0.7, 1.0, 1.5, 2.0, 2.5, 3.0});
            cbResistividadTerreno.Value = "2,5";
            if (rbRedDistribucion.Checked)
            {
                cbCDTmax_porcentaje.Items.Add(6.0);
                cbResistividadTerreno.Items.Clear();
                cbResistividadTerreno.Items.AddRange(new object[] { 0.8, 0.9, 1.0, 1.5, 2.0, 2.5, 3.0 });
                cbResistividadTerreno.Value = "1,5";
            }
            else if (rbLGA.Checked)
            {
                cbCDTmax_porcentaje.Items.AddRange(new object[] { 0.5, 1.0 });
            }
            else if (rbDerivacionIndividual.Checked)
            {
                cbCDTmax_porcentaje.Items.AddRange(new object[] { 1.0, 0.5, 1.5 });
            }
            else
            {
                cbCDTmax_porcentaje.Items.AddRange(new object[] { 3.0, 5.0 });
            }
            // Sun exposure applies only to network lines; it is unchecked when disabled so a stale
            // tick cannot feed the 0.9 factor in Calcular.
            cbExpuestoSOL.Enabled = rbRedDistribucion.Checked;
            if (!cbExpuestoSOL.Enabled)
            {
                cbExpuestoSOL.Checked = false;
            }
            cbCDTmax_porcentaje.SelectedIndex = 0;

            // Network lines may only be aerial or buried, so the embedded and tube/tray options
            // are disabled for them.
            rbEmpotrado.Enabled = !rbRedDistribucion.Checked;
            rbTuboBandeja.Enabled = !rbRedDistribucion.Checked;
            // If a now-disabled laying option was selected, aerial is forced so that exactly one
            // valid laying method stays checked.
            if (rbEmpotrado.Checked && !rbEmpotrado.Enabled || rbTuboBandeja.Checked && !rbTuboBandeja.Enabled) rbAereo.Checked = true;

            // The laying list depends on both the installation kind and the laying method, so it
            // is rebuilt after every kind change.
            CambioModeloInstalacion(null, null);
        }

        /// <summary>
        /// Fills the laying list for the checked method. Each entry is key=description, and
        /// Calcular picks its table by the first seven key characters, so 40-25_B_T2 selects the
        /// 40-25_B tables while network entries use their full ITC06/ITC07 keys.
        /// </summary>
        private void CambioModeloInstalacion(object sender, EventArgs e)
        {

            // Sun exposure and circuit distance are hidden first and shown again only by the
            // aerial or buried branch that uses them.
            cbTipoInstalacion.Items.Clear();
            cbExpuestoSOL.Visible = false;
            label8.Visible = false;
            cbDistanciaCircuitosTubos.Visible = false;

            if (rbEmpotrado.Checked)
            {
                cbTipoInstalacion.Items.AddRange(new object[] { "40-25_A_E1=Empotrados directamente en pared térmica", "40-25_C_E2=Empotrados directamente", "40-25_B_E3=Interior huecos de la construcción", "40-25_A_E4=Canalización prefabricada, rodapiés, molduras o cercos" });
                MontarCBTemperaturaAire();
            }
            else if (rbTuboBandeja.Checked)
            {
                cbTipoInstalacion.Items.AddRange(new object[] { "40-25_A_T1=Bajo tubo empotrado en pared térmica", "40-25_B_T2=Bajo tubo empotrado", "40-25_B_T3=Bajo tubo sobre pared", "40-25_B_T4=En canal", "40-25_C_T5=En bandeja no perforada", "40-25_E_T6=En bandeja perforada", "40-25_E_T7=En soporte o rejilla" });
                MontarCBTemperaturaAire();
            }
            else if (rbAereo.Checked)
            {
                cbExpuestoSOL.Visible = true;
                if (rbRedDistribucion.Checked)
                {
                    cbTipoInstalacion.Items.AddRange(new object[] { "ITC06_A1=Tensados con neutro fiador", "ITC06_A2=Tensados con fiador de acero", "ITC06_A3=Posados sobre fachada",
                    "ITC06_A4=Conductores desnudos", "ITC06_A5=Otros"});
                }
                else
                {
                    cbTipoInstalacion.Items.AddRange(new object[] { "40-25_C_A1=Directamente empotrados", "40-25_C_A2=Fijados a la pared o en bandeja no perforada", 
                    "40-25_C_A3=Fijados bajo techo", "40-25_C_A4=Bandejas no perforadas", "40-25_E_A5=Bandejas perforadas", "40-25_E_A6=Escaleras de cables", 
                    "40-25_C_A7=Instalación fija suspendida", "40-25_C_A8=Instalación suspendida o incorporando un cable fiador", "40-25_G_A9=Sobre aisladores" });
                }
                MontarCBTemperaturaAire();
            }
            else
            {
                // Only buried laying shows the distance between circuits or tubes.
                label8.Visible = true;
                cbDistanciaCircuitosTubos.Visible = true;
                if (rbRedDistribucion.Checked)
                {
                    cbTipoInstalacion.Items.AddRange(new object[] { "ITC07_E1=Enterrado en un único tubo por circuito", "ITC07_E2=Directamente enterrado",
                    "ITC07_E3=En galería en bandeja perforada horizontal","ITC07_E4=En galería en bandeja perforada vertical","ITC07_E5=En galería sobre bridas, soportes, ménsulas"  });
                }
                else
                    cbTipoInstalacion.Items.AddRange(new object[] { "40-25_D_E1=Enterrado directamente", "40-25_D_E2=Enterrado en un conductor por cable"});

                MontarCBTemperaturaTierra();
            }
            // Each branch above fills the list, so index 0 is always valid. The key table is built
            // first, so the handlers fired by the selection read the new list's keys.
            cbTipoInstalacion.ModoPropiedadValor = true;
            cbTipoInstalacion.SelectedIndex = 0;
            // Soil resistivity and depth are enabled only for buried laying.
            MontarCombosCaracteristicasTerreno(rbEnterrado.Checked);
            cbTipoInstalacion.Enabled = true;
        }

        private void MontarCombosCaracteristicasTerreno(bool Visible)
        {
            cbResistividadTerreno.Enabled = Visible;
            labelResisTerre.Enabled = Visible;
            cbProfundidad.Enabled = Visible;
            labelPrfund.Enabled = Visible;
        }

        /// <summary>
        /// Air temperature choices from 10 to 60 with 40 as default.
        /// </summary>
        private void MontarCBTemperaturaAire()
        {
            cbTemperatura.Items.Clear();
            cbTemperatura.Items.AddRange(new object[] { 10.0, 15.0, 20.0, 25.0, 30.0, 35.0, 40.0, 45.0, 50.0, 55.0, 60.0 });
            // Set through Text, so the value 40 is matched against the double items as text.
            cbTemperatura.Text="40";
        }

        /// <summary>
        /// Ground temperature choices: 20 to 50 for the network, 10 to 80 otherwise, 25 by default
        /// in both cases.
        /// </summary>
        private void MontarCBTemperaturaTierra()
        {
            if (rbRedDistribucion.Checked)
            {
                cbTemperatura.Items.Clear();
                cbTemperatura.Items.AddRange(new object[] { 20.0, 25.0, 30.0, 35.0, 40.0, 45.0, 50.0});
            }
            else
            {
                cbTemperatura.Items.Clear();
                cbTemperatura.Items.AddRange(new object[] { 10.0, 15.0, 20.0, 25.0, 30.0, 35.0, 40.0, 45.0, 50.0, 55.0, 60.0, 65.0, 70.0, 75.0, 80.0 });
            }
            cbTemperatura.Text = "25";
        }
        #endregion

        /// <summary>
        /// Rebuilds the circuit count and distance lists for the selected laying key. The laying
        /// combo is disabled while the lists change and enabled again at the end.
        /// </summary>
        private void CbTipoInstalacion_SelectedValueChanged(object sender, EventArgs e)
        {
            cbDistanciaCircuitosTubos.Items.Clear();
            cbNumeroCircuitos.Items.Clear();
            cbTipoInstalacion.Enabled = false;
            if (rbRedDistribucion.Checked)
            {
                if (rbAereo.Checked)
                {
                    // Bare conductors (ITC06_A4) get no distance list; other aerial network keys
                    // get distances 1 to 20.
                    if (cbTipoInstalacion.XmlValue != "ITC06_A4")
                    {
                        for (int i = 1; i <= 20; i++)
                        {
                            cbDistanciaCircuitosTubos.Items.Add((double)i);
                        }
                        cbDistanciaCircuitosTubos.Enabled = true;
                    }
                }
                else if (this.rbEnterrado.Checked)
                {
                    cbDistanciaCircuitosTubos.Items.Clear();
                    // Buried network lines allow only 1 to 6 circuits.
                    for (double i = 1.0; i <= 6; i++)
                    {
                        cbNumeroCircuitos.Items.Add(i);
                    }
                    cbDistanciaCircuitosTubos.Enabled = true;
                }
            }

            // Any case that left the circuit list empty, including every non-network kind and
            // aerial network lines, falls back to 1 to 20 circuits.
            if (cbNumeroCircuitos.Items == null || cbNumeroCircuitos.Items.Count == 0)
            {
                for (double i = 1.0; i <= 20; i++)
                {
                    cbNumeroCircuitos.Items.Add(i);
                }
            }
            cbTipoInstalacion.Enabled = true;
            // Index 0 is valid because the list is never empty here; one circuit is always the
            // default.
            cbNumeroCircuitos.SelectedIndex = 0;
        }

        /// <summary>
        /// Main calculation. It fills conductivity and drop boxes, finds the section for the
        /// allowed drop, applies correction factors to the load current, lets the selected table
        /// set the minimum section, then derives tube diameter and neutral. The last step repeats
        /// the whole method while that section changes.
        /// </summary>
        private void Calcular()
        {
            tbConductividad.Text=Conductividad().ToString();

            // Allowed drop in volts is the line voltage times the chosen percentage, for example
            // 230 × 3 / 100 = 6.90.
            Cdtv.Text = (GetTensionLinea() * (Utils.ConvertToDouble(cbCDTmax_porcentaje.Text)) / 100.0).ToString("0.00");

            double a, b, c, d, e, i, p, s, v;
            string g;
            string[] ee;
            double[] ef;
            try
            {
                // An installed section of 0 is replaced by 1.5 so the drop formulas never divide
                // by zero section.
                double SeccInstalada = Utils.ConvertToDouble(CbSeccInstalada.Text, 1.5);

                Double cdtreal = CalculoCaidaTensionReal(rbTrifasico.Checked, Utils.ConvertToDouble(tbLongitud.Text, 0.0), Utils.ConvertToDouble(CbPotencia.Text), Conductividad(), SeccInstalada == 0 ? 1.5 : SeccInstalada, GetTensionLinea());
                cdtvreal.Text = cdtreal.ToString("0.00");
                EdCdRealPorCen.Text = (cdtreal * 100 / GetTensionLinea()).ToString("0.00");
            }
            catch (Exception)
            {
                // A failure clears only the volt value; the percentage box keeps its previous
                // text.
                cdtvreal.Text = "";
            }

            tbCDTmax.Text = (GetTensionLinea() * (Utils.ConvertToDouble(cbCDTmax_porcentaje.Text)) / 100.0).ToString("0.00");
            // The factor is 100 for three-phase and 200 for single-phase lines, the single-phase
            // drop counting both conductors.
            a = rbTrifasico.Checked ? 100.0 : 200.0;
            // With a = 200, length 20 and a power value of 3: n = 200 × 20 × 3 × 10 = 120000; with
            // conductivity 56, section 2.5 and 230 V, c = 32200 and the drop d ≈ 3.73, shown as
            // 1.62 % of 230.
            double n = a * Utils.ConvertToDouble(tbLongitud.Text, 0.0) * Utils.ConvertToDouble(CbPotencia.Text) * 10;

            b = Utils.ConvertToDouble(CbSeccInstalada.Text, 1.5);
            if (b == 0) b = 1.5;
            c = Conductividad() * b * GetTensionLinea();
            d = n / c;
            tbCDTreal.Text = d.ToString("0.00");
            tbCDTreal_porcentaje.Text = (d * 100.0 / GetTensionLinea()).ToString("0.00");
            
            // These three run before the tables so their results are in place when the section by
            // drop and the correction factors are worked out.
            CalculoSeccPorIntensidad();
            CalcularSeccYCaidaReal();
            MontarLongMax();
            /* Sección por caida */
            e = 1.0;
            double longuitud = Utils.ConvertToDouble(tbLongitud.Text, 0);
            // p is the selected breaker amperage; e is still 1 here, so p is the plain current
            // until the factors are applied below.
            p = Utils.ConvertToDouble(cbAmperaje.XmlValue) * e;
            s = Utils.ConvertToDouble(cbCDTmax_porcentaje.Text, 0);
            v = Utils.ConvertToDouble(CosFI.Text, 1);
            // This gives the section needed to stay within the allowed drop, where s is a
            // percentage of the line voltage. For example, with L=20, p=16 A, a=200, cosφ=1, s=3,
            // U=230 and a conductivity of 56: 64000 / 38640 ≈ 1.66. An empty percentage makes s
            // zero, and the double division then yields Infinity or NaN instead of throwing.
            // Three-phase lines take √3 (GetConstanteK) on top of a = 100.
            i = (longuitud * p * a * v * GetConstanteK()) / (s * GetTensionLinea() * Conductividad());
            // The computed section is shown only in the label text, rounded to two decimals; it is
            // also passed to the selected table as the second argument.
            this.label3.Text = "Sección por cdt (" + Math.Round(i, 2).ToString() + ")";
            #region SECCION POR INTENSIDAD
            e = 1.0;
            string y = "";
            
            g = tbSeccionMinima.Text;
            // e becomes the product of the correction factors for the installation and laying
            // kind; each factor below 1 raises the current the cable must carry.
            if (rbRedDistribucion.Checked)
            {
                if (rbAereo.Checked)
                {
                    if (cbExpuestoSOL.Checked)
                        e *= 0.9;
                    
                    e *= FCTabla6();
                    e *= FCTabla7();
                }
                if (rbEnterrado.Checked)
                {
                    e *= FCTablaA5();
                    // The A6 factor depends on the minimum section from the previous pass, which
                    // is one reason Calcular repeats itself when that section changes.
                    if(Utils.ConvertToDouble(tbSeccionMinima.Text,0)>=25)
                        e *= FCTablaA6();

                    e *= FCTablaA7();
                    e *= FCTablaA8();
                    e *= FCTablaA9();
                }
            }
            else
            {
                if (rbEnterrado.Checked)
                {
                    e *= FCTablaTemperaturaTerreno();
                    e *= FCTablaResistividadTerreno();
                    e *= FCTablaAgrupamientoTerreno();
                }
                else
                {
                    e *= FCTemperaturaAire();
                    e *= FCAgrupamientoAire();
                }
            }

            // Current divided by the factors, for example 16 A with e = 0.8 gives 20.
            tbIntensidadFactorizada.Text = Math.Round(p / e, 2).ToString();

            y = "";
            // Keys shorter than seven characters leave y empty, so none of the 40-25 branches
            // below is taken.
            if (cbTipoInstalacion.Value.Length > 6) y = cbTipoInstalacion.Value.Substring(0, 7);
            if (rbRedDistribucion.Checked)
            {
                if (rbEnterrado.Checked)
                {
                    STablaITC07_A1(p / e, i); 
                }
                else if (rbAereo.Checked)
                {
                    if (cbTipoInstalacion.Value == "ITC06_A1")
                    {///Aereo tensado con neutro fiador
                        // Neutral-messenger aerial lines are switched from copper to aluminium
                        // before their table is consulted.
                        if (cbMaterial.Value == "Cu") this.cbMaterial.Value = "Al";
                        STablaITC06_3(p / e, i);
                    }
                    else if (cbTipoInstalacion.Value == "ITC06_A2")
                    {///Aereo tensado Fiador de acero
                        STablaITC06_45(p / e, i);
                    }
                    else if (cbTipoInstalacion.Value == "ITC06_A3")
                    {///Aereo Posado
                        STablaITC06_45(p / e, i);
                    }
                    else if (cbTipoInstalacion.Value == "ITC06_A4")
                    {//Conductores desnudos
                        STablaITC06_10(p / e, i);
                    }
                    else if (cbTipoInstalacion.Value == "ITC06_A5")
                    {///Aereo Otros
                        STablaITC06_A2(p / e, i);
                    }

                    // The multiplier label is shown only when its text is something other than 1x.
                    lbMultiplicador.Visible = lbMultiplicador.Text != "1x";
                }
            }

            else
            {
                if (y == "40-25_A")
                {//Aislados en montaje superficial o empotrados
                    if (rbUnipolar.Checked) STablaA52_1A1_40(p / e, i);//Aislamiento unipolar
                    else STablaA52_1A2_40(p / e, i); 
                    //Aislamiento mutlricular o polipolar
                }
                else if (y == "40-25_B")
                {///Aislados con aislamiento manguito mugre
                    if (rbUnipolar.Checked) STablaA52_1B1_40( p / e, i);//Aislamiento unipolar
                    else this.STablaA52_1B2_40( p / e, i);//Aislamiento mutlricular o polipolar
                }
                else if (y == "40-25_C")
                {///Cables multiconductores o polipolares directamente al aire
                    STablaA52_1C_40(p / e, i);
                }
                else if (y == "40-25_D")
                {///Aislados o desnudos enterrados
                    STabla_C_52_2_25(p / e, i);
                }
                else if (y == "40-25_E")
                {//Cables multiconductores o polipolares en bandejas no perforadas o peforadas
                    if (rbMulticonductor.Checked) STablaA52_1E_40(p / e, i); //Cables multiconductores
                    else STablaA52_1F_40( p / e, i); //Cables polipolares
                }
                else if (y == "40-25_G")
                {///Cables en canalizaciones sobre aisladores
                    STablaA52_1G_40(p / e, i);
                }
            }

            // Each branch pairs section texts with the diameter value at the same index; for
            // example a three-phase individual derivation with section 16 finds index 2 and gives
            // 50.
            if (rbDerivacionIndividual.Checked)
            {
                // Matching is by exact text, so the minimum section box must hold 16, 2,5 and so
                // on in exactly these forms.
                ee = new string[] { "6","10","16","25","35","50","70","95","120","150","185","240" }; 
                if (rbTrifasico.Checked)
                   ef = new double[] { 32.0, 40.0, 50.0, 63.0, 75.0, 75.0, 110.0, 110.0, 125.0, 140.0, 160.0, 160.0 };
                else
                    ef = new double[] { 32.0, 32.0, 40.0, 50.0, 50.0, 75.0, 75.0, 110.0, 110.0, 125.0, 140.0, 140.0 };
            }
            else if (rbLGA.Checked)
            {
                if (this.cbMaterial.Value == "Cu")
                {
                    ee = new string[] { "10", "16", "25", "35", "50", "70", "95", "120", "150", "185", "240" };
                    ef = new double[] { 75.0, 75.0, 110.0, 110.0, 125.0, 140.0, 140.0, 160.0, 160.0, 180.0, 200.0 };
                }
                else
                {
                    ee = new string[] { "16", "25", "35", "50", "70", "95", "120", "150", "185", "240" };
                    ef = new double[] { 75.0, 110.0, 110.0, 125.0, 140.0, 140.0, 160.0, 160.0, 180.0, 200.0 };
                }
            }
            else if (rbInstalacionInterior.Checked)
            {
                // Interior sections use a decimal comma: 1,5 maps to 16 and 2,5 to 20.
                ee = new string[] { "1,5", "2,5", "4", "6", "10","16","25","35","50","70","95","120","150","185","240" };
                ef = new double[] { 16, 20, 20, 25, 25, 32, 32, 40, 50, 50, 63, 63, 75, 75, 75.0};
            }
            else
            {
                tbSeccionNeutro.Visible = true;
                label15.Visible = true;
                label25.Visible = true;
                if (rbAereo.Checked)
                {
                    // Aerial network lines get a fixed neutral section of 54,6 regardless of the
                    // phase section.
                    tbSeccionNeutro.Text = "54,6";
                }
                else
                {
                    ee = new string[] { "6", "10", "16", "25", "35", "50", "70", "95", "120", "150", "185", "240","300","400" };
                    if (cbMaterial.Value == "Cu")
                        ef = new double[] { 6.0, 10.0, 10.0, 16.0, 16.0, 16.0, 25.0, 35.0, 50.0, 70.0, 70.0, 95.0, 120.0, 150.0, 185.0};
                    else
                        ef = new double[] { 6.0, 10.0, 16.0, 16.0, 16.0, 16.0, 25.0, 35.0, 50.0, 70.0, 70.0, 95.0, 120.0, 150.0, 185.0 };

                    // Linear search for the phase section; copper 50 is at index 5 and gives a
                    // neutral of 16, and an unlisted section is copied to the neutral unchanged.
                    int xx=0;
                    bool encontrado = false;

                    while (xx < ee.Length && !encontrado)
                    {
                        if (tbSeccionMinima.Text == ee[xx]) encontrado = true;
                        else xx++;
                    }

                    if(encontrado) tbSeccionNeutro.Text = ef[xx].ToString();
                    if(!encontrado) tbSeccionNeutro.Text=tbSeccionMinima.Text;
                }
                // The empty arrays make the diameter lookup below find nothing, so this branch
                // copies the minimum section into the diameter box.
                ee = new string[0];
                ef = new double[0];
            }

            // Same exact-text search as for the neutral; a section with no match is copied as is
            // into the diameter box.
            int x = 0;
            bool encontrado1 = false;

            while (x < ee.Length && !encontrado1)
            {
                if (tbSeccionMinima.Text == ee[x]) encontrado1 = true;
                else x++;
            }

            if (encontrado1) tbDiametroTubo.Text = ef[x].ToString();
            if (!encontrado1) tbDiametroTubo.Text = tbSeccionMinima.Text;
            #endregion

            // g holds the minimum section as it stood before the tables ran; the method recurses
            // until a pass leaves that text unchanged, so section-dependent factors such as A6
            // match the final section.
            if (tbSeccionMinima.Text != g) Calcular();
        }// fin calcular()
    }
}
