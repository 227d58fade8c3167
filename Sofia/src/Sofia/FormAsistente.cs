/*
 * Runs a modal wizard that collects the starting data for a new installation certificate and
 * writes it into a CertificadoBase. The Asistente control holds twelve panels and raises events
 * that this form handles. Asistente_SiguienteClick and Asistente_AnteriorClick override the next
 * panel based on the chosen region (LugarCertificado.XmlValue) and on individual versus block
 * installation. Asistente_PanelShow sets the header text and rebuilds the lists that depend on the
 * region. Finalizar clears the certificate, saves every panel's controls into named sections,
 * writes the file and closes the dialog with OK. The region is shared state read by nearly every
 * method, so it must be chosen on Provincia before the later panels are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
  #region FormAsistente
  /// <summary>
  /// Resumen descriptivo de FormAsistente.
  /// </summary>
  /// 
  public class FormAsistente : FormBaseDialog
  {
    #region Variables
    /// <summary>
    /// Read only by MontarComunidades; it is null unless the internal constructor was used.
    /// </summary>
    private ControlLicencias Licencia;
    /// <summary>
    /// Target of Finalizar, which clears it, saves every panel into it and writes it to file.
    /// </summary>
    private CertificadoBase Certificado;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Wizard control that owns the twelve panels; its PanelIndex counts from 0, which is
    /// Provincia, in the order the panels were added.
    /// </summary>
    private Asistente Asistente;
    /// <summary>
    /// First panel; holds only LugarCertificado, whose choice steers every later branch.
    /// </summary>
    private System.Windows.Forms.Panel Provincia;
    private System.Windows.Forms.Panel CertificadoProyecto;
    private Sofia.VisualClassLibrary.RadioButtonEx RBProyecto;
    private Sofia.VisualClassLibrary.RadioButtonEx RBCertificado;
    private System.Windows.Forms.Panel TipoDeInstalacion;
    private Sofia.VisualClassLibrary.RadioButtonEx RBBloque;
    private Sofia.VisualClassLibrary.RadioButtonEx RBIndividual;
    private System.Windows.Forms.Panel MotivoMAD;
    private System.Windows.Forms.Panel MotivoCAM;
    private System.Windows.Forms.Panel MotivoCAL;
    private Sofia.VisualClassLibrary.RadioButtonEx RBModificacionM;
    private Sofia.VisualClassLibrary.RadioButtonEx RBAmpliacionM;
    private Sofia.VisualClassLibrary.RadioButtonEx RBNuevaM;
    private Sofia.VisualClassLibrary.RadioButtonEx RCambioTension;
    private Sofia.VisualClassLibrary.RadioButtonEx RBCambioNombre;
    private Sofia.VisualClassLibrary.RadioButtonEx RBReformaCM;
    private Sofia.VisualClassLibrary.RadioButtonEx RBAmpliacionCM;
    private Sofia.VisualClassLibrary.RadioButtonEx RBNuevoCM;
    private Sofia.VisualClassLibrary.RadioButtonEx RBCambioTension;
    private Sofia.VisualClassLibrary.RadioButtonEx RBCambioTitular;
    private Sofia.VisualClassLibrary.RadioButtonEx RModifImport;
    private Sofia.VisualClassLibrary.RadioButtonEx RNuevoCL;
    private System.Windows.Forms.Panel UsoInstalacion;
    private Sofia.VisualClassLibrary.ComboBoxEx CBUso;
    private System.Windows.Forms.Label LabTipo;
    private Sofia.VisualClassLibrary.TextBoxEx ObsUsoIndustrial;
    private Sofia.VisualClassLibrary.CheckBoxEx CBIndustrial;
    private System.Windows.Forms.Label LabObs;
    private System.Windows.Forms.Panel MotivoBloque;
    private Sofia.VisualClassLibrary.RadioButtonEx RBReformaBloque;
    private Sofia.VisualClassLibrary.RadioButtonEx RBNuevoBloque;
    private System.Windows.Forms.Panel DatosBloque;
    private System.Windows.Forms.Label Viviendas;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumOtras;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumGarajes;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumServicios;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumLocales;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumViviendas;
    private Sofia.VisualClassLibrary.NumericUpDownEx NumVivElevadas;
    private System.Windows.Forms.Label label2;
    private Sofia.VisualClassLibrary.TextBoxEx Tipo;
    /// <summary>
    /// Items are "key=text" strings, and XmlValue yields the key ("Madrid", "CastillaMancha",
    /// "CastillaLeon" or "Andalucia") that every region test in this form compares against.
    /// </summary>
    private Sofia.VisualClassLibrary.ComboBoxEx LugarCertificado;
    private System.Windows.Forms.Panel DelegacionTerritorial;
    /// <summary>
    /// Its list is rebuilt for Castilla y León or Andalucía each time DelegacionTerritorial is
    /// shown.
    /// </summary>
    private Sofia.VisualClassLibrary.ComboBoxEx CBPresentacion;
    private Sofia.VisualClassLibrary.TextBoxEx edObsCyL;
    private System.Windows.Forms.Label label9;
    private Sofia.VisualClassLibrary.TextBoxEx edRENI;
    private Sofia.VisualClassLibrary.TextBoxEx EdREI;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label LbClasificacion;
    /// <summary>
    /// Shown only for Castilla y León; refilled from the CBUso index by
    /// ActualizarComponentesGrupoClasificacion.
    /// </summary>
    private Sofia.VisualClassLibrary.ComboBoxEx CbClasificacion;
    private Sofia.VisualClassLibrary.TextBoxEx EdRIA;
    private System.Windows.Forms.Label LabnREIA;
    private Panel UsoAndalucia;
    private Label labTipoFamilias;
    private ComboBoxEx CbTipoFamilia;
    private Label lbFamilias;
    private ComboBoxEx cbFamilias;
    private Label Familia;
    /// <summary>
    /// Andalucía group list A to D; changing it rebuilds the family controls.
    /// </summary>
    private ComboBoxEx CbGrupo;
    private Panel RegistroInstaAndalucia;
    private GroupBox TipoInstaAndalucia;
    private RadioButtonEx RbTipoAndaluciaA;
    private RadioButtonEx RbTipoAndaluciaB;
    private TextBoxEx edNumRegistro;
    private Label label12;

    #endregion

    /// <summary>
    /// Leaves Licencia and Certificado null, so showing Provincia (which calls Licencia) or
    /// finishing (which calls Certificado) would throw a NullReferenceException; only the internal
    /// constructor sets both.
    /// </summary>
    public FormAsistente()
    {
      //
      // Necesario para admitir el Diseñador de Windows Forms
      //
      InitializeComponent();
    }


    internal FormAsistente(CertificadoBase Certificado, ControlLicencias Licencia)
    {
      //
      // Necesario para admitir el Diseñador de Windows Forms
     //
      InitializeComponent();
      // Kept for MontarComunidades, which asks it which regions are licensed.
      this.Licencia = Licencia;
      // Both references are stored as given and used later, not at construction time.
      this.Certificado = Certificado;
    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Raised by the wizard each time a panel becomes visible; it sets the header label1 and
    /// refreshes the content that depends on the region or on the usage.
    /// </summary>
    private void Asistente_PanelShow(Asistente e, System.Windows.Forms.Panel PanelShow)
    {
      if (PanelShow == Provincia)
      {
        label1.Text = "Comunidad de presentación";
        // Runs on every entry, so going back to Provincia rebuilds the list and resets the
        // selection to the first region.
        MontarComunidades();
      }
      else if(PanelShow==CertificadoProyecto)
      {
        label1.Text = "Tipo de certificación";
      }
      else if (PanelShow == TipoDeInstalacion || PanelShow == UsoAndalucia)
      {
        // UsoAndalucia matches this branch first, so it gets this title here.
        label1.Text = "Tipo de Instalación";
      }
      else if (this.PanelMotivo(PanelShow))
      {
        label1.Text = "Motivo de instalación";
        if (PanelShow == MotivoMAD)
        {
          // MotivoMAD is shared with Andalucía, and only Andalucía uses the REIA number.
          bool Andalucia = LugarCertificado.XmlValue == "Andalucia";
          LabnREIA.Visible=Andalucia ;
          EdRIA.Visible=Andalucia ;
        }

      }
      else if (PanelShow == UsoInstalacion)
      {
        // Reached for the regional flows other than Andalucía, which SiguienteClick sends to
        // UsoAndalucia instead.
        label1.Text = "Uso de Instalación";
        // Refreshed on every entry, because the region may have changed since CBUso last fired.
        ActualizarComponentesUso();
        ActualizarComponentesGrupoClasificacion();
      }
      else if (PanelShow == UsoAndalucia)
      {
        MontarUsoAndalucia();
      }
      else if (PanelShow == DatosBloque)
      {
        label1.Text = "Datos del bloque";
      }
      else if (PanelShow == DelegacionTerritorial)
      {
        // Reached only after Provincia when the region is Castilla y León or Andalucía, because
        // SiguienteClick routes only those two regions here.
        label1.Text = "Delegación territorial";
        // Read before Items.Clear, because clearing the items resets SelectedIndex.
        int Select = CBPresentacion.SelectedIndex;
        if (LugarCertificado.XmlValue == "CastillaLeon")
        {
          // Clearing before AddRange keeps repeated visits from stacking copies of the nine
          // offices.
          CBPresentacion.Items.Clear();
          CBPresentacion.Items.AddRange(
            new object[] { "AVILA",
                           "BURGOS",
                           "LEÓN",
                           "PALENCIA",
                           "SALAMANCA",
                           "SEGOVIA",
                           "SORIA",
                           "VALLADOLID",
                           "ZAMORA"});
        }
        else if (LugarCertificado.XmlValue == "Andalucia")
        {
          // Eight Andalucía offices replace the current list; any other region leaves the list
          // unchanged.
          CBPresentacion.Items.Clear();
          CBPresentacion.Items.AddRange(
            new object[] { "ALMERÍA",
                           "CÁDIZ",
                           "CÓRDOBA",
                           "GRANADA",
                           "HUELVA",
                           "JAÉN",
                           "MÁLAGA",
                           "SEVILLA",
             });
        }
        // Keeps the office chosen before the list was rebuilt if that index still exists,
        // otherwise falls back to the first office. Example: index 8 (the ninth Castilla y León
        // office) does not fit the eight Andalucía offices, since 8 < 8 is false, so it becomes 0.
        CBPresentacion.SelectedIndex = Select < CBPresentacion.Items.Count ? Select : 0;
      }
      else if (PanelShow == RegistroInstaAndalucia)
      {
        // Title only; the panel's own controls are saved by Finalizar.
        label1.Text = "Registro de la Instalación";
      }
    }

    /// <summary>
    /// Hides all family controls; CbGrupo_SelectedIndexChanged shows them again only for group A.
    /// </summary>
    private void MontarUsoAndalucia()
    {
      // Also called at the start of CbGrupo_SelectedIndexChanged, so every group change begins
      // from all four family controls hidden.
      lbFamilias.Visible = false;
      cbFamilias.Visible = false;
      labTipoFamilias.Visible = false;
      CbTipoFamilia.Visible = false;
    }

    /// <summary>
    /// Fills the region combo from the licence and then selects the first entry. It must run before
    /// any other panel reads LugarCertificado.XmlValue.
    /// </summary>
    private void MontarComunidades()
    {

      // The list is cleared before it is refilled, so showing the panel again does not duplicate
      // entries. Every region is always listed, and those the licence does not allow carry the
      // "(Evaluación)" suffix. The key before '=' is the string that XmlValue is compared with
      // throughout this form.
      LugarCertificado.Items.Clear(); if (Licencia.PermitidoComunidad(CertificadoBase.LugarCertificado.Madrid))
        LugarCertificado.Items.Add("Madrid=Comunidad de Madrid");
      else LugarCertificado.Items.Add("Madrid=Comunidad de Madrid (Evaluación)");
      // Each region repeats the same test, so the list always holds four entries in the fixed
      // order Madrid, Castilla la Mancha, Castilla y León, Andalucía.
      if (Licencia.PermitidoComunidad(CertificadoBase.LugarCertificado.CastillaMancha))
        LugarCertificado.Items.Add("CastillaMancha=Comunidad de Castilla la Mancha");
      else LugarCertificado.Items.Add("CastillaMancha=Comunidad de Castilla la Mancha (Evaluación)");
      if (Licencia.PermitidoComunidad(CertificadoBase.LugarCertificado.CastillaLeon))
        LugarCertificado.Items.Add("CastillaLeon=Comunidad de Castilla y León");
      else LugarCertificado.Items.Add("CastillaLeon=Comunidad de Castilla y León (Evaluación)");
      if (Licencia.PermitidoComunidad(CertificadoBase.LugarCertificado.Andalucia))
        LugarCertificado.Items.Add("Andalucia=Comunidad de Andalucia");
      else LugarCertificado.Items.Add("Andalucia=Comunidad de Andalucia (Evaluación)");
      // These replace the designer's display settings for this combo.
      LugarCertificado.ModoPropiedadValor = true;
      // Both the drop-down list and the text box now use displayMember.Value; the designer had set
      // the drop-down to XmlValue.
      LugarCertificado.DisplayFieldDropped = displayMember.Value;
      LugarCertificado.DisplayFieldTextBox = displayMember.Value;

      // Index 0 is the Madrid entry, so a new wizard starts on the Madrid flow unless the user
      // changes the region.
      LugarCertificado.SelectedIndex = 0;
      // Skips the region panel automatically when the list holds a single entry.
      if (LugarCertificado.Items.Count == 1) { this.Asistente.DoSiguienteClick(); }

      // Resets the delegation to the first entry of whatever list it currently holds; PanelShow
      // later keeps this index if it fits the rebuilt list.
      CBPresentacion.SelectedIndex = 0;

    }

    /// <summary>
    /// Shared by the Next and Back handlers and by PanelShow, so adding a motive panel here changes
    /// all three.
    /// </summary>
    private bool PanelMotivo(System.Windows.Forms.Panel PanelShow)
    {
      // MotivoBloque counts as a motive panel here, so it gets the same title and the same next
      // step as the regional motive panels.
      return PanelShow == MotivoMAD || PanelShow == MotivoCAM || PanelShow == MotivoCAL || PanelShow ==MotivoBloque;
    }

    /// <summary>
    /// The first branch that matches decides the next panel. Only Castilla y León and Andalucía go
    /// from the region panel to DelegacionTerritorial. For the other transitions, PanelSiguiente
    /// keeps whatever the wizard passed in.
    /// </summary>
    private void Asistente_SiguienteClick(EventoAsistente e)
    {
      // Castilla y León and Andalucía add the delegation step between the region and the
      // certificate type.
      if ((e.PanelActual == Provincia)
          && (this.LugarCertificado.XmlValue == "CastillaLeon" || this.LugarCertificado.XmlValue == "Andalucia")){ 
        e.PanelSiguiente = DelegacionTerritorial;
      }else if(e.PanelActual==DelegacionTerritorial)
      {
        // The delegation panel hands back to the certificate-type panel, which Back from the
        // delegation does not revisit.
        e.PanelSiguiente = CertificadoProyecto;
      }
      else if (e.PanelActual == TipoDeInstalacion && RBIndividual.Checked)
      {
        // Individual installations branch by region to MotivoMAD, MotivoCAM or MotivoCAL.
        this.SeleccionPanelMotivo(e);
      }
      else if (e.PanelActual == TipoDeInstalacion && RBBloque.Checked)
      {
        // A block installation uses its own motive panel, whatever the region.
        e.PanelSiguiente = MotivoBloque;
      }
      else if (e.PanelActual == MotivoBloque)
      {
        // MotivoBloque is caught here before the PanelMotivo test below, so a block flow never
        // reaches the usage panels.
        e.PanelSiguiente = DatosBloque;
      }
      else if (this.PanelMotivo(e.PanelActual))
      {
        // Only the three regional motive panels get here; Andalucía continues to its own usage
        // panel.
        if(this.LugarCertificado.XmlValue=="Andalucia")
        {
          e.PanelSiguiente = UsoAndalucia;
        }else{
          e.PanelSiguiente = UsoInstalacion;
        }
      }
      //Compueba los datos bloque
      else if ((e.PanelActual != DatosBloque && e.PanelActual!=DelegacionTerritorial || (e.PanelActual == DatosBloque && ComprobarDatosBloque(e.PanelActual))) && e.PanelActual == UsoInstalacion || e.PanelSiguiente==null)
      {
        // Reached when the current panel is UsoInstalacion, or when the wizard passed no next
        // panel. On DatosBloque the condition first calls ComprobarDatosBloque, so a zero total
        // throws here before the DatosBloque branch below can finish.
        this.Finalizar(); 
      }
      else if (e.PanelActual == DatosBloque)
      {
        // Block flow ends after its counts pass the check made in the condition above.
        this.Finalizar();
      }
      else if (e.PanelActual == RegistroInstaAndalucia)
      {
        // Andalucía registration panel ends the wizard as well.
        this.Finalizar();
      }
    }

    /// <summary>
    /// Throws instead of returning false when the sum of all six counts is 0. Example: 0+0+0+0+0+0
    /// stops the wizard, while a single garage (0+0+1+0+0+0) passes.
    /// </summary>
    private bool ComprobarDatosBloque(System.Windows.Forms.Panel panel)
    {
      // NumericUpDown values are decimals, so the sum is exact; for example, 2 dwellings plus 1
      // premises gives 3 and passes.
      if (NumOtras.Value + NumVivElevadas.Value + NumGarajes.Value + NumServicios.Value + NumLocales.Value + NumViviendas.Value == 0)
        throw new System.Exception("Debe especificar el número de instalaciones");
      return true;
    }

    /// <summary>
    /// Provincia goes to the administrative section, DelegacionTerritorial to "DatosCYL" and the
    /// other panels to the technical section. A block certificate saves only MotivoBloque;
    /// otherwise all three regional motive panels are saved.
    /// </summary>
    private void Finalizar()
    {
      // Clear is called before any Save, and SaveToFile only after every Save, so the file
      // reflects just this run of the wizard.
      Certificado.Clear();
      // Only the region panel goes to the administrative section.
      Certificado.Save(CertificadoBase.SeccionDatosAdministrativos, this.Provincia.Controls);
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.CertificadoProyecto.Controls);
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.RegistroInstaAndalucia.Controls);
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.TipoDeInstalacion.Controls);
      if (this.RBBloque.Checked)
      {
        Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.MotivoBloque.Controls);
      }
      else{
        // All three regional motive panels are saved, not only the one the region used; each
        // button's OnXmlEnabled handler reports which of them applies to the chosen region.
        Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.MotivoMAD.Controls);
        Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.MotivoCAM.Controls);
        Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.MotivoCAL.Controls);
      }
      // Usage, Andalucía usage and block data are saved whether or not their panels were visited.
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.UsoInstalacion.Controls);
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.UsoAndalucia.Controls);
      Certificado.Save(CertificadoBase.SeccionDatosTecnicos, this.DatosBloque.Controls);
      // Delegation goes to its own section name, "DatosCYL", even when the region is Andalucía.
      Certificado.Save("DatosCYL", this.DelegacionTerritorial.Controls);
      Certificado.SaveToFile();
      // Setting DialogResult on a modal form closes it with OK.
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Madrid and Andalucía share MotivoMAD. Any other region value leaves PanelSiguiente
    /// unchanged.
    /// </summary>
    private void SeleccionPanelMotivo(EventoAsistente e)
    {
      // Any region key other than these four leaves PanelSiguiente as the wizard passed it.
      if (this.LugarCertificado.XmlValue == "Madrid" ||
        this.LugarCertificado.XmlValue == "Andalucia")
      {
        e.PanelSiguiente = MotivoMAD;
      }
      else if (this.LugarCertificado.XmlValue == "CastillaMancha")
      {
        e.PanelSiguiente = MotivoCAM;
      }
      else if (this.LugarCertificado.XmlValue == "CastillaLeon")
      {
        e.PanelSiguiente = MotivoCAL;
      }
    }

    /// <summary>
    /// Any panel not handled here keeps the wizard's own previous panel.
    /// </summary>
    private void Asistente_AnteriorClick(EventoAsistente e)
    {
      //Motivo de instalacion, vuelve a seleccion de tipo de instalacion;;
      if (this.PanelMotivo(e.PanelActual))
        e.PanelSiguiente = TipoDeInstalacion;
      //Uso de instalacion, selecciona el panel de motivo dependiendo de la provincia.
      else if (e.PanelActual == UsoInstalacion || e.PanelActual ==UsoAndalucia)
      {
        // Back from a usage panel returns to the region's motive panel, chosen the same way as on
        // Next.
        this.SeleccionPanelMotivo(e);
      }
      else if (e.PanelActual == DelegacionTerritorial)
      {
        // Back from the delegation skips nothing and returns to the region choice.
        e.PanelSiguiente = Provincia;
      }
    }

    /// <summary>
    /// The designer leaves PanelIndex at 11, so this resets it to 0, which is Provincia, the first
    /// panel added. Setting CBUso to 0 raises SelectedValueChanged, so the usage-dependent controls
    /// are built before the panel is first shown.
    /// </summary>
    private void FormAsistente_Shown(object sender, EventArgs e)
    {
      this.Asistente.PanelIndex = 0;
      this.CBUso.SelectedIndex = 0;
    }

    /// <summary>
    /// Marks UsoInstalacion, DatosBloque and RegistroInstaAndalucia as the final panels of the wizard.
    /// </summary>
    private bool Asistente_FinalAsistente(Asistente e, System.Windows.Forms.Panel PanelActual)
    {
      // The wizard consults this to decide which panels are final; these three are also the panels
      // whose Next ends in Finalizar.
      return (PanelActual == UsoInstalacion || PanelActual == DatosBloque || PanelActual == RegistroInstaAndalucia);
    }

    private void Asistente_CancelarClick(Asistente e)
    {
      // Closes the modal dialog without calling Finalizar, so the certificate is left untouched.
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Fires for each CBUso change, including the forced index 0 in FormAsistente_Shown.
    /// </summary>
    private void CBUso_SelectedValueChanged(object sender, EventArgs e)
    {
      ActualizarComponentesUso();
      ActualizarComponentesGrupoClasificacion();
    }

    /// <summary>
    /// The classification group is shown only for Castilla y León. Its items depend on the CBUso
    /// index: 0 and 1 are housing, 2 is premises and offices, 3 is general services, 4 is garage
    /// and 5 is other installations.
    /// </summary>
    private void ActualizarComponentesGrupoClasificacion()
    {
      // Reads the current region, so a later region change only takes effect when UsoInstalacion
      // is shown again.
      CbClasificacion.Visible = this.LugarCertificado.XmlValue == "CastillaLeon";
      LbClasificacion.Visible = CbClasificacion.Visible;
      // Clearing first lets each call rebuild the list from scratch instead of appending to it.
      CbClasificacion.Items.Clear();
      if (CBUso.SelectedIndex == 0 || CBUso.SelectedIndex == 1)
      {
        // Basic and elevated housing (indexes 0 and 1) share the same two classes.
        CbClasificacion.Items.Add("Edificio destinado a viviendas");
        CbClasificacion.Items.Add("Vivienda unifamilar");
      }
      else if (CBUso.SelectedIndex == 2)
      {
        // Premises and offices list eight classes.
        CbClasificacion.Items.Add("Oficina que no tenga caracter de pública concurrencia");
        CbClasificacion.Items.Add("Local que no tenga caracter de pública concurrencia");
        CbClasificacion.Items.Add("Oficina de pública concurrencia");
        CbClasificacion.Items.Add("Local de pública concurrencia");
        CbClasificacion.Items.Add("Local humedo,polvoriento o con riesgo de corrosión");
        CbClasificacion.Items.Add("Local mojado");
        CbClasificacion.Items.Add("Local de caracter temporal");
        CbClasificacion.Items.Add("Local con riesgo de incendio o explosión");
      }
      else if (CBUso.SelectedIndex == 3)
      {
        // General services reuse the two housing classes and add two premises classes.
        CbClasificacion.Items.Add("Edificio destinado a viviendas");
        CbClasificacion.Items.Add("Vivienda unifamilar");
        CbClasificacion.Items.Add("Local u oficina que no tenga caracter de pública concurrencia");
        CbClasificacion.Items.Add("Local u oficina de pública concurrencia");
      }
      else if(CBUso.SelectedIndex==4)
      {
        // Garages list two classes.
        CbClasificacion.Items.Add("Garaje que requiere ventilación forzada");
        CbClasificacion.Items.Add("Garaje que dispone de ventilación natural");
      }
      else if(CBUso.SelectedIndex == 5)
      {
        // Other installations list twenty classes, ending with "Otras".
        CbClasificacion.Items.Add("Industria");
        CbClasificacion.Items.Add("Bomba de extracción o elevación de agua");
        CbClasificacion.Items.Add("Generador y convertidor de energia");
        CbClasificacion.Items.Add("Conductor aislado para caldera excluyendo las de vivienda");
        CbClasificacion.Items.Add("Cuadros de obra");
        CbClasificacion.Items.Add("Línea de baja tensión con apoyos en común con lineas de alta tensión");
        CbClasificacion.Items.Add("Maquinas de elevación y transporte");
        CbClasificacion.Items.Add("Instalación con tensión especial");
        CbClasificacion.Items.Add("Rótulo luminoso");
        CbClasificacion.Items.Add("Cerca eléctrica");
        CbClasificacion.Items.Add("Red aérea de distribución");
        CbClasificacion.Items.Add("Red subterranea de distribución");
        CbClasificacion.Items.Add("Alumbrado exterior");
        CbClasificacion.Items.Add("Quirofano");
        CbClasificacion.Items.Add("Piscina");
        CbClasificacion.Items.Add("Fuente");
        CbClasificacion.Items.Add("Instalaciones domóticas");
        CbClasificacion.Items.Add("Control de procesos");
        CbClasificacion.Items.Add("Sistemas de control distribuido");
        CbClasificacion.Items.Add("Otras");
      
      }
      // Needs a CBUso index from 0 to 5. Any other index leaves the list empty, and setting index
      // 0 on an empty list throws.
      CbClasificacion.SelectedIndex = 0;
    }

    /// <summary>
    /// Recomputes every usage-dependent control from CBUso, the region and CBIndustrial, so it can
    /// be called from any of their change events.
    /// </summary>
    private void ActualizarComponentesUso()
    {
      // Only premises (2) and other installations (5) take a free-text type, and the label wording
      // changes between the two.
      if (this.CBUso.SelectedIndex == 2 || this.CBUso.SelectedIndex == 5)
      {
        LabTipo.Visible = true;
      }
      else
      {
        LabTipo.Visible = false;
      }

      // The text is set even while the label is hidden; for example, index 5 gives "Tipo de
      // instalación" and index 2 gives "Tipo de local".
      LabTipo.Text = this.CBUso.SelectedIndex == 2 ? "Tipo de local" : "Tipo de instalación";
      // The free-text box follows its label, so both appear only for indexes 2 and 5.
      Tipo.Visible = LabTipo.Visible;
      // The industrial-use option exists only for other installations in Castilla y León. Its
      // observations field appears only while the box is checked.
      CBIndustrial.Visible = CBUso.SelectedIndex == 5 && this.LugarCertificado.XmlValue == "CastillaLeon";
      // Example: index 5 in Castilla y León with the box checked shows the observations;
      // unchecking it hides them again through CBIndustrial_CheckedChanged.
      LabObs.Visible = CBIndustrial.Visible && CBIndustrial.Checked;
      ObsUsoIndustrial.Visible = CBIndustrial.Visible && CBIndustrial.Checked;
    }

    private void CBIndustrial_CheckedChanged(object sender, EventArgs e)
    {
      // Reuses the full recompute instead of toggling only the observations controls.
      ActualizarComponentesUso();
    }

		private void RBCertificado_CheckedChanged(object sender, EventArgs e)
		{
		}		

    /// <summary>
    /// Each OnXmlEnabled handler returns true only while the chosen region matches the region of
    /// its panel's radio buttons.
    /// </summary>
    private Boolean RBNuevaM_OnXmlEnabled(object e)
    {
      // Bound to the three MotivoMAD buttons, which serve both Madrid and Andalucía.
      return this.LugarCertificado.XmlValue == "Madrid" || this.LugarCertificado.XmlValue == "Andalucia";
    }

    private Boolean RBNuevoCM_OnXmlEnabled(object e)
    {
      // Bound to all five MotivoCAM buttons, including RCambioTension, which the designer leaves
      // hidden and disabled.
      return this.LugarCertificado.XmlValue == "CastillaMancha";
    }

    private Boolean RNuevoCL_OnXmlEnabled(object e)
    {
      // Bound to the four MotivoCAL buttons.
      return this.LugarCertificado.XmlValue == "CastillaLeon";
    }

    private void label9_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Only group A (index 0) has families, A1 and A2. The families list is cleared before
    /// AddRange, so reselecting A does not duplicate them. Any other group hides the family
    /// controls.
    /// </summary>
    private void CbGrupo_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Starts from everything hidden, so any group other than A leaves the family controls off.
      MontarUsoAndalucia();
      if (CbGrupo.SelectedIndex == 0)
      {
        // Two families, keyed A1 and A2, whose text after '=' gives the CGP power limit of 100 kW.
        cbFamilias.Items.Clear();
        cbFamilias.Items.AddRange(new object[]{
            "A1=Potencia prevista por CGP menor o iguala 100kW",
              "A2=Potencia prevista por CGP mayor a 100kW" });
        cbFamilias.Refresh();
        // The type list is emptied but not refilled, so it has no items after group A is chosen.
        CbTipoFamilia.Items.Clear();
      }
      // Only the family label and combo return for group A; the type label and combo stay hidden.
      lbFamilias.Visible = CbGrupo.SelectedIndex == 0;
      cbFamilias.Visible = CbGrupo.SelectedIndex == 0;
      CbTipoFamilia.Visible = false;
      CbTipoFamilia.Visible = false;
    }


    #region Codigo generado por el Diseñador de Windows Forms
    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only when Dispose is called explicitly, not from a
      // finalizer.
      if (disposing)
      {
        // InitializeComponent here does not assign components, so this check handles the case
        // where no container exists.
        if (components != null)
        {
          components.Dispose();
        }
      }
      // The base class then releases its own resources, including the designer panel and picture
      // box it owns.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.Asistente = new Sofia.Asistente();
      this.Provincia = new System.Windows.Forms.Panel();
      this.LugarCertificado = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.CertificadoProyecto = new System.Windows.Forms.Panel();
      this.RBProyecto = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBCertificado = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.TipoDeInstalacion = new System.Windows.Forms.Panel();
      this.RBBloque = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBIndividual = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.MotivoMAD = new System.Windows.Forms.Panel();
      this.EdRIA = new Sofia.VisualClassLibrary.TextBoxEx();
      this.LabnREIA = new System.Windows.Forms.Label();
      this.RBModificacionM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBAmpliacionM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBNuevaM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.MotivoCAM = new System.Windows.Forms.Panel();
      this.RCambioTension = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBCambioNombre = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBReformaCM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBAmpliacionCM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBNuevoCM = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.MotivoCAL = new System.Windows.Forms.Panel();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.edObsCyL = new Sofia.VisualClassLibrary.TextBoxEx();
      this.label9 = new System.Windows.Forms.Label();
      this.edRENI = new Sofia.VisualClassLibrary.TextBoxEx();
      this.EdREI = new Sofia.VisualClassLibrary.TextBoxEx();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.RBCambioTension = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBCambioTitular = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RModifImport = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RNuevoCL = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.UsoInstalacion = new System.Windows.Forms.Panel();
      this.LbClasificacion = new System.Windows.Forms.Label();
      this.CbClasificacion = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.Tipo = new Sofia.VisualClassLibrary.TextBoxEx();
      this.LabObs = new System.Windows.Forms.Label();
      this.ObsUsoIndustrial = new Sofia.VisualClassLibrary.TextBoxEx();
      this.CBIndustrial = new Sofia.VisualClassLibrary.CheckBoxEx();
      this.LabTipo = new System.Windows.Forms.Label();
      this.CBUso = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.MotivoBloque = new System.Windows.Forms.Panel();
      this.RBReformaBloque = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RBNuevoBloque = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.DatosBloque = new System.Windows.Forms.Panel();
      this.NumVivElevadas = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.label2 = new System.Windows.Forms.Label();
      this.NumOtras = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.NumGarajes = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.NumServicios = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.NumLocales = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.NumViviendas = new Sofia.VisualClassLibrary.NumericUpDownEx();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.Viviendas = new System.Windows.Forms.Label();
      this.DelegacionTerritorial = new System.Windows.Forms.Panel();
      this.CBPresentacion = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.UsoAndalucia = new System.Windows.Forms.Panel();
      this.labTipoFamilias = new System.Windows.Forms.Label();
      this.CbTipoFamilia = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.lbFamilias = new System.Windows.Forms.Label();
      this.cbFamilias = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.Familia = new System.Windows.Forms.Label();
      this.CbGrupo = new Sofia.VisualClassLibrary.ComboBoxEx();
      this.RegistroInstaAndalucia = new System.Windows.Forms.Panel();
      this.label12 = new System.Windows.Forms.Label();
      this.edNumRegistro = new Sofia.VisualClassLibrary.TextBoxEx();
      this.TipoInstaAndalucia = new System.Windows.Forms.GroupBox();
      this.RbTipoAndaluciaB = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.RbTipoAndaluciaA = new Sofia.VisualClassLibrary.RadioButtonEx();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.Provincia.SuspendLayout();
      this.CertificadoProyecto.SuspendLayout();
      this.TipoDeInstalacion.SuspendLayout();
      this.MotivoMAD.SuspendLayout();
      this.MotivoCAM.SuspendLayout();
      this.MotivoCAL.SuspendLayout();
      this.UsoInstalacion.SuspendLayout();
      this.MotivoBloque.SuspendLayout();
      this.DatosBloque.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NumVivElevadas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumOtras)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumGarajes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumServicios)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumLocales)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumViviendas)).BeginInit();
      this.DelegacionTerritorial.SuspendLayout();
      this.UsoAndalucia.SuspendLayout();
      this.RegistroInstaAndalucia.SuspendLayout();
      this.TipoInstaAndalucia.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Size = new System.Drawing.Size(547, 67);
      this.panel1.UseWaitCursor = false;
      // 
      // label1
      // 
      this.label1.Size = new System.Drawing.Size(274, 24);
      this.label1.Text = "Comunidad de presentación";
      this.label1.UseWaitCursor = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.UseWaitCursor = false;
      // 
      // Asistente
      // 
      this.Asistente.Location = new System.Drawing.Point(0, 73);
      this.Asistente.MostrarBotonera = true;
      this.Asistente.Name = "Asistente";
      this.Asistente.PanelIndex = 11;
      this.Asistente.Panels.Add(this.Provincia);
      this.Asistente.Panels.Add(this.CertificadoProyecto);
      this.Asistente.Panels.Add(this.TipoDeInstalacion);
      this.Asistente.Panels.Add(this.MotivoMAD);
      this.Asistente.Panels.Add(this.MotivoCAM);
      this.Asistente.Panels.Add(this.MotivoCAL);
      this.Asistente.Panels.Add(this.UsoInstalacion);
      this.Asistente.Panels.Add(this.MotivoBloque);
      this.Asistente.Panels.Add(this.DatosBloque);
      this.Asistente.Panels.Add(this.DelegacionTerritorial);
      this.Asistente.Panels.Add(this.UsoAndalucia);
      this.Asistente.Panels.Add(this.RegistroInstaAndalucia);
      this.Asistente.Size = new System.Drawing.Size(547, 192);
      this.Asistente.TabIndex = 0;
      this.Asistente.SiguienteClick += new Sofia.Asistente.MoveBottonClick(this.Asistente_SiguienteClick);
      this.Asistente.CancelarClick += new Sofia.Asistente.Cancelar(this.Asistente_CancelarClick);
      this.Asistente.AnteriorClick += new Sofia.Asistente.MoveBottonClick(this.Asistente_AnteriorClick);
      this.Asistente.FinalAsistente += new Sofia.Asistente.ShowFinish(this.Asistente_FinalAsistente);
      this.Asistente.PanelShow += new Sofia.Asistente.OnShowPanel(this.Asistente_PanelShow);
      // 
      // Provincia
      // 
      this.Provincia.Controls.Add(this.LugarCertificado);
      this.Provincia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Provincia.Location = new System.Drawing.Point(0, 0);
      this.Provincia.Name = "Provincia";
      this.Provincia.Size = new System.Drawing.Size(547, 155);
      this.Provincia.TabIndex = 1;
      // 
      // LugarCertificado
      // 
      this.LugarCertificado.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.XmlValue;
      this.LugarCertificado.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.LugarCertificado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.LugarCertificado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.LugarCertificado.FormattingEnabled = true;
      this.LugarCertificado.Location = new System.Drawing.Point(145, 53);
      this.LugarCertificado.ModoPropiedadValor = true;
      this.LugarCertificado.Name = "LugarCertificado";
      this.LugarCertificado.Size = new System.Drawing.Size(280, 21);
      this.LugarCertificado.TabIndex = 3;
      this.LugarCertificado.Value = "";
      this.LugarCertificado.XMLOrder = 0;
      this.LugarCertificado.XmlValue = "";
      // 
      // CertificadoProyecto
      // 
      this.CertificadoProyecto.Controls.Add(this.RBProyecto);
      this.CertificadoProyecto.Controls.Add(this.RBCertificado);
      this.CertificadoProyecto.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CertificadoProyecto.Location = new System.Drawing.Point(0, 0);
      this.CertificadoProyecto.Name = "CertificadoProyecto";
      this.CertificadoProyecto.Size = new System.Drawing.Size(547, 155);
      this.CertificadoProyecto.TabIndex = 2;
      // 
      // RBProyecto
      // 
      this.RBProyecto.AutoSize = true;
      this.RBProyecto.Location = new System.Drawing.Point(199, 74);
      this.RBProyecto.Name = "RBProyecto";
      this.RBProyecto.Size = new System.Drawing.Size(140, 17);
      this.RBProyecto.TabIndex = 1;
      this.RBProyecto.Text = "Certificado con proyecto";
      this.RBProyecto.UseVisualStyleBackColor = true;
      this.RBProyecto.Value = "Proyecto";
      this.RBProyecto.XmlNode = "ConMemoria";
      this.RBProyecto.XmlValue = "Memoria";
      this.RBProyecto.CheckedChanged += new System.EventHandler(this.RBCertificado_CheckedChanged);
      // 
      // RBCertificado
      // 
      this.RBCertificado.AutoSize = true;
      this.RBCertificado.Checked = true;
      this.RBCertificado.Location = new System.Drawing.Point(199, 39);
      this.RBCertificado.Name = "RBCertificado";
      this.RBCertificado.Size = new System.Drawing.Size(176, 17);
      this.RBCertificado.TabIndex = 0;
      this.RBCertificado.TabStop = true;
      this.RBCertificado.Text = "Certificado con memoria técnica";
      this.RBCertificado.UseVisualStyleBackColor = true;
      this.RBCertificado.Value = "Memoria";
      this.RBCertificado.XmlNode = "ConMemoria";
      this.RBCertificado.XmlValue = "Memoria";
      this.RBCertificado.CheckedChanged += new System.EventHandler(this.RBCertificado_CheckedChanged);
      // 
      // TipoDeInstalacion
      // 
      this.TipoDeInstalacion.Controls.Add(this.RBBloque);
      this.TipoDeInstalacion.Controls.Add(this.RBIndividual);
      this.TipoDeInstalacion.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TipoDeInstalacion.Location = new System.Drawing.Point(0, 0);
      this.TipoDeInstalacion.Name = "TipoDeInstalacion";
      this.TipoDeInstalacion.Size = new System.Drawing.Size(547, 155);
      this.TipoDeInstalacion.TabIndex = 3;
      // 
      // RBBloque
      // 
      this.RBBloque.AutoSize = true;
      this.RBBloque.Location = new System.Drawing.Point(218, 78);
      this.RBBloque.Name = "RBBloque";
      this.RBBloque.Size = new System.Drawing.Size(58, 17);
      this.RBBloque.TabIndex = 1;
      this.RBBloque.Text = "Bloque";
      this.RBBloque.UseVisualStyleBackColor = true;
      this.RBBloque.Value = "Bloque";
      this.RBBloque.XmlNode = null;
      this.RBBloque.XmlValue = "Individual";
      // 
      // RBIndividual
      // 
      this.RBIndividual.AutoSize = true;
      this.RBIndividual.Checked = true;
      this.RBIndividual.Location = new System.Drawing.Point(218, 37);
      this.RBIndividual.Name = "RBIndividual";
      this.RBIndividual.Size = new System.Drawing.Size(70, 17);
      this.RBIndividual.TabIndex = 0;
      this.RBIndividual.TabStop = true;
      this.RBIndividual.Text = "Indiviudal";
      this.RBIndividual.UseVisualStyleBackColor = true;
      this.RBIndividual.Value = "Individual";
      this.RBIndividual.XmlNode = "TipoCertificado";
      this.RBIndividual.XmlValue = "Individual";
      // 
      // MotivoMAD
      // 
      this.MotivoMAD.Controls.Add(this.EdRIA);
      this.MotivoMAD.Controls.Add(this.LabnREIA);
      this.MotivoMAD.Controls.Add(this.RBModificacionM);
      this.MotivoMAD.Controls.Add(this.RBAmpliacionM);
      this.MotivoMAD.Controls.Add(this.RBNuevaM);
      this.MotivoMAD.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MotivoMAD.Location = new System.Drawing.Point(0, 0);
      this.MotivoMAD.Name = "MotivoMAD";
      this.MotivoMAD.Size = new System.Drawing.Size(547, 155);
      this.MotivoMAD.TabIndex = 4;
      // 
      // EdRIA
      // 
      this.EdRIA.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.EdRIA.Location = new System.Drawing.Point(250, 82);
      this.EdRIA.Name = "EdRIA";
      this.EdRIA.Size = new System.Drawing.Size(100, 20);
      this.EdRIA.TabIndex = 4;
      this.EdRIA.XmlValue = "";
      // 
      // LabnREIA
      // 
      this.LabnREIA.AutoSize = true;
      this.LabnREIA.Location = new System.Drawing.Point(197, 85);
      this.LabnREIA.Name = "LabnREIA";
      this.LabnREIA.Size = new System.Drawing.Size(47, 13);
      this.LabnREIA.TabIndex = 3;
      this.LabnREIA.Text = "Nº REIA";
      // 
      // RBModificacionM
      // 
      this.RBModificacionM.AutoSize = true;
      this.RBModificacionM.Location = new System.Drawing.Point(317, 45);
      this.RBModificacionM.Name = "RBModificacionM";
      this.RBModificacionM.Size = new System.Drawing.Size(85, 17);
      this.RBModificacionM.TabIndex = 2;
      this.RBModificacionM.TabStop = true;
      this.RBModificacionM.Text = "Modificación";
      this.RBModificacionM.UseVisualStyleBackColor = true;
      this.RBModificacionM.Value = "Modificacion";
      this.RBModificacionM.XmlNode = "Motivo";
      this.RBModificacionM.XmlValue = "Nueva";
      this.RBModificacionM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevaM_OnXmlEnabled);
      // 
      // RBAmpliacionM
      // 
      this.RBAmpliacionM.AutoSize = true;
      this.RBAmpliacionM.Location = new System.Drawing.Point(221, 45);
      this.RBAmpliacionM.Name = "RBAmpliacionM";
      this.RBAmpliacionM.Size = new System.Drawing.Size(76, 17);
      this.RBAmpliacionM.TabIndex = 1;
      this.RBAmpliacionM.TabStop = true;
      this.RBAmpliacionM.Text = "Ampliación";
      this.RBAmpliacionM.UseVisualStyleBackColor = true;
      this.RBAmpliacionM.Value = "Ampliacion";
      this.RBAmpliacionM.XmlNode = "Motivo";
      this.RBAmpliacionM.XmlValue = "Nueva";
      this.RBAmpliacionM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevaM_OnXmlEnabled);
      // 
      // RBNuevaM
      // 
      this.RBNuevaM.AutoSize = true;
      this.RBNuevaM.Checked = true;
      this.RBNuevaM.Location = new System.Drawing.Point(138, 45);
      this.RBNuevaM.Name = "RBNuevaM";
      this.RBNuevaM.Size = new System.Drawing.Size(57, 17);
      this.RBNuevaM.TabIndex = 0;
      this.RBNuevaM.TabStop = true;
      this.RBNuevaM.Text = "Nueva";
      this.RBNuevaM.UseVisualStyleBackColor = true;
      this.RBNuevaM.Value = "Nueva";
      this.RBNuevaM.XmlNode = "Motivo";
      this.RBNuevaM.XmlValue = "Nueva";
      this.RBNuevaM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevaM_OnXmlEnabled);
      // 
      // MotivoCAM
      // 
      this.MotivoCAM.Controls.Add(this.RCambioTension);
      this.MotivoCAM.Controls.Add(this.RBCambioNombre);
      this.MotivoCAM.Controls.Add(this.RBReformaCM);
      this.MotivoCAM.Controls.Add(this.RBAmpliacionCM);
      this.MotivoCAM.Controls.Add(this.RBNuevoCM);
      this.MotivoCAM.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MotivoCAM.Location = new System.Drawing.Point(0, 0);
      this.MotivoCAM.Name = "MotivoCAM";
      this.MotivoCAM.Size = new System.Drawing.Size(547, 155);
      this.MotivoCAM.TabIndex = 0;
      // 
      // RCambioTension
      // 
      this.RCambioTension.AutoSize = true;
      this.RCambioTension.Enabled = false;
      this.RCambioTension.Location = new System.Drawing.Point(210, 117);
      this.RCambioTension.Name = "RCambioTension";
      this.RCambioTension.Size = new System.Drawing.Size(97, 17);
      this.RCambioTension.TabIndex = 4;
      this.RCambioTension.Text = "Cambio tensión";
      this.RCambioTension.UseVisualStyleBackColor = true;
      this.RCambioTension.Value = "CambioTension";
      this.RCambioTension.Visible = false;
      this.RCambioTension.XmlNode = "Motivo";
      this.RCambioTension.XmlValue = "Nueva";
      this.RCambioTension.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevoCM_OnXmlEnabled);
      // 
      // RBCambioNombre
      // 
      this.RBCambioNombre.AutoSize = true;
      this.RBCambioNombre.Location = new System.Drawing.Point(271, 76);
      this.RBCambioNombre.Name = "RBCambioNombre";
      this.RBCambioNombre.Size = new System.Drawing.Size(115, 17);
      this.RBCambioNombre.TabIndex = 3;
      this.RBCambioNombre.Text = "Cambio de Nombre";
      this.RBCambioNombre.UseVisualStyleBackColor = true;
      this.RBCambioNombre.Value = "CambioNombre";
      this.RBCambioNombre.XmlNode = "Motivo";
      this.RBCambioNombre.XmlValue = "Nueva";
      this.RBCambioNombre.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevoCM_OnXmlEnabled);
      // 
      // RBReformaCM
      // 
      this.RBReformaCM.AutoSize = true;
      this.RBReformaCM.Location = new System.Drawing.Point(271, 35);
      this.RBReformaCM.Name = "RBReformaCM";
      this.RBReformaCM.Size = new System.Drawing.Size(65, 17);
      this.RBReformaCM.TabIndex = 2;
      this.RBReformaCM.Text = "Reforma";
      this.RBReformaCM.UseVisualStyleBackColor = true;
      this.RBReformaCM.Value = "Reforma";
      this.RBReformaCM.XmlNode = "Motivo";
      this.RBReformaCM.XmlValue = "Nueva";
      this.RBReformaCM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevoCM_OnXmlEnabled);
      // 
      // RBAmpliacionCM
      // 
      this.RBAmpliacionCM.AutoSize = true;
      this.RBAmpliacionCM.Location = new System.Drawing.Point(143, 76);
      this.RBAmpliacionCM.Name = "RBAmpliacionCM";
      this.RBAmpliacionCM.Size = new System.Drawing.Size(76, 17);
      this.RBAmpliacionCM.TabIndex = 1;
      this.RBAmpliacionCM.Text = "Ampliación";
      this.RBAmpliacionCM.UseVisualStyleBackColor = true;
      this.RBAmpliacionCM.Value = "Ampliacion";
      this.RBAmpliacionCM.XmlNode = "Motivo";
      this.RBAmpliacionCM.XmlValue = "Nueva";
      this.RBAmpliacionCM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevoCM_OnXmlEnabled);
      // 
      // RBNuevoCM
      // 
      this.RBNuevoCM.AutoSize = true;
      this.RBNuevoCM.Checked = true;
      this.RBNuevoCM.Location = new System.Drawing.Point(143, 35);
      this.RBNuevoCM.Name = "RBNuevoCM";
      this.RBNuevoCM.Size = new System.Drawing.Size(57, 17);
      this.RBNuevoCM.TabIndex = 0;
      this.RBNuevoCM.TabStop = true;
      this.RBNuevoCM.Text = "Nueva";
      this.RBNuevoCM.UseVisualStyleBackColor = true;
      this.RBNuevoCM.Value = "Nueva";
      this.RBNuevoCM.XmlNode = "Motivo";
      this.RBNuevoCM.XmlValue = "Nueva";
      this.RBNuevoCM.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RBNuevoCM_OnXmlEnabled);
      // 
      // MotivoCAL
      // 
      this.MotivoCAL.Controls.Add(this.label11);
      this.MotivoCAL.Controls.Add(this.label10);
      this.MotivoCAL.Controls.Add(this.edObsCyL);
      this.MotivoCAL.Controls.Add(this.label9);
      this.MotivoCAL.Controls.Add(this.edRENI);
      this.MotivoCAL.Controls.Add(this.EdREI);
      this.MotivoCAL.Controls.Add(this.label8);
      this.MotivoCAL.Controls.Add(this.label7);
      this.MotivoCAL.Controls.Add(this.RBCambioTension);
      this.MotivoCAL.Controls.Add(this.RBCambioTitular);
      this.MotivoCAL.Controls.Add(this.RModifImport);
      this.MotivoCAL.Controls.Add(this.RNuevoCL);
      this.MotivoCAL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MotivoCAL.Location = new System.Drawing.Point(0, 0);
      this.MotivoCAL.Name = "MotivoCAL";
      this.MotivoCAL.Size = new System.Drawing.Size(547, 155);
      this.MotivoCAL.TabIndex = 0;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(254, 92);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(45, 13);
      this.label11.TabIndex = 11;
      this.label11.Text = "R.E.N.I.";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(25, 92);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(34, 13);
      this.label10.TabIndex = 10;
      this.label10.Text = "R.E.I.";
      // 
      // edObsCyL
      // 
      this.edObsCyL.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.edObsCyL.Location = new System.Drawing.Point(143, 119);
      this.edObsCyL.Name = "edObsCyL";
      this.edObsCyL.Size = new System.Drawing.Size(347, 20);
      this.edObsCyL.TabIndex = 9;
      this.edObsCyL.XmlValue = "";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(59, 119);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(78, 13);
      this.label9.TabIndex = 8;
      this.label9.Text = "Observaciones";
      this.label9.Click += new System.EventHandler(this.label9_Click);
      // 
      // edRENI
      // 
      this.edRENI.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.edRENI.Location = new System.Drawing.Point(305, 89);
      this.edRENI.Name = "edRENI";
      this.edRENI.Size = new System.Drawing.Size(144, 20);
      this.edRENI.TabIndex = 7;
      this.edRENI.XmlValue = "";
      // 
      // EdREI
      // 
      this.EdREI.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.EdREI.Location = new System.Drawing.Point(62, 89);
      this.EdREI.Name = "EdREI";
      this.EdREI.Size = new System.Drawing.Size(144, 20);
      this.EdREI.TabIndex = 6;
      this.EdREI.XmlValue = "";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(275, 73);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(215, 13);
      this.label8.TabIndex = 5;
      this.label8.Text = "Instalación de BT en un edificio no industrial";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(59, 73);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(169, 13);
      this.label7.TabIndex = 4;
      this.label7.Text = "Instalación de BT en una Industria";
      // 
      // RBCambioTension
      // 
      this.RBCambioTension.AutoSize = true;
      this.RBCambioTension.Location = new System.Drawing.Point(323, 36);
      this.RBCambioTension.Name = "RBCambioTension";
      this.RBCambioTension.Size = new System.Drawing.Size(112, 17);
      this.RBCambioTension.TabIndex = 3;
      this.RBCambioTension.Text = "Cambio de tensión";
      this.RBCambioTension.UseVisualStyleBackColor = true;
      this.RBCambioTension.Value = "CambioTension";
      this.RBCambioTension.XmlNode = "Motivo";
      this.RBCambioTension.XmlValue = "Nueva";
      this.RBCambioTension.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RNuevoCL_OnXmlEnabled);
      // 
      // RBCambioTitular
      // 
      this.RBCambioTitular.AutoSize = true;
      this.RBCambioTitular.Location = new System.Drawing.Point(323, 13);
      this.RBCambioTitular.Name = "RBCambioTitular";
      this.RBCambioTitular.Size = new System.Drawing.Size(103, 17);
      this.RBCambioTitular.TabIndex = 2;
      this.RBCambioTitular.Text = "Cambio de titular";
      this.RBCambioTitular.UseVisualStyleBackColor = true;
      this.RBCambioTitular.Value = "CambioNombre";
      this.RBCambioTitular.XmlNode = "Motivo";
      this.RBCambioTitular.XmlValue = "Nueva";
      this.RBCambioTitular.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RNuevoCL_OnXmlEnabled);
      // 
      // RModifImport
      // 
      this.RModifImport.AutoSize = true;
      this.RModifImport.Location = new System.Drawing.Point(111, 36);
      this.RModifImport.Name = "RModifImport";
      this.RModifImport.Size = new System.Drawing.Size(157, 17);
      this.RModifImport.TabIndex = 1;
      this.RModifImport.TabStop = true;
      this.RModifImport.Text = "Modificación de importancia";
      this.RModifImport.UseVisualStyleBackColor = true;
      this.RModifImport.Value = "Modificacion";
      this.RModifImport.XmlNode = "Motivo";
      this.RModifImport.XmlValue = "Nueva";
      this.RModifImport.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RNuevoCL_OnXmlEnabled);
      // 
      // RNuevoCL
      // 
      this.RNuevoCL.AutoSize = true;
      this.RNuevoCL.Checked = true;
      this.RNuevoCL.Location = new System.Drawing.Point(111, 13);
      this.RNuevoCL.Name = "RNuevoCL";
      this.RNuevoCL.Size = new System.Drawing.Size(112, 17);
      this.RNuevoCL.TabIndex = 0;
      this.RNuevoCL.TabStop = true;
      this.RNuevoCL.Text = "Puesta en servicio";
      this.RNuevoCL.UseVisualStyleBackColor = true;
      this.RNuevoCL.Value = "Nueva";
      this.RNuevoCL.XmlNode = "Motivo";
      this.RNuevoCL.XmlValue = "Nueva";
      this.RNuevoCL.OnXmlEnabled += new Sofia.VisualClassLibrary.Common.OnXmlEnabledHandler(this.RNuevoCL_OnXmlEnabled);
      // 
      // UsoInstalacion
      // 
      this.UsoInstalacion.Controls.Add(this.LbClasificacion);
      this.UsoInstalacion.Controls.Add(this.CbClasificacion);
      this.UsoInstalacion.Controls.Add(this.Tipo);
      this.UsoInstalacion.Controls.Add(this.LabObs);
      this.UsoInstalacion.Controls.Add(this.ObsUsoIndustrial);
      this.UsoInstalacion.Controls.Add(this.CBIndustrial);
      this.UsoInstalacion.Controls.Add(this.LabTipo);
      this.UsoInstalacion.Controls.Add(this.CBUso);
      this.UsoInstalacion.Dock = System.Windows.Forms.DockStyle.Fill;
      this.UsoInstalacion.Location = new System.Drawing.Point(0, 0);
      this.UsoInstalacion.Name = "UsoInstalacion";
      this.UsoInstalacion.Size = new System.Drawing.Size(547, 155);
      this.UsoInstalacion.TabIndex = 5;
      // 
      // LbClasificacion
      // 
      this.LbClasificacion.Location = new System.Drawing.Point(34, 48);
      this.LbClasificacion.Name = "LbClasificacion";
      this.LbClasificacion.Size = new System.Drawing.Size(123, 13);
      this.LbClasificacion.TabIndex = 8;
      this.LbClasificacion.Text = "Grupo de clasificación";
      this.LbClasificacion.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.LbClasificacion.Visible = false;
      // 
      // CbClasificacion
      // 
      this.CbClasificacion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Both;
      this.CbClasificacion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Both;
      this.CbClasificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CbClasificacion.FormattingEnabled = true;
      this.CbClasificacion.Location = new System.Drawing.Point(160, 45);
      this.CbClasificacion.ModoPropiedadValor = false;
      this.CbClasificacion.Name = "CbClasificacion";
      this.CbClasificacion.Size = new System.Drawing.Size(375, 21);
      this.CbClasificacion.TabIndex = 7;
      this.CbClasificacion.Value = "";
      this.CbClasificacion.XMLOrder = 0;
      this.CbClasificacion.XmlValue = "";
      // 
      // Tipo
      // 
      this.Tipo.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.Tipo.Location = new System.Drawing.Point(160, 72);
      this.Tipo.Name = "Tipo";
      this.Tipo.Size = new System.Drawing.Size(233, 20);
      this.Tipo.TabIndex = 6;
      this.Tipo.XmlValue = "";
      // 
      // LabObs
      // 
      this.LabObs.Location = new System.Drawing.Point(31, 121);
      this.LabObs.Name = "LabObs";
      this.LabObs.Size = new System.Drawing.Size(126, 23);
      this.LabObs.TabIndex = 5;
      this.LabObs.Text = "Observaciones";
      this.LabObs.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.LabObs.Visible = false;
      // 
      // ObsUsoIndustrial
      // 
      this.ObsUsoIndustrial.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
      this.ObsUsoIndustrial.Location = new System.Drawing.Point(160, 121);
      this.ObsUsoIndustrial.Name = "ObsUsoIndustrial";
      this.ObsUsoIndustrial.Size = new System.Drawing.Size(338, 20);
      this.ObsUsoIndustrial.TabIndex = 4;
      this.ObsUsoIndustrial.Visible = false;
      this.ObsUsoIndustrial.XmlValue = "";
      // 
      // CBIndustrial
      // 
      this.CBIndustrial.AutoSize = true;
      this.CBIndustrial.Controles = new string[0];
      this.CBIndustrial.Location = new System.Drawing.Point(160, 98);
      this.CBIndustrial.Name = "CBIndustrial";
      this.CBIndustrial.Size = new System.Drawing.Size(90, 17);
      this.CBIndustrial.TabIndex = 3;
      this.CBIndustrial.Text = "Uso Industrial";
      this.CBIndustrial.UseVisualStyleBackColor = true;
      this.CBIndustrial.Visible = false;
      this.CBIndustrial.XMLOrder = 0;
      this.CBIndustrial.XmlValue = "N";
      this.CBIndustrial.CheckedChanged += new System.EventHandler(this.CBIndustrial_CheckedChanged);
      // 
      // LabTipo
      // 
      this.LabTipo.Location = new System.Drawing.Point(34, 79);
      this.LabTipo.Name = "LabTipo";
      this.LabTipo.Size = new System.Drawing.Size(123, 13);
      this.LabTipo.TabIndex = 2;
      this.LabTipo.Text = "Tipo de Local";
      this.LabTipo.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.LabTipo.Visible = false;
      // 
      // CBUso
      // 
      this.CBUso.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
      this.CBUso.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.CBUso.DisplayMember = "Value";
      this.CBUso.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.CBUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CBUso.FormattingEnabled = true;
      this.CBUso.Items.AddRange(new object[] {
            "1=Vivienda Básica",
            "2=Vivienda Elevada",
            "3=Local y Oficinas",
            "4=Servicios Generales",
            "5=Garaje",
            "6=Otras Instalaciones"});
      this.CBUso.Location = new System.Drawing.Point(160, 18);
      this.CBUso.ModoPropiedadValor = true;
      this.CBUso.Name = "CBUso";
      this.CBUso.Size = new System.Drawing.Size(279, 21);
      this.CBUso.TabIndex = 0;
      this.CBUso.Value = "";
      this.CBUso.XMLOrder = 0;
      this.CBUso.XmlValue = "";
      this.CBUso.SelectedValueChanged += new System.EventHandler(this.CBUso_SelectedValueChanged);
      // 
      // MotivoBloque
      // 
      this.MotivoBloque.Controls.Add(this.RBReformaBloque);
      this.MotivoBloque.Controls.Add(this.RBNuevoBloque);
      this.MotivoBloque.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MotivoBloque.Location = new System.Drawing.Point(0, 0);
      this.MotivoBloque.Name = "MotivoBloque";
      this.MotivoBloque.Size = new System.Drawing.Size(547, 155);
      this.MotivoBloque.TabIndex = 6;
      // 
      // RBReformaBloque
      // 
      this.RBReformaBloque.AutoSize = true;
      this.RBReformaBloque.Location = new System.Drawing.Point(216, 71);
      this.RBReformaBloque.Name = "RBReformaBloque";
      this.RBReformaBloque.Size = new System.Drawing.Size(65, 17);
      this.RBReformaBloque.TabIndex = 1;
      this.RBReformaBloque.Text = "Reforma";
      this.RBReformaBloque.UseVisualStyleBackColor = true;
      this.RBReformaBloque.Value = "Modificacion";
      this.RBReformaBloque.XmlNode = "Motivo";
      this.RBReformaBloque.XmlValue = "Nueva";
      // 
      // RBNuevoBloque
      // 
      this.RBNuevoBloque.AutoSize = true;
      this.RBNuevoBloque.Checked = true;
      this.RBNuevoBloque.Location = new System.Drawing.Point(216, 31);
      this.RBNuevoBloque.Name = "RBNuevoBloque";
      this.RBNuevoBloque.Size = new System.Drawing.Size(57, 17);
      this.RBNuevoBloque.TabIndex = 0;
      this.RBNuevoBloque.TabStop = true;
      this.RBNuevoBloque.Text = "Nuevo";
      this.RBNuevoBloque.UseVisualStyleBackColor = true;
      this.RBNuevoBloque.Value = "Nueva";
      this.RBNuevoBloque.XmlNode = "Motivo";
      this.RBNuevoBloque.XmlValue = "Nueva";
      // 
      // DatosBloque
      // 
      this.DatosBloque.Controls.Add(this.NumVivElevadas);
      this.DatosBloque.Controls.Add(this.label2);
      this.DatosBloque.Controls.Add(this.NumOtras);
      this.DatosBloque.Controls.Add(this.NumGarajes);
      this.DatosBloque.Controls.Add(this.NumServicios);
      this.DatosBloque.Controls.Add(this.NumLocales);
      this.DatosBloque.Controls.Add(this.NumViviendas);
      this.DatosBloque.Controls.Add(this.label6);
      this.DatosBloque.Controls.Add(this.label5);
      this.DatosBloque.Controls.Add(this.label4);
      this.DatosBloque.Controls.Add(this.label3);
      this.DatosBloque.Controls.Add(this.Viviendas);
      this.DatosBloque.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DatosBloque.Location = new System.Drawing.Point(0, 0);
      this.DatosBloque.Name = "DatosBloque";
      this.DatosBloque.Size = new System.Drawing.Size(547, 155);
      this.DatosBloque.TabIndex = 7;
      // 
      // NumVivElevadas
      // 
      this.NumVivElevadas.Location = new System.Drawing.Point(176, 46);
      this.NumVivElevadas.Name = "NumVivElevadas";
      this.NumVivElevadas.Size = new System.Drawing.Size(52, 20);
      this.NumVivElevadas.TabIndex = 1;
      this.NumVivElevadas.XmlValue = "0";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(70, 46);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(100, 13);
      this.label2.TabIndex = 15;
      this.label2.Text = "Viviendas Elevadas";
      // 
      // NumOtras
      // 
      this.NumOtras.Location = new System.Drawing.Point(370, 45);
      this.NumOtras.Name = "NumOtras";
      this.NumOtras.Size = new System.Drawing.Size(52, 20);
      this.NumOtras.TabIndex = 5;
      this.NumOtras.XmlValue = "0";
      // 
      // NumGarajes
      // 
      this.NumGarajes.Location = new System.Drawing.Point(370, 19);
      this.NumGarajes.Name = "NumGarajes";
      this.NumGarajes.Size = new System.Drawing.Size(52, 20);
      this.NumGarajes.TabIndex = 4;
      this.NumGarajes.XmlValue = "0";
      // 
      // NumServicios
      // 
      this.NumServicios.Location = new System.Drawing.Point(176, 98);
      this.NumServicios.Name = "NumServicios";
      this.NumServicios.Size = new System.Drawing.Size(52, 20);
      this.NumServicios.TabIndex = 3;
      this.NumServicios.XmlValue = "0";
      // 
      // NumLocales
      // 
      this.NumLocales.Location = new System.Drawing.Point(176, 72);
      this.NumLocales.Name = "NumLocales";
      this.NumLocales.Size = new System.Drawing.Size(52, 20);
      this.NumLocales.TabIndex = 2;
      this.NumLocales.XmlValue = "0";
      // 
      // NumViviendas
      // 
      this.NumViviendas.Location = new System.Drawing.Point(176, 19);
      this.NumViviendas.Name = "NumViviendas";
      this.NumViviendas.Size = new System.Drawing.Size(52, 20);
      this.NumViviendas.TabIndex = 0;
      this.NumViviendas.XmlValue = "0";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(267, 46);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(97, 13);
      this.label6.TabIndex = 8;
      this.label6.Text = "Otras Instalaciones";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(321, 19);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(43, 13);
      this.label5.TabIndex = 6;
      this.label5.Text = "Garajes";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(71, 98);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(99, 13);
      this.label4.TabIndex = 4;
      this.label4.Text = "Servicios generales";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(77, 72);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(93, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Locales y Oficinas";
      // 
      // Viviendas
      // 
      this.Viviendas.AutoSize = true;
      this.Viviendas.Location = new System.Drawing.Point(77, 19);
      this.Viviendas.Name = "Viviendas";
      this.Viviendas.Size = new System.Drawing.Size(93, 13);
      this.Viviendas.TabIndex = 0;
      this.Viviendas.Text = "Viviendas Basicas";
      // 
      // DelegacionTerritorial
      // 
      this.DelegacionTerritorial.Controls.Add(this.CBPresentacion);
      this.DelegacionTerritorial.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DelegacionTerritorial.Location = new System.Drawing.Point(0, 0);
      this.DelegacionTerritorial.Name = "DelegacionTerritorial";
      this.DelegacionTerritorial.Size = new System.Drawing.Size(547, 155);
      this.DelegacionTerritorial.TabIndex = 8;
      // 
      // CBPresentacion
      // 
      this.CBPresentacion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
      this.CBPresentacion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.CBPresentacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CBPresentacion.FormattingEnabled = true;
      this.CBPresentacion.Items.AddRange(new object[] {
            "AVILA",
            "BURGOS",
            "LEÓN",
            "PALENCIA",
            "SALAMANCA",
            "SEGOVIA",
            "SORIA",
            "VALLADOLID",
            "ZAMORA"});
      this.CBPresentacion.Location = new System.Drawing.Point(147, 52);
      this.CBPresentacion.MaxDropDownItems = 9;
      this.CBPresentacion.ModoPropiedadValor = false;
      this.CBPresentacion.Name = "CBPresentacion";
      this.CBPresentacion.Size = new System.Drawing.Size(250, 21);
      this.CBPresentacion.TabIndex = 0;
      this.CBPresentacion.Value = "";
      this.CBPresentacion.XMLOrder = 0;
      this.CBPresentacion.XmlValue = "";
      // 
      // UsoAndalucia
      // 
      this.UsoAndalucia.Controls.Add(this.labTipoFamilias);
      this.UsoAndalucia.Controls.Add(this.CbTipoFamilia);
      this.UsoAndalucia.Controls.Add(this.lbFamilias);
      this.UsoAndalucia.Controls.Add(this.cbFamilias);
      this.UsoAndalucia.Controls.Add(this.Familia);
      this.UsoAndalucia.Controls.Add(this.CbGrupo);
      this.UsoAndalucia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.UsoAndalucia.Location = new System.Drawing.Point(0, 0);
      this.UsoAndalucia.Name = "UsoAndalucia";
      this.UsoAndalucia.Size = new System.Drawing.Size(547, 155);
      this.UsoAndalucia.TabIndex = 9;
      // 
      // labTipoFamilias
      // 
      this.labTipoFamilias.AutoSize = true;
      this.labTipoFamilias.Location = new System.Drawing.Point(117, 78);
      this.labTipoFamilias.Name = "labTipoFamilias";
      this.labTipoFamilias.Size = new System.Drawing.Size(28, 13);
      this.labTipoFamilias.TabIndex = 5;
      this.labTipoFamilias.Text = "Tipo";
      // 
      // CbTipoFamilia
      // 
      this.CbTipoFamilia.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
      this.CbTipoFamilia.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.CbTipoFamilia.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.CbTipoFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CbTipoFamilia.FormattingEnabled = true;
      this.CbTipoFamilia.Location = new System.Drawing.Point(151, 75);
      this.CbTipoFamilia.ModoPropiedadValor = true;
      this.CbTipoFamilia.Name = "CbTipoFamilia";
      this.CbTipoFamilia.Size = new System.Drawing.Size(257, 21);
      this.CbTipoFamilia.TabIndex = 4;
      this.CbTipoFamilia.Value = "";
      this.CbTipoFamilia.XMLOrder = 0;
      this.CbTipoFamilia.XmlValue = "";
      // 
      // lbFamilias
      // 
      this.lbFamilias.AutoSize = true;
      this.lbFamilias.Location = new System.Drawing.Point(101, 51);
      this.lbFamilias.Name = "lbFamilias";
      this.lbFamilias.Size = new System.Drawing.Size(44, 13);
      this.lbFamilias.TabIndex = 3;
      this.lbFamilias.Text = "Familias";
      // 
      // cbFamilias
      // 
      this.cbFamilias.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
      this.cbFamilias.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.cbFamilias.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cbFamilias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFamilias.FormattingEnabled = true;
      this.cbFamilias.Location = new System.Drawing.Point(151, 48);
      this.cbFamilias.ModoPropiedadValor = true;
      this.cbFamilias.Name = "cbFamilias";
      this.cbFamilias.Size = new System.Drawing.Size(257, 21);
      this.cbFamilias.TabIndex = 2;
      this.cbFamilias.Value = "";
      this.cbFamilias.XMLOrder = 0;
      this.cbFamilias.XmlValue = "";
      // 
      // Familia
      // 
      this.Familia.AutoSize = true;
      this.Familia.Location = new System.Drawing.Point(109, 24);
      this.Familia.Name = "Familia";
      this.Familia.Size = new System.Drawing.Size(36, 13);
      this.Familia.TabIndex = 1;
      this.Familia.Text = "Grupo";
      // 
      // CbGrupo
      // 
      this.CbGrupo.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
      this.CbGrupo.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Value;
      this.CbGrupo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.CbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CbGrupo.FormattingEnabled = true;
      this.CbGrupo.Items.AddRange(new object[] {
            "A=Edificio destinado principalmente a viviendas",
            "B=Establecimientos comerciales y oficinas con público",
            "C=Locales de reunión, trabajo y usos sanitarios",
            "D=Industrias y otros"});
      this.CbGrupo.Location = new System.Drawing.Point(151, 21);
      this.CbGrupo.ModoPropiedadValor = true;
      this.CbGrupo.Name = "CbGrupo";
      this.CbGrupo.Size = new System.Drawing.Size(257, 21);
      this.CbGrupo.TabIndex = 0;
      this.CbGrupo.Value = "";
      this.CbGrupo.XMLOrder = 0;
      this.CbGrupo.XmlValue = "";
      this.CbGrupo.SelectedIndexChanged += new System.EventHandler(this.CbGrupo_SelectedIndexChanged);
      // 
      // RegistroInstaAndalucia
      // 
      this.RegistroInstaAndalucia.Controls.Add(this.label12);
      this.RegistroInstaAndalucia.Controls.Add(this.edNumRegistro);
      this.RegistroInstaAndalucia.Controls.Add(this.TipoInstaAndalucia);
      this.RegistroInstaAndalucia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RegistroInstaAndalucia.Location = new System.Drawing.Point(0, 0);
      this.RegistroInstaAndalucia.Name = "RegistroInstaAndalucia";
      this.RegistroInstaAndalucia.Size = new System.Drawing.Size(547, 155);
      this.RegistroInstaAndalucia.TabIndex = 0;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(25, 111);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(314, 13);
      this.label12.TabIndex = 2;
      this.label12.Text = "Nº de registro (número de certificados realizados por el instalador)";
      // 
      // edNumRegistro
      // 
      this.edNumRegistro.FieldType = Sofia.VisualClassLibrary.Common.DataType.Integer;
      this.edNumRegistro.Location = new System.Drawing.Point(358, 108);
      this.edNumRegistro.MaxLength = 6;
      this.edNumRegistro.Name = "edNumRegistro";
      this.edNumRegistro.Size = new System.Drawing.Size(115, 20);
      this.edNumRegistro.TabIndex = 1;
      this.edNumRegistro.XmlValue = "";
      // 
      // TipoInstaAndalucia
      // 
      this.TipoInstaAndalucia.Controls.Add(this.RbTipoAndaluciaB);
      this.TipoInstaAndalucia.Controls.Add(this.RbTipoAndaluciaA);
      this.TipoInstaAndalucia.Location = new System.Drawing.Point(12, 13);
      this.TipoInstaAndalucia.Name = "TipoInstaAndalucia";
      this.TipoInstaAndalucia.Size = new System.Drawing.Size(509, 85);
      this.TipoInstaAndalucia.TabIndex = 0;
      this.TipoInstaAndalucia.TabStop = false;
      this.TipoInstaAndalucia.Text = "Tipo de instalación";
      // 
      // RbTipoAndaluciaB
      // 
      this.RbTipoAndaluciaB.AutoSize = true;
      this.RbTipoAndaluciaB.Location = new System.Drawing.Point(16, 58);
      this.RbTipoAndaluciaB.Name = "RbTipoAndaluciaB";
      this.RbTipoAndaluciaB.Size = new System.Drawing.Size(283, 17);
      this.RbTipoAndaluciaB.TabIndex = 1;
      this.RbTipoAndaluciaB.Text = "Resto de instalaciones no contempladas anteriormente";
      this.RbTipoAndaluciaB.UseVisualStyleBackColor = true;
      this.RbTipoAndaluciaB.Value = "B";
      this.RbTipoAndaluciaB.XmlNode = "TipoRegAndalucia";
      this.RbTipoAndaluciaB.XmlValue = "A";
      // 
      // RbTipoAndaluciaA
      // 
      this.RbTipoAndaluciaA.Checked = true;
      this.RbTipoAndaluciaA.Location = new System.Drawing.Point(16, 19);
      this.RbTipoAndaluciaA.Name = "RbTipoAndaluciaA";
      this.RbTipoAndaluciaA.Size = new System.Drawing.Size(361, 33);
      this.RbTipoAndaluciaA.TabIndex = 0;
      this.RbTipoAndaluciaA.TabStop = true;
      this.RbTipoAndaluciaA.Text = "Viviendas consideradas de forma individual menores o iguales a 50 kW o instalacio" +
          "nes temporales, excluido obras";
      this.RbTipoAndaluciaA.UseVisualStyleBackColor = true;
      this.RbTipoAndaluciaA.Value = "A";
      this.RbTipoAndaluciaA.XmlNode = "TipoRegAndalucia";
      this.RbTipoAndaluciaA.XmlValue = "A";
      // 
      // FormAsistente
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(547, 266);
      this.Controls.Add(this.Asistente);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "FormAsistente";
      this.Text = "Nueva certificación";
      this.UseWaitCursor = false;
      this.Shown += new System.EventHandler(this.FormAsistente_Shown);
      this.Controls.SetChildIndex(this.Asistente, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.Provincia.ResumeLayout(false);
      this.CertificadoProyecto.ResumeLayout(false);
      this.CertificadoProyecto.PerformLayout();
      this.TipoDeInstalacion.ResumeLayout(false);
      this.TipoDeInstalacion.PerformLayout();
      this.MotivoMAD.ResumeLayout(false);
      this.MotivoMAD.PerformLayout();
      this.MotivoCAM.ResumeLayout(false);
      this.MotivoCAM.PerformLayout();
      this.MotivoCAL.ResumeLayout(false);
      this.MotivoCAL.PerformLayout();
      this.UsoInstalacion.ResumeLayout(false);
      this.UsoInstalacion.PerformLayout();
      this.MotivoBloque.ResumeLayout(false);
      this.MotivoBloque.PerformLayout();
      this.DatosBloque.ResumeLayout(false);
      this.DatosBloque.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NumVivElevadas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumOtras)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumGarajes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumServicios)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumLocales)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumViviendas)).EndInit();
      this.DelegacionTerritorial.ResumeLayout(false);
      this.UsoAndalucia.ResumeLayout(false);
      this.UsoAndalucia.PerformLayout();
      this.RegistroInstaAndalucia.ResumeLayout(false);
      this.RegistroInstaAndalucia.PerformLayout();
      this.TipoInstaAndalucia.ResumeLayout(false);
      this.TipoInstaAndalucia.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
  #endregion
}
