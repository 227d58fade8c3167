/*
 * Builds the certificate control's designer layout by creating its controls, configuring the tabs
 * and first groups, then calling four further setup parts in order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;


using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
	/// <summary>
	/// UserControl class for CertificadoPag.
	/// </summary>
	public partial class CertificadoPag : System.Windows.Forms.UserControl, ISofiaConsitente
	{

		/// <summary>
		/// Suspending layout on each container before setting sizes and positions keeps WinForms
		/// from recomputing layout after every change.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.TabCertificado = new System.Windows.Forms.TabControl();
			this.DatosAdmin = new System.Windows.Forms.TabPage();
			this.OrgInpescFav = new System.Windows.Forms.GroupBox();
			this.label116 = new System.Windows.Forms.Label();
			this.edInspecFav = new Sofia.VisualClassLibrary.TextBoxEx();
			this.Distribuidora = new System.Windows.Forms.GroupBox();
			this.label42 = new System.Windows.Forms.Label();
			this.EmpDistribuidora = new Sofia.VisualClassLibrary.TextBoxEx();
			this.EmpresaInstaladora = new System.Windows.Forms.GroupBox();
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
			this.BtCopiar = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.labelNifRepre = new System.Windows.Forms.Label();
			this.LabTitularNif = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.DNITitularRespresentante = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label26 = new System.Windows.Forms.Label();
			this.RepresentanteTitular = new Sofia.VisualClassLibrary.TextBoxEx();
			this.Notificaciones = new System.Windows.Forms.GroupBox();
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
			this.TabDatosTecnicos = new System.Windows.Forms.TabPage();
			this.DatosTecnicos = new System.Windows.Forms.FlowLayoutPanel();
			this.UsoInstalacion = new System.Windows.Forms.GroupBox();
			this.LabObs = new System.Windows.Forms.Label();
			this.ObsUsoIndustrial = new Sofia.VisualClassLibrary.TextBoxEx();
			this.CBIndustrial = new Sofia.VisualClassLibrary.CheckBoxEx();
			this.LabTipo = new System.Windows.Forms.Label();
			this.Tipo = new Sofia.VisualClassLibrary.TextBoxEx();
			this.Caracteristicas = new System.Windows.Forms.GroupBox();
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
			this.label52 = new System.Windows.Forms.Label();
			this.Situacion = new Sofia.VisualClassLibrary.ComboBoxEx();
			this.label51 = new System.Windows.Forms.Label();
			this.Contadores = new Sofia.VisualClassLibrary.ComboBoxEx();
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
			this.CertificadoEmpresa = new System.Windows.Forms.GroupBox();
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
			this.DatosCalculos = new System.Windows.Forms.TabPage();
			this.PuestaATierra = new System.Windows.Forms.GroupBox();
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
			this.label89 = new System.Windows.Forms.Label();
			this.CbPorderCorte = new Sofia.VisualClassLibrary.ComboBoxEx();
			this.label69 = new System.Windows.Forms.Label();
			this.CbPotencia = new Sofia.VisualClassLibrary.ComboBoxEx();
			this.label66 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.TensionLinea = new Sofia.VisualClassLibrary.ComboBoxEx();
			this.Amperaje = new Sofia.VisualClassLibrary.ComboBoxEx();
			this.PrevCargas = new System.Windows.Forms.TabPage();
			this.GBPresupuesto = new System.Windows.Forms.GroupBox();
			this.label91 = new System.Windows.Forms.Label();
			this.LabTotalPresu = new System.Windows.Forms.Label();
			this.GridPresupuesto = new System.Windows.Forms.DataGridView();
			this.Desglose = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PuestaTierra = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PuntoMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DerivIndv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InstInterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Otros = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GbOtrasInstInd = new System.Windows.Forms.GroupBox();
			this.label120 = new System.Windows.Forms.Label();
			this.LabTotalPrevIndAgra = new System.Windows.Forms.Label();
			this.GridInsInd = new System.Windows.Forms.DataGridView();
			this.InstaInd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotPrevFuerza = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotenPrevAlum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotPrevOtrInsta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotPrevTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MenuEliminacionLinea = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.EliminarLinea = new System.Windows.Forms.ToolStripMenuItem();
			this.LocComerciales = new System.Windows.Forms.GroupBox();
			this.label115 = new System.Windows.Forms.Label();
			this.LabTotalLocOfInd = new System.Windows.Forms.Label();
			this.GridLocOfInd = new System.Windows.Forms.DataGridView();
			this.InstalacionLoc = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotRealCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SuperficieTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotOtrosSistemas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PotenciaTotalLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GbGaraje = new System.Windows.Forms.GroupBox();
			this.label118 = new System.Windows.Forms.Label();
			this.LabTotPrevGaraje = new System.Windows.Forms.Label();
			this.label117 = new System.Windows.Forms.Label();
			this.TotGarVNat = new System.Windows.Forms.Label();
			this.TotVForzada = new System.Windows.Forms.Label();
			this.PotOtrosSisVForzada = new Sofia.VisualClassLibrary.TextBoxEx();
			this.SupTotalVForzada = new Sofia.VisualClassLibrary.TextBoxEx();
			this.PotRealCalcVForzada = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label114 = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.label112 = new System.Windows.Forms.Label();
			this.PotOtrosSisVNatura = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label111 = new System.Windows.Forms.Label();
			this.PotSupTotalVNatura = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label109 = new System.Windows.Forms.Label();
			this.PotRealCalculoVNatural = new Sofia.VisualClassLibrary.TextBoxEx();
			this.ServGenerales = new System.Windows.Forms.GroupBox();
			this.LabTotalSerGenerales = new System.Windows.Forms.Label();
			this.label110 = new System.Windows.Forms.Label();
			this.label108 = new System.Windows.Forms.Label();
			this.OtrosRITI = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label107 = new System.Windows.Forms.Label();
			this.Pisicinas = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label106 = new System.Windows.Forms.Label();
			this.Alumbrado = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label103 = new System.Windows.Forms.Label();
			this.GruposPresion = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label99 = new System.Windows.Forms.Label();
			this.FrioCalor = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label95 = new System.Windows.Forms.Label();
			this.PotAscensores = new Sofia.VisualClassLibrary.TextBoxEx();
			this.Viviendas = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.LabelNocturnaTotal = new System.Windows.Forms.Label();
			this.NocturnasCoefSimul = new System.Windows.Forms.Label();
			this.LabelMediaNocturna = new System.Windows.Forms.Label();
			this.GridViviendaTarifaNocturna = new System.Windows.Forms.DataGridView();
			this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LabCargaTotalViviendas = new System.Windows.Forms.Label();
			this.label105 = new System.Windows.Forms.Label();
			this.LabelCoefSimul = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.MediaVivElevBas = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this.GridViviendaBasicaElevada = new System.Windows.Forms.DataGridView();
			this.TipoViv = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Potencia = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
			this.Nviv = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ResuCarg = new System.Windows.Forms.GroupBox();
			this.Totales = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label104 = new System.Windows.Forms.Label();
			this.TotalGaraje = new System.Windows.Forms.Label();
			this.label102 = new System.Windows.Forms.Label();
			this.TotalOtras = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.TotalLocOfic = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.TotalSg = new System.Windows.Forms.Label();
			this.label96 = new System.Windows.Forms.Label();
			this.TotalViviendas = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.ResBloque = new System.Windows.Forms.GroupBox();
			this.label93 = new System.Windows.Forms.Label();
			this.LocBloq = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label92 = new System.Windows.Forms.Label();
			this.VivBloque = new Sofia.VisualClassLibrary.TextBoxEx();
			this.LAbelFontParentGrid = new System.Windows.Forms.Label();
			this.PlantasBloque = new Sofia.VisualClassLibrary.TextBoxEx();
			this.TensionDeAlimentacion = new System.Windows.Forms.GroupBox();
			this.Tension230400 = new Sofia.VisualClassLibrary.RadioButtonEx();
			this.Tension127230 = new Sofia.VisualClassLibrary.RadioButtonEx();
			this.comboBoxColumnEx1 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label119 = new System.Windows.Forms.Label();
			this.edPortal = new Sofia.VisualClassLibrary.TextBoxEx();
			this.label121 = new System.Windows.Forms.Label();
			this.edBloque = new Sofia.VisualClassLibrary.TextBoxEx();
			this.helpSisConMasas = new HelpButtom();
			this.helpButtom2 = new HelpButtom();
			this.HelpBtBTV = new HelpButtom();
			this.helpButtom1 = new HelpButtom();
			this.HelpCaida = new HelpButtom();
			this.helpITCBT20 = new HelpButtom();
			this.helpButtom3 = new HelpButtom();
			this.TabCertificado.SuspendLayout();
			this.DatosAdmin.SuspendLayout();
			this.OrgInpescFav.SuspendLayout();
			this.Distribuidora.SuspendLayout();
			this.EmpresaInstaladora.SuspendLayout();
			this.CategoriaInstalador.SuspendLayout();
			this.CategoriaEmpresa.SuspendLayout();
			this.Titular.SuspendLayout();
			this.Notificaciones.SuspendLayout();
			this.Instalacion.SuspendLayout();
			this.TabDatosTecnicos.SuspendLayout();
			this.DatosTecnicos.SuspendLayout();
			this.UsoInstalacion.SuspendLayout();
			this.Caracteristicas.SuspendLayout();
			this.CertificadoEmpresa.SuspendLayout();
			this.ObsercionesCertificado.SuspendLayout();
			this.DatosCalculos.SuspendLayout();
			this.PuestaATierra.SuspendLayout();
			this.SeccioProtecciones.SuspendLayout();
			this.Longitud.SuspendLayout();
			this.CalculoTipoInstalacion.SuspendLayout();
			this.PanelCable.SuspendLayout();
			this.DatosEsquema.SuspendLayout();
			this.PrevCargas.SuspendLayout();
			this.GBPresupuesto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridPresupuesto)).BeginInit();
			this.GbOtrasInstInd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridInsInd)).BeginInit();
			this.MenuEliminacionLinea.SuspendLayout();
			this.LocComerciales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridLocOfInd)).BeginInit();
			this.GbGaraje.SuspendLayout();
			this.ServGenerales.SuspendLayout();
			this.Viviendas.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridViviendaTarifaNocturna)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridViviendaBasicaElevada)).BeginInit();
			this.ResuCarg.SuspendLayout();
			this.ResBloque.SuspendLayout();
			this.TensionDeAlimentacion.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabCertificado
			// 
			this.TabCertificado.Controls.Add(this.DatosAdmin);
			this.TabCertificado.Controls.Add(this.TabDatosTecnicos);
			this.TabCertificado.Controls.Add(this.DatosCalculos);
			this.TabCertificado.Controls.Add(this.PrevCargas);
			this.TabCertificado.HotTrack = true;
			this.TabCertificado.ItemSize = new System.Drawing.Size(112, 18);
			this.TabCertificado.Location = new System.Drawing.Point(0, 0);
			this.TabCertificado.Name = "TabCertificado";
			this.TabCertificado.SelectedIndex = 0;
			this.TabCertificado.Size = new System.Drawing.Size(715, 1482);
			this.TabCertificado.TabIndex = 0;
			this.TabCertificado.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabCertificado_Selected);
			this.TabCertificado.Enter += new System.EventHandler(this.TabCertificado_Enter);
			// 
			// DatosAdmin
			// 
			this.DatosAdmin.BackColor = System.Drawing.SystemColors.Control;
			this.DatosAdmin.Controls.Add(this.OrgInpescFav);
			this.DatosAdmin.Controls.Add(this.Distribuidora);
			this.DatosAdmin.Controls.Add(this.EmpresaInstaladora);
			this.DatosAdmin.Controls.Add(this.Titular);
			this.DatosAdmin.Controls.Add(this.Instalacion);
			this.DatosAdmin.Location = new System.Drawing.Point(4, 22);
			this.DatosAdmin.Name = "DatosAdmin";
			this.DatosAdmin.Padding = new System.Windows.Forms.Padding(3);
			this.DatosAdmin.Size = new System.Drawing.Size(707, 1456);
			this.DatosAdmin.TabIndex = 0;
			this.DatosAdmin.Text = "Datos administrativos";
			// 
			// OrgInpescFav
			// 
			this.OrgInpescFav.Controls.Add(this.label116);
			this.OrgInpescFav.Controls.Add(this.edInspecFav);
			this.OrgInpescFav.Dock = System.Windows.Forms.DockStyle.Top;
			this.OrgInpescFav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OrgInpescFav.Location = new System.Drawing.Point(3, 1056);
			this.OrgInpescFav.Name = "OrgInpescFav";
			this.OrgInpescFav.Size = new System.Drawing.Size(701, 70);
			this.OrgInpescFav.TabIndex = 4;
			this.OrgInpescFav.TabStop = false;
			this.OrgInpescFav.Text = "Organismo de control que efectua inspección favorable";
			this.OrgInpescFav.Enter += new System.EventHandler(this.OrgInpescFav_Enter);
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label116.Location = new System.Drawing.Point(16, 23);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(44, 13);
			this.label116.TabIndex = 21;
			this.label116.Text = "Nombre";
			// 
			// edInspecFav
			// 
			this.edInspecFav.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.edInspecFav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edInspecFav.Location = new System.Drawing.Point(19, 39);
			this.edInspecFav.Name = "edInspecFav";
			this.edInspecFav.Size = new System.Drawing.Size(611, 20);
			this.edInspecFav.TabIndex = 20;
			this.edInspecFav.XmlValue = "";
			// 
			// Distribuidora
			// 
			this.Distribuidora.Controls.Add(this.label42);
			this.Distribuidora.Controls.Add(this.EmpDistribuidora);
			this.Distribuidora.Dock = System.Windows.Forms.DockStyle.Top;
			this.Distribuidora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Distribuidora.Location = new System.Drawing.Point(3, 986);
			this.Distribuidora.Name = "Distribuidora";
			this.Distribuidora.Size = new System.Drawing.Size(701, 70);
			this.Distribuidora.TabIndex = 3;
			this.Distribuidora.TabStop = false;
			this.Distribuidora.Text = "Empresa distribuidora";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label42.Location = new System.Drawing.Point(16, 23);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(44, 13);
			this.label42.TabIndex = 21;
			this.label42.Text = "Nombre";
			// 
			// EmpDistribuidora
			// 
			this.EmpDistribuidora.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.EmpDistribuidora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmpDistribuidora.Location = new System.Drawing.Point(19, 39);
			this.EmpDistribuidora.Name = "EmpDistribuidora";
			this.EmpDistribuidora.Size = new System.Drawing.Size(611, 20);
			this.EmpDistribuidora.TabIndex = 20;
			this.EmpDistribuidora.XmlValue = "";
			// 
			// EmpresaInstaladora
			// 
			this.EmpresaInstaladora.Controls.Add(this.FecCaducaCertiInatalador);
			this.EmpresaInstaladora.Controls.Add(this.BtGuardar);
			this.EmpresaInstaladora.Controls.Add(this.label41);
			this.EmpresaInstaladora.Controls.Add(this.label40);
			this.EmpresaInstaladora.Controls.Add(this.FecCaducaCertiEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.BtPath);
			this.EmpresaInstaladora.Controls.Add(this.PathFilesInstaladora);
			this.EmpresaInstaladora.Controls.Add(this.label39);
			this.EmpresaInstaladora.Controls.Add(this.ObsEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label38);
			this.EmpresaInstaladora.Controls.Add(this.CategoriaInstalador);
			this.EmpresaInstaladora.Controls.Add(this.CategoriaEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.btEmpresaInstaladora);
			this.EmpresaInstaladora.Controls.Add(this.label36);
			this.EmpresaInstaladora.Controls.Add(this.NumCertificadoInstalador);
			this.EmpresaInstaladora.Controls.Add(this.label37);
			this.EmpresaInstaladora.Controls.Add(this.NombreInstalador);
			this.EmpresaInstaladora.Controls.Add(this.label29);
			this.EmpresaInstaladora.Controls.Add(this.EmailEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label30);
			this.EmpresaInstaladora.Controls.Add(this.FaxEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label31);
			this.EmpresaInstaladora.Controls.Add(this.TelfEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label32);
			this.EmpresaInstaladora.Controls.Add(this.MunicipioEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.DomicilioEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label33);
			this.EmpresaInstaladora.Controls.Add(this.ProvinciaEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label34);
			this.EmpresaInstaladora.Controls.Add(this.CPEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label35);
			this.EmpresaInstaladora.Controls.Add(this.label27);
			this.EmpresaInstaladora.Controls.Add(this.NumCertificadoEmpresa);
			this.EmpresaInstaladora.Controls.Add(this.label28);
			this.EmpresaInstaladora.Controls.Add(this.NombreInstaladora);
			this.EmpresaInstaladora.Dock = System.Windows.Forms.DockStyle.Top;
			this.EmpresaInstaladora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmpresaInstaladora.Location = new System.Drawing.Point(3, 577);
			this.EmpresaInstaladora.Name = "EmpresaInstaladora";
			this.EmpresaInstaladora.Size = new System.Drawing.Size(701, 409);
			this.EmpresaInstaladora.TabIndex = 2;
			this.EmpresaInstaladora.TabStop = false;
			this.EmpresaInstaladora.Text = "Empresa Instaladora";
			this.EmpresaInstaladora.Leave += new System.EventHandler(this.EmpresaInstaladora_Leave);
			// 
			// FecCaducaCertiInatalador
			// 
			this.FecCaducaCertiInatalador.CustomFormat = "dd'/'MM'/'yyyy";
			this.FecCaducaCertiInatalador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FecCaducaCertiInatalador.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.FecCaducaCertiInatalador.Location = new System.Drawing.Point(566, 79);
			this.FecCaducaCertiInatalador.Name = "FecCaducaCertiInatalador";
			this.FecCaducaCertiInatalador.Size = new System.Drawing.Size(108, 20);
			this.FecCaducaCertiInatalador.TabIndex = 65;
			this.FecCaducaCertiInatalador.Value = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
			this.FecCaducaCertiInatalador.XmlValue = "05/08/2009";
			// 
			// BtGuardar
			// 
			this.BtGuardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtGuardar.Location = new System.Drawing.Point(599, 281);
			this.BtGuardar.Name = "BtGuardar";
			this.BtGuardar.Size = new System.Drawing.Size(75, 23);
			this.BtGuardar.TabIndex = 64;
			this.BtGuardar.TabStop = false;
			this.BtGuardar.Text = "Guardar...";
			this.BtGuardar.UseVisualStyleBackColor = true;
			this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.Location = new System.Drawing.Point(563, 63);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(111, 13);
			this.label41.TabIndex = 63;
			this.label41.Text = "Caducidad Certificado";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.Location = new System.Drawing.Point(563, 24);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(111, 13);
			this.label40.TabIndex = 62;
			this.label40.Text = "Caducidad Certificado";
			// 
			// FecCaducaCertiEmpresa
			// 
			this.FecCaducaCertiEmpresa.CustomFormat = "dd'/'MM'/'yyyy";
			this.FecCaducaCertiEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FecCaducaCertiEmpresa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.FecCaducaCertiEmpresa.Location = new System.Drawing.Point(566, 40);
			this.FecCaducaCertiEmpresa.Name = "FecCaducaCertiEmpresa";
			this.FecCaducaCertiEmpresa.Size = new System.Drawing.Size(108, 20);
			this.FecCaducaCertiEmpresa.TabIndex = 21;
			this.FecCaducaCertiEmpresa.Value = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
			this.FecCaducaCertiEmpresa.XmlValue = "05/08/2009";
			// 
			// BtPath
			// 
			this.BtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtPath.Location = new System.Drawing.Point(636, 358);
			this.BtPath.Name = "BtPath";
			this.BtPath.Size = new System.Drawing.Size(36, 23);
			this.BtPath.TabIndex = 59;
			this.BtPath.TabStop = false;
			this.BtPath.Text = "...";
			this.BtPath.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.BtPath.UseVisualStyleBackColor = true;
			this.BtPath.Click += new System.EventHandler(this.BtPath_Click);
			// 
			// PathFilesInstaladora
			// 
			this.PathFilesInstaladora.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.PathFilesInstaladora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PathFilesInstaladora.Location = new System.Drawing.Point(19, 361);
			this.PathFilesInstaladora.Name = "PathFilesInstaladora";
			this.PathFilesInstaladora.Size = new System.Drawing.Size(611, 20);
			this.PathFilesInstaladora.TabIndex = 46;
			this.PathFilesInstaladora.XmlValue = "";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label39.Location = new System.Drawing.Point(16, 345);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(235, 13);
			this.label39.TabIndex = 57;
			this.label39.Text = "Documento pdf Instalador / Empresa instaladora";
			// 
			// ObsEmpresa
			// 
			this.ObsEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.ObsEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ObsEmpresa.Location = new System.Drawing.Point(19, 310);
			this.ObsEmpresa.Name = "ObsEmpresa";
			this.ObsEmpresa.Size = new System.Drawing.Size(659, 20);
			this.ObsEmpresa.TabIndex = 45;
			this.ObsEmpresa.XmlValue = "";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label38.Location = new System.Drawing.Point(16, 294);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(78, 13);
			this.label38.TabIndex = 55;
			this.label38.Text = "Observaciones";
			// 
			// CategoriaInstalador
			// 
			this.CategoriaInstalador.Controls.Add(this.CBMod8);
			this.CategoriaInstalador.Controls.Add(this.CBMod7);
			this.CategoriaInstalador.Controls.Add(this.CBMod6);
			this.CategoriaInstalador.Controls.Add(this.CBMod5);
			this.CategoriaInstalador.Controls.Add(this.CBMod4);
			this.CategoriaInstalador.Controls.Add(this.CBMod3);
			this.CategoriaInstalador.Controls.Add(this.CBMod2);
			this.CategoriaInstalador.Controls.Add(this.CBMod1);
			this.CategoriaInstalador.Controls.Add(this.CatEspInta);
			this.CategoriaInstalador.Controls.Add(this.CatInstaBasica);
			this.CategoriaInstalador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CategoriaInstalador.Location = new System.Drawing.Point(309, 108);
			this.CategoriaInstalador.Name = "CategoriaInstalador";
			this.CategoriaInstalador.Size = new System.Drawing.Size(365, 63);
			this.CategoriaInstalador.TabIndex = 26;
			this.CategoriaInstalador.TabStop = false;
			this.CategoriaInstalador.Text = "Categoría y especialidad del instalador";
			// 
			// CBMod8
			// 
			this.CBMod8.AutoSize = true;
			this.CBMod8.Controles = new string[0];
			this.CBMod8.Location = new System.Drawing.Point(306, 43);
			this.CBMod8.Name = "CBMod8";
			this.CBMod8.Size = new System.Drawing.Size(41, 17);
			this.CBMod8.TabIndex = 9;
			this.CBMod8.Text = "M8";
			this.CBMod8.UseVisualStyleBackColor = true;
			this.CBMod8.XMLOrder = 0;
			this.CBMod8.XmlValue = "N";
			// 
			// CBMod7
			// 
			this.CBMod7.AutoSize = true;
			this.CBMod7.Controles = new string[0];
			this.CBMod7.Location = new System.Drawing.Point(259, 43);
			this.CBMod7.Name = "CBMod7";
			this.CBMod7.Size = new System.Drawing.Size(41, 17);
			this.CBMod7.TabIndex = 8;
			this.CBMod7.Text = "M7";
			this.CBMod7.UseVisualStyleBackColor = true;
			this.CBMod7.XMLOrder = 0;
			this.CBMod7.XmlValue = "N";
			// 
			// CBMod6
			// 
			this.CBMod6.AutoSize = true;
			this.CBMod6.Controles = new string[0];
			this.CBMod6.Location = new System.Drawing.Point(212, 43);
			this.CBMod6.Name = "CBMod6";
			this.CBMod6.Size = new System.Drawing.Size(41, 17);
			this.CBMod6.TabIndex = 7;
			this.CBMod6.Text = "M6";
			this.CBMod6.UseVisualStyleBackColor = true;
			this.CBMod6.XMLOrder = 0;
			this.CBMod6.XmlValue = "N";
			// 
			// CBMod5
			// 
			this.CBMod5.AutoSize = true;
			this.CBMod5.Controles = new string[0];
			this.CBMod5.Location = new System.Drawing.Point(171, 43);
			this.CBMod5.Name = "CBMod5";
			this.CBMod5.Size = new System.Drawing.Size(41, 17);
			this.CBMod5.TabIndex = 6;
			this.CBMod5.Text = "M5";
			this.CBMod5.UseVisualStyleBackColor = true;
			this.CBMod5.XMLOrder = 0;
			this.CBMod5.XmlValue = "N";
			// 
			// CBMod4
			// 
			this.CBMod4.AutoSize = true;
			this.CBMod4.Controles = new string[0];
			this.CBMod4.Location = new System.Drawing.Point(131, 43);
			this.CBMod4.Name = "CBMod4";
			this.CBMod4.Size = new System.Drawing.Size(41, 17);
			this.CBMod4.TabIndex = 5;
			this.CBMod4.Text = "M4";
			this.CBMod4.UseVisualStyleBackColor = true;
			this.CBMod4.XMLOrder = 0;
			this.CBMod4.XmlValue = "N";
			// 
			// CBMod3
			// 
			this.CBMod3.AutoSize = true;
			this.CBMod3.Controles = new string[0];
			this.CBMod3.Location = new System.Drawing.Point(94, 43);
			this.CBMod3.Name = "CBMod3";
			this.CBMod3.Size = new System.Drawing.Size(41, 17);
			this.CBMod3.TabIndex = 4;
			this.CBMod3.Text = "M3";
			this.CBMod3.UseVisualStyleBackColor = true;
			this.CBMod3.XMLOrder = 0;
			this.CBMod3.XmlValue = "N";
			// 
			// CBMod2
			// 
			this.CBMod2.AutoSize = true;
			this.CBMod2.Controles = new string[0];
			this.CBMod2.Location = new System.Drawing.Point(54, 43);
			this.CBMod2.Name = "CBMod2";
			this.CBMod2.Size = new System.Drawing.Size(41, 17);
			this.CBMod2.TabIndex = 3;
			this.CBMod2.Text = "M2";
			this.CBMod2.UseVisualStyleBackColor = true;
			this.CBMod2.XMLOrder = 0;
			this.CBMod2.XmlValue = "N";
			// 
			// CBMod1
			// 
			this.CBMod1.AutoSize = true;
			this.CBMod1.Controles = new string[0];
			this.CBMod1.Location = new System.Drawing.Point(18, 43);
			this.CBMod1.Name = "CBMod1";
			this.CBMod1.Size = new System.Drawing.Size(41, 17);
			this.CBMod1.TabIndex = 2;
			this.CBMod1.Text = "M1";
			this.CBMod1.UseVisualStyleBackColor = true;
			this.CBMod1.XMLOrder = 0;
			this.CBMod1.XmlValue = "N";
			// 
			// CatEspInta
			// 
			this.CatEspInta.AutoSize = true;
			this.CatEspInta.Checked = true;
			this.CatEspInta.Location = new System.Drawing.Point(181, 19);
			this.CatEspInta.Name = "CatEspInta";
			this.CatEspInta.Size = new System.Drawing.Size(81, 17);
			this.CatEspInta.TabIndex = 1;
			this.CatEspInta.TabStop = true;
			this.CatEspInta.Text = "Especialista";
			this.CatEspInta.UseVisualStyleBackColor = true;
			this.CatEspInta.Value = "E";
			this.CatEspInta.XmlNode = "CategoriaInstalador";
			this.CatEspInta.XmlValue = "E";
			this.CatEspInta.CheckedChanged += new System.EventHandler(this.CatEspInta_CheckedChanged);
			// 
			// CatInstaBasica
			// 
			this.CatInstaBasica.AutoSize = true;
			this.CatInstaBasica.Location = new System.Drawing.Point(102, 19);
			this.CatInstaBasica.Name = "CatInstaBasica";
			this.CatInstaBasica.Size = new System.Drawing.Size(57, 17);
			this.CatInstaBasica.TabIndex = 0;
			this.CatInstaBasica.Text = "Básica";
			this.CatInstaBasica.UseVisualStyleBackColor = true;
			this.CatInstaBasica.Value = "B";
			this.CatInstaBasica.XmlNode = "CategoriaInstalador";
			this.CatInstaBasica.XmlValue = "E";
			this.CatInstaBasica.CheckedChanged += new System.EventHandler(this.CatEspInta_CheckedChanged);
			// 
			// CategoriaEmpresa
			// 
			this.CategoriaEmpresa.Controls.Add(this.RBEspecialista);
			this.CategoriaEmpresa.Controls.Add(this.RBBasica);
			this.CategoriaEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CategoriaEmpresa.Location = new System.Drawing.Point(19, 108);
			this.CategoriaEmpresa.Name = "CategoriaEmpresa";
			this.CategoriaEmpresa.Size = new System.Drawing.Size(269, 63);
			this.CategoriaEmpresa.TabIndex = 25;
			this.CategoriaEmpresa.TabStop = false;
			this.CategoriaEmpresa.Text = "Categoría y especialidad de la empresa instaladora";
			// 
			// RBEspecialista
			// 
			this.RBEspecialista.AutoSize = true;
			this.RBEspecialista.Checked = true;
			this.RBEspecialista.Location = new System.Drawing.Point(99, 40);
			this.RBEspecialista.Name = "RBEspecialista";
			this.RBEspecialista.Size = new System.Drawing.Size(81, 17);
			this.RBEspecialista.TabIndex = 1;
			this.RBEspecialista.TabStop = true;
			this.RBEspecialista.Text = "Especialista";
			this.RBEspecialista.UseVisualStyleBackColor = true;
			this.RBEspecialista.Value = "E";
			this.RBEspecialista.XmlNode = "CategoriaEmpresa";
			this.RBEspecialista.XmlValue = "E";
			// 
			// RBBasica
			// 
			this.RBBasica.AutoSize = true;
			this.RBBasica.Location = new System.Drawing.Point(99, 17);
			this.RBBasica.Name = "RBBasica";
			this.RBBasica.Size = new System.Drawing.Size(57, 17);
			this.RBBasica.TabIndex = 0;
			this.RBBasica.Text = "Básica";
			this.RBBasica.UseVisualStyleBackColor = true;
			this.RBBasica.Value = "B";
			this.RBBasica.XmlNode = "CategoriaEmpresa";
			this.RBBasica.XmlValue = "E";
			// 
			// btEmpresaInstaladora
			// 
			this.btEmpresaInstaladora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btEmpresaInstaladora.Location = new System.Drawing.Point(599, 252);
			this.btEmpresaInstaladora.Name = "btEmpresaInstaladora";
			this.btEmpresaInstaladora.Size = new System.Drawing.Size(75, 23);
			this.btEmpresaInstaladora.TabIndex = 50;
			this.btEmpresaInstaladora.TabStop = false;
			this.btEmpresaInstaladora.Text = "Buscar...";
			this.btEmpresaInstaladora.UseVisualStyleBackColor = true;
			this.btEmpresaInstaladora.Click += new System.EventHandler(this.btEmpresaInstaladora_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.Location = new System.Drawing.Point(430, 63);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(121, 13);
			this.label36.TabIndex = 49;
			this.label36.Text = "Nº Certificado Instalador";
			// 
			// NumCertificadoInstalador
			// 
			this.NumCertificadoInstalador.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.NumCertificadoInstalador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NumCertificadoInstalador.Location = new System.Drawing.Point(433, 79);
			this.NumCertificadoInstalador.Name = "NumCertificadoInstalador";
			this.NumCertificadoInstalador.Size = new System.Drawing.Size(127, 20);
			this.NumCertificadoInstalador.TabIndex = 23;
			this.NumCertificadoInstalador.XmlValue = "";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(16, 63);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(110, 13);
			this.label37.TabIndex = 47;
			this.label37.Text = "Nombre del Instalador";
			// 
			// NombreInstalador
			// 
			this.NombreInstalador.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.NombreInstalador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NombreInstalador.Location = new System.Drawing.Point(19, 82);
			this.NombreInstalador.Name = "NombreInstalador";
			this.NombreInstalador.Size = new System.Drawing.Size(408, 20);
			this.NombreInstalador.TabIndex = 22;
			this.NombreInstalador.XmlValue = "";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(393, 263);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(34, 13);
			this.label29.TabIndex = 45;
			this.label29.Text = "e-mail";
			// 
			// EmailEmpresa
			// 
			this.EmailEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.EmailEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EmailEmpresa.Location = new System.Drawing.Point(433, 260);
			this.EmailEmpresa.Name = "EmailEmpresa";
			this.EmailEmpresa.Size = new System.Drawing.Size(151, 20);
			this.EmailEmpresa.TabIndex = 44;
			this.EmailEmpresa.XmlValue = "";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(208, 263);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(24, 13);
			this.label30.TabIndex = 43;
			this.label30.Text = "Fax";
			// 
			// FaxEmpresa
			// 
			this.FaxEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.FaxEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FaxEmpresa.Location = new System.Drawing.Point(265, 260);
			this.FaxEmpresa.Name = "FaxEmpresa";
			this.FaxEmpresa.Size = new System.Drawing.Size(114, 20);
			this.FaxEmpresa.TabIndex = 42;
			this.FaxEmpresa.XmlValue = "";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.Location = new System.Drawing.Point(18, 263);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(49, 13);
			this.label31.TabIndex = 41;
			this.label31.Text = "Teléfono";
			// 
			// TelfEmpresa
			// 
			this.TelfEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.TelfEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TelfEmpresa.Location = new System.Drawing.Point(75, 260);
			this.TelfEmpresa.Name = "TelfEmpresa";
			this.TelfEmpresa.Size = new System.Drawing.Size(114, 20);
			this.TelfEmpresa.TabIndex = 40;
			this.TelfEmpresa.XmlValue = "";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new System.Drawing.Point(207, 229);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(52, 13);
			this.label32.TabIndex = 39;
			this.label32.Text = "Municipio";
			// 
			// MunicipioEmpresa
			// 
			this.MunicipioEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.MunicipioEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MunicipioEmpresa.Location = new System.Drawing.Point(265, 226);
			this.MunicipioEmpresa.Name = "MunicipioEmpresa";
			this.MunicipioEmpresa.Size = new System.Drawing.Size(413, 20);
			this.MunicipioEmpresa.TabIndex = 38;
			this.MunicipioEmpresa.XmlValue = "";
			// 
			// DomicilioEmpresa
			// 
			this.DomicilioEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.DomicilioEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DomicilioEmpresa.Location = new System.Drawing.Point(19, 200);
			this.DomicilioEmpresa.Name = "DomicilioEmpresa";
			this.DomicilioEmpresa.Size = new System.Drawing.Size(526, 20);
			this.DomicilioEmpresa.TabIndex = 33;
			this.DomicilioEmpresa.XmlValue = "";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new System.Drawing.Point(18, 229);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(51, 13);
			this.label33.TabIndex = 37;
			this.label33.Text = "Provincia";
			// 
			// ProvinciaEmpresa
			// 
			this.ProvinciaEmpresa.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
			this.ProvinciaEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProvinciaEmpresa.Location = new System.Drawing.Point(75, 226);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
