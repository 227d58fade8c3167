/*
 * Event handlers for the cable-calculation form: most control changes just call Calcular, so the
 * results follow each edit. The installation-type handler first rebuilds the circuit-count and
 * spacing lists and adjusts the default temperature, and only then recalculates, so Calcular reads
 * the rebuilt controls. The section handler selects the larger of the voltage-drop and
 * current-based sections in the installed-section combo. The calculate button normally runs
 * CalcularAmperaje, but with Ctrl held it first sets the static FormCalculos.Log to a new
 * StringBuilder, writes whatever was gathered to a temp file, opens it, and clears Log again.
 */
using Sofia.VisualClassLibrary.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace Sofia
{
    public partial class FormCalculos : Form
    {
        /// <summary>
        /// Keeps the installed-section combo in step with the larger of the two computed sections.
        /// Nothing happens until both computed section boxes hold text.
        /// </summary>
        private void SeccPorCaida_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.SeccPorCaida.Text) && !string.IsNullOrEmpty(this.SeccIntensidad.Text))
            {
                try
                {
                    double SecPorCaida = Utils.ConvertToDouble(this.SeccPorCaida.Text);
                    double SecPorIntensidad = Utils.ConvertToDouble(this.SeccIntensidad.Text);
                    double FSeccInstalada = Utils.ConvertToDouble(this.CbSeccInstalada.Text, 0.0);
                    // For example, 16 by voltage drop and 25 by current gives 25.
                    double MayorSec = (SecPorCaida > SecPorIntensidad) ? SecPorCaida : SecPorIntensidad;
                    // With Forzar unchecked the larger section is always proposed. With it
                    // checked, the user's section is kept unless it is too small: installed 35 and
                    // required 25 leaves 35, while required 50 moves the combo to 50.
                    if (!this.CbForzar.Checked || MayorSec > FSeccInstalada)
                    {
                        // The lookup compares items with the double's ToString text, such as "25".
                        // An item stored in another form or format gives -1, and the selection is
                        // left alone.
                        int idx = this.CbSeccInstalada.Items.IndexOf(MayorSec.ToString());
                        // Assigning only when the index differs leaves an unchanged selection
                        // untouched.
                        if (idx != -1 && idx != this.CbSeccInstalada.SelectedIndex)
                        {
                            this.CbSeccInstalada.SelectedIndex = idx;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void CNNCircuitos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recalculates first, then sets whether spacing between circuits applies. It compares
            // with "1" because the items are added as doubles, and 1.0 shows as "1".
            this.Calcular();
            if (this.cbNumeroCircuitos.Text != "1")
            {
                this.cbDistanciaCircuitosTubos.Enabled = true;
            }
            else
            {
                this.cbDistanciaCircuitosTubos.Enabled = false;
            }
        }

        private void BtCalcular_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                try
                {
                    // A non-null Log is what turns on trace collection for this one run.
                    FormCalculos.Log = new StringBuilder();
                    this.CalcularAmperaje(null, null);
                    // The file is written and opened only when the run actually appended
                    // something.
                    if (FormCalculos.Log.Length > 0)
                    {
                        // Each run is prefixed with an INICIO timestamp. Because the file is
                        // appended to, successive Ctrl-clicks pile up in the same LogCalculo.txt.
                        FormCalculos.Log.Insert(0, string.Format("\r\nINICIO:{0}\r\n", DateTime.Now.ToString()));
                        string PathLog = Path.GetTempPath() + "\\LogCalculo.txt";
                        File.AppendAllText(PathLog, FormCalculos.Log.ToString());
                        // Opens the log with the program associated with .txt files.
                        Process.Start(PathLog);
                    }
                    // Setting Log back to null stops later normal clicks from collecting a trace.
                    FormCalculos.Log = null;
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            try
            {
                this.CalcularAmperaje(null, null);
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        private void helpButtom1_Click(object sender, EventArgs e)
        {
        }

        private void HelpCaida_Click(object sender, EventArgs e)
        {
        }

        private void cbTipoInstalacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void CbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void CBConductiv_CheckedChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbMaterialAislamiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        /// <summary>
        /// Rebuilds the dependent lists for the chosen installation type, then recalculates.
        /// </summary>
        private void cbTipoInstalacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The tube/tray count controls are hidden by default and shown again only for ITC07_E3
            // to E5 in a distribution network.
            this.label88.Visible = false;
            this.cbNumeroTubosBandeja.Visible = false;
            int selectedIndex;
            if (this.rbRedDistribucion.Checked)
            {
                if (this.cbTipoInstalacion.Value == "ITC07_E3" || this.cbTipoInstalacion.Value == "ITC07_E4" || this.cbTipoInstalacion.Value == "ITC07_E5")
                {
                    this.label88.Visible = true;
                    this.cbNumeroTubosBandeja.Visible = true;
                    // Clearing the items resets the selection, so the old index is saved first. It
                    // is restored only if it fits the new list of 1 to 3. An old index of 5 (six
                    // circuits) leaves nothing selected, while -1 is passed through unchanged.
                    selectedIndex = this.cbNumeroCircuitos.SelectedIndex;
                    this.cbNumeroCircuitos.Items.Clear();
                    for (double circuitos = 1.0; circuitos <= 3.0; circuitos += 1.0)
                    {
                        this.cbNumeroCircuitos.Items.Add(circuitos);
                    }
                    if (selectedIndex < 3)
                    {
                        this.cbNumeroCircuitos.SelectedIndex = selectedIndex;
                    }
                }
                else
                {
                    // Same save-and-restore with a list of 1 to 10. Any index of 10 or more is
                    // dropped.
                    selectedIndex = this.cbNumeroCircuitos.SelectedIndex;
                    this.cbNumeroCircuitos.Items.Clear();
                    for (double circuitos = 1.0; circuitos <= 10.0; circuitos += 1.0)
                    {
                        this.cbNumeroCircuitos.Items.Add(circuitos);
                    }
                    if (selectedIndex < 10)
                    {
                        this.cbNumeroCircuitos.SelectedIndex = selectedIndex;
                    }
                }
                // Swaps the ambient-temperature default between 25 and 40 to suit the chosen type.
                // Any other value the user typed is left as it is.
                if (this.cbTipoInstalacion.Value == "ITC07_E3" || this.cbTipoInstalacion.Value == "ITC07_E4" || this.cbTipoInstalacion.Value == "ITC07_E5")
                {
                    if (this.cbTemperatura.Text == "25")
                    {
                        this.cbTemperatura.Text = "40";
                    }
                }
                else if ((this.cbTipoInstalacion.Value == "ITC07_E1" || this.cbTipoInstalacion.Value == "ITC07_E2") && this.cbTemperatura.Text == "40")
                {
                    this.cbTemperatura.Text = "25";
                }
            }
            else
            {
                // Lists outside a distribution network run from 1 to 20. The lists built here are
                // never longer than that, so the saved index is restored without a check.
                selectedIndex = this.cbNumeroCircuitos.SelectedIndex;
                this.cbNumeroCircuitos.Items.Clear();
                for (double circuitos = 1.0; circuitos <= 20.0; circuitos += 1.0)
                {
                    this.cbNumeroCircuitos.Items.Add(circuitos);
                }
                this.cbNumeroCircuitos.SelectedIndex = selectedIndex;
            }
            // The spacing options depend on the installation type. Each branch sets Value to the
            // exact text of its first item, and the casing differs between branches.
            if (this.cbTipoInstalacion.Value == "40-25_D_E1")
            {
                this.cbDistanciaCircuitosTubos.Items.Clear();
                this.cbDistanciaCircuitosTubos.Items.AddRange(new object[]
                {
                    "En contacto",
                    "diametro del cable",
                    "0,125 m",
                    "0,25 m",
                    "0,5 m"
                });
                this.cbDistanciaCircuitosTubos.Value = "En contacto";
                // The spacing is enabled only when more than one circuit is chosen; index 0 is one
                // circuit.
                this.cbDistanciaCircuitosTubos.Enabled = (this.cbNumeroCircuitos.SelectedIndex > 0);
            }
            else if (this.cbTipoInstalacion.Value == "40-25_D_E2")
            {
                this.cbDistanciaCircuitosTubos.Items.Clear();
                this.cbDistanciaCircuitosTubos.Items.AddRange(new object[]
                {
                    "En contacto",
                    "0,25 m",
                    "0,5 m",
                    "1 m"
                });
                this.cbDistanciaCircuitosTubos.Value = "En contacto";
                this.cbDistanciaCircuitosTubos.Enabled = (this.cbNumeroCircuitos.SelectedIndex > 0);
            }
            else if (this.rbRedDistribucion.Checked && this.rbEnterrado.Checked)
            {
                this.cbDistanciaCircuitosTubos.Items.Clear();
                this.cbDistanciaCircuitosTubos.Items.AddRange(new object[]
                {
                    "en contacto",
                    "separados 200 mm",
                    "separados 400 mm",
                    "separados 600 mm",
                    "separados 800 mm"
                });
                // For buried distribution networks the spacing is given in millimetres.
                this.cbDistanciaCircuitosTubos.Value = "en contacto";
                this.cbDistanciaCircuitosTubos.Enabled = (this.cbNumeroCircuitos.SelectedIndex > 0);
            }
            else
            {
                // Any other installation type has no spacing option.
                this.cbDistanciaCircuitosTubos.Enabled = false;
            }
            // Recalculating last makes Calcular see the rebuilt lists and temperature.
            this.Calcular();
        }

        private void cbExpuestoSOL_CheckedChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbResistividadTerreno_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void rbMulticonductor_CheckedChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void rbUnipolar_CheckedChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void TensionNomAisla_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbNumeroTubosBandeja_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbDistribucionConductores_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbNumeroBandejas_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void cbProfundidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
