/*
 * Backs a certificate-editing page: it loads the current certificate's sections and circuit grids
 * into the page's controls, shows or hides region-specific fields, and recalculates cable sizing
 * whenever an electrical input changes. LoadData pulls the certificate from the parent form that
 * implements ICertificado, then calls TensionLinea_SelectedIndexChanged and the Calcular* totals
 * so the combos and results match the loaded data. Editing voltage, amperage or power runs a chain
 * of handlers: amperage and power are converted into each other, sections by voltage drop and by
 * current are compared, and the larger one selects the installed section. The installed section
 * then drives the protective conductor, tube diameter, real voltage drop and fuse. The Seg and
 * segComprobarValor flags and temporary handler detaching stop these mutually triggering handlers
 * from re-entering each other.
 */
namespace Sofia
{
    using Sofia.Properties;
    using Sofia.VisualClassLibrary;
    using Sofia.VisualClassLibrary.Common;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;

    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// Does nothing unless the control sits on a form. CertificadoActual is null when that form
        /// does not implement ICertificado, and in that case only the toolbar hookup and the later
        /// enable/dispose and grid steps run.
        /// </summary>
        public void LoadData()
        {
            ICertificado certificado;
            Form parent;
            if ((parent = base.FindForm()) != null)
            {
                if (parent is ICertificado)
                {
                    certificado = parent as ICertificado;
                    this.CertificadoActual = certificado.Certificado;
                }
                else
                {
                    this.CertificadoActual = null;
                }
                this.Barra = this.FindForm() as IControlBarraTareas;
                if (this.CertificadoActual != null)
                {
                    // Defaults are set first so that any value stored in the certificate
                    // overwrites them during the Load calls below.
                    this.MontarValoresPorDefecto();
                    this.CertificadoActual.Load(CertificadoBase.SeccionDatosTecnicos, this.UsoInstalacion.Controls);
                    this.CertificadoActual.Load(CertificadoBase.SeccionDatosAdministrativos, this.DatosAdmin.Controls);
                    this.CertificadoActual.Load(CertificadoBase.SeccionDatosTecnicos, this.DatosTecnicos.Controls);
                    // The same handler is attached to four events, and all four are detached so
                    // that values written while loading the calculation section do not invoke
                    // CBConducProtect_SelectedIndexChanged partway through the load. The finally
                    // block re-attaches them even if Load throws.
                    this.CBConducProtect.SelectedIndexChanged -= new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    this.CBConducProtect.TextChanged -= new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    this.CBConducProtect.SelectedValueChanged -= new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    this.CbForzarCondProtec.CheckedChanged -= new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    try
                    {
                        this.CertificadoActual.Load(CertificadoBase.SeccionDatosCalculos, this.DatosCalculos.Controls);
                    }
                    finally
                    {
                        this.CBConducProtect.SelectedIndexChanged += new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                        this.CBConducProtect.TextChanged += new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                        this.CBConducProtect.SelectedValueChanged += new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                        this.CbForzarCondProtec.CheckedChanged += new EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    }
                    // Each visibility rule asks PresentacionCertificado again, so each rule
                    // depends only on where the certificate is presented: Castilla y León shows
                    // Notificaciones, Castilla-La Mancha shows OrgInpescFav and hides the
                    // observation and other-measurement fields.
                    this.Notificaciones.Visible = this.CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaLeon;
                    this.OrgInpescFav.Visible = this.CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                    if (this.CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha)
                    {
                        this.ObsercionesCertificado.Visible = false;
                        this.OtrasInstaladora.Visible = false;
                        this.label64.Visible = false;
                        this.label65.Visible = false;
                        this.OtrasValorMedidas.Visible = false;
                        this.label90.Visible = false;
                        this.CbUnidad.Visible = false;
                    }
                    // The eight CBMod checkboxes are shown only for Andalucía and are hidden for
                    // every other location.
                    if (this.CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Andalucia)
                    {
                        this.CBMod1.Visible = true;
                        this.CBMod2.Visible = true;
                        this.CBMod3.Visible = true;
                        this.CBMod4.Visible = true;
                        this.CBMod5.Visible = true;
                        this.CBMod6.Visible = true;
                        this.CBMod7.Visible = true;
                        this.CBMod8.Visible = true;
                    }
                    else
                    {
                        this.CBMod1.Visible = false;
                        this.CBMod2.Visible = false;
                        this.CBMod3.Visible = false;
                        this.CBMod4.Visible = false;
                        this.CBMod5.Visible = false;
                        this.CBMod6.Visible = false;
                        this.CBMod7.Visible = false;
                        this.CBMod8.Visible = false;
                    }
                    this.CertificadoActual.Load(CertificadoBase.SeccionDatosTecnicos, this.PrevCargas.Controls);
                    this.CertificadoActual.LoadCircuitos("GridViviendaBasicaElevada", this.GridViviendaBasicaElevada);
                    this.CertificadoActual.LoadCircuitos("GridViviendaTarifaNocturna", this.GridViviendaTarifaNocturna);
                    this.CertificadoActual.LoadCircuitos("GridLocOfInd", this.GridLocOfInd);
                    this.CertificadoActual.LoadCircuitos("GridInsInd", this.GridInsInd);
                    this.CertificadoActual.LoadCircuitos("GridPresupuesto", this.GridPresupuesto);
                    // Called with null arguments to rebuild the amperage and power combos for the
                    // voltage that was just loaded; the totals are computed only after the grids
                    // are filled.
                    this.TensionLinea_SelectedIndexChanged(null, null);
                    this.CalcularViviendas();
                    this.CalcularTotalLocOfInd();
                    this.CalcularTotalOtrasInsInd();
                    this.CalcularGaraje();
                    this.CalcularPresupuesto();
                }
                if (this.Barra != null)
                {
                    // The delegate is stored in OnSiguiente before it is added to the toolbar's
                    // OnSiguienteClick event.
                    this.OnSiguiente = new OnSiguienteClickHandle(this.Barra_OnSiguienteClick);
                    this.Barra.OnSiguienteClick += this.OnSiguiente;
                }
                if (this.CertificadoActual != null)
                {
                    // The calculation panel is enabled only when TipoCertificado is exactly
                    // "Individual"; the load-forecast panel gets the opposite state, so exactly
                    // one of them stays usable when a certificate is loaded.
                    this.DatosCalculos.Enabled = this.CertificadoActual.AccesoCertificado.GetValorString("TipoCertificado") == "Individual";
                    this.PrevCargas.Enabled = !this.DatosCalculos.Enabled;
                    this.BtCopiar.Visible = !this.CertificadoActual.AccesoCertificado.Individual;
                }
                // Whichever panel ended up disabled is disposed, which removes it and its child
                // controls from the page.
                if (!this.DatosCalculos.Enabled)
                {
                    this.DatosCalculos.Dispose();
                }
                if (!this.PrevCargas.Enabled)
                {
                    this.PrevCargas.Dispose();
                }
                FormBase.AutoSizeGrid(this.GridViviendaTarifaNocturna);
                FormBase.AutoSizeGrid(this.GridViviendaBasicaElevada);
                // A budget grid with two rows or fewer is reset to exactly two rows labelled for
                // materials and labour in the first column.
                if (this.GridPresupuesto.Rows.Count <= 2)
                {
                    this.GridPresupuesto.RowCount = 2;
                    this.GridPresupuesto.Rows[0].Cells[0].Value = "Materiales";
                    this.GridPresupuesto.Rows[1].Cells[0].Value = "Mano de Obra";
                }
            }
        }

        /// <summary>
        /// Fills the amperage combo from three cases. For an individual ViviendaBasica certificate
        /// the options are 25 and 32. For an individual ViviendaElevada certificate on single-phase
        /// the options are 40, 50 and 63; on three-phase the options run from 25 to 630. Any other
        /// case, including no certificate, offers the full list from 10 to 630.
        /// </summary>
        private void MontarValoresComboAmpPot()
        {
            if (((this.CertificadoActual != null) && this.CertificadoActual.AccesoCertificado.Individual) && ((this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica) || (!this.Trifasico() && (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada))))
            {
                if (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)
                {
                    this.Amperaje.Items.Clear();
                    this.Amperaje.Items.AddRange(new string[] { "25", "32" });
                }
                else if (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada)
                {
                    this.Amperaje.Items.Clear();
                    this.Amperaje.Items.AddRange(new string[] { "40", "50", "63" });
                }
            }
            else if (((this.CertificadoActual != null) && this.CertificadoActual.AccesoCertificado.Individual) && ((this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada) && this.Trifasico()))
            {
                this.Amperaje.Items.Clear();
                this.Amperaje.Items.AddRange(new string[] { 
                    "25", "32", "40", "50", "63", "80", "100", "125", "160", "200", "250", "315", "400", "500", "630"
                 });
            }
            else
            {
                this.Amperaje.Items.Clear();
                this.Amperaje.Items.AddRange(new string[] { 
                    "10", "16", "20", "25", "32", "40", "50", "63", "80", "100", "125", "160", "200", "250", "315", "400", "500", "630"
                 });
            }
        }

        /// <summary>
        /// Re-applies the rules that depend on the certificate's use code, location and reason,
        /// then recalculates. Nothing beyond base.Refresh happens when no certificate is loaded.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            if (this.CertificadoActual != null)
            {
                this.CBIndustrial.Refresh();
                if (this.CertificadoActual.AccesoCertificado.EspecificarUsoInstalacion())
                {
                    this.UsoInstalacion.Visible = true;
                }
                else
                {
                    this.UsoInstalacion.Visible = false;
                }
                string xmlValue = this.CertificadoActual.AccesoCertificado.GetUso();
                // Use code "5" forces Superficie to "NA" and disables it. Superficie is also
                // disabled for certificates that are not individual.
                if (xmlValue == "5")
                {
                    this.Superficie.Text = "NA";
                }
                this.Superficie.Enabled = ((xmlValue != "5") && this.CertificadoActual.AccesoCertificado.Individual) ? true : false;
                // Aforo is editable except for codes "1", "2" and "4", and its text is overwritten
                // with "NA" for every code other than "3", "5" and "6". For code "5" it therefore
                // stays editable and keeps its text.
                this.Aforo.Enabled = ((xmlValue != "1") && ((xmlValue != "2") && (xmlValue != "4"))) ? true : false;
                if (((xmlValue != "3") && (xmlValue != "5")) && (xmlValue != "6"))
                {
                    this.Aforo.Text = "NA";
                }
                if ((xmlValue == "3") || (xmlValue == "6"))
                {
                    this.Temporalidad.Enabled = true;
                }
                else
                {
                    this.Temporalidad.Enabled = false;
                }
                this.Tipo.Visible = this.CertificadoActual.AccesoCertificado.EspecificarUsoInstalacion();
                this.LabTipo.Text = (xmlValue == "3") ? "Tipo de local" : "Tipo de instalación";
                CertificadoBase.LugarCertificado lugarCertificado = this.CertificadoActual.AccesoCertificado.PresentacionCertificado();
                // The original-power and modified-amperage fields are shown only for Madrid, where
                // the province is fixed to "Madrid" and can't be edited.
                this.PotAmpModif.Visible = lugarCertificado == CertificadoBase.LugarCertificado.Madrid;
                this.PotOriginal.Visible = lugarCertificado == CertificadoBase.LugarCertificado.Madrid;
                this.labelAmpModif.Visible = lugarCertificado == CertificadoBase.LugarCertificado.Madrid;
                this.labelPotOrig.Visible = lugarCertificado == CertificadoBase.LugarCertificado.Madrid;
                this.InstProvincia.Enabled = lugarCertificado != CertificadoBase.LugarCertificado.Madrid;
                if (lugarCertificado == CertificadoBase.LugarCertificado.Madrid)
                {
                    CertificadoBase.MotivoCertificado motivoCertificado = this.CertificadoActual.AccesoCertificado.Motivo();
                    this.InstProvincia.Text = "Madrid";
                    // For a new installation in Madrid there is no previous power, so both fields
                    // are disabled and set to "NA"; for other reasons they stay editable with
                    // their current text.
                    this.PotAmpModif.Enabled = motivoCertificado != CertificadoBase.MotivoCertificado.Nueva;
                    this.PotOriginal.Enabled = motivoCertificado != CertificadoBase.MotivoCertificado.Nueva;
                    if (motivoCertificado == CertificadoBase.MotivoCertificado.Nueva)
                    {
                        this.PotAmpModif.Text = "NA";
                        this.PotOriginal.Text = "NA";
                    }
                }
                this.CBIndustrial.Visible = lugarCertificado == CertificadoBase.LugarCertificado.CastillaLeon;
                // When ComMemoriaTecnia is true the visado number, date and their labels are
                // disabled; this method never sets them back to enabled.
                if (this.CertificadoActual.AccesoCertificado.ComMemoriaTecnia())
                {
                    this.NVisado.Enabled = false;
                    this.label11.Enabled = false;
                    this.label58.Enabled = false;
                    this.FVisado.Enabled = false;
                }
                this.Calcular();
            }
        }

        /// <summary>
        /// Saves the certificate whenever focus leaves the holder field.
        /// </summary>
        private void Titular_Leave(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void EmpresaInstaladora_Leave(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Updates the path text only when the user confirms a file; cancelling leaves the previous
        /// path in place.
        /// </summary>
        private void BtPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog {
                Filter = "ficheros pdf|*.pdf"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.PathFilesInstaladora.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Computes the check letter for a numeric ID. Non-digit characters are removed one at a
        /// time, with the scan index reset after each removal, then the remaining digits are parsed
        /// and used modulo 23 as an index into Correspondencia. Example: "12a345" becomes "12345";
        /// 12345 % 23 = 17, so Correspondencia[17] is returned. Null, empty, unparseable or
        /// too-long input (beyond int range) and any exception all return a space.
        /// </summary>
        public char LetraNIF(string dni)
        {
            int num = 0;
            int result = 0;
            try
            {
                if (!string.IsNullOrEmpty(dni))
                {
                    num = 0;
                    while (num < dni.Length)
                    {
                        if (!int.TryParse(dni[num].ToString(), out result))
                        {
                            dni = dni.Remove(num, 1);
                            num = 0;
                            if (string.IsNullOrEmpty(dni))
                            {
                                break;
                            }
                        }
                        num++;
                    }
                }
                if ((dni != null) && int.TryParse(dni, out result))
                {
                    return this.Correspondencia[Math.Abs(result) % 23];
                }
                return ' ';
            }
            catch (Exception)
            {
                return ' ';
            }
        }

        /// <summary>
        /// Entering the certificate tab enables the toolbar's next button when a toolbar was found.
        /// </summary>
        private void TabCertificado_Enter(object sender, EventArgs e)
        {
            if (this.Barra != null)
            {
                this.Barra.ActivarSiguiente();
            }
        }

        /// <summary>
        /// Maximum power mirrors the selected power for an individual certificate and the grid
        /// total otherwise. CertificadoActual is dereferenced without a null check here.
        /// </summary>
        private void TabDatosTecnicos_Enter(object sender, EventArgs e)
        {
            if (this.CertificadoActual.AccesoCertificado.Individual)
            {
                this.PotMax.Text = this.CbPotencia.Text;
            }
            else
            {
                this.PotMax.Text = this.Totales.Text;
            }
        }

        /// <summary>
        /// Shows the route-sheet notice only when Temporalidad holds a value other than "NA" that
        /// passes ContenidoOk.
        /// </summary>
        private void Temporalidad_Leave(object sender, EventArgs e)
        {
            if (((!string.IsNullOrEmpty(this.Temporalidad.Text) && (this.Temporalidad.Text != "NA")) && (this.Temporalidad.Text != "")) && this.Temporalidad.ContenidoOk())
            {
                string text = "Requiere Hoja de ruta\r\n\r\nTiempos estimados\r\n\r\nFeriantes\t\t12 meses\r\nTerrazas\t\t12 meses\r\nHelados\t\t6 meses\r\nFiestas\t\tTiempo solicitado\r\nOtros\t\tTiempo solicitado\r\n\r\n";
                MessageBox.Show(text, AppName.Name + " - Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btEditarPotencia_Click(object sender, EventArgs e)
        {
        }

        private void helpButtom1_Click(object sender, EventArgs e)
        {
            this.AbrirListaSeleccion("Caja general de protección", "12", this.CGP);
        }

        /// <summary>
        /// Opens a selection list loaded with the given help index. Only when the user confirms
        /// with OK is the chosen entry written into the supplied combo.
        /// </summary>
        private void AbrirListaSeleccion(string Title, string HelpIndex, ComboBoxEx Combo)
        {
            FormListaSeleccion seleccion = new FormListaSeleccion();
            seleccion.Title = Title;
            seleccion.LoadGrid(HelpIndex);
            if (seleccion.ShowDialog() == DialogResult.OK)
            {
                seleccion.Selected(Combo);
            }
        }

        private void HelpBtBTV_Click(object sender, EventArgs e)
        {
            this.AbrirListaSeleccion("Base Tripolar Vertical (nº Salidas)", "13", this.BTV);
        }

        private void helpButtom2_Click(object sender, EventArgs e)
        {
            this.AbrirListaSeleccion("Contadores (Ubicación y Sistema)", "16", this.Contadores);
        }

        private void CertificadoPag_Leave(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Shows the computed check letter in parentheses next to the holder's ID; invalid input
        /// shows "( )".
        /// </summary>
        private void CIF_TextChanged(object sender, EventArgs e)
        {
            this.LabTitularNif.Text = "(" + this.LetraNIF(this.CIF.Text).ToString() + ")";
        }

        private void DNITitularRespresentante_TextChanged(object sender, EventArgs e)
        {
            this.labelNifRepre.Text = "(" + this.LetraNIF(this.DNITitularRespresentante.Text).ToString() + ")";
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void Conducto_CheckedChanged(object sender, EventArgs e)
        {
            this.MontarCombo();
        }

        /// <summary>
        /// Rebuilds the installation-type list from the checked cabling method and preselects a
        /// default: index 3 for ducts, 0 for tubes and 1 for overhead. Setting that index throws if
        /// the certificate returns fewer items. When none of the three is checked the list is left
        /// empty.
        /// </summary>
        public void MontarCombo()
        {
            this.CbTipoInstalacion.Items.Clear();
            if (this.Conducto.Checked)
            {
                this.CbTipoInstalacion.Items.AddRange(this.CertificadoActual.GetValoresConducto());
                this.CbTipoInstalacion.SelectedIndex = 3;
            }
            else if (this.Tubo.Checked)
            {
                this.CbTipoInstalacion.Items.AddRange(this.CertificadoActual.GetValorTubo());
                this.CbTipoInstalacion.SelectedIndex = 0;
            }
            else if (this.Aereo.Checked)
            {
                this.CbTipoInstalacion.Items.AddRange(this.CertificadoActual.GetValorAreo());
                this.CbTipoInstalacion.SelectedIndex = 1;
            }
            this.CbTipoInstalacion.Refresh();
        }

        /// <summary>
        /// Runs on voltage changes and once from LoadData. The amperage text is saved before the
        /// combo is rebuilt so that the same rating can be reselected; if it is no longer offered,
        /// the first entry is chosen. CambioIGA then recomputes power from the chosen amperage.
        /// </summary>
        private void TensionLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CbPotencia.Text = "";
            this.CbPotencia.Items.Clear();
            string text = this.Amperaje.Text;
            this.MontarValoresComboAmpPot();
            if (((this.CertificadoActual != null) && this.CertificadoActual.AccesoCertificado.Individual) && ((this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica) || (!this.Trifasico() && (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada))))
            {
                this.CbPotencia.Items.Clear();
                if (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)
                {
                    // For dwellings, voltage index 2 and index 0 each have their own fixed power
                    // lists. Any other index falls back to the certificate's default powers for
                    // that voltage.
                    if (this.TensionLinea.SelectedIndex == 2)
                    {
                        this.CbPotencia.Items.AddRange(new string[] { "5,75", "7,36" });
                    }
                    else if (this.TensionLinea.SelectedIndex == 0)
                    {
                        this.CbPotencia.Items.AddRange(new string[] { "3,18", "4,06" });
                    }
                    else
                    {
                        this.MontarPotenciasDefecto();
                    }
                }
                else if (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada)
                {
                    if (this.TensionLinea.SelectedIndex == 2)
                    {
                        this.CbPotencia.Items.AddRange(new string[] { "9,2", "11,5", "14,49" });
                    }
                    else if (this.TensionLinea.SelectedIndex == 0)
                    {
                        this.CbPotencia.Items.AddRange(new string[] { "5,08", "6,35", "8" });
                    }
                    else
                    {
                        this.MontarPotenciasDefecto();
                    }
                }
            }
            else
            {
                this.MontarPotenciasDefecto();
            }
            this.Amperaje.SelectedIndex = this.Amperaje.Items.IndexOf(text);
            if (this.Amperaje.SelectedIndex == -1)
            {
                this.Amperaje.SelectedIndex = 0;
            }
            this.CambioIGA(this, null);
        }

        /// <summary>
        /// Adds the certificate's default power values for the selected voltage index. Nothing is
        /// added when no certificate is loaded.
        /// </summary>
        private void MontarPotenciasDefecto()
        {
            if (this.CertificadoActual != null)
            {
                int tension = this.TensionLinea.SelectedIndex;
                this.CbPotencia.Items.AddRange(this.CertificadoActual.PotenciasDefecto(tension));
            }
        }

        /// <summary>
        /// A ViviendaBasica certificate allows only voltage index 0 or 2. Any other selection is
        /// moved to index 2, which raises the index-changed handler again.
        /// </summary>
        private void TensionLinea_SelectedValueChanged(object sender, EventArgs e)
        {
            if (((this.CertificadoActual != null) && (this.CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)) && ((this.TensionLinea.SelectedIndex != 0) && (this.TensionLinea.SelectedIndex != 2)))
            {
                this.TensionLinea.SelectedIndex = 2;
            }
        }

        private void helpButtom3_Click(object sender, EventArgs e)
        {
            new FormAsistenteCorrecPotencia().ShowDialog();
        }

        private void CalcularSeccyCdtRea(object sender, EventArgs e)
        {
            this.CalcularSeccYCaidaReal();
        }

        /// <summary>
        /// The allowed drop in volts is the line voltage times the percentage over 100; with 230
        /// and 3 this gives 6.90. The section by voltage drop is computed only when length, power
        /// and percentage are all filled in. A NaN result clears the field.
        /// </summary>
        private void CalcularSeccYCaidaReal()
        {
            this.Cdtv.Text = ((this.GetTensionLinea() * Utils.ConvertToDouble(this.cdtvPorcen.Text)) / 100.0).ToString("0.00");
            if (!string.IsNullOrEmpty(this.edLongitud.Text) && !string.IsNullOrEmpty(this.CbPotencia.Text) && !string.IsNullOrEmpty(this.cdtvPorcen.Text))
            {
                double num = this.CalculoSeccion();
                if (!double.IsNaN(num))
                {
                    this.SeccPorCaida.Text = num.ToString();
                }
                else
                {
                    this.SeccPorCaida.Text = "";
                }
            }
            else
            {
                this.SeccPorCaida.Text = "";
            }
            this.CaidaTensionReal();
            this.MontarLongMax();
        }

        /// <summary>
        /// Delegates to the certificate's calculator with the current inputs. It returns 0 when no
        /// certificate is loaded or the calculation throws, so the caller shows "0" rather than
        /// clearing the field.
        /// </summary>
        private double CalculoSeccion()
        {
            double num;
            try
            {
                if (this.CertificadoActual != null)
                {
                    num = this.CertificadoActual.Calculos.CalculoSeccion(this.Trifasico(), Utils.ConvertToDouble(this.edLongitud.Text), Utils.ConvertToDouble(this.CbPotencia.Text), this.GetTensionLinea(), Utils.ConvertToDouble(this.cdtvPorcen.Text), this.Conductividad(), false);
                }
                else
                {
                    num = 0.0;
                }
            }
            catch (Exception)
            {
                num = 0.0;
            }
            return num;
        }

        /// <summary>
        /// Returns 56 when CBConductiv is checked and 48 otherwise. The result is passed to both
        /// the section and the real voltage-drop calculations.
        /// </summary>
        private double Conductividad()
        {
            if (!this.CBConductiv.Checked)
            {
                return 48.0;
            }
            return 56.0;
        }

        /// <summary>
        /// Takes the phase count from the calculator's own Trifasico rather than this control's.
        /// After the section by current is shown, it updates the tube diameter and raises the fuse
        /// if needed.
        /// </summary>
        private void CalculoSeccPorIntensidad(object sender, EventArgs e)
        {
            if (this.CertificadoActual != null)
            {
                double calculoSeccionPorIntensidad = this.CertificadoActual.Calculos.GetCalculoSeccionPorIntensidad(this.CertificadoActual.Calculos.Trifasico(), this.CbTipoInstalacion.XmlValue, this.RBUnipolar.Checked, Utils.ConvertToDouble(this.Amperaje.XmlValue), true, true, false);
                this.SeccIntesidad.Text = calculoSeccionPorIntensidad.ToString();
                this.CalcularDiametroTubo();
                this.AplicarValorFusible();
            }
        }

        /// <summary>
        /// Picks the first fuse rating that is at least the amperage; if none is large enough the
        /// loop leaves the last item's value, and with no items the value stays 63. The fuse is
        /// only ever raised to that value, never lowered. Example: items 20, 25, 32 and amperage 25
        /// give 25, so a fuse of 20 becomes 25 while 32 is kept. Conversion errors are ignored.
        /// </summary>
        private void AplicarValorFusible()
        {
            try
            {
                double num = Utils.ConvertToDouble(this.Amperaje.XmlValue);
                double num2 = 63.0;
                for (int i = 0; i < this.cbFusible.Items.Count; i++)
                {
                    num2 = Utils.ConvertToDouble(this.cbFusible.Items[i].ToString());
                    if (num2 >= num)
                    {
                        break;
                    }
                }
                if (Utils.ConvertToDouble(this.cbFusible.XmlValue) < num2)
                {
                    this.cbFusible.XmlValue = num2.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Power in kW is voltage × amperage × (√3 on three-phase) / 1000, rounded to two decimals.
        /// Example: 230 V and 25 A single-phase give 5.75; 400 V and 25 A three-phase give 17.32.
        /// The fuse check runs even when the conversion fails.
        /// </summary>
        private void CambioIGA(object sender, EventArgs e)
        {
            try
            {
                double d = this.Trifasico() ? Math.Sqrt(3.0) : 1.0;
                double num2 = Math.Round((this.GetTensionLinea() * Utils.ConvertToDouble(this.Amperaje.XmlValue) * d) / 1000.0, 2);
                this.CbPotencia.XmlValue = num2.ToString();
            }
            catch (Exception)
            {
            }
            this.AplicarValorFusible();
        }

        /// <summary>
        /// Voltage indexes 1 and 3 are treated as three-phase and every other index as
        /// single-phase. The √3 factor and the dwelling option lists depend on this.
        /// </summary>
        private bool Trifasico()
        {
            return ((this.TensionLinea.SelectedIndex == 1) || (this.TensionLinea.SelectedIndex == 3));
        }

        /// <summary>
        /// The inverse of CambioIGA: amperage = power / (√3 on three-phase) / voltage × 1000,
        /// rounded to whole amps. Example: 5,75 kW at 230 V single-phase gives 25. Conversion
        /// errors are ignored.
        /// </summary>
        private void CbPotencia_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                double d = ((this.TensionLinea.SelectedIndex == 1) || (this.TensionLinea.SelectedIndex == 3)) ? Math.Sqrt(3.0) : 1.0;
                double num2 = Math.Round(((Utils.ConvertToDouble(this.CbPotencia.Text) / d) / this.GetTensionLinea()) * 1000.0, 0);
                this.Amperaje.XmlValue = num2.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void SeccPorCaida_TextChanged(object sender, EventArgs e)
        {
            this.MontarSeccionInstalada();
        }

        /// <summary>
        /// Uses the larger of the two sections, by voltage drop and by current, and selects the
        /// installed-section entry whose text equals that number. Example: 6 and 10 select "10".
        /// When CbForzar is checked, a larger current choice is kept and only a bigger requirement
        /// replaces it. Nothing changes if the text is not in the list or is already selected.
        /// </summary>
        private void MontarSeccionInstalada()
        {
            if (!string.IsNullOrEmpty(this.SeccPorCaida.Text) && !string.IsNullOrEmpty(this.SeccIntesidad.Text))
            {
                try
                {
                    double num = Utils.ConvertToDouble(this.SeccPorCaida.Text);
                    double num2 = Utils.ConvertToDouble(this.SeccIntesidad.Text);
                    double num3 = Utils.ConvertToDouble(this.CbSeccIntalada.Text, 0.0);
                    double num4 = (num > num2) ? num : num2;
                    if (!this.CbForzar.Checked || (num4 > num3))
                    {
                        int index = this.CbSeccIntalada.Items.IndexOf(num4.ToString());
                        if ((index != -1) && (index != this.CbSeccIntalada.SelectedIndex))
                        {
                            this.CbSeccIntalada.SelectedIndex = index;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Skipped while ComprobarValor is running, because that method changes the protective
        /// conductor and could otherwise trigger this handler again.
        /// </summary>
        private void CbSeccIntalada_TextChanged(object sender, EventArgs e)
        {
            if (!this.segComprobarValor)
            {
                this.Calcular();
                this.ComprobarValor();
            }
        }

        /// <summary>
        /// Sets the protective conductor from the installed section. Unchecked: it copies the
        /// installed section's index, which assumes both lists hold the same sizes in the same
        /// order. Checked: the minimum is half the installed section, except 6, 10 and 16, which
        /// keep their own size. A smaller current value is replaced by the first index whose
        /// installed-section item reaches that minimum. Example: 25 gives a minimum of 12.5, so the
        /// first entry of at least 12.5 is chosen.
        /// </summary>
        private void ComprobarValor()
        {
            this.CbSeccIntalada.TextChanged -= new EventHandler(this.CbSeccIntalada_TextChanged);
            if (!this.segComprobarValor)
            {
                this.segComprobarValor = true;
                double num = Utils.ConvertToDouble(this.CbSeccIntalada.Text);
                double num2 = Utils.ConvertToDouble(this.CBConducProtect.Text);
                double num3 = num / 2.0;
                if (!this.CbForzarCondProtec.Checked)
                {
                    if ((this.CbSeccIntalada.SelectedIndex != -1) && (this.CBConducProtect.SelectedIndex != this.CbSeccIntalada.SelectedIndex))
                    {
                        this.CBConducProtect.SelectedIndex = this.CbSeccIntalada.SelectedIndex;
                    }
                }
                else
                {
                    if ((num == 6.0) || ((num == 10.0) || (num == 16.0)))
                    {
                        num3 = num;
                    }
                    if (num2 < num3)
                    {
                        int index = 0;
                        while (index < this.CBConducProtect.Items.Count)
                        {
                            if (((Utils.ConvertToDouble(this.CbSeccIntalada.Items[index].ToString()) >= num3) && (index < this.CBConducProtect.Items.Count)) && (this.CBConducProtect.SelectedIndex != index))
                            {
                                this.CBConducProtect.SelectedIndex = index;
                                break;
                            }
                            index++;
                        }
                    }
                }
                this.CbSeccIntalada.TextChanged += new EventHandler(this.CbSeccIntalada_TextChanged);
                this.segComprobarValor = false;
            }
        }

        /// <summary>
        /// Seg blocks re-entry, because selecting a new installed section raises TextChanged, which
        /// calls Calcular again. The finally block clears the flag even if a step throws, so later
        /// changes are not silently ignored.
        /// </summary>
        public void Calcular()
        {
            if (!this.Seg)
            {
                this.Seg = true;
                try
                {
                    this.MontarSeccionInstalada();
                    this.CaidaTensionReal();
                    this.CalcularDiametroTubo();
                    this.MontarLongMax();
                }
                finally
                {
                    this.Seg = false;
                }
            }
        }

        /// <summary>
        /// Tube diameter follows the installed section only for tubes. Section indexes 0 and 1 both
        /// map to the first diameter; higher indexes map to one index lower, capped at the last
        /// diameter. Example: section index 4 gives diameter index 3, or 2 if only three diameters
        /// exist. With any other cabling method the diameter is cleared and disabled.
        /// </summary>
        private void CalcularDiametroTubo()
        {
            if (this.Tubo.Checked)
            {
                if ((this.CbSeccIntalada.SelectedIndex == 0) || (this.CbSeccIntalada.SelectedIndex == 1))
                {
                    this.EdDiamTubo.SelectedIndex = 0;
                }
                else if (this.CbSeccIntalada.SelectedIndex >= 0)
                {
                    if ((this.CbSeccIntalada.SelectedIndex - 1) >= this.EdDiamTubo.Items.Count)
                    {
                        this.EdDiamTubo.SelectedIndex = this.EdDiamTubo.Items.Count - 1;
                    }
                    else
                    {
                        this.EdDiamTubo.SelectedIndex = this.CbSeccIntalada.SelectedIndex - 1;
                    }
                }
            }
            else
            {
                this.EdDiamTubo.SelectedIndex = -1;
            }
            this.labelDiametro.Enabled = this.Tubo.Checked;
            this.EdDiamTubo.Enabled = this.Tubo.Checked;
        }

        /// <summary>
        /// Shows the real voltage drop to two decimals, treating an empty length as 0. The field is
        /// cleared if the calculation throws, and left unchanged when no certificate is loaded.
        /// </summary>
        private void CaidaTensionReal()
        {
            try
            {
                if (this.CertificadoActual != null)
                {
                    double num = this.CertificadoActual.Calculos.CalculoCaidaTensionReal(this.Trifasico(), Utils.ConvertToDouble(this.edLongitud.Text, 0.0), Utils.ConvertToDouble(this.CbPotencia.Text), this.Conductividad(), Utils.ConvertToDouble(this.CbSeccIntalada.Text), this.GetTensionLinea());
                    this.cdtvreal.Text = num.ToString("0.00");
                }
            }
            catch (Exception)
            {
                this.cdtvreal.Text = "";
            }
        }
    }
}
