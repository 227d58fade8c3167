/*
 * Moves certificate data between the certificate page's controls and the certificate held by the
 * hosting form, and adapts the page to the certificate's region and installation use. LoadData
 * runs whenever the control gets a new parent. It takes the certificate and task bar from the
 * form, fills defaults, loads the saved sections and the differential grid, then shows, hides and
 * relabels fields by region and use. SaveData writes the same control groups back and flushes them
 * to file, and the leave handlers call it. Refresh sets captions and enabled states from the use
 * code and region and ends by calling Calcular. CertificadoActual and Barra are set only by
 * LoadData, so the other methods rely on it having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// Maps the TensionLinea selection to a number: index 0 gives 127, indexes 1 and 2 both
        /// give 230, and index 3 gives 400. Any other index, including -1 when nothing is selected,
        /// falls through to 1.
        /// </summary>
        private double GetTensionLinea()
        {
            if (TensionLinea.SelectedIndex == 0)
            {
                return 127;
            }

            if (TensionLinea.SelectedIndex == 1)
            {
                return 230;
            }

            if (TensionLinea.SelectedIndex == 2)
            {
                return 230;
            }

            if (TensionLinea.SelectedIndex == 3) return 400;
            return 1;
        }

        /// <summary>
        /// The page is reloaded every time it is reparented. LoadData returns at once when the
        /// control is not on a form, so a detach does nothing.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LoadData();
        }

        /// <summary>
        /// Handler for the task bar's next button. It only moves from the first tab to the second;
        /// on any later tab the click does nothing here.
        /// </summary>
        private void Barra_OnSiguienteClick(Control ControlActual)
        {
            if (TabCertificado.SelectedIndex == 0)
            {
                TabCertificado.SelectedIndex++;
            }
        }

        private void UserControl1_Load(object sender, EventArgs e)
        {
            TabCertificado.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves when focus leaves the group unless CertificadoBase.DisableSave is set, which lets
        /// bulk changes to the controls avoid a save for each one.
        /// </summary>
        private void GBInstala_Leave(object sender, EventArgs e)
        {
            if (CertificadoBase.DisableSave)
                return;
            SaveData();
        }

        /// <summary>
        /// Does nothing without a loaded certificate. grpUsoInstalacion and DatosTecnicos both
        /// write into the technical-data section. The Tipo value is added on its own, and
        /// SaveToFile runs last so everything added before it reaches the file.
        /// </summary>
        public void SaveData()
        {
            if (CertificadoActual != null)
            {

                CertificadoActual.Save(CertificadoBase.SeccionDatosTecnicos, grpUsoInstalacion.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosAdministrativos, DatosAdmin.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosTecnicos,DatosTecnicos.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosCalculos,DatosCalculos.Controls);
                CertificadoActual.SaveCircuitos("GridIntDifCata", GridIntDifCata);
                CertificadoActual.AddValue(CertificadoBase.SeccionDatosTecnicos,"UsoInstalacion","Tipo",TipoLocalOInstalacion.Text);
                CertificadoActual.SaveToFile();
            }
        }

        /// <summary>
        /// The certificate comes from the form only when the form implements ICertificado;
        /// otherwise it is set to null and everything below is skipped. Barra is still taken from
        /// the form as IControlBarraTareas.
        /// </summary>
        public void LoadData()
        {
            if (FindForm() == null) return;
            if (FindForm() is ICertificado)
                CertificadoActual = (FindForm() as ICertificado).Certificado;
            else
                CertificadoActual = null;
            Barra = FindForm() as IControlBarraTareas;

            if (CertificadoActual != null)
            {
                // Defaults are mounted before the sections load, so any value stored in the
                // certificate overrides them.
                MontarValoresPorDefecto();
               
                textComunidadAutonoma.Text = Form.NombreLugarCertificado();
                textMotivo.Text = CertificadoActual.AccesoCertificado.MotivoTextoUsuario();
                textUsoInst.Text = CertificadoActual.AccesoCertificado.GetUsoInstalacion().GetDescription();

                CertificadoActual.Load(CertificadoBase.SeccionDatosTecnicos,grpUsoInstalacion.Controls);
                CertificadoActual.Load(CertificadoBase.SeccionDatosAdministrativos, DatosAdmin.Controls);
                CertificadoActual.Load(CertificadoBase.SeccionDatosTecnicos, DatosTecnicos.Controls);
                TipoLocalOInstalacion.Text = CertificadoActual.AccesoCertificado.GetValorString("Tipo");

                // Detaching the four subscriptions keeps CBConducProtect_SelectedIndexChanged from
                // running while the calculation section is written into the controls. Removing a
                // freshly created delegate works because delegates compare equal by target and
                // method.
                CBConducProtect.SelectedIndexChanged -= new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                CBConducProtect.TextChanged -= new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                CBConducProtect.SelectedValueChanged -= new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                CbForzarCondProtec.CheckedChanged -= new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                try
                {
                    CertificadoActual.Load(CertificadoBase.SeccionDatosCalculos, DatosCalculos.Controls);
                }
                finally
                {
                    CBConducProtect.SelectedIndexChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    CBConducProtect.TextChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    CBConducProtect.SelectedValueChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                    CbForzarCondProtec.CheckedChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
                }


                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha)
                {
                    tbPotenciaRealPrevista.Visible = true;
                    lbPotenciaRealPrevista.Visible = true;
                    lb_w_prp.Visible = true;
                }

                // These defaults run after Load, so they only fill values the certificate left
                // empty. Insulation gets a different default text for Canarias, Castilla-La Mancha
                // and all other regions.
                if (string.IsNullOrEmpty(OhmTierra.Text))
                {
                    OhmTierra.Text = "10";
                }
                if (string.IsNullOrEmpty(MOhmAsila.Text))
                {
                    if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias)
                    {
                        MOhmAsila.Text = "> 500";
                    }
                    else
                    {
                        if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha)
                        {
                            MOhmAsila.Text = "999999";
                        }
                        else
                        {
                            MOhmAsila.Text = "> 0,5";
                        }
                    }
                }

                // The two footnote labels start hidden and are shown only for the two regions
                // below, each with its own units text. label63 takes its caption from label143 or
                // label144 in those regions.
                label145.Visible = false;
                label146.Visible = false;

                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha)
                {
                    label63.Text = label143.Text;

                    label145.Visible = true; 
                    label146.Visible = true; 
                    label145.Text = "(*) recuerde que las unidades en Castilla-La Mancha están en ohmios";

                    lbInstPtoKM.Visible = true;
                    instPtoKM.Visible = true;
                    lbInstComplemento.Visible = true;
                    instComplemento.Visible = true;

                }
                else
                {
                    lbInstPtoKM.Visible = false;
                    instPtoKM.Visible = false;
                    lbInstComplemento.Visible = false;
                    instComplemento.Visible = false;

                }

                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias)
                {
                    label63.Text = label144.Text;

                    label145.Visible = true;
                    label146.Visible = true; 
                    label145.Text = "(*) recuerde que las unidades en Canarias están en kilo-ohmios";
                }

                // From here on, most fields are shown or hidden by comparing
                // PresentacionCertificado() with a region, and each comparison calls it again.
                Notificaciones.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaLeon
                    || CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Cataluña;

                label131.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                label132.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                label133.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                label134.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                EdCast.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                EdUtmx.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                EdUtmY.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;
                EdCUPS.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha;

                panel3.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias;

                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Cataluña)
                {
                    LabPotInsta.Visible = true;
                    EdPotAInsta.Visible = true;
                    TlfRepre.Visible = true;
                    TelefenoRepre.Visible = true;
                }
                else
                {
                    LabPotInsta.Visible = false;
                    EdPotAInsta.Visible = false;
                    TlfRepre.Visible = false;
                    TelefenoRepre.Visible = false;
                }

                // The inspection-body caption is shown for Castilla-La Mancha, Cataluña and
                // Canarias. Cataluña and Canarias relabel it and hide the OCA registry number;
                // every other region keeps the default caption and shows that number.
                OrgInpescFav.Visible = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha
                    || CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Cataluña
                    || CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias;
                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Cataluña ||
                   CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias)
                {
                    OrgInpescFav.Text = "Empresa comercializadora";

                    lbNumRegIndustOCA.Visible = false;
                    edNumRegIndustOCA.Visible = false;
                    
                }
                else
                {
                    OrgInpescFav.Text = "Organismo de control que efectua inspección favorable";
                 

                    lbNumRegIndustOCA.Visible = true;
                    edNumRegIndustOCA.Visible = true;
                }

                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias)
                {
                    label136.Visible = true;
                    label137.Visible = true;
                    label138.Visible = true;
                    cbSobretensiones.Visible = true;
                    cbCategoria.Visible = true;
                }

                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.CastillaMancha)
                {
                    ObsercionesCertificado.Visible = false;
                    OtrasInstaladora.Visible = false;
                    label64.Visible = false;
                    label65.Visible = false;
                    OtrasValorMedidas.Visible = false;
                    label90.Visible = false;
                    CbUnidad.Visible = false;

                }
                // The nine modification checkboxes are visible only for Andalucía.
                bool modificacion = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Andalucia;
                CBMod1.Visible = modificacion;
                CBMod2.Visible = modificacion;
                CBMod3.Visible = modificacion;
                CBMod4.Visible = modificacion;
                CBMod5.Visible = modificacion;
                CBMod6.Visible = modificacion;
                CBMod7.Visible = modificacion;
                CBMod8.Visible = modificacion;
                CBMod9.Visible = modificacion;

                // The grid loads fully or partly depending on GridCompleto. The differential count
                // is taken from the rows actually loaded, and the grid type entry is then set to
                // Completo whichever path ran.
                if (CertificadoActual.GridCompleto)
                    CertificadoActual.LoadGrids("GridIntDifCata", GridIntDifCata);
                else
                {
                    CertificadoActual.LoadGridsParcial("GridIntDifCata", GridIntDifCata);
                }
                CertificadoActual.numero_diferenciales = GridIntDifCata.Rows.Count;
                CertificadoActual.AddValue(CertificadoBase.SeccionDatosTecnicos, "GridIntDifCata","TipoGridDiferenciales", "Completo");
                
                var uso = CertificadoActual.AccesoCertificado.GetUsoInstalacion();
                // For IRVE and Autoconsumo the overvoltage protection is forced on and locked, and
                // both section combos are refilled with the same 18 sizes, from 2,5 to 630.
                if (uso == CertificadoBase.UsoInstalacion.IRVE || uso == CertificadoBase.UsoInstalacion.Autoconsumo)
                {
                    CBProtecSobreTension.Checked = true;
                    CBProtecSobreTension.Enabled = false;

                    CbSeccIntalada.Items.Clear();
                    CbSeccIntalada.Items.Add("2,5");
                    CbSeccIntalada.Items.Add("4");
                    CbSeccIntalada.Items.Add("6");
                    CbSeccIntalada.Items.Add("10");
                    CbSeccIntalada.Items.Add("16");
                    CbSeccIntalada.Items.Add("25");
                    CbSeccIntalada.Items.Add("35");
                    CbSeccIntalada.Items.Add("50");
                    CbSeccIntalada.Items.Add("70");
                    CbSeccIntalada.Items.Add("95");
                    CbSeccIntalada.Items.Add("120");
                    CbSeccIntalada.Items.Add("150");
                    CbSeccIntalada.Items.Add("185");
                    CbSeccIntalada.Items.Add("240");
                    CbSeccIntalada.Items.Add("300");
                    CbSeccIntalada.Items.Add("400");
                    CbSeccIntalada.Items.Add("500");
                    CbSeccIntalada.Items.Add("630");

                    CBConducProtect.Items.Clear();
                    CBConducProtect.Items.Add("2,5");
                    CBConducProtect.Items.Add("4");
                    CBConducProtect.Items.Add("6");
                    CBConducProtect.Items.Add("10");
                    CBConducProtect.Items.Add("16");
                    CBConducProtect.Items.Add("25");
                    CBConducProtect.Items.Add("35");
                    CBConducProtect.Items.Add("50");
                    CBConducProtect.Items.Add("70");
                    CBConducProtect.Items.Add("95");
                    CBConducProtect.Items.Add("120");
                    CBConducProtect.Items.Add("150");
                    CBConducProtect.Items.Add("185");
                    CBConducProtect.Items.Add("240");
                    CBConducProtect.Items.Add("300");
                    CBConducProtect.Items.Add("400");
                    CBConducProtect.Items.Add("500");
                    CBConducProtect.Items.Add("630");

                    // Clearing the items can drop the current selection, so the stored values are
                    // put back here.
                    string value = CertificadoActual.AccesoCertificado.GetValorString("CbSeccIntalada");
                    CbSeccIntalada.Text = value;
                    CBConducProtect.Text = CertificadoActual.AccesoCertificado.GetValorString("CBConducProtect");
                }

                // Only Autoconsumo shows the responsible-declaration and site-director groups and
                // the inverter, panel and supply-point fields. Any other use instead makes the
                // Caracteristicas group 85 pixels shorter.
                if (uso == CertificadoBase.UsoInstalacion.Autoconsumo)
                {
                    gbDeclaracionResponsable.Visible = true;
                    gbDirectorObra.Visible = true;
                    label149.Visible = true;
                    linea9.Visible = true;
                    label150.Visible = true;
                    label151.Visible = true;
                    label152.Visible = true;
                    label153.Visible = true;
                    label162.Visible = true;
                    label167.Visible = true;
                    tbPI_Instalacion.Visible = true;
                    tbNumInversores.Visible = true;
                    tbPotenciaPico.Visible = true;
                    tbNumeroCUPS.Visible = true;
                    tbNumeroCatastro.Visible = true;
                    labelPotenciaInversor.Visible = true;
                    tbPotenciaInversor.Visible = true;
                    label95.Visible = true;
                    tbNStrings.Visible = true;
                    label96.Visible = true;
                    tbNPaneles.Visible = true;
                    label97.Visible = true;
                    tbWpPorPanel.Visible = true;
                    label98.Visible = true;
                }
                else
                {
                    var size = Caracteristicas.Size;
                    size.Height -= 85;
                    Caracteristicas.Size = size;
                }
                // This calls the handler directly so the fields that depend on the loaded voltage
                // are updated. Sender and args are null, so the handler must not use them.
                // It clears the power and computes it from the current: a power the certificate
                // holds goes back.
                string Potencia = CertificadoActual.AccesoCertificado.GetValorString("CbPotencia");
                TensionLinea_SelectedIndexChanged(null, null);          
                // An empty stored power leaves the value the handler computed in place.
                if (Potencia != "") CbPotencia.Text = Potencia;
                GbDiferenciales.Visible = true;
                // Headers get a regular-weight copy of their current font, and ColNumeroPolos is
                // moved to the second display position.
                GridIntDifCata.ColumnHeadersDefaultCellStyle.Font = new Font(GridIntDifCata.ColumnHeadersDefaultCellStyle.Font, FontStyle.Regular);
                ColNumeroPolos.DisplayIndex = 1;

                // The delegate is kept in OnSiguiente as well as subscribed, so the same instance
                // is at hand for later removal.
                if (Barra != null)
                {
                    OnSiguiente = this.Barra_OnSiguienteClick;
                    Barra.OnSiguienteClick += OnSiguiente;
                }
                // The calculation group stays usable only when TipoCertificado is exactly
                // "Individual"; otherwise it is disposed. BtCopiar instead follows the separate
                // Individual flag.
                DatosCalculos.Enabled = CertificadoActual.AccesoCertificado.GetValorString("TipoCertificado") == "Individual";
                BtCopiar.Visible = !CertificadoActual.AccesoCertificado.Individual;
                if (!DatosCalculos.Enabled)
                {
                    DatosCalculos.Dispose();

                }
                // The Catalan project group shows only for Cataluña certificates without a
                // technical report.
                if (CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Cataluña && CertificadoActual.AccesoCertificado.ConMemoriaTecnica() == false)
                {
                    GBProyectoCAT.Visible = true;
                    
                }
                else
                {
                    GBProyectoCAT.Visible = false;
                }

            }
        }

        /// <summary>
        /// Fills the Amperaje list from the use and, for ViviendaElevada, from Trifasico(). Because
        /// &amp;&amp; binds tighter than ||, the first test reads Individual and (ViviendaBasica or
        /// (ViviendaElevada and not three-phase)). Basic housing gets 25 and 32, and
        /// non-three-phase elevated housing gets 40, 50 and 63.
        /// </summary>
        private void MontarValoresComboAmpPot()
        {
            if (CertificadoActual != null  && CertificadoActual.AccesoCertificado.Individual &&
                (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica ||
                 CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada && !Trifasico()))
            {
                if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)
                {
                    Amperaje.Items.Clear();
                    Amperaje.Items.AddRange(new object[] {
                    "25",
                    "32"});
                    return;
                }
                if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada)
                {
                    Amperaje.Items.Clear();
                    Amperaje.Items.AddRange(new object[] {
                    "40",
                    "50",
                    "63"});
                }
            }
            else
            {
                // Example: an individual ViviendaElevada certificate where Trifasico() is true
                // fails the first test and lands here, getting the 15 values from 25 to 630. Every
                // other case, including a null certificate, gets the 18 values from 10 to 630.
                if (CertificadoActual != null && 
                    CertificadoActual.AccesoCertificado.Individual &&
                    CertificadoActual.AccesoCertificado.GetUsoInstalacion()
                    == CertificadoBase.UsoInstalacion.ViviendaElevada && Trifasico())
                {
                    Amperaje.Items.Clear();
                    Amperaje.Items.AddRange(new object[] {
                    "25",
                    "32",
                    "40",
                    "50",
                    "63",
                    "80",
                    "100",
                    "125",
                    "160",
                    "200",
                    "250",
                    "315",
                    "400",
                    "500",
                    "630" });
                }
                else
                {
                    Amperaje.Items.Clear();
                    Amperaje.Items.AddRange(new object[] {
                    "10",
                    "16",
                    "20",
                    "25",
                    "32",
                    "40",
                    "50",
                    "63",
                    "80",
                    "100",
                    "125",
                    "160",
                    "200",
                    "250",
                    "315",
                    "400",
                    "500",
                    "630" });
                }

            }
        }

        /// <summary>
        /// Returns after the base refresh when no certificate is loaded, since every later step
        /// reads it.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            if (CertificadoActual == null)
                return;
                CBIndustrial.Refresh();
            grpUsoInstalacion.Visible = true;
            TipoLocalOInstalacion.Enabled = CertificadoActual.AccesoCertificado.EspecificarUsoInstalacion();
            // The use is a code string. For "5", Superficie becomes NA. Aforo is disabled for "1",
            // "2" and "4", and its text becomes NA unless the code is "3", "5" or "6". So an
            // unlisted code such as "7" leaves Aforo enabled but set to NA. Temporalidad is
            // enabled only for "3" and "6".
            var uso = CertificadoActual.AccesoCertificado.GetUso();
            if (uso == "5")
                Superficie.Text = "NA";
            Aforo.Enabled = uso != "1" && uso != "2" && uso != "4";
            if (uso != "3" && uso != "5" && uso != "6")
                Aforo.Text = "NA";

            Temporalidad.Enabled = uso == "3" || uso == "6";
            LabTipo.Text = uso == "3" ? "Tipo de local" : "Tipo de instalación";
            var lugar = CertificadoActual.AccesoCertificado.PresentacionCertificado();
            // The original and extended power fields show for Madrid and Ceuta. Cataluña shows
            // only the original one, which it captions as installed power.
            PotAmpModif.Visible = lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Ceuta;
            PotOriginal.Visible = lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Cataluña || lugar == CertificadoBase.LugarCertificado.Ceuta;
            labelAmpModif.Visible = lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Ceuta;
            labelPotOrig.Visible = lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Cataluña || lugar == CertificadoBase.LugarCertificado.Ceuta;

            if (lugar == CertificadoBase.LugarCertificado.Cataluña)
                {
                labelPotOrig.Text = "Potencia Instalada";
            }
            else
            {
                labelPotOrig.Text = "Potencia Original";
            }

            // Canarias overrides all of the above: both power fields become visible with watt
            // captions, and PotMaxCanarias is lined up under PotMax.
            if (lugar==CertificadoBase.LugarCertificado.Canarias)
            {
                label46.Text = "Potencia instalada (W)";
                labelPotOrig.Text = "Potencia contratada recomendada (W)";
                labelAmpModif.Text = "Potencia prevista (W)";
                PotAmpModif.Visible = true;
                PotOriginal.Visible = true;
                labelAmpModif.Visible = true;
                labelPotOrig.Visible = true;
                PotMaxCanarias.Visible = true;
                PotMaxCanarias.Left = PotMax.Left;
            }
            else
            {
                // For Castilla-La Mancha the second three caption assignments are the ones that
                // stay, so it ends with the same captions as Canarias. All other regions use kW
                // captions and hide PotMaxCanarias.
                if (lugar==CertificadoBase.LugarCertificado.CastillaMancha)
                {
                    label46.Text = "Potencia Máxima admisible (W)";
                    labelPotOrig.Text = "Potencia Original (W)";
                    labelAmpModif.Text = "Potencia Ampliación / Modificación(W)";

                    label46.Text = "Potencia instalada (W)";
                    labelPotOrig.Text = "Potencia contratada recomendada (W)";
                    labelAmpModif.Text = "Potencia prevista (W)";
                    PotMaxCanarias.Visible = true;
                    PotMaxCanarias.Left = PotMax.Left;
                }
                else
                {
                    label46.Text = "Potencia Máxima admisible (kW)";
                    labelPotOrig.Text = "Potencia Original (kW)";
                    labelAmpModif.Text = "Potencia Ampliación / Modificación(kW)";
                    PotMaxCanarias.Visible = false;
                }
            }
            // The province field and its label are hidden for Madrid and Ceuta, and Canarias
            // captions the label as island. The province text is still set, with fixed names for
            // those two regions overriding the certificate's province.
            InstProvincia.Visible = lugar != CertificadoBase.LugarCertificado.Madrid && lugar != CertificadoBase.LugarCertificado.Ceuta;
            label8.Visible = InstProvincia.Visible;
            if (lugar==CertificadoBase.LugarCertificado.Canarias)
            {
                label8.Text = "Isla";
            }
            InstProvincia.Text = CertificadoActual.AccesoCertificado.ProvinciaCertificado();

            if (lugar == CertificadoBase.LugarCertificado.Madrid)
            {
                InstProvincia.Text = "MADRID";
            }
            if (lugar == CertificadoBase.LugarCertificado.Ceuta)
            {
                InstProvincia.Text = "CEUTA";
            }
            // The copy to the holder's province comes after the overrides, so it receives the
            // final text.
            if (cbIgualEmplazamiento.Checked)
            {
                ProvinciaTitular.Text = InstProvincia.Text;
            }
            // For Madrid, Cataluña and Ceuta, the extended power can be edited only when the
            // reason is not a new installation. Madrid and Ceuta also lock the original power and
            // set both fields to NA for a new installation, while Cataluña keeps the original
            // power editable.
            if (lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Cataluña || lugar == CertificadoBase.LugarCertificado.Ceuta)
            {
                var motivo = CertificadoActual.AccesoCertificado.Motivo();
                PotAmpModif.Enabled = motivo != CertificadoBase.MotivoCertificado.Nueva;
                if (lugar == CertificadoBase.LugarCertificado.Madrid || lugar == CertificadoBase.LugarCertificado.Ceuta)
                {
                    PotOriginal.Enabled = motivo != CertificadoBase.MotivoCertificado.Nueva;
                    if (motivo == CertificadoBase.MotivoCertificado.Nueva)
                    {
                        PotAmpModif.Text = "NA";
                        PotOriginal.Text = "NA";
                        
                    }
                }
                else
                {
                    PotOriginal.Enabled = true;
                }

            }
            CBIndustrial.Visible = lugar == CertificadoBase.LugarCertificado.CastillaLeon;
            // With a technical report, the endorsement number and date fields and their labels are
            // disabled.
            if (CertificadoActual.AccesoCertificado.ConMemoriaTecnica())
            {
                NVisado.Enabled = false;
                label11.Enabled = false;
                label58.Enabled = false;
                FVisado.Enabled = false;
            }
            // Calcular runs after every caption, enabled state and province in Refresh has been
            // set.
            Calcular();     
       }


        /// <summary>
        /// Unlike GBInstala_Leave, this handler and the next save without checking
        /// CertificadoBase.DisableSave.
        /// </summary>
        private void Titular_Leave(object sender, EventArgs e)
        {
            SaveData();
        }

        private void EmpresaInstaladora_Leave(object sender, EventArgs e)
        {
            SaveData();
        }


        /// <summary>
        /// Only a confirmed choice replaces the path; a cancelled dialog leaves the text as it was.
        /// </summary>
        private void BtPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog=new OpenFileDialog();
            dialog.Filter = "ficheros pdf|*.pdf";
            if (dialog.ShowDialog()== DialogResult.OK)
            {
                PathFilesInstaladora.Text = dialog.FileName;
            }
        }


        /// <summary>
        /// Returns the check letter for the digits in dni, or a space when none can be computed.
        /// Each character that does not parse as a digit is removed and i is set to -1, so the loop
        /// restarts from the first character. Example: "12345678Z" becomes "12345678", and 12345678
        /// % 23 = 14 picks Correspondencia[14].
        /// </summary>
        public char LetraNIF(string dni)
        {
            try
            {
                int i = 0;
                if (!string.IsNullOrEmpty(dni))
                    for (i = 0; i < dni.Length; i++)
                    {
                        char c = dni[i];
                        if (!int.TryParse(c.ToString(), out int un))
                        {
                            dni = dni.Remove(i, 1);
                            i = -1;
                            // If removals empty the string, the loop stops; the empty string then
                            // fails to parse and a space is returned.
                            if (string.IsNullOrEmpty(dni))
                            {
                                break;
                            }
                        }
                    }
                

                // A null input, or digits that overflow int (more than ten), fail here and give a
                // space. Any exception inside also ends in the space at the end.
                if (dni == null || int.TryParse(dni, out int res) == false)
                    return ' ';
                return Correspondencia[Math.Abs(res) % 23];
            }
            catch (Exception)
            {
            }

            return (' ');
        }

        /// <summary>
        /// Entering the tab enables the task bar's next button when there is one. The insulation
        /// material combo gets its first entry if nothing is selected, and it, the CGP combo and
        /// label127 are shown only for Andalucía.
        /// </summary>
        private void TabCertificado_Enter(object sender, EventArgs e)
        {
            if (Barra != null)
                Barra.ActivarSiguiente();
            if (CbMaterialAislaIndv.SelectedIndex == -1)
            {
                CbMaterialAislaIndv.SelectedIndex = 0;
            }
            var es = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Andalucia;
            CbMaterialAislaIndv.Visible = es;
            CbIntaCGP.Visible = es;
            label127.Visible = es;
        }
    }
}
