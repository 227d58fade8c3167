/*
 * A Windows Forms user control that holds many input fields for one certificate record and
 * recalculates some of them when certain inputs change. Either constructor first builds the
 * controls, then stores the main form, and with two arguments also the current certificate, and
 * then calls Inicializar. Inicializar selects a default line voltage, subscribes the recalculation
 * and laying-method handlers, and runs three calculation handlers directly with null arguments. It
 * then writes default texts and takes a snapshot of the inverter power text. After that, edits to
 * the voltage, current or installation type re-run CalculoSeccPorIntensidad, and the public
 * inicializado flag shows that setup reached its end.
 */
using System.Xml.Serialization;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using iTextSharp.text;
using System.Linq.Expressions;
using System.Net.NetworkInformation;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// This is public and read from outside. It is false from construction until the last line
        /// of Inicializar, and nothing in this file sets it back to false.
        /// </summary>
        public bool inicializado = false;
        /// <summary>
        /// This is null when the page is created with the one-argument constructor.
        /// </summary>
        private CertificadoBase CertificadoActual;
        /// <summary>
        /// Neither constructor assigns this field, so it holds null right after construction.
        /// </summary>
        private IControlBarraTareas Barra;
        private OnSiguienteClickHandle OnSiguiente = null;
        /// <summary>
        /// Being public and const, this value is copied into any other assembly that reads it at
        /// compile time. A change here only reaches those assemblies once they are rebuilt.
        /// </summary>
        public const string Correspondencia = "TRWAGMYFPDXBNJZSQVHLCKET";

        /// <summary>
        /// Both constructors store the FormPrincipal they are given without a null check, so a null
        /// argument is only noticed when some code dereferences this field.
        /// </summary>
        private FormPrincipal Form;
        private bool segComprobarValor = false;
        /// <summary>
        /// This is a public field, not a property, so outside code can change it without this
        /// control being notified. Neither constructor nor Inicializar reads or writes it, so it is
        /// still false when construction ends.
        /// </summary>
        public bool Seg = false;
        /// <summary>
        /// Null means no index has been set.
        /// </summary>
        private int? SegIndex = null;

        /// <summary>
        /// In the standard Windows Forms pattern, this container collects the non-visual components
        /// so that they are disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A control on a tab page that is not selected still exists and keeps its value. The
        /// handlers attached in Inicializar therefore still fire for such controls while their page
        /// is hidden.
        /// </summary>
        private System.Windows.Forms.TabControl TabCertificado;
        private System.Windows.Forms.TabPage DatosAdmin;
        private System.Windows.Forms.TabPage TabDatosTecnicos;
        private System.Windows.Forms.GroupBox Instalacion;
        private Sofia.VisualClassLibrary.TextBoxEx NumBisEscalera;
        private Sofia.VisualClassLibrary.TextBoxEx NumViaInsta;
        private Sofia.VisualClassLibrary.TextBoxEx NomVia;
        private Sofia.VisualClassLibrary.ComboBoxEx TipVia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private Sofia.VisualClassLibrary.TextBoxEx NumCP;
        private System.Windows.Forms.Label label9;
        private Sofia.VisualClassLibrary.TextBoxEx InstMunicipio;
        private System.Windows.Forms.Label label8;
        private Sofia.VisualClassLibrary.TextBoxEx InstProvincia;
        private System.Windows.Forms.Label label7;
        private Sofia.VisualClassLibrary.TextBoxEx NumPuerta;
        private System.Windows.Forms.Label label6;
        private Sofia.VisualClassLibrary.TextBoxEx NumPiso;
        private System.Windows.Forms.Label label5;
        private Sofia.VisualClassLibrary.TextBoxEx NumEscalera;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btBuscarInstalacion;
        private System.Windows.Forms.GroupBox Titular;
        private System.Windows.Forms.Label label12;
        private Sofia.VisualClassLibrary.TextBoxEx DireccionTitular;
        private System.Windows.Forms.Label labelNifTitular;
        private Sofia.VisualClassLibrary.TextBoxEx CIF;
        private System.Windows.Forms.Label labNomTitular;
        private Sofia.VisualClassLibrary.TextBoxEx NomTitular;
        private System.Windows.Forms.Label label13;
        private Sofia.VisualClassLibrary.TextBoxEx CPTitular;
        private System.Windows.Forms.Label label18;
        private Sofia.VisualClassLibrary.TextBoxEx TitularEmail;
        private System.Windows.Forms.Label label17;
        private Sofia.VisualClassLibrary.TextBoxEx FaxTitular;
        private System.Windows.Forms.Label label16;
        private Sofia.VisualClassLibrary.TextBoxEx TelefonoTitular;
        private System.Windows.Forms.Label label14;
        private Sofia.VisualClassLibrary.TextBoxEx TitularMunicipio;
        private System.Windows.Forms.Label label15;
        private Sofia.VisualClassLibrary.TextBoxEx ProvinciaTitular;
        private System.Windows.Forms.Label label20;
        private Sofia.VisualClassLibrary.TextBoxEx TitularApe2;
        private System.Windows.Forms.Label label19;
        private Sofia.VisualClassLibrary.TextBoxEx TitularApe1;
        private System.Windows.Forms.Button btBuscarTitular;
        private System.Windows.Forms.GroupBox Notificaciones;
        private System.Windows.Forms.Label label23;
        private Sofia.VisualClassLibrary.TextBoxEx MunicipioNotifica;
        private System.Windows.Forms.Label label24;
        private Sofia.VisualClassLibrary.TextBoxEx ProvinciaNotifica;
        private System.Windows.Forms.Label label22;
        private Sofia.VisualClassLibrary.TextBoxEx CPNotifica;
        private System.Windows.Forms.Label label21;
        private Sofia.VisualClassLibrary.TextBoxEx DomicilioNotifica;
        private System.Windows.Forms.Label label25;
        private Sofia.VisualClassLibrary.TextBoxEx DNITitularRespresentante;
        private System.Windows.Forms.Label label26;
        private Sofia.VisualClassLibrary.TextBoxEx RepresentanteTitular;
        private System.Windows.Forms.GroupBox EmpresaInstaladora;
        private System.Windows.Forms.Label label27;
        private Sofia.VisualClassLibrary.TextBoxEx NumCertificadoEmpresa;
        private System.Windows.Forms.Label label28;
        private Sofia.VisualClassLibrary.TextBoxEx NombreInstaladora;
        private System.Windows.Forms.Label label29;
        private Sofia.VisualClassLibrary.TextBoxEx EmailEmpresa;
        private System.Windows.Forms.Label label30;
        private Sofia.VisualClassLibrary.TextBoxEx FaxEmpresa;
        private System.Windows.Forms.Label label31;
        private Sofia.VisualClassLibrary.TextBoxEx TelfEmpresa;
        private System.Windows.Forms.Label label32;
        private Sofia.VisualClassLibrary.TextBoxEx MunicipioEmpresa;
        private Sofia.VisualClassLibrary.TextBoxEx DomicilioEmpresa;
        private System.Windows.Forms.Label label33;
        private Sofia.VisualClassLibrary.TextBoxEx ProvinciaEmpresa;
        private System.Windows.Forms.Label label34;
        private Sofia.VisualClassLibrary.TextBoxEx CPEmpresa;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private Sofia.VisualClassLibrary.TextBoxEx NumCertificadoInstalador;
        private System.Windows.Forms.Label label37;
        private Sofia.VisualClassLibrary.TextBoxEx NombreInstalador;
        private System.Windows.Forms.Button btEmpresaInstaladora;
        /// <summary>
        /// Windows Forms radio buttons with AutoCheck clear one another only among siblings of the
        /// same parent. The installer category pair and the company category pair can only be
        /// chosen independently if each pair sits in its own container, as these two group boxes
        /// allow.
        /// </summary>
        private System.Windows.Forms.GroupBox CategoriaInstalador;
        private Sofia.VisualClassLibrary.RadioButtonEx CatEspInta;
        private Sofia.VisualClassLibrary.RadioButtonEx CatInstaBasica;
        private System.Windows.Forms.GroupBox CategoriaEmpresa;
        private Sofia.VisualClassLibrary.RadioButtonEx RBEspecialista;
        private Sofia.VisualClassLibrary.RadioButtonEx RBBasica;
        private Sofia.VisualClassLibrary.TextBoxEx ObsEmpresa;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button BtPath;
        private Sofia.VisualClassLibrary.TextBoxEx PathFilesInstaladora;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// This date picker and FecCaducaCertiInatalador are private, unlike FCertificado, so other
        /// classes can reach these dates only through members of this control.
        /// </summary>
        private Sofia.VisualClassLibrary.DateTimePickerEx FecCaducaCertiEmpresa;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox Distribuidora;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.FlowLayoutPanel DatosTecnicos;
        private System.Windows.Forms.GroupBox grpUsoInstalacion;
        private System.Windows.Forms.Label LabObs;
        private Sofia.VisualClassLibrary.TextBoxEx ObsUsoIndustrial;
        private Sofia.VisualClassLibrary.CheckBoxEx CBIndustrial;
        private System.Windows.Forms.Label LabTipo;
        private Sofia.VisualClassLibrary.TextBoxEx TipoLocalOInstalacion;
        private System.Windows.Forms.GroupBox Caracteristicas;
        private System.Windows.Forms.Label label43;
        private Sofia.VisualClassLibrary.TextBoxEx Superficie;
        private System.Windows.Forms.Label label44;
        private Sofia.VisualClassLibrary.TextBoxEx Aforo;
        private System.Windows.Forms.Label label45;
        private Sofia.VisualClassLibrary.TextBoxEx Temporalidad;
        private System.Windows.Forms.Label label46;
        private Sofia.VisualClassLibrary.TextBoxEx PotMax;
        private System.Windows.Forms.Label labelPotOrig;
        private Sofia.VisualClassLibrary.TextBoxEx PotOriginal;
        private System.Windows.Forms.Label labelAmpModif;
        private Sofia.VisualClassLibrary.TextBoxEx PotAmpModif;
        private System.Windows.Forms.Label label47;
        private Sofia.VisualClassLibrary.ComboBoxEx PuntoConexion;
        private System.Windows.Forms.Label label48;
        private Sofia.VisualClassLibrary.ComboBoxEx Acometida;
        private System.Windows.Forms.Label label49;
        private Sofia.VisualClassLibrary.ComboBoxEx CGP;
        private System.Windows.Forms.Label label50;
        private Sofia.VisualClassLibrary.ComboBoxEx BTV;
        private HelpButtom helpButtom1;
        private HelpButtom HelpBtBTV;
        private HelpButtom helpButtom2;
        private System.Windows.Forms.Label label51;
        private Sofia.VisualClassLibrary.ComboBoxEx Contadores;
        private System.Windows.Forms.Label label52;
        private Sofia.VisualClassLibrary.ComboBoxEx Situacion;
        private Sofia.VisualClassLibrary.CheckBoxEx CBProtecSobreTension;
        private System.Windows.Forms.Label label53;
        private Sofia.VisualClassLibrary.ComboBoxEx Distribucion;
        private Linea linea1;
        private System.Windows.Forms.Label label54;
        private Linea linea2;
        private System.Windows.Forms.Label label55;
        private Linea linea3;
        private System.Windows.Forms.Label label56;
        private Linea linea4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label LabTitularNif;
        private System.Windows.Forms.Label labelNifRepre;
        private System.Windows.Forms.GroupBox CertificadoEmpresa;
        private System.Windows.Forms.Label label58;
        private Sofia.VisualClassLibrary.DateTimePickerEx FVisado;
        private System.Windows.Forms.Label label11;
        private Sofia.VisualClassLibrary.TextBoxEx NVisado;
        private System.Windows.Forms.Label label59;
        private Sofia.VisualClassLibrary.TextBoxEx PotenciaLumi;
        private Sofia.VisualClassLibrary.CheckBoxEx RegEficiencia;
        private System.Windows.Forms.Label label60;
        private Sofia.VisualClassLibrary.CheckBoxEx ITCBT51;
        private Linea linea5;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label65;
        private Sofia.VisualClassLibrary.TextBoxEx OtrasValorMedidas;
        private System.Windows.Forms.Label label64;
        private Sofia.VisualClassLibrary.TextBoxEx OtrasInstaladora;
        private System.Windows.Forms.Label label63;
        private Sofia.VisualClassLibrary.TextBoxEx MOhmAsila;
        private System.Windows.Forms.Label label62;
        private Sofia.VisualClassLibrary.TextBoxEx OhmTierra;
        private System.Windows.Forms.TabPage DatosCalculos;
        private System.Windows.Forms.GroupBox DatosEsquema;
        /// <summary>
        /// Inicializar picks the default by position. SelectedIndex is zero-based, so with items A,
        /// B, C, D the value 2 selects C. An index at or past the item count throws
        /// ArgumentOutOfRangeException during construction.
        /// </summary>
        private Sofia.VisualClassLibrary.ComboBoxEx TensionLinea;
        /// <summary>
        /// Unlike most controls on this page, this one is public, so other code can read or change
        /// the current value directly. Any change it makes to the text still triggers
        /// CalculoSeccPorIntensidad.
        /// </summary>
        public Sofia.VisualClassLibrary.ComboBoxEx Amperaje;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox CalculoTipoInstalacion;
        private Sofia.VisualClassLibrary.RadioButtonEx Aereo;
        private Sofia.VisualClassLibrary.RadioButtonEx Tubo;
        private Sofia.VisualClassLibrary.RadioButtonEx Conducto;
        private Sofia.VisualClassLibrary.ComboBoxEx CbTipoInstalacion;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox Longitud;
        private Sofia.VisualClassLibrary.ComboBoxEx CbPotencia;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private Sofia.VisualClassLibrary.ComboBoxEx cdtvPorcen;
        private Sofia.VisualClassLibrary.TextBoxEx Cdtv;
        private Sofia.VisualClassLibrary.TextBoxEx cdtvreal;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private Sofia.VisualClassLibrary.TextBoxEx edLongitud;
        private Sofia.VisualClassLibrary.TextBoxEx edLongMax;
        private System.Windows.Forms.Label label75;
        private Sofia.VisualClassLibrary.CheckBoxEx CBConductiv;
        private System.Windows.Forms.GroupBox SeccioProtecciones;
        private System.Windows.Forms.Label label77;
        private Sofia.VisualClassLibrary.TextBoxEx SeccIntesidad;
        private System.Windows.Forms.Label label76;
        private Sofia.VisualClassLibrary.TextBoxEx SeccPorCaida;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel PanelCable;
        private System.Windows.Forms.Label label78;
        private Sofia.VisualClassLibrary.RadioButtonEx RBMultiConductor;
        private Sofia.VisualClassLibrary.RadioButtonEx RBUnipolar;
        private Sofia.VisualClassLibrary.ComboBoxEx CbSeccIntalada;
        private System.Windows.Forms.Label labelDiametro;
        private Sofia.VisualClassLibrary.ComboBoxEx EdDiamTubo;
        private System.Windows.Forms.Label label79;
        private Sofia.VisualClassLibrary.TextBoxEx SecConduc;
        private System.Windows.Forms.Label v;
        private Sofia.VisualClassLibrary.ComboBoxEx cbFusible;
        private System.Windows.Forms.GroupBox ObsercionesCertificado;
        private Sofia.VisualClassLibrary.TextBoxEx ObsCertificado;
        private Sofia.VisualClassLibrary.ComboBoxEx SensiDif;
        private Sofia.VisualClassLibrary.ComboBoxEx AmperajeDif;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private Sofia.VisualClassLibrary.ComboBoxEx IBase;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private Sofia.VisualClassLibrary.ComboBoxEx ICartucho;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private Sofia.VisualClassLibrary.TextBoxEx TubEnBandeja;
        private System.Windows.Forms.Button BtGuardar;
        /// <summary>
        /// This one is public so the certificate date can be read or set from outside this control.
        /// </summary>
        public Sofia.VisualClassLibrary.DateTimePickerEx FCertificado;
        private System.Windows.Forms.GroupBox PuestaATierra;
        private System.Windows.Forms.Label label86;
        private Sofia.VisualClassLibrary.TextBoxEx EdNumElectrodos;
        private Sofia.VisualClassLibrary.CheckBoxEx CbMallas;
        private Sofia.VisualClassLibrary.CheckBoxEx CBPlacas;
        private Sofia.VisualClassLibrary.CheckBoxEx CBPicas;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private Sofia.VisualClassLibrary.ComboBoxEx CBConducProtect;
        private Sofia.VisualClassLibrary.ComboBoxEx TensionNomAisla;
        private Sofia.VisualClassLibrary.CheckBoxEx CbForzar;
        private Sofia.VisualClassLibrary.CheckBoxEx CbForzarCondProtec;
        private Sofia.VisualClassLibrary.ComboBoxEx CbPorderCorte;
        private System.Windows.Forms.Label label89;
        private Sofia.VisualClassLibrary.TextBoxEx CbUnidad;
        private System.Windows.Forms.Label label90;
        private Linea linea6;
        private Sofia.VisualClassLibrary.CheckBoxEx CBSinConducProtec;
        private Sofia.VisualClassLibrary.ComboBoxColumnEx comboBoxColumnEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Sofia.VisualClassLibrary.DateTimePickerEx FecCaducaCertiInatalador;
        private HelpButtom HelpCaida;
        private HelpButtom helpSisConMasas;
        private HelpButtom helpITCBT20;
        private System.Windows.Forms.Button btguardInsta;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtCopiar;
        private System.Windows.Forms.GroupBox OrgInpescFav;
        private System.Windows.Forms.Label label116;
        private Sofia.VisualClassLibrary.TextBoxEx edInspecFav;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod8;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod7;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod6;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod5;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod4;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod3;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod2;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod1;
        private System.Windows.Forms.Label label119;
        private Sofia.VisualClassLibrary.TextBoxEx edPortal;
        private System.Windows.Forms.Label label121;
        private Sofia.VisualClassLibrary.TextBoxEx edBloque;
        private System.Windows.Forms.Label label123;
        private Sofia.VisualClassLibrary.TextBoxEx ProvCerEmpresa;
        private System.Windows.Forms.Label label122;
        private Sofia.VisualClassLibrary.TextBoxEx edNifRazonEmpresa;
        private System.Windows.Forms.Label label125;
        private Sofia.VisualClassLibrary.TextBoxEx NumRegIndust;
        private System.Windows.Forms.Label label124;
        private Sofia.VisualClassLibrary.TextBoxEx edDNIInstalador;
        private Sofia.VisualClassLibrary.CheckBoxEx CBMod9;
        private System.Windows.Forms.Label label126;
        private Sofia.VisualClassLibrary.ComboBoxEx CbMaterialAislaIndv;
        private Sofia.VisualClassLibrary.ComboBoxEx CbIntaCGP;
        private System.Windows.Forms.Label label127;
        private Sofia.VisualClassLibrary.ComboBoxEx CBTIpoAnd;
        private System.Windows.Forms.Label label128;
        private Sofia.VisualClassLibrary.TextBoxEx EdContaAnda;
        private Sofia.VisualClassLibrary.ComboBoxEx EdInteAnd;
        private System.Windows.Forms.Label labTipoLocal;
        private Sofia.VisualClassLibrary.ComboBoxEx CBTipoLocal;
        private System.Windows.Forms.Label labDescrip;
        private Sofia.VisualClassLibrary.TextBoxEx EdSop;
        private Sofia.VisualClassLibrary.TextBoxEx EdTipLamp;
        private Sofia.VisualClassLibrary.TextBoxEx EdDescripAnd;
        private System.Windows.Forms.Label LabTipSop;
        private System.Windows.Forms.Label LAbTipLamp;
        private System.Windows.Forms.Label Potandprev;
        private Sofia.VisualClassLibrary.TextBoxEx EdptoLocaAnd;
        private System.Windows.Forms.Button button2;
        private Sofia.VisualClassLibrary.TextBoxEx EdFirma;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.GroupBox GbDiferenciales;
        private System.Windows.Forms.DataGridView GridIntDifCata;
        private System.Windows.Forms.Label TelefenoRepre;
        private Sofia.VisualClassLibrary.TextBoxEx TlfRepre;
        private System.Windows.Forms.Label label130;
        private Sofia.VisualClassLibrary.TextBoxEx CosFI;
        private Sofia.VisualClassLibrary.TextBoxEx EdPotAInsta;
        private System.Windows.Forms.Label LabPotInsta;
        private System.Windows.Forms.GroupBox GBProyectoCAT;
        private Sofia.VisualClassLibrary.CheckBoxEx CBCerInspec;
        private Sofia.VisualClassLibrary.CheckBoxEx CBCerManteni;
        private Sofia.VisualClassLibrary.CheckBoxEx CBCertDirec;
        private Sofia.VisualClassLibrary.CheckBoxEx CBProyectoCAT;
        private Sofia.VisualClassLibrary.ComboBoxEx EmpDistribuidora;
        private System.Windows.Forms.Label LabPotCalcReadOnly;
        private Sofia.VisualClassLibrary.TextBoxEx EdCUPS;
        private Sofia.VisualClassLibrary.TextBoxEx EdUtmY;
        private Sofia.VisualClassLibrary.TextBoxEx EdUtmx;
        private Sofia.VisualClassLibrary.TextBoxEx EdCast;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Button btAddDif;
        private System.Windows.Forms.Button btSubDif;
        private Sofia.VisualClassLibrary.ComboBoxEx cbCategoria;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label137;
        private Sofia.VisualClassLibrary.ComboBoxEx cbSobretensiones;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Panel panel3;
        private Sofia.VisualClassLibrary.RadioButtonEx rbAl;
        private Sofia.VisualClassLibrary.RadioButtonEx rbCu;
        private Sofia.VisualClassLibrary.CheckBoxEx cbForzarConductorEquipotencial;
        private Sofia.VisualClassLibrary.ComboBoxEx cbSeccionRedEquipotencial;
        private System.Windows.Forms.Label label139;
        private Linea linea7;
        private Sofia.VisualClassLibrary.CheckBoxEx cbDisponeRedEquipotencial;
        private System.Windows.Forms.Panel panelSuministroCanarias;
        private Sofia.VisualClassLibrary.ComboBoxEx cbSuministroEmergencia;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx2;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx1;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx7;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx6;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx5;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx4;
        private Sofia.VisualClassLibrary.RadioButtonEx radioButtonEx3;
        private System.Windows.Forms.Panel panelRedEquiponencialCanarias;
        private Sofia.VisualClassLibrary.TextBoxEx PotMaxCanarias;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lb_w_prp;
        private System.Windows.Forms.Label lbPotenciaRealPrevista;
        private Sofia.VisualClassLibrary.TextBoxEx tbPotenciaRealPrevista;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label labelComunidadAutónoma;
        /// <summary>
        /// Unlike the other text inputs, this is a plain TextBox rather than a TextBoxEx, and so
        /// are textMotivo and textComunidadAutonoma. Any behaviour that the Ex type adds does not
        /// apply to these three boxes.
        /// </summary>
        private System.Windows.Forms.TextBox textUsoInst;
        private System.Windows.Forms.Label labelUso;
        private System.Windows.Forms.Label labelUsoInstalacion;
        private System.Windows.Forms.TextBox textMotivo;
        private System.Windows.Forms.TextBox textComunidadAutonoma;
        private System.Windows.Forms.Label labelMotivo;
        private Linea linea8;
        private System.Windows.Forms.GroupBox gbDeclaracionResponsable;
        private Sofia.VisualClassLibrary.CheckBoxEx cbDR3;
        private System.Windows.Forms.GroupBox gbDirectorObra;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label156;
        private Sofia.VisualClassLibrary.TextBoxEx tbApellido2DO;
        private System.Windows.Forms.Label label157;
        private Sofia.VisualClassLibrary.TextBoxEx tbApellido1DO;
        private System.Windows.Forms.Label label161;
        private Sofia.VisualClassLibrary.TextBoxEx tbMunicipioDO;
        private System.Windows.Forms.Label label163;
        private Sofia.VisualClassLibrary.TextBoxEx tbCPDO;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private Sofia.VisualClassLibrary.TextBoxEx tbNIFdirectorObra;
        private System.Windows.Forms.Label label166;
        private Sofia.VisualClassLibrary.TextBoxEx tbNombreDO;
        private System.Windows.Forms.Label label153;
        private Sofia.VisualClassLibrary.TextBoxEx tbPI_Instalacion;
        private System.Windows.Forms.Label label152;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumInversores;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label150;
        private Sofia.VisualClassLibrary.TextBoxEx tbPotenciaPico;
        private Linea linea9;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label160;
        private Sofia.VisualClassLibrary.TextBoxEx tbPuertaDO;
        private System.Windows.Forms.Label label159;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumeroDO;
        private System.Windows.Forms.Label label155;
        private Sofia.VisualClassLibrary.TextBoxEx tbNombreViaDO;
        private System.Windows.Forms.Label label154;
        private Sofia.VisualClassLibrary.TextBoxEx tbTipoViaDO;
        private System.Windows.Forms.Label label158;
        private Sofia.VisualClassLibrary.TextBoxEx tbEmailDO;
        private System.Windows.Forms.Label label167;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumeroCatastro;
        private System.Windows.Forms.Label label162;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumeroCUPS;
        private Sofia.VisualClassLibrary.CheckBoxEx checkBoxEx2;
        private Sofia.VisualClassLibrary.CheckBoxEx checkBoxEx1;
        private Sofia.VisualClassLibrary.ComboBoxEx cbTipoViaTitular;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label169;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumViaTitular;
        private System.Windows.Forms.Label label168;
        private Sofia.VisualClassLibrary.TextBoxEx tbPuertaViaTitular;
        private System.Windows.Forms.Label label171;
        private Sofia.VisualClassLibrary.TextBoxEx tbPortalInstaladora;
        private System.Windows.Forms.Label label172;
        private Sofia.VisualClassLibrary.TextBoxEx tbBloqueInstaladora;
        private System.Windows.Forms.Label label173;
        private Sofia.VisualClassLibrary.TextBoxEx tbPuertaInstaladora;
        private System.Windows.Forms.Label label174;
        private Sofia.VisualClassLibrary.TextBoxEx tbPisoInstaladora;
        private System.Windows.Forms.Label label175;
        private Sofia.VisualClassLibrary.TextBoxEx tbEscaleraInstaladora;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Label label179;
        private Sofia.VisualClassLibrary.TextBoxEx tbNumeroViaInstaladora;
        private Sofia.VisualClassLibrary.ComboBoxEx cbTipoViaInstaladora;
        private System.Windows.Forms.Label labelPotenciaInversor;
        private Sofia.VisualClassLibrary.TextBoxEx tbPotenciaInversor;
        private Sofia.VisualClassLibrary.CheckBoxEx cbIgualEmplazamiento;
        private System.Windows.Forms.Label lbNumRegIndustOCA;
        private Sofia.VisualClassLibrary.TextBoxEx edNumRegIndustOCA;
        private System.Windows.Forms.Label lbInstPtoKM;
        private Sofia.VisualClassLibrary.TextBoxEx instPtoKM;
        private System.Windows.Forms.Label lbInstComplemento;
        private Sofia.VisualClassLibrary.TextBoxEx instComplemento;
        private System.Windows.Forms.Label label91;
        private Sofia.VisualClassLibrary.TextBoxEx Apellido2Instaladora;
        private Sofia.VisualClassLibrary.TextBoxEx Apellido1Instaladora;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private Sofia.VisualClassLibrary.TextBoxEx Apellido2Instalador;
        private Sofia.VisualClassLibrary.TextBoxEx Apellido1Instalador;
        /// <summary>
        /// This is the only text column among the five Col fields. Its cells accept any typed text,
        /// while the four combo-box columns limit their cells to the items in each column's list.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNombre;
        /// <summary>
        /// If a DataGridViewComboBoxColumn cell holds a value that is not among the column's items,
        /// the grid raises DataError when it formats that cell. Values loaded into rows must
        /// therefore match one of the listed items exactly.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ColIntensidad;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColSensibilidad;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColNumeroPolos;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColClase;
        private System.Windows.Forms.Label label95;
        private Sofia.VisualClassLibrary.TextBoxEx tbNStrings;
        private System.Windows.Forms.Label label96;
        private Sofia.VisualClassLibrary.TextBoxEx tbNPaneles;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private Sofia.VisualClassLibrary.TextBoxEx tbWpPorPanel;

        /// <summary>
        /// Right after Inicializar returns, this field equals tbPotenciaInversor.Text. For example,
        /// if the box then shows "3000" and the user types "5000", the box changes but this field
        /// still holds "3000". Comparing the two shows whether the inverter power was edited after
        /// setup.
        /// </summary>
        string tbPotenciaInversor_tmp = string.Empty;

        /// <summary>
        /// InitializeComponent must come before Inicializar, which reads and subscribes to
        /// designer-created controls. CertificadoActual and Form are both assigned before
        /// Inicializar runs, so the handlers it calls can already see them.
        /// </summary>
        public CertificadoPag(FormPrincipal Form, CertificadoBase CertificadoActual)
        {
            // None of the control fields above has an initializer, so each one is null until this
            // call runs. Inicializar touches TensionLinea first, so reaching it while that field
            // is still null would throw NullReferenceException.
            InitializeComponent();
            // The certificate is stored without a null check, so passing null here leaves the page
            // in the same state that the one-argument constructor produces.
            this.CertificadoActual = CertificadoActual;
            this.Form = Form;
            // Inicializar sets inicializado only on its last line, so a constructor that returns
            // normally always leaves the flag true. If Inicializar throws, the exception passes
            // out of the constructor and the caller never receives the page object.
            this.Inicializar();
        }

        /// <summary>
        /// This constructor never assigns CertificadoActual, so it stays null for the whole of
        /// Inicializar and afterwards. Code that reads it must allow for a page built this way.
        /// </summary>
        public CertificadoPag(FormPrincipal Form)
        {
            // Here Form is stored before InitializeComponent, the reverse of the two-argument
            // constructor. The swap makes no difference to Inicializar, which runs after both
            // steps in either case.
            this.Form = Form;
            InitializeComponent();
            // A page built this way still gets every subscription, default text and initial
            // calculation that Inicializar applies. Only CertificadoActual differs from a page
            // built with the two-argument constructor.
            this.Inicializar();
        }
        /// <summary>
        /// Wires the calculation handlers, runs the first calculation pass and fills in default
        /// values, in that order. It is public and does not reset inicializado first, so a second
        /// call re-attaches the same handlers and each calculation then runs once more per change.
        /// </summary>
        public void Inicializar()
        {

            // The default is chosen by index before the TextChanged handler is attached on the
            // next line, so setting it does not run CalculoSeccPorIntensidad. It assumes the
            // designer list for TensionLinea holds at least three entries. If entries are
            // reordered, a different voltage becomes the default.
            TensionLinea.SelectedIndex = 2;
            // The line voltage, current and installation type all feed the same section-by-current
            // calculation. A change to any one of them recomputes it in full.
            TensionLinea.TextChanged += CalculoSeccPorIntensidad;
            // All three subscriptions use the same method group. Detaching later needs a matching
            // -= on each control, and detaching from only one still leaves the other two
            // triggering the calculation.
            Amperaje.TextChanged += CalculoSeccPorIntensidad;
            // This listens to TextChanged rather than SelectedIndexChanged. If the box allows
            // typing, every character raises the event, so typing a three-character entry runs the
            // calculation three times, twice with partial text.
            CbTipoInstalacion.TextChanged += CalculoSeccPorIntensidad;
            // All three laying methods share one handler, so switching between conduit, tube and
            // overhead goes through a single code path.
            Conducto.CheckedChanged += Conducto_CheckedChanged;
            // Checking another radio button in the same container clears the one that was checked,
            // and both changes raise CheckedChanged. One switch, for example from Conducto to
            // Tubo, can therefore call Conducto_CheckedChanged twice: once for the button turning
            // off and once for the button turning on. Any logic in the handler that acts only on
            // the sender runs for both buttons.
            Tubo.CheckedChanged += Conducto_CheckedChanged;
            // Aereo joins the same handler, so all three laying methods share one path. Another
            // laying method added to the page would need the same subscription, or choosing it
            // would not reach this handler.
            Aereo.CheckedChanged += Conducto_CheckedChanged;
            // These three handlers are called directly with null sender and null event args, so
            // none of them may dereference either argument. They run after the TextChanged
            // subscriptions above, so any change they make to TensionLinea, Amperaje or
            // CbTipoInstalacion also re-runs CalculoSeccPorIntensidad. Moving them above those
            // subscriptions would skip that recalculation.
            this.CambioIGA(null, null);
            // Inicializar does not subscribe CbPotencia_SelectedValueChanged, and this direct call
            // is the only place in this file that runs it. Whatever it computes is therefore first
            // filled in here, during construction, rather than on the user's first selection.
            CbPotencia_SelectedValueChanged(null, null);
            // This runs after CambioIGA and CbPotencia_SelectedValueChanged. If it reads fields
            // that those two fill, it sees their new values; running it first would compute from
            // whatever the controls held before those calls.
            CalcularSeccyCdtRea(null, null);
            // The default meter location, the second location field, the floor and the earthing
            // system are set after the initial calculations. Those calculations therefore ran
            // without these values unless setting the text raises a handler that repeats them.
            this.Contadores.Text = "Local";
            // This box, like Contadores on the line before, is set by text rather than by index,
            // so its default does not depend on the order of items in the list, unlike the index
            // used for TensionLinea. The two boxes are separate controls, so each default has to
            // be changed on its own line.
            this.CBTIpoAnd.Text = "Local";
            // The Text setter returns early when the new value equals the current one. If the
            // designer already held this exact text, no TextChanged handler runs for this
            // assignment.
            this.Situacion.Text = "PLANTA BAJA";
            this.Distribucion.Text = "TT";

            // This captures the inverter power text once, after the defaults above are set. Later
            // edits to tbPotenciaInversor do not update this field anywhere in this file. Until
            // Inicializar runs it holds the empty string from its declaration, never null.
            tbPotenciaInversor_tmp = tbPotenciaInversor.Text;

            // This is set last, so it becomes true only after every default and initial
            // calculation above has run. If any of those steps throws, it stays false.
            this.inicializado = true;
        }
    }

}
