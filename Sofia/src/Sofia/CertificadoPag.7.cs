/*
 * Holds a tabbed certificate page for administrative, technical, calculation and load-forecast
 * data, and copies that data to and from a CertificadoBase. Each constructor runs
 * InitializeComponent and then Inicializar, which wires the recalculation handlers, runs the
 * calculations once and applies the grid fonts. Whenever the control is given a parent it calls
 * LoadData. Leaving the installation group, or calling SaveData directly, writes every tab's
 * controls and the five grids into the current certificate and then saves it to file.
 * GetTensionLinea turns the line-voltage combo selection into a number of volts for the
 * calculations.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// Public constant of 24 upper-case letters, reachable as CertificadoPag.Correspondencia
        /// without an instance.
        /// </summary>
        public const string Correspondencia = "TRWAGMYFPDXBNJZSQVHLCKET";
        /// <summary>
        /// Certificate that SaveData writes into; it stays null when the single-argument
        /// constructor is used, and SaveData then does nothing.
        /// </summary>
        private CertificadoBase CertificadoActual;
        private IControlBarraTareas Barra;
        private OnSiguienteClickHandle OnSiguiente;
        /// <summary>
        /// Main form passed in by both constructors.
        /// </summary>
        private FormPrincipal Form;

        /// <summary>
        /// The control fields from here on are assigned in InitializeComponent, so none can be
        /// touched before it runs; both constructors call Inicializar only after it, and
        /// Inicializar reads several of them.
        /// </summary>
        private IContainer components;
        private TabControl TabCertificado;
        private TabPage DatosAdmin;
        private TabPage TabDatosTecnicos;
        private GroupBox Instalacion;
        private TextBoxEx NumBisEscalera;
        private TextBoxEx NumViaInsta;
        private TextBoxEx NomVia;
        private ComboBoxEx TipVia;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label10;
        private TextBoxEx NumCP;
        private Label label9;
        private TextBoxEx InstMunicipio;
        private Label label8;
        private TextBoxEx InstProvincia;
        private Label label7;
        private TextBoxEx NumPuerta;
        private Label label6;
        private TextBoxEx NumPiso;
        private Label label5;
        private TextBoxEx NumEscalera;
        private Label label4;
        private Button btBuscarInstalacion;
        private GroupBox Titular;
        private Label label12;
        private TextBoxEx DireccionTitular;
        private Label labelNifTitular;
        private TextBoxEx CIF;
        private Label labNomTitular;
        private TextBoxEx NomTitular;
        private Label label13;
        private TextBoxEx CPTitular;
        private Label label18;
        private TextBoxEx TitularEmail;
        private Label label17;
        private TextBoxEx FaxTitular;
        private Label label16;
        private TextBoxEx TelefonoTitular;
        private Label label14;
        private TextBoxEx TitularMunicipio;
        private Label label15;
        private TextBoxEx ProvinciaTitular;
        private Label label20;
        private TextBoxEx TitularApe2;
        private Label label19;
        private TextBoxEx TitularApe1;
        private Button btBuscarTitular;
        private GroupBox Notificaciones;
        private Label label23;
        private TextBoxEx MunicipioNotifica;
        private Label label24;
        private TextBoxEx ProvinciaNotifica;
        private Label label22;
        private TextBoxEx CPNotifica;
        private Label label21;
        private TextBoxEx DomicilioNotifica;
        private Label label25;
        private TextBoxEx DNITitularRespresentante;
        private Label label26;
        private TextBoxEx RepresentanteTitular;
        private GroupBox EmpresaInstaladora;
        private Label label27;
        private TextBoxEx NumCertificadoEmpresa;
        private Label label28;
        private TextBoxEx NombreInstaladora;
        private Label label29;
        private TextBoxEx EmailEmpresa;
        private Label label30;
        private TextBoxEx FaxEmpresa;
        private Label label31;
        private TextBoxEx TelfEmpresa;
        private Label label32;
        private TextBoxEx MunicipioEmpresa;
        private TextBoxEx DomicilioEmpresa;
        private Label label33;
        private TextBoxEx ProvinciaEmpresa;
        private Label label34;
        private TextBoxEx CPEmpresa;
        private Label label35;
        private Label label36;
        private TextBoxEx NumCertificadoInstalador;
        private Label label37;
        private TextBoxEx NombreInstalador;
        private Button btEmpresaInstaladora;
        private GroupBox CategoriaInstalador;
        private RadioButtonEx CatEspInta;
        private RadioButtonEx CatInstaBasica;
        private GroupBox CategoriaEmpresa;
        private RadioButtonEx RBEspecialista;
        private RadioButtonEx RBBasica;
        private TextBoxEx ObsEmpresa;
        private Label label38;
        private Button BtPath;
        private TextBoxEx PathFilesInstaladora;
        private Label label39;
        private DateTimePickerEx FecCaducaCertiEmpresa;
        private Label label41;
        private Label label40;
        private GroupBox Distribuidora;
        private Label label42;
        private TextBoxEx EmpDistribuidora;
        private FlowLayoutPanel DatosTecnicos;
        private GroupBox UsoInstalacion;
        private Label LabObs;
        private TextBoxEx ObsUsoIndustrial;
        private CheckBoxEx CBIndustrial;
        private Label LabTipo;
        private TextBoxEx Tipo;
        private GroupBox Caracteristicas;
        private Label label43;
        private TextBoxEx Superficie;
        private Label label44;
        private TextBoxEx Aforo;
        private Label label45;
        private TextBoxEx Temporalidad;
        private Label label46;
        private TextBoxEx PotMax;
        private Label labelPotOrig;
        private TextBoxEx PotOriginal;
        private Label labelAmpModif;
        private TextBoxEx PotAmpModif;
        private Label label47;
        private ComboBoxEx PuntoConexion;
        private Label label48;
        private ComboBoxEx Acometida;
        private Label label49;
        private ComboBoxEx CGP;
        private Label label50;
        private ComboBoxEx BTV;
        private HelpButtom helpButtom1;
        private HelpButtom HelpBtBTV;
        private HelpButtom helpButtom2;
        private Label label51;
        private ComboBoxEx Contadores;
        private Label label52;
        private ComboBoxEx Situacion;
        private CheckBoxEx CBProtecSobreTension;
        private Label label53;
        private ComboBoxEx Distribucion;
        private Linea linea1;
        private Label label54;
        private Linea linea2;
        private Label label55;
        private Linea linea3;
        private Label label56;
        private Linea linea4;
        private Label label57;
        private Label LabTitularNif;
        private Label labelNifRepre;
        private GroupBox CertificadoEmpresa;
        private Label label58;
        private DateTimePickerEx FVisado;
        private Label label11;
        private TextBoxEx NVisado;
        private Label label59;
        private TextBoxEx PotenciaLumi;
        private CheckBoxEx RegEficiencia;
        private Label label60;
        private CheckBoxEx ITCBT51;
        private Linea linea5;
        private Label label61;
        private Label label65;
        private TextBoxEx OtrasValorMedidas;
        private Label label64;
        private TextBoxEx OtrasInstaladora;
        private Label label63;
        private TextBoxEx MOhmAsila;
        private Label label62;
        private TextBoxEx OhmTierra;
        private TabPage DatosCalculos;
        private GroupBox DatosEsquema;
        private ComboBoxEx TensionLinea;
        /// <summary>
        /// Public, so code outside the control can read or set the amperage combo; its TextChanged
        /// event triggers CalculoSeccPorIntensidad once Inicializar has wired it.
        /// </summary>
        public ComboBoxEx Amperaje;
        private Label label66;
        private Label label67;
        private GroupBox CalculoTipoInstalacion;
        private RadioButtonEx Aereo;
        private RadioButtonEx Tubo;
        private RadioButtonEx Conducto;
        private ComboBoxEx CbTipoInstalacion;
        private Label label68;
        private GroupBox Longitud;
        private ComboBoxEx CbPotencia;
        private Label label69;
        private Label label71;
        private Label label70;
        private ComboBoxEx cdtvPorcen;
        private TextBoxEx Cdtv;
        private TextBoxEx cdtvreal;
        private Label label72;
        private Label label73;
        private TextBoxEx edLongitud;
        private TextBoxEx edLongMax;
        private Label label75;
        private CheckBoxEx CBConductiv;
        private GroupBox SeccioProtecciones;
        private Label label77;
        private TextBoxEx SeccIntesidad;
        private Label label76;
        private TextBoxEx SeccPorCaida;
        private Label label74;
        private Panel PanelCable;
        private Label label78;
        private RadioButtonEx RBMultiConductor;
        private RadioButtonEx RBUnipolar;
        private ComboBoxEx CbSeccIntalada;
        private Label labelDiametro;
        private ComboBoxEx EdDiamTubo;
        private Label label79;
        private TextBoxEx SecConduc;
        private Label v;
        private ComboBoxEx cbFusible;
        private GroupBox ObsercionesCertificado;
        private TextBoxEx ObsCertificado;
        private ComboBoxEx SensiDif;
        private ComboBoxEx AmperajeDif;
        private Label label81;
        private Label label80;
        private ComboBoxEx IBase;
        private Label label82;
        private Label label83;
        private ComboBoxEx ICartucho;
        private Label label87;
        private Label label88;
        private TextBoxEx TubEnBandeja;
        /// <summary>
        /// Buttons on the page; their click wiring, if any, is not part of this class section.
        /// </summary>
        private Button BtGuardar;
        /// <summary>
        /// Public certificate date picker, open to code outside the control.
        /// </summary>
        public DateTimePickerEx FCertificado;
        private GroupBox PuestaATierra;
        private Label label86;
        private TextBoxEx EdNumElectrodos;
        private CheckBoxEx CbMallas;
        private CheckBoxEx CBPlacas;
        private CheckBoxEx CBPicas;
        private Label label85;
        private Label label84;
        private ComboBoxEx CBConducProtect;
        private ComboBoxEx TensionNomAisla;
        private CheckBoxEx CbForzar;
        private CheckBoxEx CbForzarCondProtec;
        private ComboBoxEx CbPorderCorte;
        private Label label89;
        private TextBoxEx CbUnidad;
        private Label label90;
        private Linea linea6;
        private CheckBoxEx CBSinConducProtec;
        private TabPage PrevCargas;
        private GroupBox ResBloque;
        private Label label93;
        private TextBoxEx LocBloq;
        private Label label92;
        private TextBoxEx VivBloque;
        /// <summary>
        /// Inicializar copies this label's Font to the grid headers and cells, so changing the
        /// label's font in the designer restyles those grids.
        /// </summary>
        private Label LAbelFontParentGrid;
        private TextBoxEx PlantasBloque;
        private GroupBox ResuCarg;
        private Label TotalViviendas;
        private Label label94;
        private Label label104;
        private Label TotalGaraje;
        private Label label102;
        private Label TotalOtras;
        private Label label100;
        private Label TotalLocOfic;
        private Label label98;
        private Label TotalSg;
        private Label label96;
        private GroupBox Viviendas;
        private DataGridView GridViviendaBasicaElevada;
        private DataGridView GridViviendaTarifaNocturna;
        private Panel panel2;
        private Panel panel1;
        private Label LabelNocturnaTotal;
        private Label NocturnasCoefSimul;
        private Label LabelMediaNocturna;
        private Label LabCargaTotalViviendas;
        private Label label105;
        private Label LabelCoefSimul;
        private Label label101;
        private Label MediaVivElevBas;
        private Label label97;
        private GroupBox TensionDeAlimentacion;
        private RadioButtonEx Tension230400;
        private RadioButtonEx Tension127230;
        /// <summary>
        /// Column objects for the page's DataGridViews; the combo-style columns hold selectable
        /// values inside the grid rows.
        /// </summary>
        private ComboBoxColumnEx comboBoxColumnEx1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewComboBoxColumn TipoViv;
        private ComboBoxColumnEx Potencia;
        private DataGridViewTextBoxColumn Nviv;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DateTimePickerEx FecCaducaCertiInatalador;
        private GroupBox ServGenerales;
        private Label label95;
        private TextBoxEx PotAscensores;
        private Label label103;
        private TextBoxEx GruposPresion;
        private Label label99;
        private TextBoxEx FrioCalor;
        private Label LabTotalSerGenerales;
        private Label label110;
        private Label label108;
        private TextBoxEx OtrosRITI;
        private Label label107;
        private TextBoxEx Pisicinas;
        private Label label106;
        private TextBoxEx Alumbrado;
        private GroupBox GbGaraje;
        private Label label112;
        private TextBoxEx PotOtrosSisVNatura;
        private Label label111;
        private TextBoxEx PotSupTotalVNatura;
        private Label label109;
        private TextBoxEx PotRealCalculoVNatural;
        private Label label114;
        private Label label113;
        private TextBoxEx PotOtrosSisVForzada;
        private TextBoxEx SupTotalVForzada;
        private TextBoxEx PotRealCalcVForzada;
        private Label TotGarVNat;
        private Label TotVForzada;
        private Label label117;
        private GroupBox LocComerciales;
        private DataGridView GridLocOfInd;
        private Label label115;
        private Label LabTotalLocOfInd;
        private Label label118;
        private Label LabTotPrevGaraje;
        private GroupBox GbOtrasInstInd;
        private DataGridView GridInsInd;
        private Label label120;
        private Label LabTotalPrevIndAgra;
        private DataGridViewTextBoxColumn InstaInd;
        private DataGridViewTextBoxColumn PotPrevFuerza;
        private DataGridViewTextBoxColumn PotenPrevAlum;
        private DataGridViewTextBoxColumn PotPrevOtrInsta;
        private DataGridViewTextBoxColumn PotPrevTotal;
        private GroupBox GBPresupuesto;
        private DataGridView GridPresupuesto;
        private Label label91;
        private Label LabTotalPresu;
        private DataGridViewTextBoxColumn Desglose;
        private DataGridViewTextBoxColumn PuestaTierra;
        private DataGridViewTextBoxColumn LGA;
        private DataGridViewTextBoxColumn PuntoMedida;
        private DataGridViewTextBoxColumn DerivIndv;
        private DataGridViewTextBoxColumn InstInterior;
        private DataGridViewTextBoxColumn Otros;
        private DataGridViewTextBoxColumn Total;
        private HelpButtom helpButtom3;
        private DataGridViewComboBoxColumn InstalacionLoc;
        private DataGridViewTextBoxColumn Num;
        private DataGridViewTextBoxColumn PotRealCalculo;
        private DataGridViewTextBoxColumn SuperficieTotal;
        private DataGridViewTextBoxColumn PotOtrosSistemas;
        private DataGridViewTextBoxColumn PotenciaTotalLoc;
        private HelpButtom HelpCaida;
        private HelpButtom helpSisConMasas;
        private HelpButtom helpITCBT20;
        private Button btguardInsta;
        private Button button1;
        /// <summary>
        /// Context menu whose single item, EliminarLinea, is meant for removing a grid line.
        /// </summary>
        private ContextMenuStrip MenuEliminacionLinea;
        private ToolStripMenuItem EliminarLinea;
        private Button BtCopiar;
        private GroupBox OrgInpescFav;
        private Label label116;
        private TextBoxEx edInspecFav;
        private TextBoxEx Totales;
        private CheckBoxEx CBMod8;
        private CheckBoxEx CBMod7;
        private CheckBoxEx CBMod6;
        private CheckBoxEx CBMod5;
        private CheckBoxEx CBMod4;
        private CheckBoxEx CBMod3;
        private CheckBoxEx CBMod2;
        private CheckBoxEx CBMod1;
        private Label label119;
        private TextBoxEx edPortal;
        private Label label121;
        private TextBoxEx edBloque;

        /// <summary>
        /// Builds the page for an existing certificate. CertificadoActual is set after
        /// InitializeComponent but before Inicializar, so the priming calculations already run with
        /// the certificate in place.
        /// </summary>
        public CertificadoPag(FormPrincipal Form, CertificadoBase CertificadoActual)
        {
            InitializeComponent();
            this.CertificadoActual = CertificadoActual;
            this.Form = Form;
            Inicializar();
        }
        /// <summary>
        /// Builds the page without a certificate, leaving CertificadoActual null so SaveData writes
        /// nothing until one is assigned.
        /// </summary>
        public CertificadoPag(FormPrincipal Form)
        {
            this.Form = Form;
            InitializeComponent();
            Inicializar();
        }

        /// <summary>
        /// Puts the page in a consistent starting state. Handlers are attached first, then each
        /// calculation is run once by hand with null arguments, and the grids are styled and primed
        /// last.
        /// </summary>
        public void Inicializar()
        {
            // Selects index 2 (230 V in GetTensionLinea) before the TextChanged handler below is
            // attached, so this first selection does not fire CalculoSeccPorIntensidad.
            TensionLinea.SelectedIndex = 2;
            // Changing the voltage, the amperage or the installation type all rerun the same
            // section-by-current calculation.
            TensionLinea.TextChanged += new EventHandler(CalculoSeccPorIntensidad);
            Amperaje.TextChanged += new EventHandler(CalculoSeccPorIntensidad);
            CbTipoInstalacion.TextChanged += new EventHandler(CalculoSeccPorIntensidad);
            // The three mounting radio buttons share one handler, so switching between conduit,
            // tube and aerial mounting goes through the same code path.
            Conducto.CheckedChanged += new EventHandler(Conducto_CheckedChanged);
            Tubo.CheckedChanged += new EventHandler(Conducto_CheckedChanged);
            Aereo.CheckedChanged += new EventHandler(Conducto_CheckedChanged);
            // Handlers are called directly with null sender and null args to compute initial
            // values; any handler primed this way must not rely on either argument.
            CambioIGA(null, null);
            CbPotencia_SelectedValueChanged(null, null);
            CalcularSeccyCdtRea(null, null);
            // Fills the night-tariff power options before the grids are styled and their rows
            // processed below.
            MontarPotenciasNocturnas();

            // Only the local/office grid and the industrial-installations grid get header fonts
            // here; the budget grid only gets its cell font changed.
            GridLocOfInd.ColumnHeadersDefaultCellStyle.Font = LAbelFontParentGrid.Font;
            GridInsInd.ColumnHeadersDefaultCellStyle.Font = LAbelFontParentGrid.Font;

            GridInsInd.DefaultCellStyle.Font = LAbelFontParentGrid.Font;
            GridPresupuesto.DefaultCellStyle.Font = LAbelFontParentGrid.Font;

            // RowsAdded is called once for each of four grids, with the grid as sender and null
            // args, so each grid is handled as if its rows had just been added.
            RowsAdded(GridInsInd, null);
            RowsAdded(GridLocOfInd, null);

            RowsAdded(GridViviendaTarifaNocturna, null);
            RowsAdded(GridViviendaBasicaElevada, null);
        }

        /// <summary>
        /// Maps the TensionLinea selection to a voltage: index 0 gives 127, indices 1 and 2 both
        /// give 230, and index 3 gives 400. For example, the default index 2 set in Inicializar
        /// returns 230.
        /// </summary>
        private double GetTensionLinea()
        {
            if (TensionLinea.SelectedIndex == 0)
            {
                return 127;
            }
            else if (TensionLinea.SelectedIndex == 1)
                return 230;
            else if (TensionLinea.SelectedIndex == 2)
                return 230;
            else if (TensionLinea.SelectedIndex == 3)
                return 400;
            // Any other index, including -1 when nothing is selected, returns 1, so callers always
            // receive a non-zero value even without a valid selection.
            return 1;
        }

        /// <summary>
        /// Runs the base behaviour first, so parent-change events are raised, and then reloads the
        /// data. This happens on every parent change, including being added to or removed from a
        /// container, so LoadData may run more than once.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LoadData();
        }

        /// <summary>
        /// On the first tab, the "next" action moves to the second tab; on any other tab it does
        /// nothing, so it never steps past the tab after the first.
        /// </summary>
        private void Barra_OnSiguienteClick(Control ControlActual)
        {
            if (TabCertificado.SelectedIndex == 0)
            {
                TabCertificado.SelectedIndex += 1;
            }
        }


        /// <summary>
        /// Always opens on the first tab when the control loads, whatever tab was selected in the
        /// designer.
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            TabCertificado.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves as soon as focus leaves the installation group, unless the shared static
        /// CertificadoBase.DisableSave flag is set. Because that flag is static, setting it stops
        /// these automatic saves for every page at once, while direct calls to SaveData still save.
        /// </summary>
        private void GBInstala_Leave(object sender, EventArgs e)
        {
            if (!CertificadoBase.DisableSave)
            {
                SaveData();
            }
        }

        /// <summary>
        /// Flags and an optional index kept on the instance; all three start in their empty state:
        /// false, false and null.
        /// </summary>
        private bool segComprobarValor = false;
        public bool Seg = false;
        /// <summary>
        /// Nullable so that null can mean no index has been recorded, which is distinct from index
        /// 0.
        /// </summary>
        private int? SegIndex = null;
        /// <summary>
        /// Writes the whole page into CertificadoActual and then persists it. Controls are saved by
        /// section, then each grid under a string key equal to its field name, and SaveToFile runs
        /// last so the file holds all of them together. With no current certificate the call is a
        /// no-op.
        /// </summary>
        public void SaveData()
        {
            if (CertificadoActual != null)
            {
                // Three different control collections (UsoInstalacion, the DatosTecnicos panel and
                // the PrevCargas tab) all go into the technical-data section. Only DatosAdmin and
                // DatosCalculos have sections of their own.
                CertificadoActual.Save(CertificadoBase.SeccionDatosTecnicos, UsoInstalacion.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosAdministrativos, DatosAdmin.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosTecnicos, DatosTecnicos.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosCalculos,DatosCalculos.Controls);
                CertificadoActual.Save(CertificadoBase.SeccionDatosTecnicos, PrevCargas.Controls);
                // These key strings must stay identical to the names used when the grids are
                // loaded back, so renaming a grid field does not change its stored key unless the
                // string here is changed as well.
                CertificadoActual.SaveCircuitos("GridViviendaBasicaElevada", GridViviendaBasicaElevada);
                CertificadoActual.SaveCircuitos("GridViviendaTarifaNocturna", GridViviendaTarifaNocturna);
                CertificadoActual.SaveCircuitos("GridLocOfInd", GridLocOfInd);
                CertificadoActual.SaveCircuitos("GridInsInd", GridInsInd);
                CertificadoActual.SaveCircuitos("GridPresupuesto", GridPresupuesto);
                // Written only after every section and grid has been stored; calling it earlier
                // would leave later changes out of the file.
                CertificadoActual.SaveToFile();
            }
        }
    }
}
