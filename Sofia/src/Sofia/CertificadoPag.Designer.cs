using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;
using Sofia;
using System.Collections.Generic;
using System.Windows.Forms;
using ButtonBase = System.Windows.Forms.ButtonBase;
using CheckBoxBase = System.Windows.Forms.CheckBox;
namespace Sofia
{
    public partial class CertificadoPag : System.Windows.Forms.UserControl, ISofiaConsitente
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificadoPag));
            this.TabCertificado = new System.Windows.Forms.TabControl();
            this.DatosAdmin = new System.Windows.Forms.TabPage();
            this.gbDeclaracionResponsable = new System.Windows.Forms.GroupBox();
            this.checkBoxEx2 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.checkBoxEx1 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.cbDR3 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.gbDirectorObra = new System.Windows.Forms.GroupBox();
            this.label158 = new System.Windows.Forms.Label();
            this.tbEmailDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label160 = new System.Windows.Forms.Label();
            this.tbPuertaDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label159 = new System.Windows.Forms.Label();
            this.tbNumeroDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label155 = new System.Windows.Forms.Label();
            this.tbNombreViaDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label154 = new System.Windows.Forms.Label();
            this.tbTipoViaDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label147 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.tbApellido2DO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label157 = new System.Windows.Forms.Label();
            this.tbApellido1DO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label161 = new System.Windows.Forms.Label();
            this.tbMunicipioDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label163 = new System.Windows.Forms.Label();
            this.tbCPDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.tbNIFdirectorObra = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label166 = new System.Windows.Forms.Label();
            this.tbNombreDO = new Sofia.VisualClassLibrary.TextBoxEx();
            this.OrgInpescFav = new System.Windows.Forms.GroupBox();
            this.edNumRegIndustOCA = new Sofia.VisualClassLibrary.TextBoxEx();
            this.lbNumRegIndustOCA = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.edInspecFav = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Distribuidora = new System.Windows.Forms.GroupBox();
            this.EmpDistribuidora = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label42 = new System.Windows.Forms.Label();
            this.EmpresaInstaladora = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.Apellido2Instalador = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Apellido1Instalador = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.Apellido2Instaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Apellido1Instaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label171 = new System.Windows.Forms.Label();
            this.tbPortalInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label172 = new System.Windows.Forms.Label();
            this.tbBloqueInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label173 = new System.Windows.Forms.Label();
            this.tbPuertaInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label174 = new System.Windows.Forms.Label();
            this.tbPisoInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label175 = new System.Windows.Forms.Label();
            this.tbEscaleraInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label177 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.tbNumeroViaInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.cbTipoViaInstaladora = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.button2 = new System.Windows.Forms.Button();
            this.EdFirma = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label129 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.NumRegIndust = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label124 = new System.Windows.Forms.Label();
            this.edDNIInstalador = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label123 = new System.Windows.Forms.Label();
            this.ProvCerEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label122 = new System.Windows.Forms.Label();
            this.edNifRazonEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.FecCaducaCertiInatalador = new Sofia.VisualClassLibrary.DateTimePickerEx();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.FecCaducaCertiEmpresa = new Sofia.VisualClassLibrary.DateTimePickerEx();
            this.BtPath = new System.Windows.Forms.Button();
            this.PathFilesInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label39 = new System.Windows.Forms.Label();
            this.ObsEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label38 = new System.Windows.Forms.Label();
            this.CategoriaInstalador = new System.Windows.Forms.GroupBox();
            this.CBMod9 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod8 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod7 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod6 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod5 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod4 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod3 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod2 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBMod1 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CatEspInta = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.CatInstaBasica = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.CategoriaEmpresa = new System.Windows.Forms.GroupBox();
            this.RBEspecialista = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.RBBasica = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.btEmpresaInstaladora = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.NumCertificadoInstalador = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label37 = new System.Windows.Forms.Label();
            this.NombreInstalador = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label29 = new System.Windows.Forms.Label();
            this.EmailEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label30 = new System.Windows.Forms.Label();
            this.FaxEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label31 = new System.Windows.Forms.Label();
            this.TelfEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label32 = new System.Windows.Forms.Label();
            this.MunicipioEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.DomicilioEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label33 = new System.Windows.Forms.Label();
            this.ProvinciaEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label34 = new System.Windows.Forms.Label();
            this.CPEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.NumCertificadoEmpresa = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label28 = new System.Windows.Forms.Label();
            this.NombreInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Titular = new System.Windows.Forms.GroupBox();
            this.cbIgualEmplazamiento = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.cbTipoViaTitular = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label170 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.tbNumViaTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label168 = new System.Windows.Forms.Label();
            this.tbPuertaViaTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.BtCopiar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.labelNifRepre = new System.Windows.Forms.Label();
            this.LabTitularNif = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.DNITitularRespresentante = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label26 = new System.Windows.Forms.Label();
            this.RepresentanteTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Notificaciones = new System.Windows.Forms.GroupBox();
            this.TelefenoRepre = new System.Windows.Forms.Label();
            this.TlfRepre = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label23 = new System.Windows.Forms.Label();
            this.MunicipioNotifica = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label24 = new System.Windows.Forms.Label();
            this.ProvinciaNotifica = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.CPNotifica = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label21 = new System.Windows.Forms.Label();
            this.DomicilioNotifica = new Sofia.VisualClassLibrary.TextBoxEx();
            this.btBuscarTitular = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.TitularApe2 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.TitularApe1 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.TitularEmail = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.FaxTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.TelefonoTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.TitularMunicipio = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.ProvinciaTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.CPTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.DireccionTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.labelNifTitular = new System.Windows.Forms.Label();
            this.CIF = new Sofia.VisualClassLibrary.TextBoxEx();
            this.labNomTitular = new System.Windows.Forms.Label();
            this.NomTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Instalacion = new System.Windows.Forms.GroupBox();
            this.lbInstPtoKM = new System.Windows.Forms.Label();
            this.instPtoKM = new Sofia.VisualClassLibrary.TextBoxEx();
            this.lbInstComplemento = new System.Windows.Forms.Label();
            this.instComplemento = new Sofia.VisualClassLibrary.TextBoxEx();
            this.button4 = new System.Windows.Forms.Button();
            this.label134 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.EdCUPS = new Sofia.VisualClassLibrary.TextBoxEx();
            this.EdUtmY = new Sofia.VisualClassLibrary.TextBoxEx();
            this.EdUtmx = new Sofia.VisualClassLibrary.TextBoxEx();
            this.EdCast = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label119 = new System.Windows.Forms.Label();
            this.edPortal = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label121 = new System.Windows.Forms.Label();
            this.edBloque = new Sofia.VisualClassLibrary.TextBoxEx();
            this.btguardInsta = new System.Windows.Forms.Button();
            this.btBuscarInstalacion = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.NumCP = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.InstMunicipio = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.InstProvincia = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.NumPuerta = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.NumPiso = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.NumEscalera = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NumBisEscalera = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NumViaInsta = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NomVia = new Sofia.VisualClassLibrary.TextBoxEx();
            this.TipVia = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.DatosCalculos = new System.Windows.Forms.TabPage();
            this.GbDiferenciales = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.btSubDif = new System.Windows.Forms.Button();
            this.btAddDif = new System.Windows.Forms.Button();
            this.GridIntDifCata = new System.Windows.Forms.DataGridView();
            this.ColNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIntensidad = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColSensibilidad = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColNumeroPolos = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColClase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PuestaATierra = new System.Windows.Forms.GroupBox();
            this.panelRedEquiponencialCanarias = new System.Windows.Forms.Panel();
            this.cbDisponeRedEquipotencial = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.linea7 = new Linea();
            this.cbForzarConductorEquipotencial = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.label139 = new System.Windows.Forms.Label();
            this.cbSeccionRedEquipotencial = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.linea6 = new Linea();
            this.CBSinConducProtec = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CbForzarCondProtec = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBConducProtect = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label84 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.EdNumElectrodos = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CbMallas = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBPlacas = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBPicas = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.label85 = new System.Windows.Forms.Label();
            this.SeccioProtecciones = new System.Windows.Forms.GroupBox();
            this.label126 = new System.Windows.Forms.Label();
            this.CbMaterialAislaIndv = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.CbForzar = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.TensionNomAisla = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label88 = new System.Windows.Forms.Label();
            this.TubEnBandeja = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label87 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.SensiDif = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.AmperajeDif = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.v = new System.Windows.Forms.Label();
            this.cbFusible = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.labelDiametro = new System.Windows.Forms.Label();
            this.EdDiamTubo = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label79 = new System.Windows.Forms.Label();
            this.SecConduc = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CbSeccIntalada = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label77 = new System.Windows.Forms.Label();
            this.SeccIntesidad = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label76 = new System.Windows.Forms.Label();
            this.SeccPorCaida = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label74 = new System.Windows.Forms.Label();
            this.Longitud = new System.Windows.Forms.GroupBox();
            this.HelpCaida = new HelpButtom();
            this.CBConductiv = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.edLongMax = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label75 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.edLongitud = new Sofia.VisualClassLibrary.TextBoxEx();
            this.cdtvreal = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label72 = new System.Windows.Forms.Label();
            this.Cdtv = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.cdtvPorcen = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.CalculoTipoInstalacion = new System.Windows.Forms.GroupBox();
            this.helpITCBT20 = new HelpButtom();
            this.PanelCable = new System.Windows.Forms.Panel();
            this.label78 = new System.Windows.Forms.Label();
            this.RBMultiConductor = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.RBUnipolar = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.label68 = new System.Windows.Forms.Label();
            this.CbTipoInstalacion = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.Aereo = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.Tubo = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.Conducto = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.DatosEsquema = new System.Windows.Forms.GroupBox();
            this.labelPotenciaInversor = new System.Windows.Forms.Label();
            this.tbPotenciaInversor = new Sofia.VisualClassLibrary.TextBoxEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbAl = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.rbCu = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.LabPotCalcReadOnly = new System.Windows.Forms.Label();
            this.LabPotInsta = new System.Windows.Forms.Label();
            this.EdPotAInsta = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CosFI = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label130 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.CbPorderCorte = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label69 = new System.Windows.Forms.Label();
            this.CbPotencia = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.TensionLinea = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.Amperaje = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.TabDatosTecnicos = new System.Windows.Forms.TabPage();
            this.DatosTecnicos = new System.Windows.Forms.FlowLayoutPanel();
            this.grpUsoInstalacion = new System.Windows.Forms.GroupBox();
            this.label167 = new System.Windows.Forms.Label();
            this.tbNumeroCatastro = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label162 = new System.Windows.Forms.Label();
            this.tbNumeroCUPS = new Sofia.VisualClassLibrary.TextBoxEx();
            this.textUsoInst = new System.Windows.Forms.TextBox();
            this.labelUso = new System.Windows.Forms.Label();
            this.labelUsoInstalacion = new System.Windows.Forms.Label();
            this.textMotivo = new System.Windows.Forms.TextBox();
            this.textComunidadAutonoma = new System.Windows.Forms.TextBox();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.linea8 = new Linea();
            this.labelComunidadAutónoma = new System.Windows.Forms.Label();
            this.LabObs = new System.Windows.Forms.Label();
            this.ObsUsoIndustrial = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CBIndustrial = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.LabTipo = new System.Windows.Forms.Label();
            this.TipoLocalOInstalacion = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Caracteristicas = new System.Windows.Forms.GroupBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.tbWpPorPanel = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label96 = new System.Windows.Forms.Label();
            this.tbNPaneles = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label95 = new System.Windows.Forms.Label();
            this.tbNStrings = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label153 = new System.Windows.Forms.Label();
            this.tbPI_Instalacion = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label152 = new System.Windows.Forms.Label();
            this.tbNumInversores = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.tbPotenciaPico = new Sofia.VisualClassLibrary.TextBoxEx();
            this.linea9 = new Linea();
            this.label149 = new System.Windows.Forms.Label();
            this.lb_w_prp = new System.Windows.Forms.Label();
            this.lbPotenciaRealPrevista = new System.Windows.Forms.Label();
            this.tbPotenciaRealPrevista = new Sofia.VisualClassLibrary.TextBoxEx();
            this.PotMaxCanarias = new Sofia.VisualClassLibrary.TextBoxEx();
            this.cbCategoria = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.cbSobretensiones = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label136 = new System.Windows.Forms.Label();
            this.Potandprev = new System.Windows.Forms.Label();
            this.EdptoLocaAnd = new Sofia.VisualClassLibrary.TextBoxEx();
            this.LabTipSop = new System.Windows.Forms.Label();
            this.LAbTipLamp = new System.Windows.Forms.Label();
            this.labDescrip = new System.Windows.Forms.Label();
            this.EdSop = new Sofia.VisualClassLibrary.TextBoxEx();
            this.EdTipLamp = new Sofia.VisualClassLibrary.TextBoxEx();
            this.EdDescripAnd = new Sofia.VisualClassLibrary.TextBoxEx();
            this.labTipoLocal = new System.Windows.Forms.Label();
            this.CBTipoLocal = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.EdInteAnd = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label128 = new System.Windows.Forms.Label();
            this.EdContaAnda = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CBTIpoAnd = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.CbIntaCGP = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label127 = new System.Windows.Forms.Label();
            this.helpSisConMasas = new HelpButtom();
            this.label83 = new System.Windows.Forms.Label();
            this.ICartucho = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label82 = new System.Windows.Forms.Label();
            this.IBase = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label54 = new System.Windows.Forms.Label();
            this.linea4 = new Linea();
            this.label57 = new System.Windows.Forms.Label();
            this.linea3 = new Linea();
            this.label56 = new System.Windows.Forms.Label();
            this.linea2 = new Linea();
            this.label55 = new System.Windows.Forms.Label();
            this.linea1 = new Linea();
            this.label53 = new System.Windows.Forms.Label();
            this.Distribucion = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.CBProtecSobreTension = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.Situacion = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.helpButtom2 = new HelpButtom();
            this.label51 = new System.Windows.Forms.Label();
            this.Contadores = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.HelpBtBTV = new HelpButtom();
            this.helpButtom1 = new HelpButtom();
            this.label50 = new System.Windows.Forms.Label();
            this.BTV = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label49 = new System.Windows.Forms.Label();
            this.CGP = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label48 = new System.Windows.Forms.Label();
            this.Acometida = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label47 = new System.Windows.Forms.Label();
            this.PuntoConexion = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.labelPotOrig = new System.Windows.Forms.Label();
            this.PotOriginal = new Sofia.VisualClassLibrary.TextBoxEx();
            this.labelAmpModif = new System.Windows.Forms.Label();
            this.PotAmpModif = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label46 = new System.Windows.Forms.Label();
            this.PotMax = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label45 = new System.Windows.Forms.Label();
            this.Temporalidad = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label44 = new System.Windows.Forms.Label();
            this.Aforo = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label43 = new System.Windows.Forms.Label();
            this.Superficie = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label52 = new System.Windows.Forms.Label();
            this.CertificadoEmpresa = new System.Windows.Forms.GroupBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.CbUnidad = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label65 = new System.Windows.Forms.Label();
            this.OtrasValorMedidas = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label64 = new System.Windows.Forms.Label();
            this.OtrasInstaladora = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label63 = new System.Windows.Forms.Label();
            this.MOhmAsila = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label62 = new System.Windows.Forms.Label();
            this.OhmTierra = new Sofia.VisualClassLibrary.TextBoxEx();
            this.linea5 = new Linea();
            this.label61 = new System.Windows.Forms.Label();
            this.ITCBT51 = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.label60 = new System.Windows.Forms.Label();
            this.FCertificado = new Sofia.VisualClassLibrary.DateTimePickerEx();
            this.label58 = new System.Windows.Forms.Label();
            this.FVisado = new Sofia.VisualClassLibrary.DateTimePickerEx();
            this.label11 = new System.Windows.Forms.Label();
            this.NVisado = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label59 = new System.Windows.Forms.Label();
            this.PotenciaLumi = new Sofia.VisualClassLibrary.TextBoxEx();
            this.RegEficiencia = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.ObsercionesCertificado = new System.Windows.Forms.GroupBox();
            this.ObsCertificado = new Sofia.VisualClassLibrary.TextBoxEx();
            this.GBProyectoCAT = new System.Windows.Forms.GroupBox();
            this.CBCerInspec = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBCerManteni = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBCertDirec = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CBProyectoCAT = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.panelSuministroCanarias = new System.Windows.Forms.Panel();
            this.radioButtonEx7 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx6 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx5 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx4 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx3 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx2 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.radioButtonEx1 = new Sofia.VisualClassLibrary.RadioButtonEx();
            this.label141 = new System.Windows.Forms.Label();
            this.cbSuministroEmergencia = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label140 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.comboBoxColumnEx1 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TabCertificado.SuspendLayout();
            this.DatosAdmin.SuspendLayout();
            this.gbDeclaracionResponsable.SuspendLayout();
            this.gbDirectorObra.SuspendLayout();
            this.OrgInpescFav.SuspendLayout();
            this.Distribuidora.SuspendLayout();
            this.EmpresaInstaladora.SuspendLayout();
            this.CategoriaInstalador.SuspendLayout();
            this.CategoriaEmpresa.SuspendLayout();
            this.Titular.SuspendLayout();
            this.Notificaciones.SuspendLayout();
            this.Instalacion.SuspendLayout();
            this.DatosCalculos.SuspendLayout();
            this.GbDiferenciales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIntDifCata)).BeginInit();
            this.PuestaATierra.SuspendLayout();
            this.panelRedEquiponencialCanarias.SuspendLayout();
            this.SeccioProtecciones.SuspendLayout();
            this.Longitud.SuspendLayout();
            this.CalculoTipoInstalacion.SuspendLayout();
            this.PanelCable.SuspendLayout();
            this.DatosEsquema.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TabDatosTecnicos.SuspendLayout();
            this.DatosTecnicos.SuspendLayout();
            this.grpUsoInstalacion.SuspendLayout();
            this.Caracteristicas.SuspendLayout();
            this.CertificadoEmpresa.SuspendLayout();
            this.ObsercionesCertificado.SuspendLayout();
            this.GBProyectoCAT.SuspendLayout();
            this.panelSuministroCanarias.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabCertificado
            // 
            this.TabCertificado.Controls.Add(this.DatosAdmin);
            this.TabCertificado.Controls.Add(this.DatosCalculos);
            this.TabCertificado.Controls.Add(this.TabDatosTecnicos);
            this.TabCertificado.HotTrack = true;
            this.TabCertificado.ItemSize = new System.Drawing.Size(112, 18);
            this.TabCertificado.Location = new System.Drawing.Point(0, 0);
            this.TabCertificado.Name = "TabCertificado";
            this.TabCertificado.SelectedIndex = 0;
            this.TabCertificado.Size = new System.Drawing.Size(715, 1750);
            this.TabCertificado.TabIndex = 0;
            this.TabCertificado.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabCertificado_Selected);
            this.TabCertificado.Enter += new System.EventHandler(this.TabCertificado_Enter);
            // 
            // DatosAdmin
            // 
            this.DatosAdmin.BackColor = System.Drawing.SystemColors.Control;
            this.DatosAdmin.Controls.Add(this.gbDeclaracionResponsable);
            this.DatosAdmin.Controls.Add(this.gbDirectorObra);
            this.DatosAdmin.Controls.Add(this.OrgInpescFav);
            this.DatosAdmin.Controls.Add(this.Distribuidora);
            this.DatosAdmin.Controls.Add(this.EmpresaInstaladora);
            this.DatosAdmin.Controls.Add(this.Titular);
            this.DatosAdmin.Controls.Add(this.Instalacion);
            this.DatosAdmin.Location = new System.Drawing.Point(4, 22);
            this.DatosAdmin.Name = "DatosAdmin";
            this.DatosAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.DatosAdmin.Size = new System.Drawing.Size(707, 1724);
            this.DatosAdmin.TabIndex = 0;
            this.DatosAdmin.Text = "Datos administrativos";
            // 
            // gbDeclaracionResponsable
            // 
            this.gbDeclaracionResponsable.Controls.Add(this.checkBoxEx2);
            this.gbDeclaracionResponsable.Controls.Add(this.checkBoxEx1);
            this.gbDeclaracionResponsable.Controls.Add(this.cbDR3);
            this.gbDeclaracionResponsable.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDeclaracionResponsable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDeclaracionResponsable.Location = new System.Drawing.Point(3, 1620);
            this.gbDeclaracionResponsable.Name = "gbDeclaracionResponsable";
            this.gbDeclaracionResponsable.Size = new System.Drawing.Size(701, 134);
            this.gbDeclaracionResponsable.TabIndex = 6;
            this.gbDeclaracionResponsable.TabStop = false;
            this.gbDeclaracionResponsable.Text = "Declaración responsable";
            this.gbDeclaracionResponsable.Visible = false;
            // 
            // checkBoxEx2
            // 
            this.checkBoxEx2.AutoSize = true;
            this.checkBoxEx2.Checked = true;
            this.checkBoxEx2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx2.Controles = new string[0];
            this.checkBoxEx2.Enabled = false;
            this.checkBoxEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEx2.Location = new System.Drawing.Point(16, 75);
            this.checkBoxEx2.Name = "checkBoxEx2";
            this.checkBoxEx2.Size = new System.Drawing.Size(679, 30);
            this.checkBoxEx2.TabIndex = 5;
            this.checkBoxEx2.Text = "Se ha verificado que los equipos y materiales instalados son conformes a las direc" +
    "tivas y reglamentos de aplicación, y que se dispone de la\r\ndocumentación que as" +
    "í lo acredita.";
            this.checkBoxEx2.UseVisualStyleBackColor = true;
            this.checkBoxEx2.XMLOrder = 0;
            this.checkBoxEx2.XmlValue = "S";
            // 
            // checkBoxEx1
            // 
            this.checkBoxEx1.AutoSize = true;
            this.checkBoxEx1.Checked = true;
            this.checkBoxEx1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx1.Controles = new string[0];
            this.checkBoxEx1.Enabled = false;
            this.checkBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEx1.Location = new System.Drawing.Point(16, 17);
            this.checkBoxEx1.Name = "checkBoxEx1";
            this.checkBoxEx1.Size = new System.Drawing.Size(663, 56);
            this.checkBoxEx1.TabIndex = 0;
            this.checkBoxEx1.Text = resources.GetString("checkBoxEx1.Text");
            this.checkBoxEx1.UseVisualStyleBackColor = true;
            this.checkBoxEx1.XMLOrder = 0;
            this.checkBoxEx1.XmlValue = "S";
            // 
            // cbDR3
            // 
            this.cbDR3.AutoSize = true;
            this.cbDR3.Controles = new string[0];
            this.cbDR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDR3.Location = new System.Drawing.Point(16, 109);
            this.cbDR3.Name = "cbDR3";
            this.cbDR3.Size = new System.Drawing.Size(581, 17);
            this.cbDR3.TabIndex = 3;
            this.cbDR3.Text = "Se ha verificado que los sistemas físicos instalados impiden el vertido de la ener" +
    "gía excedentaria a la red (antivertido).";
            this.cbDR3.UseVisualStyleBackColor = true;
            this.cbDR3.XMLOrder = 0;
            this.cbDR3.XmlValue = "N";
            // 
            // gbDirectorObra
            // 
            this.gbDirectorObra.Controls.Add(this.label158);
            this.gbDirectorObra.Controls.Add(this.tbEmailDO);
            this.gbDirectorObra.Controls.Add(this.label160);
            this.gbDirectorObra.Controls.Add(this.tbPuertaDO);
            this.gbDirectorObra.Controls.Add(this.label159);
            this.gbDirectorObra.Controls.Add(this.tbNumeroDO);
            this.gbDirectorObra.Controls.Add(this.label155);
            this.gbDirectorObra.Controls.Add(this.tbNombreViaDO);
            this.gbDirectorObra.Controls.Add(this.label154);
            this.gbDirectorObra.Controls.Add(this.tbTipoViaDO);
            this.gbDirectorObra.Controls.Add(this.label147);
            this.gbDirectorObra.Controls.Add(this.label148);
            this.gbDirectorObra.Controls.Add(this.label156);
            this.gbDirectorObra.Controls.Add(this.tbApellido2DO);
            this.gbDirectorObra.Controls.Add(this.label157);
            this.gbDirectorObra.Controls.Add(this.tbApellido1DO);
            this.gbDirectorObra.Controls.Add(this.label161);
            this.gbDirectorObra.Controls.Add(this.tbMunicipioDO);
            this.gbDirectorObra.Controls.Add(this.label163);
            this.gbDirectorObra.Controls.Add(this.tbCPDO);
            this.gbDirectorObra.Controls.Add(this.label164);
            this.gbDirectorObra.Controls.Add(this.label165);
            this.gbDirectorObra.Controls.Add(this.tbNIFdirectorObra);
            this.gbDirectorObra.Controls.Add(this.label166);
            this.gbDirectorObra.Controls.Add(this.tbNombreDO);
            this.gbDirectorObra.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDirectorObra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDirectorObra.Location = new System.Drawing.Point(3, 1402);
            this.gbDirectorObra.Name = "gbDirectorObra";
            this.gbDirectorObra.Size = new System.Drawing.Size(701, 218);
            this.gbDirectorObra.TabIndex = 5;
            this.gbDirectorObra.TabStop = false;
            this.gbDirectorObra.Text = "Director de obra";
            this.gbDirectorObra.Visible = false;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(13, 189);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(31, 13);
            this.label158.TabIndex = 22;
            this.label158.Text = "email";
            // 
            // tbEmailDO
            // 
            this.tbEmailDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbEmailDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmailDO.Location = new System.Drawing.Point(71, 186);
            this.tbEmailDO.Name = "tbEmailDO";
            this.tbEmailDO.Size = new System.Drawing.Size(413, 20);
            this.tbEmailDO.TabIndex = 23;
            this.tbEmailDO.XmlValue = "";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.Location = new System.Drawing.Point(581, 126);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(38, 13);
            this.label160.TabIndex = 16;
            this.label160.Text = "Puerta";
            // 
            // tbPuertaDO
            // 
            this.tbPuertaDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInteger;
            this.tbPuertaDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPuertaDO.Location = new System.Drawing.Point(626, 123);
            this.tbPuertaDO.MaxLength = 5;
            this.tbPuertaDO.Name = "tbPuertaDO";
            this.tbPuertaDO.Size = new System.Drawing.Size(53, 20);
            this.tbPuertaDO.TabIndex = 17;
            this.tbPuertaDO.XmlValue = "";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(497, 126);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(19, 13);
            this.label159.TabIndex = 14;
            this.label159.Text = "Nº";
            // 
            // tbNumeroDO
            // 
            this.tbNumeroDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInteger;
            this.tbNumeroDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumeroDO.Location = new System.Drawing.Point(522, 123);
            this.tbNumeroDO.MaxLength = 5;
            this.tbNumeroDO.Name = "tbNumeroDO";
            this.tbNumeroDO.Size = new System.Drawing.Size(53, 20);
            this.tbNumeroDO.TabIndex = 15;
            this.tbNumeroDO.XmlValue = "";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.Location = new System.Drawing.Point(193, 126);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(63, 13);
            this.label155.TabIndex = 12;
            this.label155.Text = "Nombre vía";
            // 
            // tbNombreViaDO
            // 
            this.tbNombreViaDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbNombreViaDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNombreViaDO.Location = new System.Drawing.Point(257, 123);
            this.tbNombreViaDO.Name = "tbNombreViaDO";
            this.tbNombreViaDO.Size = new System.Drawing.Size(230, 20);
            this.tbNombreViaDO.TabIndex = 13;
            this.tbNombreViaDO.XmlValue = "";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(19, 126);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(47, 13);
            this.label154.TabIndex = 10;
            this.label154.Text = "Tipo vía";
            // 
            // tbTipoViaDO
            // 
            this.tbTipoViaDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbTipoViaDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTipoViaDO.Location = new System.Drawing.Point(72, 123);
            this.tbTipoViaDO.Name = "tbTipoViaDO";
            this.tbTipoViaDO.Size = new System.Drawing.Size(114, 20);
            this.tbTipoViaDO.TabIndex = 11;
            this.tbTipoViaDO.XmlValue = "";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.Location = new System.Drawing.Point(637, 208);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(0, 13);
            this.label147.TabIndex = 43;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(80, 19);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(0, 13);
            this.label148.TabIndex = 2;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(362, 57);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(53, 13);
            this.label156.TabIndex = 7;
            this.label156.Text = "Apellido 2";
            // 
            // tbApellido2DO
            // 
            this.tbApellido2DO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbApellido2DO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApellido2DO.Location = new System.Drawing.Point(362, 73);
            this.tbApellido2DO.Name = "tbApellido2DO";
            this.tbApellido2DO.Size = new System.Drawing.Size(316, 20);
            this.tbApellido2DO.TabIndex = 8;
            this.tbApellido2DO.XmlValue = "";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.Location = new System.Drawing.Point(16, 57);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(53, 13);
            this.label157.TabIndex = 5;
            this.label157.Text = "Apellido 1";
            // 
            // tbApellido1DO
            // 
            this.tbApellido1DO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbApellido1DO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApellido1DO.Location = new System.Drawing.Point(19, 73);
            this.tbApellido1DO.Name = "tbApellido1DO";
            this.tbApellido1DO.Size = new System.Drawing.Size(319, 20);
            this.tbApellido1DO.TabIndex = 6;
            this.tbApellido1DO.XmlValue = "";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.Location = new System.Drawing.Point(207, 152);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(52, 13);
            this.label161.TabIndex = 20;
            this.label161.Text = "Municipio";
            // 
            // tbMunicipioDO
            // 
            this.tbMunicipioDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbMunicipioDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMunicipioDO.Location = new System.Drawing.Point(265, 149);
            this.tbMunicipioDO.Name = "tbMunicipioDO";
            this.tbMunicipioDO.Size = new System.Drawing.Size(413, 20);
            this.tbMunicipioDO.TabIndex = 21;
            this.tbMunicipioDO.XmlValue = "";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(22, 152);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(27, 13);
            this.label163.TabIndex = 18;
            this.label163.Text = "C.P.";
            // 
            // tbCPDO
            // 
            this.tbCPDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInteger;
            this.tbCPDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCPDO.Location = new System.Drawing.Point(55, 149);
            this.tbCPDO.MaxLength = 5;
            this.tbCPDO.Name = "tbCPDO";
            this.tbCPDO.Size = new System.Drawing.Size(127, 20);
            this.tbCPDO.TabIndex = 19;
            this.tbCPDO.XmlValue = "";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(16, 99);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(49, 13);
            this.label164.TabIndex = 9;
            this.label164.Text = "Domicilio";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new System.Drawing.Point(18, 18);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(52, 13);
            this.label165.TabIndex = 0;
            this.label165.Text = "DNI - NIF";
            // 
            // tbNIFdirectorObra
            // 
            this.tbNIFdirectorObra.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbNIFdirectorObra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNIFdirectorObra.Location = new System.Drawing.Point(21, 34);
            this.tbNIFdirectorObra.Name = "tbNIFdirectorObra";
            this.tbNIFdirectorObra.Size = new System.Drawing.Size(127, 20);
            this.tbNIFdirectorObra.TabIndex = 1;
            this.tbNIFdirectorObra.XmlValue = "";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.Location = new System.Drawing.Point(149, 18);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(119, 13);
            this.label166.TabIndex = 3;
            this.label166.Text = "Nombre o Razón Social";
            // 
            // tbNombreDO
            // 
            this.tbNombreDO.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.tbNombreDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNombreDO.Location = new System.Drawing.Point(152, 34);
            this.tbNombreDO.Name = "tbNombreDO";
            this.tbNombreDO.Size = new System.Drawing.Size(526, 20);
            this.tbNombreDO.TabIndex = 4;
            this.tbNombreDO.XmlValue = "";
            // 
            // OrgInpescFav
            // 
            this.OrgInpescFav.Controls.Add(this.edNumRegIndustOCA);
            this.OrgInpescFav.Controls.Add(this.lbNumRegIndustOCA);
            this.OrgInpescFav.Controls.Add(this.label116);
            this.OrgInpescFav.Controls.Add(this.edInspecFav);
            this.OrgInpescFav.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrgInpescFav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrgInpescFav.Location = new System.Drawing.Point(3, 1285);
            this.OrgInpescFav.Name = "OrgInpescFav";
            this.OrgInpescFav.Size = new System.Drawing.Size(701, 117);
            this.OrgInpescFav.TabIndex = 4;
            this.OrgInpescFav.TabStop = false;
            this.OrgInpescFav.Text = "Organismo de control que efectua inspección favorable";
            // 
            // edNumRegIndustOCA
            // 
            this.edNumRegIndustOCA.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.edNumRegIndustOCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edNumRegIndustOCA.Location = new System.Drawing.Point(19, 82);
            this.edNumRegIndustOCA.Name = "edNumRegIndustOCA";
            this.edNumRegIndustOCA.Size = new System.Drawing.Size(180, 20);
            this.edNumRegIndustOCA.TabIndex = 3;
            this.edNumRegIndustOCA.XmlValue = "";
            // 
            // lbNumRegIndustOCA
            // 
            this.lbNumRegIndustOCA.AutoSize = true;
            this.lbNumRegIndustOCA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegIndustOCA.Location = new System.Drawing.Point(16, 66);
            this.lbNumRegIndustOCA.Name = "lbNumRegIndustOCA";
            this.lbNumRegIndustOCA.Size = new System.Drawing.Size(169, 13);
            this.lbNumRegIndustOCA.TabIndex = 2;
            this.lbNumRegIndustOCA.Text = "Nº de Registro Integrado Industrial";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(16, 23);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(44, 13);
            this.label116.TabIndex = 0;
            this.label116.Text = "Nombre";
            // 
            // edInspecFav
            // 
            this.edInspecFav.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtstring;
            this.edInspecFav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edInspecFav.Location = new System.Drawing.Point(19, 39);
            this.edInspecFav.Name = "edInspecFav";
            this.edInspecFav.Size = new System.Drawing.Size(611, 20);
            this.edInspecFav.TabIndex = 1;
            this.edInspecFav.XmlValue = "";
            // 
            // Distribuidora
            // 
            this.Distribuidora.Controls.Add(this.EmpDistribuidora);
            this.Distribuidora.Controls.Add(this.label42);
            this.Distribuidora.Dock = System.Windows.Forms.DockStyle.Top;
            this.Distribuidora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Distribuidora.Location = new System.Drawing.Point(3, 1215);
            this.Distribuidora.Name = "Distribuidora";
            this.Distribuidora.Size = new System.Drawing.Size(701, 70);
            this.Distribuidora.TabIndex = 3;
            this.Distribuidora.TabStop = false;
            this.Distribuidora.Text = "Empresa distribuidora";
            // 
            // EmpDistribuidora
            // 
            this.EmpDistribuidora.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.value2;
            this.EmpDistribuidora.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.value2;
            this.EmpDistribuidora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmpDistribuidora.FormattingEnabled = true;
            this.EmpDistribuidora.Items.AddRange(new object[] {
            "i-DE Redes Eléctricas inteligentes, S.A.U. (IBERDROLA)",
            "UFD Distribución electricidad, S.A. (NATURGY)",
            "EDISTRIBUCIÓN Redes Digitales, S.L. (ENDESA)"});
            this.EmpDistribuidora.Location = new System.Drawing.Point(19, 39);
            this.EmpDistribuidora.ModoPropiedadValor = false;
            this.EmpDistribuidora.Name = "EmpDistribuidora";
            this.EmpDistribuidora.Size = new System.Drawing.Size(609, 21);
            this.EmpDistribuidora.TabIndex = 1;
            this.EmpDistribuidora.Value = "";
            this.EmpDistribuidora.XMLOrder = 0;
            this.EmpDistribuidora.XmlValue = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(16, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Nombre";
            // 
            // EmpresaInstaladora
            // 
            this.EmpresaInstaladora.Controls.Add(this.label93);
            this.EmpresaInstaladora.Controls.Add(this.label94);
            this.EmpresaInstaladora.Controls.Add(this.Apellido2Instalador);
            this.EmpresaInstaladora.Controls.Add(this.Apellido1Instalador);
            this.EmpresaInstaladora.Controls.Add(this.label92);
            this.EmpresaInstaladora.Controls.Add(this.label91);
            this.EmpresaInstaladora.Controls.Add(this.Apellido2Instaladora);
            this.EmpresaInstaladora.Controls.Add(this.Apellido1Instaladora);
            this.EmpresaInstaladora.Controls.Add(this.label171);
            this.EmpresaInstaladora.Controls.Add(this.tbPortalInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.label172);
            this.EmpresaInstaladora.Controls.Add(this.tbBloqueInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.label173);
            this.EmpresaInstaladora.Controls.Add(this.tbPuertaInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.label174);
            this.EmpresaInstaladora.Controls.Add(this.tbPisoInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.label175);
            this.EmpresaInstaladora.Controls.Add(this.tbEscaleraInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.label177);
            this.EmpresaInstaladora.Controls.Add(this.label178);
            this.EmpresaInstaladora.Controls.Add(this.label179);
            this.EmpresaInstaladora.Controls.Add(this.tbNumeroViaInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.cbTipoViaInstaladora);
            this.EmpresaInstaladora.Controls.Add(this.button2);
            this.EmpresaInstaladora.Controls.Add(this.EdFirma);
            this.EmpresaInstaladora.Controls.Add(this.label129);
            this.EmpresaInstaladora.Controls.Add(this.label125);
            this.EmpresaInstaladora.Controls.Add(this.NumRegIndust);
            this.EmpresaInstaladora.Controls.Add(this.label124);
            this.EmpresaInstaladora.Controls.Add(this.edDNIInstalador);
            this.EmpresaInstaladora.Controls.Add(this.label123);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
