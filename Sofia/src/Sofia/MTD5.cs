	/*
	 * Builds five circuit grids that share one set of edit handlers, plus input panels.
	 */
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Sofia.VisualClassLibrary;
	using Sofia.Properties;

	namespace Sofia
	{
		public partial class MTD5 : UserControl, ISofiaConsitente, IGrid
		{
			/// <summary>
			/// Number, area and power boxes recompute totals on each TextChanged.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				this.ResumenCircuitos = new System.Windows.Forms.GroupBox();
				this.GridCircuitos = new System.Windows.Forms.DataGridView();
				this.Circuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.UsoAlumbrado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.Tension = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Intensidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Potencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ConducSeccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Seccion = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.CaidaTension = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Material = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.TensiAisla = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Tipo = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Potmx = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.PTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.TiposServGen = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Forar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.SeccConduc = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Dia = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.TipoAislaCircuitoInterno = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.CaidaTensionPorCen = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.CosCirInter = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.COL_TIPUSINTE = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_CarSimulInt = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Col_CondInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColConNeutrInt = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ColProctInter = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_DiferencialInter = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.PotenciaReceptores = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.FactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.IntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.CaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.IntensidadCortocircuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.MenuEliminacionLinea = new System.Windows.Forms.ContextMenuStrip(this.components);
				this.EliminarLinea = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
				this.Ayuda = new System.Windows.Forms.ToolStripMenuItem();
				this.GBBasica = new System.Windows.Forms.GroupBox();
				this.ViviendasBasica = new System.Windows.Forms.DataGridView();
				this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.UsoAlumbradoBasica = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.TensionBasica = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn6 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ForzarBas = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.SecCondBas = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.diame = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.CosCirBasica = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Col_TIPUSBa = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_SimulVivBas = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Col_CondEnt_Bas = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColProcNeuBas = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ColProtecBas = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_DiferencialBas = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.vbPotenciaReceptores = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.vbFactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.vbIntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.vbCaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.vbIntensidadCortocircuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.GBServiciosGenerales = new System.Windows.Forms.GroupBox();
				this.ServiciosGenerales = new System.Windows.Forms.DataGridView();
				this.dataGridViewComboBoxColumn8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.TensionServGen = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn12 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn13 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn14 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ForzarGen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.SeccCond = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.diametro = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColServGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Col_Tipus_servGen = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_SimulGener = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Col_CondEnt_SrvGen = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColConNewGen = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ColConProcGen = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_DiferencialGen = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.sgPotenciaReceptores = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.sgFactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.sgIntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.sgCaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.sgIntensidadCortocircuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.GBIndustriales = new System.Windows.Forms.GroupBox();
				this.OtrasInstalaciones = new System.Windows.Forms.DataGridView();
				this.dataGridViewComboBoxColumn15 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.TensionOtras = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn17 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn18 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn19 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn20 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn21 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ForzarInd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.SecConOtras = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.diamotra = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColInsIndu = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Col_TIPUSINDS = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_SimulInds = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Col_CondEnt_Ind = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColCondNeuInd = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ColProtecInd = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_DiferencialInd = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.iiPotenciaReceptores = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.iiFactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.iiIntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.iiCaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.iiIntensidadCortocircuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.GBViviendaElevada = new System.Windows.Forms.GroupBox();
				this.ViviendaElevada = new System.Windows.Forms.DataGridView();
				this.dataGridViewComboBoxColumn22 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.TensionElevada = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn27 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn24 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn25 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn26 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dataGridViewComboBoxColumn27 = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dataGridViewComboBoxColumn28 = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ForzarElv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				this.SecEle = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Diametr = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.ColElevada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.Col_Tipus_elev = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_SimulGen = new Sofia.VisualClassLibrary.ComboBoxColumnEx();
				this.Col_CondEnt_Elev = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.CoConNewEle = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.ColProcElev = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.Col_DiferencialElev = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.vePotenciaReceptores = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.veFactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.veIntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.veCaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.veIntensidadCortocircuito = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.gbVivivendaElevadaCanarias = new System.Windows.Forms.GroupBox();
				this.tbOtros = new Sofia.VisualClassLibrary.TextBoxEx();
				this.cbOtros = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbAdicionalVarios = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbDomotica = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbSecadora = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbAireAcondicionado = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbCalefaccion = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cvUsosVariosAdicional = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.cbAlumbradoAdicional = new Sofia.VisualClassLibrary.CheckBoxEx();
				this.gbLocalesComercialesCanarias = new System.Windows.Forms.GroupBox();
				this.label7 = new System.Windows.Forms.Label();
				this.label6 = new System.Windows.Forms.Label();
				this.label5 = new System.Windows.Forms.Label();
				this.tbPotTotalIndustrias = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbPotIndustrias = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbSupIndustrias = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbNumIndustrias = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbPotTotalLocales = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbPotLocales = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbSupLocales = new Sofia.VisualClassLibrary.TextBoxEx();
				this.label4 = new System.Windows.Forms.Label();
				this.label2 = new System.Windows.Forms.Label();
				this.label1 = new System.Windows.Forms.Label();
				this.label95 = new System.Windows.Forms.Label();
				this.tbNumLocales = new Sofia.VisualClassLibrary.TextBoxEx();
				this.lbTotalLocalesIndustrias = new System.Windows.Forms.Label();
				this.label110 = new System.Windows.Forms.Label();
				this.gbAlmacenCanarias = new System.Windows.Forms.GroupBox();
				this.tbUsoAlmacen = new Sofia.VisualClassLibrary.TextBoxEx();
				this.label11 = new System.Windows.Forms.Label();
				this.label8 = new System.Windows.Forms.Label();
				this.label9 = new System.Windows.Forms.Label();
				this.label10 = new System.Windows.Forms.Label();
				this.tbPotTotalAlmacenes = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbPotAlmacenes = new Sofia.VisualClassLibrary.TextBoxEx();
				this.tbSupAlmacenes = new Sofia.VisualClassLibrary.TextBoxEx();
				this.label13 = new System.Windows.Forms.Label();
				this.label14 = new System.Windows.Forms.Label();
				this.label15 = new System.Windows.Forms.Label();
				this.tbNumAlmacenes = new Sofia.VisualClassLibrary.TextBoxEx();
				this.lbPotTotalAlmacenes = new System.Windows.Forms.Label();
				this.label17 = new System.Windows.Forms.Label();
				this.ResumenCircuitos.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.GridCircuitos)).BeginInit();
				this.MenuEliminacionLinea.SuspendLayout();
				this.GBBasica.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.ViviendasBasica)).BeginInit();
				this.GBServiciosGenerales.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.ServiciosGenerales)).BeginInit();
				this.GBIndustriales.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.OtrasInstalaciones)).BeginInit();
				this.GBViviendaElevada.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.ViviendaElevada)).BeginInit();
				this.gbVivivendaElevadaCanarias.SuspendLayout();
				this.gbLocalesComercialesCanarias.SuspendLayout();
				this.gbAlmacenCanarias.SuspendLayout();
				this.SuspendLayout();
				// 
				// ResumenCircuitos
				// 
				this.ResumenCircuitos.AutoSize = true;
				this.ResumenCircuitos.Controls.Add(this.GridCircuitos);
				this.ResumenCircuitos.Dock = System.Windows.Forms.DockStyle.Top;
				this.ResumenCircuitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.ResumenCircuitos.Location = new System.Drawing.Point(0, 0);
				this.ResumenCircuitos.Name = "ResumenCircuitos";
				this.ResumenCircuitos.Size = new System.Drawing.Size(762, 150);
				this.ResumenCircuitos.TabIndex = 0;
				this.ResumenCircuitos.TabStop = false;
				this.ResumenCircuitos.Text = "Circuitos internos";
				this.ResumenCircuitos.Enter += new System.EventHandler(this.ResumenCircuitos_Enter);
				// 
				// GridCircuitos
				// 
				this.GridCircuitos.AllowUserToResizeRows = false;
				this.GridCircuitos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.GridCircuitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Circuito,
			this.Nombre,
			this.UsoAlumbrado,
			this.Tension,
			this.Intensidad,
			this.Potencia,
			this.ConducSeccion,
			this.Seccion,
			this.Longitud,
			this.CaidaTension,
			this.Material,
			this.TensiAisla,
			this.Tipo,
			this.Potmx,
			this.PTotal,
			this.TiposServGen,
			this.Forar,
			this.SeccConduc,
			this.Dia,
			this.TipoAislaCircuitoInterno,
			this.CaidaTensionPorCen,
			this.CosCirInter,
			this.COL_TIPUSINTE,
			this.Col_CarSimulInt,
			this.Col_CondInt,
			this.ColConNeutrInt,
			this.ColProctInter,
			this.Col_DiferencialInter,
			this.PotenciaReceptores,
			this.FactorCorreccion,
			this.IntensidadCorregida,
			this.CaidaTensionAcumulada,
			this.IntensidadCortocircuito});
				this.GridCircuitos.ContextMenuStrip = this.MenuEliminacionLinea;
				this.GridCircuitos.Dock = System.Windows.Forms.DockStyle.Top;
				this.GridCircuitos.Location = new System.Drawing.Point(3, 16);
				this.GridCircuitos.MinimumSize = new System.Drawing.Size(0, 91);
				this.GridCircuitos.MultiSelect = false;
				this.GridCircuitos.Name = "GridCircuitos";
				this.GridCircuitos.RowHeadersVisible = false;
				this.GridCircuitos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.GridCircuitos.Size = new System.Drawing.Size(756, 131);
				this.GridCircuitos.TabIndex = 0;
				this.GridCircuitos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridCircuitos_CellBeginEdit);
				this.GridCircuitos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellEndEdit);
				this.GridCircuitos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellValueChanged);
				this.GridCircuitos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridCircuitos_DataError);
				this.GridCircuitos.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridCircuitos_RowsAdded);
				this.GridCircuitos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridCircuitos_RowsRemoved);
				this.GridCircuitos.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.GridCircuitos_UserAddedRow);
				this.GridCircuitos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
				// 
				// Circuito
				// 
				this.Circuito.HeaderText = "Intensidad Circuito";
				this.Circuito.Items.AddRange(new object[] {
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
			"120"});
				this.Circuito.Name = "Circuito";
				this.Circuito.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Circuito.Width = 60;
				// 
				// Nombre
				// 
				this.Nombre.HeaderText = "Nombre";
				this.Nombre.Name = "Nombre";
				this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Nombre.Width = 55;
				// 
				// UsoAlumbrado
				// 
				this.UsoAlumbrado.FalseValue = "5";
				this.UsoAlumbrado.HeaderText = "Uso Alumbrado";
				this.UsoAlumbrado.IndeterminateValue = "5";
				this.UsoAlumbrado.Name = "UsoAlumbrado";
				this.UsoAlumbrado.TrueValue = "3";
				this.UsoAlumbrado.Width = 62;
				// 
				// Tension
				// 
				this.Tension.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Tension.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Tension.DropDownWidth = 100;
				this.Tension.HeaderText = "Tensión (V)";
				this.Tension.ModoPropiedadValor = false;
				this.Tension.Name = "Tension";
				this.Tension.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Tension.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.Tension.Width = 70;
				// 
				// Intensidad
				// 
				this.Intensidad.HeaderText = "Intensidad (A)";
				this.Intensidad.Name = "Intensidad";
				this.Intensidad.ReadOnly = true;
				this.Intensidad.Width = 60;
				// 
				// Potencia
				// 
				this.Potencia.HeaderText = "Potencia c.(kW)";
				this.Potencia.Name = "Potencia";
				this.Potencia.ReadOnly = true;
				this.Potencia.Width = 55;
				// 
				// ConducSeccion
				// 
				this.ConducSeccion.HeaderText = "Nº Conduc.";
				this.ConducSeccion.Name = "ConducSeccion";
				this.ConducSeccion.ReadOnly = true;
				this.ConducSeccion.Width = 48;
				// 
				// Seccion
				// 
				this.Seccion.HeaderText = "Seccion (mm²)";
				this.Seccion.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.Seccion.Name = "Seccion";
				this.Seccion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Seccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.Seccion.Width = 55;
				// 
				// Longitud
				// 
				this.Longitud.HeaderText = "L. max. (m)";
				this.Longitud.Name = "Longitud";
				this.Longitud.Width = 50;
				// 
				// CaidaTension
				// 
				this.CaidaTension.HeaderText = "Caida de Tensión (V)";
				this.CaidaTension.Name = "CaidaTension";
				this.CaidaTension.ReadOnly = true;
				this.CaidaTension.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.CaidaTension.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				this.CaidaTension.Visible = false;
				this.CaidaTension.Width = 65;
				// 
				// Material
				// 
				this.Material.HeaderText = "Material";
				this.Material.Items.AddRange(new object[] {
			"Cu",
			"Al"});
				this.Material.Name = "Material";
				this.Material.Width = 60;
				// 
				// TensiAisla
				// 
				this.TensiAisla.HeaderText = "V. Aislamiento";
				this.TensiAisla.Items.AddRange(new object[] {
			"0,45 / 0,75",
			"0,6 / 1"});
				this.TensiAisla.Name = "TensiAisla";
				this.TensiAisla.Width = 85;
				// 
				// Tipo
				// 
				this.Tipo.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Tipo.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Tipo.DropDownWidth = 100;
				this.Tipo.HeaderText = "Tipo";
				this.Tipo.ModoPropiedadValor = false;
				this.Tipo.Name = "Tipo";
				this.Tipo.Width = 70;
				// 
				// Potmx
				// 
				this.Potmx.HeaderText = "P. max. (kW)";
				this.Potmx.Name = "Potmx";
				this.Potmx.Visible = false;
				this.Potmx.Width = 50;
				// 
				// PTotal
				// 
				this.PTotal.HeaderText = "P. Total (kW)";
				this.PTotal.Name = "PTotal";
				this.PTotal.Visible = false;
				this.PTotal.Width = 50;
				// 
				// TiposServGen
				// 
				this.TiposServGen.HeaderText = "Servicio";
				this.TiposServGen.Name = "TiposServGen";
				this.TiposServGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TiposServGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.TiposServGen.Visible = false;
				this.TiposServGen.Width = 125;
				// 
				// Forar
				// 
				this.Forar.FalseValue = "N";
				this.Forar.HeaderText = "Forzar";
				this.Forar.IndeterminateValue = "N";
				this.Forar.Name = "Forar";
				this.Forar.TrueValue = "S";
				this.Forar.Width = 40;
				// 
				// SeccConduc
				// 
				this.SeccConduc.HeaderText = "SeccConduc";
				this.SeccConduc.Name = "SeccConduc";
				// 
				// Dia
				// 
				this.Dia.HeaderText = "Diámetro de tubo o Sección bandeja";
				this.Dia.Name = "Dia";
				// 
				// TipoAislaCircuitoInterno
				// 
				this.TipoAislaCircuitoInterno.HeaderText = "Tipo Aislamiento";
				this.TipoAislaCircuitoInterno.Items.AddRange(new object[] {
			"PVC",
			"XLPE",
			"XLPE (A+)",
			"EPR",
			"EPR (A+)",
			"Z1",
			"RZ1"});
				this.TipoAislaCircuitoInterno.Name = "TipoAislaCircuitoInterno";
				this.TipoAislaCircuitoInterno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TipoAislaCircuitoInterno.Width = 85;
				// 
				// CaidaTensionPorCen
				// 
				this.CaidaTensionPorCen.HeaderText = "Caida de tensión %";
				this.CaidaTensionPorCen.Name = "CaidaTensionPorCen";
				this.CaidaTensionPorCen.ReadOnly = true;
				this.CaidaTensionPorCen.Visible = false;
				this.CaidaTensionPorCen.Width = 65;
				// 
				// CosCirInter
				// 
				this.CosCirInter.HeaderText = "Cos ϕ";
				this.CosCirInter.Name = "CosCirInter";
				this.CosCirInter.Width = 50;
				// 
				// COL_TIPUSINTE
				// 
				this.COL_TIPUSINTE.HeaderText = "Tipo Aislam.";
				this.COL_TIPUSINTE.Items.AddRange(new object[] {
			"PVC",
			"Z1",
			"XLPE",
			"EPR"});
				this.COL_TIPUSINTE.Name = "COL_TIPUSINTE";
				this.COL_TIPUSINTE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.COL_TIPUSINTE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_CarSimulInt
				// 
				this.Col_CarSimulInt.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_CarSimulInt.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_CarSimulInt.DropDownWidth = 100;
				this.Col_CarSimulInt.HeaderText = "Carga Simul.";
				this.Col_CarSimulInt.ModoPropiedadValor = false;
				this.Col_CarSimulInt.Name = "Col_CarSimulInt";
				this.Col_CarSimulInt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				// 
				// Col_CondInt
				// 
				this.Col_CondInt.HeaderText = "Prof. cond. ent.";
				this.Col_CondInt.Name = "Col_CondInt";
				// 
				// ColConNeutrInt
				// 
				this.ColConNeutrInt.HeaderText = "Sección neutro mm²";
				this.ColConNeutrInt.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColConNeutrInt.Name = "ColConNeutrInt";
				this.ColConNeutrInt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColConNeutrInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// ColProctInter
				// 
				this.ColProctInter.HeaderText = "Sección protección mm²";
				this.ColProctInter.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColProctInter.Name = "ColProctInter";
				this.ColProctInter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColProctInter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_DiferencialInter
				// 
				this.Col_DiferencialInter.HeaderText = "Diferencial";
				this.Col_DiferencialInter.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11",
			"12"});
				this.Col_DiferencialInter.Name = "Col_DiferencialInter";
				this.Col_DiferencialInter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_DiferencialInter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.Col_DiferencialInter.Width = 70;
				// 
				// PotenciaReceptores
				// 
				this.PotenciaReceptores.HeaderText = "Potencia receptores (W)";
				this.PotenciaReceptores.Name = "PotenciaReceptores";
				this.PotenciaReceptores.Visible = false;
				// 
				// FactorCorreccion
				// 
				this.FactorCorreccion.HeaderText = "Factor de corrección";
				this.FactorCorreccion.Name = "FactorCorreccion";
				this.FactorCorreccion.Visible = false;
				// 
				// IntensidadCorregida
				// 
				this.IntensidadCorregida.HeaderText = "Intensidad corregida (A)";
				this.IntensidadCorregida.Name = "IntensidadCorregida";
				this.IntensidadCorregida.Visible = false;
				// 
				// CaidaTensionAcumulada
				// 
				this.CaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
				this.CaidaTensionAcumulada.Name = "CaidaTensionAcumulada";
				this.CaidaTensionAcumulada.Visible = false;
				// 
				// IntensidadCortocircuito
				// 
				this.IntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
				this.IntensidadCortocircuito.Items.AddRange(new object[] {
			"3500",
			"4500",
			"6000",
			"10000",
			"15000",
			"20000",
			"50000",
			"100000"});
				this.IntensidadCortocircuito.Name = "IntensidadCortocircuito";
				this.IntensidadCortocircuito.Visible = false;
				// 
				// MenuEliminacionLinea
				// 
				this.MenuEliminacionLinea.ImageScalingSize = new System.Drawing.Size(20, 20);
				this.MenuEliminacionLinea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.EliminarLinea,
			this.toolStripSeparator1,
			this.Ayuda});
				this.MenuEliminacionLinea.Name = "MenuEliminacionLinea";
				this.MenuEliminacionLinea.Size = new System.Drawing.Size(150, 62);
				this.MenuEliminacionLinea.Opening += new System.ComponentModel.CancelEventHandler(this.MenuEliminacionLinea_Opening);
				// 
				// EliminarLinea
				// 
				this.EliminarLinea.Image = global::Sofia.Properties.Resources.Cancel;
				this.EliminarLinea.ImageTransparentColor = System.Drawing.Color.White;
				this.EliminarLinea.Name = "EliminarLinea";
				this.EliminarLinea.Size = new System.Drawing.Size(149, 26);
				this.EliminarLinea.Text = "Eliminar línea";
				this.EliminarLinea.Click += new System.EventHandler(this.EliminarLinea_Click);
				// 
				// toolStripSeparator1
				// 
				this.toolStripSeparator1.Name = "toolStripSeparator1";
				this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
				// 
				// Ayuda
				// 
				this.Ayuda.Image = global::Sofia.Properties.Resources.Help;
				this.Ayuda.ImageTransparentColor = System.Drawing.Color.White;
				this.Ayuda.Name = "Ayuda";
				this.Ayuda.Size = new System.Drawing.Size(149, 26);
				this.Ayuda.Text = "Ayuda";
				this.Ayuda.Click += new System.EventHandler(this.Ayuda_Click);
				// 
				// GBBasica
				// 
				this.GBBasica.AutoSize = true;
				this.GBBasica.Controls.Add(this.ViviendasBasica);
				this.GBBasica.Dock = System.Windows.Forms.DockStyle.Top;
				this.GBBasica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GBBasica.Location = new System.Drawing.Point(0, 150);
				this.GBBasica.Name = "GBBasica";
				this.GBBasica.Size = new System.Drawing.Size(762, 150);
				this.GBBasica.TabIndex = 1;
				this.GBBasica.TabStop = false;
				this.GBBasica.Text = "Vivienda básica";
				// 
				// ViviendasBasica
				// 
				this.ViviendasBasica.AllowUserToResizeRows = false;
				this.ViviendasBasica.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.ViviendasBasica.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewComboBoxColumn1,
			this.dataGridViewTextBoxColumn1,
			this.UsoAlumbradoBasica,
			this.TensionBasica,
			this.dataGridViewTextBoxColumn2,
			this.dataGridViewTextBoxColumn3,
			this.dataGridViewTextBoxColumn4,
			this.dataGridViewComboBoxColumn3,
			this.dataGridViewTextBoxColumn5,
			this.dataGridViewTextBoxColumn6,
			this.dataGridViewComboBoxColumn4,
			this.dataGridViewComboBoxColumn5,
			this.dataGridViewComboBoxColumn6,
			this.dataGridViewTextBoxColumn7,
			this.dataGridViewTextBoxColumn8,
			this.dataGridViewComboBoxColumn7,
			this.ForzarBas,
			this.SecCondBas,
			this.diame,
			this.CosCirBasica,
			this.Col_TIPUSBa,
			this.Col_SimulVivBas,
			this.Col_CondEnt_Bas,
			this.ColProcNeuBas,
			this.ColProtecBas,
			this.Col_DiferencialBas,
			this.vbPotenciaReceptores,
			this.vbFactorCorreccion,
			this.vbIntensidadCorregida,
			this.vbCaidaTensionAcumulada,
			this.vbIntensidadCortocircuito});
				this.ViviendasBasica.ContextMenuStrip = this.MenuEliminacionLinea;
				this.ViviendasBasica.Dock = System.Windows.Forms.DockStyle.Top;
				this.ViviendasBasica.Location = new System.Drawing.Point(3, 16);
				this.ViviendasBasica.MinimumSize = new System.Drawing.Size(0, 91);
				this.ViviendasBasica.MultiSelect = false;
				this.ViviendasBasica.Name = "ViviendasBasica";
				this.ViviendasBasica.RowHeadersVisible = false;
				this.ViviendasBasica.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.ViviendasBasica.Size = new System.Drawing.Size(756, 131);
				this.ViviendasBasica.TabIndex = 0;
				this.ViviendasBasica.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridCircuitos_CellBeginEdit);
				this.ViviendasBasica.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellEndEdit);
				this.ViviendasBasica.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellValueChanged);
				this.ViviendasBasica.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridCircuitos_DataError);
				this.ViviendasBasica.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridCircuitos_RowsAdded);
				this.ViviendasBasica.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridCircuitos_RowsRemoved);
				this.ViviendasBasica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
				// 
				// dataGridViewComboBoxColumn1
				// 
				this.dataGridViewComboBoxColumn1.HeaderText = "Intensidad Circuito";
				this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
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
			"120"});
				this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
				this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn1.Width = 60;
				// 
				// dataGridViewTextBoxColumn1
				// 
				this.dataGridViewTextBoxColumn1.HeaderText = "Nombre";
				this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
				this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn1.Width = 55;
				// 
				// UsoAlumbradoBasica
				// 
				this.UsoAlumbradoBasica.FalseValue = "5";
				this.UsoAlumbradoBasica.HeaderText = "Uso Alumbrado";
				this.UsoAlumbradoBasica.IndeterminateValue = "5";
				this.UsoAlumbradoBasica.Name = "UsoAlumbradoBasica";
				this.UsoAlumbradoBasica.TrueValue = "3";
				this.UsoAlumbradoBasica.Visible = false;
				this.UsoAlumbradoBasica.Width = 62;
				// 
				// TensionBasica
				// 
				this.TensionBasica.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionBasica.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionBasica.DropDownWidth = 100;
				this.TensionBasica.HeaderText = "Tensión (V)";
				this.TensionBasica.ModoPropiedadValor = false;
				this.TensionBasica.Name = "TensionBasica";
				this.TensionBasica.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TensionBasica.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.TensionBasica.Width = 70;
				// 
				// dataGridViewTextBoxColumn2
				// 
				this.dataGridViewTextBoxColumn2.HeaderText = "Intensidad (A)";
				this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
				this.dataGridViewTextBoxColumn2.ReadOnly = true;
				this.dataGridViewTextBoxColumn2.Width = 60;
				// 
				// dataGridViewTextBoxColumn3
				// 
				this.dataGridViewTextBoxColumn3.HeaderText = "Potencia c.(kW)";
				this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
				this.dataGridViewTextBoxColumn3.ReadOnly = true;
				this.dataGridViewTextBoxColumn3.Width = 55;
				// 
				// dataGridViewTextBoxColumn4
				// 
				this.dataGridViewTextBoxColumn4.HeaderText = "Nº Conduc.";
				this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
				this.dataGridViewTextBoxColumn4.ReadOnly = true;
				this.dataGridViewTextBoxColumn4.Width = 48;
				// 
				// dataGridViewComboBoxColumn3
				// 
				this.dataGridViewComboBoxColumn3.HeaderText = "Seccion (mm²)";
				this.dataGridViewComboBoxColumn3.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
				this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn3.Width = 55;
				// 
				// dataGridViewTextBoxColumn5
				// 
				this.dataGridViewTextBoxColumn5.HeaderText = "L. max. (m)";
				this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
				this.dataGridViewTextBoxColumn5.Width = 50;
				// 
				// dataGridViewTextBoxColumn6
				// 
				this.dataGridViewTextBoxColumn6.HeaderText = "Caida de Tensión (V)";
				this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
				this.dataGridViewTextBoxColumn6.ReadOnly = true;
				this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				this.dataGridViewTextBoxColumn6.Visible = false;
				this.dataGridViewTextBoxColumn6.Width = 65;
				// 
				// dataGridViewComboBoxColumn4
				// 
				this.dataGridViewComboBoxColumn4.HeaderText = "Material";
				this.dataGridViewComboBoxColumn4.Items.AddRange(new object[] {
			"Cu",
			"Al"});
				this.dataGridViewComboBoxColumn4.Name = "dataGridViewComboBoxColumn4";
				this.dataGridViewComboBoxColumn4.Width = 60;
				// 
				// dataGridViewComboBoxColumn5
				// 
				this.dataGridViewComboBoxColumn5.HeaderText = "V. Aislamiento";
				this.dataGridViewComboBoxColumn5.Items.AddRange(new object[] {
			"0,45 / 0,75",
			"0,6 / 1"});
				this.dataGridViewComboBoxColumn5.Name = "dataGridViewComboBoxColumn5";
				this.dataGridViewComboBoxColumn5.Width = 85;
				// 
				// dataGridViewComboBoxColumn6
				// 
				this.dataGridViewComboBoxColumn6.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn6.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn6.DropDownWidth = 100;
				this.dataGridViewComboBoxColumn6.HeaderText = "Tipo";
				this.dataGridViewComboBoxColumn6.ModoPropiedadValor = false;
				this.dataGridViewComboBoxColumn6.Name = "dataGridViewComboBoxColumn6";
				this.dataGridViewComboBoxColumn6.Width = 70;
				// 
				// dataGridViewTextBoxColumn7
				// 
				this.dataGridViewTextBoxColumn7.HeaderText = "P. max. (kW)";
				this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
				this.dataGridViewTextBoxColumn7.Visible = false;
				this.dataGridViewTextBoxColumn7.Width = 50;
				// 
				// dataGridViewTextBoxColumn8
				// 
				this.dataGridViewTextBoxColumn8.HeaderText = "P. Total (kW)";
				this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
				this.dataGridViewTextBoxColumn8.Visible = false;
				this.dataGridViewTextBoxColumn8.Width = 50;
				// 
				// dataGridViewComboBoxColumn7
				// 
				this.dataGridViewComboBoxColumn7.DropDownWidth = 175;
				this.dataGridViewComboBoxColumn7.HeaderText = "Servicio";
				this.dataGridViewComboBoxColumn7.Name = "dataGridViewComboBoxColumn7";
				this.dataGridViewComboBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn7.Visible = false;
				this.dataGridViewComboBoxColumn7.Width = 125;
				// 
				// ForzarBas
				// 
				this.ForzarBas.FalseValue = "N";
				this.ForzarBas.HeaderText = "Forzar";
				this.ForzarBas.IndeterminateValue = "N";
				this.ForzarBas.Name = "ForzarBas";
				this.ForzarBas.TrueValue = "S";
				this.ForzarBas.Width = 40;
				// 
				// SecCondBas
				// 
				this.SecCondBas.HeaderText = "Sección Conducto";
				this.SecCondBas.Name = "SecCondBas";
				// 
				// diame
				// 
				this.diame.HeaderText = "Diámetro de tubo o Sección bandeja";
				this.diame.Name = "diame";
				// 
				// CosCirBasica
				// 
				this.CosCirBasica.HeaderText = "Cos ϕ";
				this.CosCirBasica.Name = "CosCirBasica";
				this.CosCirBasica.Width = 50;
				// 
				// Col_TIPUSBa
				// 
				this.Col_TIPUSBa.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
				this.Col_TIPUSBa.HeaderText = "Tipo Aislam.";
				this.Col_TIPUSBa.Name = "Col_TIPUSBa";
				this.Col_TIPUSBa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_TIPUSBa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_SimulVivBas
				// 
				this.Col_SimulVivBas.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulVivBas.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulVivBas.DropDownWidth = 100;
				this.Col_SimulVivBas.HeaderText = "Carga Simul.";
				this.Col_SimulVivBas.ModoPropiedadValor = false;
				this.Col_SimulVivBas.Name = "Col_SimulVivBas";
				this.Col_SimulVivBas.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_SimulVivBas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_CondEnt_Bas
				// 
				this.Col_CondEnt_Bas.HeaderText = "Prof. cond. ent.";
				this.Col_CondEnt_Bas.Name = "Col_CondEnt_Bas";
				// 
				// ColProcNeuBas
				// 
				this.ColProcNeuBas.HeaderText = "Sección neutro mm²";
				this.ColProcNeuBas.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColProcNeuBas.Name = "ColProcNeuBas";
				this.ColProcNeuBas.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColProcNeuBas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// ColProtecBas
				// 
				this.ColProtecBas.HeaderText = "Sección protección mm²";
				this.ColProtecBas.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColProtecBas.Name = "ColProtecBas";
				this.ColProtecBas.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColProtecBas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_DiferencialBas
				// 
				this.Col_DiferencialBas.HeaderText = "Diferencial";
				this.Col_DiferencialBas.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6"});
				this.Col_DiferencialBas.Name = "Col_DiferencialBas";
				this.Col_DiferencialBas.Width = 70;
				// 
				// vbPotenciaReceptores
				// 
				this.vbPotenciaReceptores.HeaderText = "Potencia receptores (W)";
				this.vbPotenciaReceptores.Name = "vbPotenciaReceptores";
				this.vbPotenciaReceptores.Visible = false;
				// 
				// vbFactorCorreccion
				// 
				this.vbFactorCorreccion.HeaderText = "Factor de corrección";
				this.vbFactorCorreccion.Name = "vbFactorCorreccion";
				this.vbFactorCorreccion.Visible = false;
				// 
				// vbIntensidadCorregida
				// 
				this.vbIntensidadCorregida.HeaderText = "Intensidad corregida (A)";
				this.vbIntensidadCorregida.Name = "vbIntensidadCorregida";
				this.vbIntensidadCorregida.Visible = false;
				// 
				// vbCaidaTensionAcumulada
				// 
				this.vbCaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
				this.vbCaidaTensionAcumulada.Name = "vbCaidaTensionAcumulada";
				this.vbCaidaTensionAcumulada.Visible = false;
				// 
				// vbIntensidadCortocircuito
				// 
				this.vbIntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
				this.vbIntensidadCortocircuito.Items.AddRange(new object[] {
			"3500",
			"4500",
			"6000",
			"10000",
			"15000",
			"20000",
			"50000",
			"100000"});
				this.vbIntensidadCortocircuito.Name = "vbIntensidadCortocircuito";
				this.vbIntensidadCortocircuito.Visible = false;
				// 
				// GBServiciosGenerales
				// 
				this.GBServiciosGenerales.AutoSize = true;
				this.GBServiciosGenerales.Controls.Add(this.ServiciosGenerales);
				this.GBServiciosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
				this.GBServiciosGenerales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GBServiciosGenerales.Location = new System.Drawing.Point(0, 450);
				this.GBServiciosGenerales.Name = "GBServiciosGenerales";
				this.GBServiciosGenerales.Size = new System.Drawing.Size(762, 150);
				this.GBServiciosGenerales.TabIndex = 2;
				this.GBServiciosGenerales.TabStop = false;
				this.GBServiciosGenerales.Text = "Servicios generales";
				// 
				// ServiciosGenerales
				// 
				this.ServiciosGenerales.AllowUserToResizeRows = false;
				this.ServiciosGenerales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.ServiciosGenerales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewComboBoxColumn8,
			this.dataGridViewTextBoxColumn9,
			this.dataGridViewCheckBoxColumn3,
			this.TensionServGen,
			this.dataGridViewTextBoxColumn10,
			this.dataGridViewTextBoxColumn11,
			this.dataGridViewTextBoxColumn12,
			this.dataGridViewComboBoxColumn10,
			this.dataGridViewTextBoxColumn13,
			this.dataGridViewTextBoxColumn14,
			this.dataGridViewComboBoxColumn11,
			this.dataGridViewComboBoxColumn12,
			this.dataGridViewComboBoxColumn13,
			this.dataGridViewTextBoxColumn15,
			this.dataGridViewTextBoxColumn16,
			this.dataGridViewComboBoxColumn14,
			this.ForzarGen,
			this.SeccCond,
			this.diametro,
			this.ColServGen,
			this.Col_Tipus_servGen,
			this.Col_SimulGener,
			this.Col_CondEnt_SrvGen,
			this.ColConNewGen,
			this.ColConProcGen,
			this.Col_DiferencialGen,
			this.sgPotenciaReceptores,
			this.sgFactorCorreccion,
			this.sgIntensidadCorregida,
			this.sgCaidaTensionAcumulada,
			this.sgIntensidadCortocircuito});
				this.ServiciosGenerales.ContextMenuStrip = this.MenuEliminacionLinea;
				this.ServiciosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
				this.ServiciosGenerales.Location = new System.Drawing.Point(3, 16);
				this.ServiciosGenerales.MinimumSize = new System.Drawing.Size(0, 91);
				this.ServiciosGenerales.MultiSelect = false;
				this.ServiciosGenerales.Name = "ServiciosGenerales";
				this.ServiciosGenerales.RowHeadersVisible = false;
				this.ServiciosGenerales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.ServiciosGenerales.Size = new System.Drawing.Size(756, 131);
				this.ServiciosGenerales.TabIndex = 0;
				this.ServiciosGenerales.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridCircuitos_CellBeginEdit);
				this.ServiciosGenerales.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellEndEdit);
				this.ServiciosGenerales.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellValueChanged);
				this.ServiciosGenerales.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridCircuitos_DataError);
				this.ServiciosGenerales.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridCircuitos_RowsAdded);
				this.ServiciosGenerales.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridCircuitos_RowsRemoved);
				this.ServiciosGenerales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
				// 
				// dataGridViewComboBoxColumn8
				// 
				this.dataGridViewComboBoxColumn8.HeaderText = "Intensidad Circuito";
				this.dataGridViewComboBoxColumn8.Items.AddRange(new object[] {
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
			"120"});
				this.dataGridViewComboBoxColumn8.Name = "dataGridViewComboBoxColumn8";
				this.dataGridViewComboBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn8.Width = 60;
				// 
				// dataGridViewTextBoxColumn9
				// 
				this.dataGridViewTextBoxColumn9.HeaderText = "Nombre";
				this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
				this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn9.Width = 55;
				// 
				// dataGridViewCheckBoxColumn3
				// 
				this.dataGridViewCheckBoxColumn3.FalseValue = "5";
				this.dataGridViewCheckBoxColumn3.HeaderText = "Uso Alumbrado";
				this.dataGridViewCheckBoxColumn3.IndeterminateValue = "5";
				this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
				this.dataGridViewCheckBoxColumn3.TrueValue = "3";
				this.dataGridViewCheckBoxColumn3.Width = 62;
				// 
				// TensionServGen
				// 
				this.TensionServGen.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionServGen.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionServGen.DropDownWidth = 100;
				this.TensionServGen.HeaderText = "Tensión (V)";
				this.TensionServGen.ModoPropiedadValor = false;
				this.TensionServGen.Name = "TensionServGen";
				this.TensionServGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TensionServGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.TensionServGen.Width = 70;
				// 
				// dataGridViewTextBoxColumn10
				// 
				this.dataGridViewTextBoxColumn10.HeaderText = "Intensidad (A)";
				this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
				this.dataGridViewTextBoxColumn10.ReadOnly = true;
				this.dataGridViewTextBoxColumn10.Width = 60;
				// 
				// dataGridViewTextBoxColumn11
				// 
				this.dataGridViewTextBoxColumn11.HeaderText = "Potencia c.(kW)";
				this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
				this.dataGridViewTextBoxColumn11.ReadOnly = true;
				this.dataGridViewTextBoxColumn11.Width = 55;
				// 
				// dataGridViewTextBoxColumn12
				// 
				this.dataGridViewTextBoxColumn12.HeaderText = "Nº Conduc.";
				this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
				this.dataGridViewTextBoxColumn12.ReadOnly = true;
				this.dataGridViewTextBoxColumn12.Width = 48;
				// 
				// dataGridViewComboBoxColumn10
				// 
				this.dataGridViewComboBoxColumn10.HeaderText = "Seccion (mm²)";
				this.dataGridViewComboBoxColumn10.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.dataGridViewComboBoxColumn10.Name = "dataGridViewComboBoxColumn10";
				this.dataGridViewComboBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn10.Width = 55;
				// 
				// dataGridViewTextBoxColumn13
				// 
				this.dataGridViewTextBoxColumn13.HeaderText = "L. max. (m)";
				this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
				this.dataGridViewTextBoxColumn13.Width = 50;
				// 
				// dataGridViewTextBoxColumn14
				// 
				this.dataGridViewTextBoxColumn14.HeaderText = "Caida de Tensión (V)";
				this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
				this.dataGridViewTextBoxColumn14.ReadOnly = true;
				this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				this.dataGridViewTextBoxColumn14.Visible = false;
				this.dataGridViewTextBoxColumn14.Width = 65;
				// 
				// dataGridViewComboBoxColumn11
				// 
				this.dataGridViewComboBoxColumn11.HeaderText = "Material";
				this.dataGridViewComboBoxColumn11.Items.AddRange(new object[] {
			"Cu",
			"Al"});
				this.dataGridViewComboBoxColumn11.Name = "dataGridViewComboBoxColumn11";
				this.dataGridViewComboBoxColumn11.Width = 60;
				// 
				// dataGridViewComboBoxColumn12
				// 
				this.dataGridViewComboBoxColumn12.HeaderText = "V. Aislamiento";
				this.dataGridViewComboBoxColumn12.Items.AddRange(new object[] {
			"0,45 / 0,75",
			"0,6 / 1"});
				this.dataGridViewComboBoxColumn12.Name = "dataGridViewComboBoxColumn12";
				this.dataGridViewComboBoxColumn12.Width = 85;
				// 
				// dataGridViewComboBoxColumn13
				// 
				this.dataGridViewComboBoxColumn13.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn13.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn13.DropDownWidth = 100;
				this.dataGridViewComboBoxColumn13.HeaderText = "Tipo";
				this.dataGridViewComboBoxColumn13.ModoPropiedadValor = false;
				this.dataGridViewComboBoxColumn13.Name = "dataGridViewComboBoxColumn13";
				this.dataGridViewComboBoxColumn13.Width = 70;
				// 
				// dataGridViewTextBoxColumn15
				// 
				this.dataGridViewTextBoxColumn15.HeaderText = "P. max. (kW)";
				this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
				this.dataGridViewTextBoxColumn15.Visible = false;
				this.dataGridViewTextBoxColumn15.Width = 50;
				// 
				// dataGridViewTextBoxColumn16
				// 
				this.dataGridViewTextBoxColumn16.HeaderText = "P. Total (kW)";
				this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
				this.dataGridViewTextBoxColumn16.Visible = false;
				this.dataGridViewTextBoxColumn16.Width = 50;
				// 
				// dataGridViewComboBoxColumn14
				// 
				this.dataGridViewComboBoxColumn14.DropDownWidth = 175;
				this.dataGridViewComboBoxColumn14.HeaderText = "Servicio";
				this.dataGridViewComboBoxColumn14.Name = "dataGridViewComboBoxColumn14";
				this.dataGridViewComboBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn14.Visible = false;
				this.dataGridViewComboBoxColumn14.Width = 125;
				// 
				// ForzarGen
				// 
				this.ForzarGen.FalseValue = "N";
				this.ForzarGen.HeaderText = "Forzar";
				this.ForzarGen.IndeterminateValue = "N";
				this.ForzarGen.Name = "ForzarGen";
				this.ForzarGen.TrueValue = "S";
				this.ForzarGen.Width = 40;
				// 
				// SeccCond
				// 
				this.SeccCond.HeaderText = "Sección Conducto";
				this.SeccCond.Name = "SeccCond";
				// 
				// diametro
				// 
				this.diametro.HeaderText = "Diámetro de tubo o Sección bandeja";
				this.diametro.Name = "diametro";
				// 
				// ColServGen
				// 
				this.ColServGen.HeaderText = "Cos ϕ";
				this.ColServGen.Name = "ColServGen";
				this.ColServGen.Width = 50;
				// 
				// Col_Tipus_servGen
				// 
				this.Col_Tipus_servGen.HeaderText = "Tipo Aislam.";
				this.Col_Tipus_servGen.Items.AddRange(new object[] {
			"PVC",
			"Z1",
			"XLPE",
			"EPR"});
				this.Col_Tipus_servGen.Name = "Col_Tipus_servGen";
				this.Col_Tipus_servGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_Tipus_servGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_SimulGener
				// 
				this.Col_SimulGener.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulGener.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulGener.DropDownWidth = 100;
				this.Col_SimulGener.HeaderText = "Carga Simul.";
				this.Col_SimulGener.ModoPropiedadValor = false;
				this.Col_SimulGener.Name = "Col_SimulGener";
				this.Col_SimulGener.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_SimulGener.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_CondEnt_SrvGen
				// 
				this.Col_CondEnt_SrvGen.HeaderText = "Prof. cond. ent.";
				this.Col_CondEnt_SrvGen.Name = "Col_CondEnt_SrvGen";
				// 
				// ColConNewGen
				// 
				this.ColConNewGen.HeaderText = "Sección neutro mm²";
				this.ColConNewGen.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColConNewGen.Name = "ColConNewGen";
				this.ColConNewGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColConNewGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// ColConProcGen
				// 
				this.ColConProcGen.HeaderText = "Sección protección mm²";
				this.ColConProcGen.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColConProcGen.Name = "ColConProcGen";
				this.ColConProcGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColConProcGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_DiferencialGen
				// 
				this.Col_DiferencialGen.HeaderText = "Diferencial";
				this.Col_DiferencialGen.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6"});
				this.Col_DiferencialGen.Name = "Col_DiferencialGen";
				this.Col_DiferencialGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_DiferencialGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.Col_DiferencialGen.Width = 70;
				// 
				// sgPotenciaReceptores
				// 
				this.sgPotenciaReceptores.HeaderText = "Potencia receptores (W)";
				this.sgPotenciaReceptores.Name = "sgPotenciaReceptores";
				this.sgPotenciaReceptores.Visible = false;
				// 
				// sgFactorCorreccion
				// 
				this.sgFactorCorreccion.HeaderText = "Factor de corrección";
				this.sgFactorCorreccion.Name = "sgFactorCorreccion";
				this.sgFactorCorreccion.Visible = false;
				// 
				// sgIntensidadCorregida
				// 
				this.sgIntensidadCorregida.HeaderText = "Intensidad corregida (A)";
				this.sgIntensidadCorregida.Name = "sgIntensidadCorregida";
				this.sgIntensidadCorregida.Visible = false;
				// 
				// sgCaidaTensionAcumulada
				// 
				this.sgCaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
				this.sgCaidaTensionAcumulada.Name = "sgCaidaTensionAcumulada";
				this.sgCaidaTensionAcumulada.Visible = false;
				// 
				// sgIntensidadCortocircuito
				// 
				this.sgIntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
				this.sgIntensidadCortocircuito.Items.AddRange(new object[] {
			"3500",
			"4500",
			"6000",
			"10000",
			"15000",
			"20000",
			"50000",
			"100000"});
				this.sgIntensidadCortocircuito.Name = "sgIntensidadCortocircuito";
				this.sgIntensidadCortocircuito.Visible = false;
				// 
				// GBIndustriales
				// 
				this.GBIndustriales.AutoSize = true;
				this.GBIndustriales.Controls.Add(this.OtrasInstalaciones);
				this.GBIndustriales.Dock = System.Windows.Forms.DockStyle.Top;
				this.GBIndustriales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GBIndustriales.Location = new System.Drawing.Point(0, 600);
				this.GBIndustriales.Name = "GBIndustriales";
				this.GBIndustriales.Size = new System.Drawing.Size(762, 150);
				this.GBIndustriales.TabIndex = 3;
				this.GBIndustriales.TabStop = false;
				this.GBIndustriales.Text = "Instalaciones industriales";
				// 
				// OtrasInstalaciones
				// 
				this.OtrasInstalaciones.AllowUserToResizeRows = false;
				this.OtrasInstalaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.OtrasInstalaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewComboBoxColumn15,
			this.dataGridViewTextBoxColumn17,
			this.dataGridViewCheckBoxColumn5,
			this.TensionOtras,
			this.dataGridViewTextBoxColumn18,
			this.dataGridViewTextBoxColumn19,
			this.dataGridViewTextBoxColumn20,
			this.dataGridViewComboBoxColumn17,
			this.dataGridViewTextBoxColumn21,
			this.dataGridViewTextBoxColumn22,
			this.dataGridViewComboBoxColumn18,
			this.dataGridViewComboBoxColumn19,
			this.dataGridViewComboBoxColumn20,
			this.dataGridViewTextBoxColumn23,
			this.dataGridViewTextBoxColumn24,
			this.dataGridViewComboBoxColumn21,
			this.ForzarInd,
			this.SecConOtras,
			this.diamotra,
			this.ColInsIndu,
			this.Col_TIPUSINDS,
			this.Col_SimulInds,
			this.Col_CondEnt_Ind,
			this.ColCondNeuInd,
			this.ColProtecInd,
			this.Col_DiferencialInd,
			this.iiPotenciaReceptores,
			this.iiFactorCorreccion,
			this.iiIntensidadCorregida,
			this.iiCaidaTensionAcumulada,
			this.iiIntensidadCortocircuito});
				this.OtrasInstalaciones.ContextMenuStrip = this.MenuEliminacionLinea;
				this.OtrasInstalaciones.Dock = System.Windows.Forms.DockStyle.Top;
				this.OtrasInstalaciones.Location = new System.Drawing.Point(3, 16);
				this.OtrasInstalaciones.MinimumSize = new System.Drawing.Size(0, 91);
				this.OtrasInstalaciones.MultiSelect = false;
				this.OtrasInstalaciones.Name = "OtrasInstalaciones";
				this.OtrasInstalaciones.RowHeadersVisible = false;
				this.OtrasInstalaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.OtrasInstalaciones.Size = new System.Drawing.Size(756, 131);
				this.OtrasInstalaciones.TabIndex = 0;
				this.OtrasInstalaciones.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridCircuitos_CellBeginEdit);
				this.OtrasInstalaciones.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellEndEdit);
				this.OtrasInstalaciones.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellValueChanged);
				this.OtrasInstalaciones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridCircuitos_DataError);
				this.OtrasInstalaciones.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridCircuitos_RowsAdded);
				this.OtrasInstalaciones.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridCircuitos_RowsRemoved);
				this.OtrasInstalaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
				// 
				// dataGridViewComboBoxColumn15
				// 
				this.dataGridViewComboBoxColumn15.HeaderText = "Intensidad Circuito";
				this.dataGridViewComboBoxColumn15.Items.AddRange(new object[] {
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
			"120"});
				this.dataGridViewComboBoxColumn15.Name = "dataGridViewComboBoxColumn15";
				this.dataGridViewComboBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn15.Width = 60;
				// 
				// dataGridViewTextBoxColumn17
				// 
				this.dataGridViewTextBoxColumn17.HeaderText = "Nombre";
				this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
				this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn17.Width = 55;
				// 
				// dataGridViewCheckBoxColumn5
				// 
				this.dataGridViewCheckBoxColumn5.FalseValue = "5";
				this.dataGridViewCheckBoxColumn5.HeaderText = "Uso Alumbrado";
				this.dataGridViewCheckBoxColumn5.IndeterminateValue = "5";
				this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
				this.dataGridViewCheckBoxColumn5.TrueValue = "3";
				this.dataGridViewCheckBoxColumn5.Width = 62;
				// 
				// TensionOtras
				// 
				this.TensionOtras.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionOtras.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionOtras.DropDownWidth = 100;
				this.TensionOtras.HeaderText = "Tensión (V)";
				this.TensionOtras.ModoPropiedadValor = false;
				this.TensionOtras.Name = "TensionOtras";
				this.TensionOtras.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TensionOtras.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.TensionOtras.Width = 70;
				// 
				// dataGridViewTextBoxColumn18
				// 
				this.dataGridViewTextBoxColumn18.HeaderText = "Intensidad (A)";
				this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
				this.dataGridViewTextBoxColumn18.ReadOnly = true;
				this.dataGridViewTextBoxColumn18.Width = 60;
				// 
				// dataGridViewTextBoxColumn19
				// 
				this.dataGridViewTextBoxColumn19.HeaderText = "Potencia c.(kW)";
				this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
				this.dataGridViewTextBoxColumn19.ReadOnly = true;
				this.dataGridViewTextBoxColumn19.Width = 55;
				// 
				// dataGridViewTextBoxColumn20
				// 
				this.dataGridViewTextBoxColumn20.HeaderText = "Nº Conduc.";
				this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
				this.dataGridViewTextBoxColumn20.ReadOnly = true;
				this.dataGridViewTextBoxColumn20.Width = 48;
				// 
				// dataGridViewComboBoxColumn17
				// 
				this.dataGridViewComboBoxColumn17.HeaderText = "Seccion (mm²)";
				this.dataGridViewComboBoxColumn17.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.dataGridViewComboBoxColumn17.Name = "dataGridViewComboBoxColumn17";
				this.dataGridViewComboBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn17.Width = 55;
				// 
				// dataGridViewTextBoxColumn21
				// 
				this.dataGridViewTextBoxColumn21.HeaderText = "L. max. (m)";
				this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
				this.dataGridViewTextBoxColumn21.Width = 50;
				// 
				// dataGridViewTextBoxColumn22
				// 
				this.dataGridViewTextBoxColumn22.HeaderText = "Caida de Tensión (V)";
				this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
				this.dataGridViewTextBoxColumn22.ReadOnly = true;
				this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				this.dataGridViewTextBoxColumn22.Visible = false;
				this.dataGridViewTextBoxColumn22.Width = 65;
				// 
				// dataGridViewComboBoxColumn18
				// 
				this.dataGridViewComboBoxColumn18.HeaderText = "Material";
				this.dataGridViewComboBoxColumn18.Items.AddRange(new object[] {
			"Cu",
			"Al"});
				this.dataGridViewComboBoxColumn18.Name = "dataGridViewComboBoxColumn18";
				this.dataGridViewComboBoxColumn18.Width = 60;
				// 
				// dataGridViewComboBoxColumn19
				// 
				this.dataGridViewComboBoxColumn19.HeaderText = "V. Aislamiento";
				this.dataGridViewComboBoxColumn19.Items.AddRange(new object[] {
			"0,45 / 0,75",
			"0,6 / 1"});
				this.dataGridViewComboBoxColumn19.Name = "dataGridViewComboBoxColumn19";
				this.dataGridViewComboBoxColumn19.Width = 85;
				// 
				// dataGridViewComboBoxColumn20
				// 
				this.dataGridViewComboBoxColumn20.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn20.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn20.DropDownWidth = 100;
				this.dataGridViewComboBoxColumn20.HeaderText = "Tipo";
				this.dataGridViewComboBoxColumn20.ModoPropiedadValor = false;
				this.dataGridViewComboBoxColumn20.Name = "dataGridViewComboBoxColumn20";
				this.dataGridViewComboBoxColumn20.Width = 70;
				// 
				// dataGridViewTextBoxColumn23
				// 
				this.dataGridViewTextBoxColumn23.HeaderText = "P. max. (kW)";
				this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
				this.dataGridViewTextBoxColumn23.Visible = false;
				this.dataGridViewTextBoxColumn23.Width = 50;
				// 
				// dataGridViewTextBoxColumn24
				// 
				this.dataGridViewTextBoxColumn24.HeaderText = "P. Total (kW)";
				this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
				this.dataGridViewTextBoxColumn24.Visible = false;
				this.dataGridViewTextBoxColumn24.Width = 50;
				// 
				// dataGridViewComboBoxColumn21
				// 
				this.dataGridViewComboBoxColumn21.DropDownWidth = 175;
				this.dataGridViewComboBoxColumn21.HeaderText = "Servicio";
				this.dataGridViewComboBoxColumn21.Name = "dataGridViewComboBoxColumn21";
				this.dataGridViewComboBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn21.Visible = false;
				this.dataGridViewComboBoxColumn21.Width = 125;
				// 
				// ForzarInd
				// 
				this.ForzarInd.FalseValue = "N";
				this.ForzarInd.HeaderText = "Forzar";
				this.ForzarInd.IndeterminateValue = "N";
				this.ForzarInd.Name = "ForzarInd";
				this.ForzarInd.TrueValue = "S";
				this.ForzarInd.Width = 40;
				// 
				// SecConOtras
				// 
				this.SecConOtras.HeaderText = "Sección Conducto";
				this.SecConOtras.Name = "SecConOtras";
				// 
				// diamotra
				// 
				this.diamotra.HeaderText = "Diámetro de tubo o Sección bandeja";
				this.diamotra.Name = "diamotra";
				// 
				// ColInsIndu
				// 
				this.ColInsIndu.HeaderText = "Cos ϕ";
				this.ColInsIndu.Name = "ColInsIndu";
				this.ColInsIndu.Width = 50;
				// 
				// Col_TIPUSINDS
				// 
				this.Col_TIPUSINDS.HeaderText = "Tipo Aislam.";
				this.Col_TIPUSINDS.Name = "Col_TIPUSINDS";
				this.Col_TIPUSINDS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_TIPUSINDS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_SimulInds
				// 
				this.Col_SimulInds.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulInds.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulInds.DropDownWidth = 100;
				this.Col_SimulInds.HeaderText = "Carga Simul.";
				this.Col_SimulInds.ModoPropiedadValor = false;
				this.Col_SimulInds.Name = "Col_SimulInds";
				this.Col_SimulInds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_SimulInds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_CondEnt_Ind
				// 
				this.Col_CondEnt_Ind.HeaderText = "Prof. cond. ent.";
				this.Col_CondEnt_Ind.Name = "Col_CondEnt_Ind";
				// 
				// ColCondNeuInd
				// 
				this.ColCondNeuInd.HeaderText = "Sección neutro mm²";
				this.ColCondNeuInd.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColCondNeuInd.Name = "ColCondNeuInd";
				this.ColCondNeuInd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColCondNeuInd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// ColProtecInd
				// 
				this.ColProtecInd.HeaderText = "Sección protección mm²";
				this.ColProtecInd.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColProtecInd.Name = "ColProtecInd";
				this.ColProtecInd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColProtecInd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_DiferencialInd
				// 
				this.Col_DiferencialInd.HeaderText = "Diferencial";
				this.Col_DiferencialInd.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6"});
				this.Col_DiferencialInd.Name = "Col_DiferencialInd";
				this.Col_DiferencialInd.Width = 70;
				// 
				// iiPotenciaReceptores
				// 
				this.iiPotenciaReceptores.HeaderText = "Potencia receptores (W)";
				this.iiPotenciaReceptores.Name = "iiPotenciaReceptores";
				this.iiPotenciaReceptores.Visible = false;
				// 
				// iiFactorCorreccion
				// 
				this.iiFactorCorreccion.HeaderText = "Factor de corrección";
				this.iiFactorCorreccion.Name = "iiFactorCorreccion";
				this.iiFactorCorreccion.Visible = false;
				// 
				// iiIntensidadCorregida
				// 
				this.iiIntensidadCorregida.HeaderText = "Intensidad corregida (A)";
				this.iiIntensidadCorregida.Name = "iiIntensidadCorregida";
				this.iiIntensidadCorregida.Visible = false;
				// 
				// iiCaidaTensionAcumulada
				// 
				this.iiCaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
				this.iiCaidaTensionAcumulada.Name = "iiCaidaTensionAcumulada";
				this.iiCaidaTensionAcumulada.Visible = false;
				// 
				// iiIntensidadCortocircuito
				// 
				this.iiIntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
				this.iiIntensidadCortocircuito.Items.AddRange(new object[] {
			"3500",
			"4500",
			"6000",
			"10000",
			"15000",
			"20000",
			"50000",
			"100000"});
				this.iiIntensidadCortocircuito.Name = "iiIntensidadCortocircuito";
				this.iiIntensidadCortocircuito.Visible = false;
				// 
				// GBViviendaElevada
				// 
				this.GBViviendaElevada.AutoSize = true;
				this.GBViviendaElevada.Controls.Add(this.ViviendaElevada);
				this.GBViviendaElevada.Dock = System.Windows.Forms.DockStyle.Top;
				this.GBViviendaElevada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GBViviendaElevada.Location = new System.Drawing.Point(0, 300);
				this.GBViviendaElevada.Name = "GBViviendaElevada";
				this.GBViviendaElevada.Size = new System.Drawing.Size(762, 150);
				this.GBViviendaElevada.TabIndex = 4;
				this.GBViviendaElevada.TabStop = false;
				this.GBViviendaElevada.Text = "Vivienda elevada";
				// 
				// ViviendaElevada
				// 
				this.ViviendaElevada.AllowUserToResizeRows = false;
				this.ViviendaElevada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.ViviendaElevada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewComboBoxColumn22,
			this.dataGridViewTextBoxColumn25,
			this.dataGridViewCheckBoxColumn7,
			this.TensionElevada,
			this.dataGridViewTextBoxColumn26,
			this.dataGridViewTextBoxColumn27,
			this.dataGridViewTextBoxColumn28,
			this.dataGridViewComboBoxColumn24,
			this.dataGridViewTextBoxColumn29,
			this.dataGridViewTextBoxColumn30,
			this.dataGridViewComboBoxColumn25,
			this.dataGridViewComboBoxColumn26,
			this.dataGridViewComboBoxColumn27,
			this.dataGridViewTextBoxColumn31,
			this.dataGridViewTextBoxColumn32,
			this.dataGridViewComboBoxColumn28,
			this.ForzarElv,
			this.SecEle,
			this.Diametr,
			this.ColElevada,
			this.Col_Tipus_elev,
			this.Col_SimulGen,
			this.Col_CondEnt_Elev,
			this.CoConNewEle,
			this.ColProcElev,
			this.Col_DiferencialElev,
			this.vePotenciaReceptores,
			this.veFactorCorreccion,
			this.veIntensidadCorregida,
			this.veCaidaTensionAcumulada,
			this.veIntensidadCortocircuito});
				this.ViviendaElevada.ContextMenuStrip = this.MenuEliminacionLinea;
				this.ViviendaElevada.Dock = System.Windows.Forms.DockStyle.Top;
				this.ViviendaElevada.Location = new System.Drawing.Point(3, 16);
				this.ViviendaElevada.MinimumSize = new System.Drawing.Size(0, 91);
				this.ViviendaElevada.MultiSelect = false;
				this.ViviendaElevada.Name = "ViviendaElevada";
				this.ViviendaElevada.RowHeadersVisible = false;
				this.ViviendaElevada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.ViviendaElevada.Size = new System.Drawing.Size(756, 131);
				this.ViviendaElevada.TabIndex = 0;
				this.ViviendaElevada.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridCircuitos_CellBeginEdit);
				this.ViviendaElevada.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
				this.ViviendaElevada.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellEndEdit);
				this.ViviendaElevada.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCircuitos_CellValueChanged);
				this.ViviendaElevada.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridCircuitos_DataError);
				this.ViviendaElevada.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridCircuitos_RowsAdded);
				this.ViviendaElevada.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridCircuitos_RowsRemoved);
				this.ViviendaElevada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDown);
				// 
				// dataGridViewComboBoxColumn22
				// 
				this.dataGridViewComboBoxColumn22.HeaderText = "Intensidad Circuito";
				this.dataGridViewComboBoxColumn22.Items.AddRange(new object[] {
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
			"120"});
				this.dataGridViewComboBoxColumn22.Name = "dataGridViewComboBoxColumn22";
				this.dataGridViewComboBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn22.Width = 60;
				// 
				// dataGridViewTextBoxColumn25
				// 
				this.dataGridViewTextBoxColumn25.HeaderText = "Nombre";
				this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
				this.dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn25.Width = 55;
				// 
				// dataGridViewCheckBoxColumn7
				// 
				this.dataGridViewCheckBoxColumn7.FalseValue = "5";
				this.dataGridViewCheckBoxColumn7.HeaderText = "Uso Alumbrado";
				this.dataGridViewCheckBoxColumn7.IndeterminateValue = "5";
				this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
				this.dataGridViewCheckBoxColumn7.TrueValue = "3";
				this.dataGridViewCheckBoxColumn7.Visible = false;
				this.dataGridViewCheckBoxColumn7.Width = 62;
				// 
				// TensionElevada
				// 
				this.TensionElevada.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionElevada.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.TensionElevada.DropDownWidth = 100;
				this.TensionElevada.HeaderText = "Tensión (V)";
				this.TensionElevada.ModoPropiedadValor = false;
				this.TensionElevada.Name = "TensionElevada";
				this.TensionElevada.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.TensionElevada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.TensionElevada.Width = 70;
				// 
				// dataGridViewTextBoxColumn26
				// 
				this.dataGridViewTextBoxColumn26.HeaderText = "Intensidad (A)";
				this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
				this.dataGridViewTextBoxColumn26.ReadOnly = true;
				this.dataGridViewTextBoxColumn26.Width = 60;
				// 
				// dataGridViewTextBoxColumn27
				// 
				this.dataGridViewTextBoxColumn27.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewTextBoxColumn27.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewTextBoxColumn27.DropDownWidth = 100;
				this.dataGridViewTextBoxColumn27.HeaderText = "Potencia c.(kW)";
				this.dataGridViewTextBoxColumn27.ModoPropiedadValor = false;
				this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
				this.dataGridViewTextBoxColumn27.ReadOnly = true;
				this.dataGridViewTextBoxColumn27.Width = 55;
				// 
				// dataGridViewTextBoxColumn28
				// 
				this.dataGridViewTextBoxColumn28.HeaderText = "Nº Conduc.";
				this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
				this.dataGridViewTextBoxColumn28.ReadOnly = true;
				this.dataGridViewTextBoxColumn28.Width = 48;
				// 
				// dataGridViewComboBoxColumn24
				// 
				this.dataGridViewComboBoxColumn24.HeaderText = "Seccion (mm²)";
				this.dataGridViewComboBoxColumn24.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.dataGridViewComboBoxColumn24.Name = "dataGridViewComboBoxColumn24";
				this.dataGridViewComboBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn24.Width = 55;
				// 
				// dataGridViewTextBoxColumn29
				// 
				this.dataGridViewTextBoxColumn29.HeaderText = "L. max. (m)";
				this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
				this.dataGridViewTextBoxColumn29.Width = 50;
				// 
				// dataGridViewTextBoxColumn30
				// 
				this.dataGridViewTextBoxColumn30.HeaderText = "Caida de Tensión (V)";
				this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
				this.dataGridViewTextBoxColumn30.ReadOnly = true;
				this.dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				this.dataGridViewTextBoxColumn30.Visible = false;
				this.dataGridViewTextBoxColumn30.Width = 65;
				// 
				// dataGridViewComboBoxColumn25
				// 
				this.dataGridViewComboBoxColumn25.HeaderText = "Material";
				this.dataGridViewComboBoxColumn25.Items.AddRange(new object[] {
			"Cu",
			"Al"});
				this.dataGridViewComboBoxColumn25.Name = "dataGridViewComboBoxColumn25";
				this.dataGridViewComboBoxColumn25.Width = 60;
				// 
				// dataGridViewComboBoxColumn26
				// 
				this.dataGridViewComboBoxColumn26.HeaderText = "V. Aislamiento";
				this.dataGridViewComboBoxColumn26.Items.AddRange(new object[] {
			"0,45 / 0,75",
			"0,6 / 1"});
				this.dataGridViewComboBoxColumn26.Name = "dataGridViewComboBoxColumn26";
				this.dataGridViewComboBoxColumn26.Width = 85;
				// 
				// dataGridViewComboBoxColumn27
				// 
				this.dataGridViewComboBoxColumn27.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn27.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.dataGridViewComboBoxColumn27.DropDownWidth = 100;
				this.dataGridViewComboBoxColumn27.HeaderText = "Tipo";
				this.dataGridViewComboBoxColumn27.ModoPropiedadValor = false;
				this.dataGridViewComboBoxColumn27.Name = "dataGridViewComboBoxColumn27";
				this.dataGridViewComboBoxColumn27.Width = 70;
				// 
				// dataGridViewTextBoxColumn31
				// 
				this.dataGridViewTextBoxColumn31.HeaderText = "P. max. (kW)";
				this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
				this.dataGridViewTextBoxColumn31.Visible = false;
				this.dataGridViewTextBoxColumn31.Width = 50;
				// 
				// dataGridViewTextBoxColumn32
				// 
				this.dataGridViewTextBoxColumn32.HeaderText = "P. Total (kW)";
				this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
				this.dataGridViewTextBoxColumn32.Visible = false;
				this.dataGridViewTextBoxColumn32.Width = 50;
				// 
				// dataGridViewComboBoxColumn28
				// 
				this.dataGridViewComboBoxColumn28.DropDownWidth = 175;
				this.dataGridViewComboBoxColumn28.HeaderText = "Servicio";
				this.dataGridViewComboBoxColumn28.Name = "dataGridViewComboBoxColumn28";
				this.dataGridViewComboBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dataGridViewComboBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.dataGridViewComboBoxColumn28.Visible = false;
				this.dataGridViewComboBoxColumn28.Width = 125;
				// 
				// ForzarElv
				// 
				this.ForzarElv.FalseValue = "N";
				this.ForzarElv.HeaderText = "Forzar";
				this.ForzarElv.IndeterminateValue = "N";
				this.ForzarElv.Name = "ForzarElv";
				this.ForzarElv.TrueValue = "S";
				this.ForzarElv.Width = 40;
				// 
				// SecEle
				// 
				this.SecEle.HeaderText = "Sección Conducto";
				this.SecEle.Name = "SecEle";
				// 
				// Diametr
				// 
				this.Diametr.HeaderText = "Diámetro de tubo o Sección bandeja";
				this.Diametr.Name = "Diametr";
				// 
				// ColElevada
				// 
				this.ColElevada.HeaderText = "Cos ϕ";
				this.ColElevada.Name = "ColElevada";
				this.ColElevada.Width = 50;
				// 
				// Col_Tipus_elev
				// 
				this.Col_Tipus_elev.HeaderText = "Tipo Aislam.";
				this.Col_Tipus_elev.Items.AddRange(new object[] {
			"PVC",
			"Z1",
			"XLPE",
			"EPR"});
				this.Col_Tipus_elev.Name = "Col_Tipus_elev";
				this.Col_Tipus_elev.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_Tipus_elev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_SimulGen
				// 
				this.Col_SimulGen.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulGen.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.val;
				this.Col_SimulGen.DropDownWidth = 100;
				this.Col_SimulGen.HeaderText = "Carga Simul.";
				this.Col_SimulGen.ModoPropiedadValor = false;
				this.Col_SimulGen.Name = "Col_SimulGen";
				this.Col_SimulGen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_SimulGen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_CondEnt_Elev
				// 
				this.Col_CondEnt_Elev.HeaderText = "Prof. cond. ent.";
				this.Col_CondEnt_Elev.Name = "Col_CondEnt_Elev";
				// 
				// CoConNewEle
				// 
				this.CoConNewEle.HeaderText = "Sección neutro mm²";
				this.CoConNewEle.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.CoConNewEle.Name = "CoConNewEle";
				this.CoConNewEle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.CoConNewEle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// ColProcElev
				// 
				this.ColProcElev.HeaderText = "Sección protección mm²";
				this.ColProcElev.Items.AddRange(new object[] {
			"1,5",
			"2,5",
			"4",
			"6",
			"10",
			"16",
			"25",
			"35"});
				this.ColProcElev.Name = "ColProcElev";
				this.ColProcElev.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.ColProcElev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// Col_DiferencialElev
				// 
				this.Col_DiferencialElev.HeaderText = "Diferencial";
				this.Col_DiferencialElev.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6"});
				this.Col_DiferencialElev.Name = "Col_DiferencialElev";
				this.Col_DiferencialElev.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.Col_DiferencialElev.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				this.Col_DiferencialElev.Width = 70;
				// 
				// vePotenciaReceptores
				// 
				this.vePotenciaReceptores.HeaderText = "Potencia de receptores (W)";
				this.vePotenciaReceptores.Name = "vePotenciaReceptores";
				this.vePotenciaReceptores.Visible = false;
				// 
				// veFactorCorreccion
				// 
				this.veFactorCorreccion.HeaderText = "Factor de corrección";
				this.veFactorCorreccion.Name = "veFactorCorreccion";
				this.veFactorCorreccion.Visible = false;
				// 
				// veIntensidadCorregida
				// 
				this.veIntensidadCorregida.HeaderText = "Intensidad corregida (A)";
				this.veIntensidadCorregida.Name = "veIntensidadCorregida";
				this.veIntensidadCorregida.Visible = false;
				// 
				// veCaidaTensionAcumulada
				// 
				this.veCaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
				this.veCaidaTensionAcumulada.Name = "veCaidaTensionAcumulada";
				this.veCaidaTensionAcumulada.Visible = false;
				// 
				// veIntensidadCortocircuito
				// 
				this.veIntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
				this.veIntensidadCortocircuito.Items.AddRange(new object[] {
			"3500",
			"4500",
			"6000",
			"10000",
			"15000",
			"20000",
			"50000",
			"100000"});
				this.veIntensidadCortocircuito.Name = "veIntensidadCortocircuito";
				this.veIntensidadCortocircuito.Visible = false;
				// 
				// gbVivivendaElevadaCanarias
				// 
				this.gbVivivendaElevadaCanarias.AutoSize = true;
				this.gbVivivendaElevadaCanarias.Controls.Add(this.tbOtros);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbOtros);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbAdicionalVarios);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbDomotica);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbSecadora);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbAireAcondicionado);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbCalefaccion);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cvUsosVariosAdicional);
				this.gbVivivendaElevadaCanarias.Controls.Add(this.cbAlumbradoAdicional);
				this.gbVivivendaElevadaCanarias.Dock = System.Windows.Forms.DockStyle.Top;
				this.gbVivivendaElevadaCanarias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gbVivivendaElevadaCanarias.Location = new System.Drawing.Point(0, 750);
				this.gbVivivendaElevadaCanarias.Name = "gbVivivendaElevadaCanarias";
				this.gbVivivendaElevadaCanarias.Size = new System.Drawing.Size(762, 155);
				this.gbVivivendaElevadaCanarias.TabIndex = 5;
				this.gbVivivendaElevadaCanarias.TabStop = false;
				this.gbVivivendaElevadaCanarias.Text = "Vivienda elevada";
				// 
				// tbOtros
				// 
				this.tbOtros.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
				this.tbOtros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbOtros.Location = new System.Drawing.Point(115, 116);
				this.tbOtros.Name = "tbOtros";
				this.tbOtros.Size = new System.Drawing.Size(590, 20);
				this.tbOtros.TabIndex = 92;
				this.tbOtros.XmlValue = "";
				// 
				// cbOtros
				// 
				this.cbOtros.AutoSize = true;
				this.cbOtros.Controles = new string[0];
				this.cbOtros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbOtros.Location = new System.Drawing.Point(35, 118);
				this.cbOtros.Name = "cbOtros";
				this.cbOtros.Size = new System.Drawing.Size(51, 17);
				this.cbOtros.TabIndex = 91;
				this.cbOtros.Text = "Otros";
				this.cbOtros.UseVisualStyleBackColor = true;
				this.cbOtros.XMLOrder = 0;
				this.cbOtros.XmlValue = "N";
				// 
				// cbAdicionalVarios
				// 
				this.cbAdicionalVarios.AutoSize = true;
				this.cbAdicionalVarios.Controles = new string[0];
				this.cbAdicionalVarios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbAdicionalVarios.Location = new System.Drawing.Point(189, 75);
				this.cbAdicionalVarios.Name = "cbAdicionalVarios";
				this.cbAdicionalVarios.Size = new System.Drawing.Size(411, 17);
				this.cbAdicionalVarios.TabIndex = 90;
				this.cbAdicionalVarios.Text = "Adicional Cocina / Lavadora / Lavavajillas / Termo / Usos varios zonas húmedas";
				this.cbAdicionalVarios.UseVisualStyleBackColor = true;
				this.cbAdicionalVarios.XMLOrder = 0;
				this.cbAdicionalVarios.XmlValue = "N";
				// 
				// cbDomotica
				// 
				this.cbDomotica.AutoSize = true;
				this.cbDomotica.Controles = new string[0];
				this.cbDomotica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbDomotica.Location = new System.Drawing.Point(35, 75);
				this.cbDomotica.Name = "cbDomotica";
				this.cbDomotica.Size = new System.Drawing.Size(71, 17);
				this.cbDomotica.TabIndex = 89;
				this.cbDomotica.Text = "Domótica";
				this.cbDomotica.UseVisualStyleBackColor = true;
				this.cbDomotica.XMLOrder = 0;
				this.cbDomotica.XmlValue = "N";
				// 
				// cbSecadora
				// 
				this.cbSecadora.AutoSize = true;
				this.cbSecadora.Controles = new string[0];
				this.cbSecadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbSecadora.Location = new System.Drawing.Point(603, 35);
				this.cbSecadora.Name = "cbSecadora";
				this.cbSecadora.Size = new System.Drawing.Size(72, 17);
				this.cbSecadora.TabIndex = 88;
				this.cbSecadora.Text = "Secadora";
				this.cbSecadora.UseVisualStyleBackColor = true;
				this.cbSecadora.XMLOrder = 0;
				this.cbSecadora.XmlValue = "N";
				// 
				// cbAireAcondicionado
				// 
				this.cbAireAcondicionado.AutoSize = true;
				this.cbAireAcondicionado.Controles = new string[0];
				this.cbAireAcondicionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbAireAcondicionado.Location = new System.Drawing.Point(464, 35);
				this.cbAireAcondicionado.Name = "cbAireAcondicionado";
				this.cbAireAcondicionado.Size = new System.Drawing.Size(117, 17);
				this.cbAireAcondicionado.TabIndex = 87;
				this.cbAireAcondicionado.Text = "Aire acondicionado";
				this.cbAireAcondicionado.UseVisualStyleBackColor = true;
				this.cbAireAcondicionado.XMLOrder = 0;
				this.cbAireAcondicionado.XmlValue = "N";
				// 
				// cbCalefaccion
				// 
				this.cbCalefaccion.AutoSize = true;
				this.cbCalefaccion.Controles = new string[0];
				this.cbCalefaccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbCalefaccion.Location = new System.Drawing.Point(342, 35);
				this.cbCalefaccion.Name = "cbCalefaccion";
				this.cbCalefaccion.Size = new System.Drawing.Size(82, 17);
				this.cbCalefaccion.TabIndex = 86;
				this.cbCalefaccion.Text = "Calefacción";
				this.cbCalefaccion.UseVisualStyleBackColor = true;
				this.cbCalefaccion.XMLOrder = 0;
				this.cbCalefaccion.XmlValue = "N";
				// 
				// cvUsosVariosAdicional
				// 
				this.cvUsosVariosAdicional.AutoSize = true;
				this.cvUsosVariosAdicional.Controles = new string[0];
				this.cvUsosVariosAdicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cvUsosVariosAdicional.Location = new System.Drawing.Point(189, 35);
				this.cvUsosVariosAdicional.Name = "cvUsosVariosAdicional";
				this.cvUsosVariosAdicional.Size = new System.Drawing.Size(126, 17);
				this.cvUsosVariosAdicional.TabIndex = 85;
				this.cvUsosVariosAdicional.Text = "Usos varios adicional";
				this.cvUsosVariosAdicional.UseVisualStyleBackColor = true;
				this.cvUsosVariosAdicional.XMLOrder = 0;
				this.cvUsosVariosAdicional.XmlValue = "N";
				// 
				// cbAlumbradoAdicional
				// 
				this.cbAlumbradoAdicional.AutoSize = true;
				this.cbAlumbradoAdicional.Controles = new string[0];
				this.cbAlumbradoAdicional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.cbAlumbradoAdicional.Location = new System.Drawing.Point(35, 35);
				this.cbAlumbradoAdicional.Name = "cbAlumbradoAdicional";
				this.cbAlumbradoAdicional.Size = new System.Drawing.Size(121, 17);
				this.cbAlumbradoAdicional.TabIndex = 84;
				this.cbAlumbradoAdicional.Text = "Alumbrado adicional";
				this.cbAlumbradoAdicional.UseVisualStyleBackColor = true;
				this.cbAlumbradoAdicional.XMLOrder = 0;
				this.cbAlumbradoAdicional.XmlValue = "N";
				// 
				// gbLocalesComercialesCanarias
				// 
				this.gbLocalesComercialesCanarias.Controls.Add(this.label7);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label6);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label5);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbPotTotalIndustrias);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbPotIndustrias);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbSupIndustrias);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbNumIndustrias);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbPotTotalLocales);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbPotLocales);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbSupLocales);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label4);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label2);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label1);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label95);
				this.gbLocalesComercialesCanarias.Controls.Add(this.tbNumLocales);
				this.gbLocalesComercialesCanarias.Controls.Add(this.lbTotalLocalesIndustrias);
				this.gbLocalesComercialesCanarias.Controls.Add(this.label110);
				this.gbLocalesComercialesCanarias.Dock = System.Windows.Forms.DockStyle.Top;
				this.gbLocalesComercialesCanarias.Location = new System.Drawing.Point(0, 905);
				this.gbLocalesComercialesCanarias.Name = "gbLocalesComercialesCanarias";
				this.gbLocalesComercialesCanarias.Size = new System.Drawing.Size(762, 141);
				this.gbLocalesComercialesCanarias.TabIndex = 6;
				this.gbLocalesComercialesCanarias.TabStop = false;
				this.gbLocalesComercialesCanarias.Text = "Locales comerciales y/o oficinas y/o industriales";
				// 
				// label7
				// 
				this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label7.Location = new System.Drawing.Point(378, 16);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(70, 34);
				this.label7.TabIndex = 39;
				this.label7.Text = "Potencia Total";
				// 
				// label6
				// 
				this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label6.Location = new System.Drawing.Point(277, 16);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(95, 34);
				this.label6.TabIndex = 38;
				this.label6.Text = "Potencia específica (W/m²)";
				// 
				// label5
				// 
				this.label5.AutoSize = true;
				this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label5.Location = new System.Drawing.Point(181, 29);
				this.label5.Name = "label5";
				this.label5.Size = new System.Drawing.Size(81, 13);
				this.label5.TabIndex = 37;
				this.label5.Text = "Superficie Total";
				// 
				// tbPotTotalIndustrias
				// 
				this.tbPotTotalIndustrias.Enabled = false;
				this.tbPotTotalIndustrias.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotTotalIndustrias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotTotalIndustrias.Location = new System.Drawing.Point(365, 81);
				this.tbPotTotalIndustrias.Name = "tbPotTotalIndustrias";
				this.tbPotTotalIndustrias.Size = new System.Drawing.Size(71, 20);
				this.tbPotTotalIndustrias.TabIndex = 36;
				this.tbPotTotalIndustrias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbPotTotalIndustrias.XmlValue = "";
				// 
				// tbPotIndustrias
				// 
				this.tbPotIndustrias.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotIndustrias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotIndustrias.Location = new System.Drawing.Point(280, 81);
				this.tbPotIndustrias.Name = "tbPotIndustrias";
				this.tbPotIndustrias.Size = new System.Drawing.Size(73, 20);
				this.tbPotIndustrias.TabIndex = 35;
				this.tbPotIndustrias.Text = "125";
				this.tbPotIndustrias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbPotIndustrias.XmlValue = "125";
				this.tbPotIndustrias.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// tbSupIndustrias
				// 
				this.tbSupIndustrias.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbSupIndustrias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbSupIndustrias.Location = new System.Drawing.Point(184, 81);
				this.tbSupIndustrias.Name = "tbSupIndustrias";
				this.tbSupIndustrias.Size = new System.Drawing.Size(69, 20);
				this.tbSupIndustrias.TabIndex = 34;
				this.tbSupIndustrias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbSupIndustrias.XmlValue = "";
				this.tbSupIndustrias.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// tbNumIndustrias
				// 
				this.tbNumIndustrias.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbNumIndustrias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbNumIndustrias.Location = new System.Drawing.Point(128, 81);
				this.tbNumIndustrias.Name = "tbNumIndustrias";
				this.tbNumIndustrias.Size = new System.Drawing.Size(37, 20);
				this.tbNumIndustrias.TabIndex = 33;
				this.tbNumIndustrias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbNumIndustrias.XmlValue = "";
				this.tbNumIndustrias.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// tbPotTotalLocales
				// 
				this.tbPotTotalLocales.Enabled = false;
				this.tbPotTotalLocales.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotTotalLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotTotalLocales.Location = new System.Drawing.Point(365, 53);
				this.tbPotTotalLocales.Name = "tbPotTotalLocales";
				this.tbPotTotalLocales.Size = new System.Drawing.Size(71, 20);
				this.tbPotTotalLocales.TabIndex = 28;
				this.tbPotTotalLocales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbPotTotalLocales.XmlValue = "";
				// 
				// tbPotLocales
				// 
				this.tbPotLocales.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotLocales.Location = new System.Drawing.Point(280, 53);
				this.tbPotLocales.Name = "tbPotLocales";
				this.tbPotLocales.Size = new System.Drawing.Size(73, 20);
				this.tbPotLocales.TabIndex = 27;
				this.tbPotLocales.Text = "100";
				this.tbPotLocales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbPotLocales.XmlValue = "100";
				this.tbPotLocales.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// tbSupLocales
				// 
				this.tbSupLocales.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbSupLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbSupLocales.Location = new System.Drawing.Point(184, 53);
				this.tbSupLocales.Name = "tbSupLocales";
				this.tbSupLocales.Size = new System.Drawing.Size(69, 20);
				this.tbSupLocales.TabIndex = 26;
				this.tbSupLocales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbSupLocales.XmlValue = "";
				this.tbSupLocales.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// label4
				// 
				this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label4.Location = new System.Drawing.Point(32, 81);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(90, 13);
				this.label4.TabIndex = 25;
				this.label4.Text = "Industria";
				this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label2
				// 
				this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label2.Location = new System.Drawing.Point(32, 56);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(90, 13);
				this.label2.TabIndex = 23;
				this.label2.Text = "Local comercial";
				this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label1.Location = new System.Drawing.Point(137, 29);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(19, 13);
				this.label1.TabIndex = 22;
				this.label1.Text = "Nº";
				// 
				// label95
				// 
				this.label95.AutoSize = true;
				this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label95.Location = new System.Drawing.Point(32, 29);
				this.label95.Name = "label95";
				this.label95.Size = new System.Drawing.Size(58, 13);
				this.label95.TabIndex = 21;
				this.label95.Text = "Instalación";
				// 
				// tbNumLocales
				// 
				this.tbNumLocales.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbNumLocales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbNumLocales.Location = new System.Drawing.Point(128, 53);
				this.tbNumLocales.Name = "tbNumLocales";
				this.tbNumLocales.Size = new System.Drawing.Size(37, 20);
				this.tbNumLocales.TabIndex = 20;
				this.tbNumLocales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.tbNumLocales.XmlValue = "";
				this.tbNumLocales.TextChanged += new System.EventHandler(this.CalcularPotenciaLocalesIndustria);
				// 
				// lbTotalLocalesIndustrias
				// 
				this.lbTotalLocalesIndustrias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.lbTotalLocalesIndustrias.Location = new System.Drawing.Point(645, 69);
				this.lbTotalLocalesIndustrias.Name = "lbTotalLocalesIndustrias";
				this.lbTotalLocalesIndustrias.Size = new System.Drawing.Size(84, 19);
				this.lbTotalLocalesIndustrias.TabIndex = 19;
				this.lbTotalLocalesIndustrias.Text = "0,00";
				this.lbTotalLocalesIndustrias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label110
				// 
				this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label110.Location = new System.Drawing.Point(639, 53);
				this.label110.Name = "label110";
				this.label110.Size = new System.Drawing.Size(90, 13);
				this.label110.TabIndex = 18;
				this.label110.Text = "Carga Prevista";
				this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// gbAlmacenCanarias
				// 
				this.gbAlmacenCanarias.Controls.Add(this.tbUsoAlmacen);
				this.gbAlmacenCanarias.Controls.Add(this.label11);
				this.gbAlmacenCanarias.Controls.Add(this.label8);
				this.gbAlmacenCanarias.Controls.Add(this.label9);
				this.gbAlmacenCanarias.Controls.Add(this.label10);
				this.gbAlmacenCanarias.Controls.Add(this.tbPotTotalAlmacenes);
				this.gbAlmacenCanarias.Controls.Add(this.tbPotAlmacenes);
				this.gbAlmacenCanarias.Controls.Add(this.tbSupAlmacenes);
				this.gbAlmacenCanarias.Controls.Add(this.label13);
				this.gbAlmacenCanarias.Controls.Add(this.label14);
				this.gbAlmacenCanarias.Controls.Add(this.label15);
				this.gbAlmacenCanarias.Controls.Add(this.tbNumAlmacenes);
				this.gbAlmacenCanarias.Controls.Add(this.lbPotTotalAlmacenes);
				this.gbAlmacenCanarias.Controls.Add(this.label17);
				this.gbAlmacenCanarias.Dock = System.Windows.Forms.DockStyle.Top;
				this.gbAlmacenCanarias.Location = new System.Drawing.Point(0, 1046);
				this.gbAlmacenCanarias.Name = "gbAlmacenCanarias";
				this.gbAlmacenCanarias.Size = new System.Drawing.Size(762, 101);
				this.gbAlmacenCanarias.TabIndex = 7;
				this.gbAlmacenCanarias.TabStop = false;
				this.gbAlmacenCanarias.Text = "Almacén";
				// 
				// tbUsoAlmacen
				// 
				this.tbUsoAlmacen.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
				this.tbUsoAlmacen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbUsoAlmacen.Location = new System.Drawing.Point(115, 85);
				this.tbUsoAlmacen.Name = "tbUsoAlmacen";
				this.tbUsoAlmacen.Size = new System.Drawing.Size(496, 20);
				this.tbUsoAlmacen.TabIndex = 93;
				this.tbUsoAlmacen.XmlValue = "";
				// 
				// label11
				// 
				this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label11.Location = new System.Drawing.Point(32, 85);
				this.label11.Name = "label11";
				this.label11.Size = new System.Drawing.Size(90, 13);
				this.label11.TabIndex = 40;
				this.label11.Text = "Uso almacén";
				this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label8
				// 
				this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label8.Location = new System.Drawing.Point(378, 16);
				this.label8.Name = "label8";
				this.label8.Size = new System.Drawing.Size(70, 34);
				this.label8.TabIndex = 39;
				this.label8.Text = "Potencia Total";
				// 
				// label9
				// 
				this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label9.Location = new System.Drawing.Point(277, 16);
				this.label9.Name = "label9";
				this.label9.Size = new System.Drawing.Size(95, 34);
				this.label9.TabIndex = 38;
				this.label9.Text = "Potencia específica (W/m²)";
				// 
				// label10
				// 
				this.label10.AutoSize = true;
				this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label10.Location = new System.Drawing.Point(181, 29);
				this.label10.Name = "label10";
				this.label10.Size = new System.Drawing.Size(81, 13);
				this.label10.TabIndex = 37;
				this.label10.Text = "Superficie Total";
				// 
				// tbPotTotalAlmacenes
				// 
				this.tbPotTotalAlmacenes.Enabled = false;
				this.tbPotTotalAlmacenes.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotTotalAlmacenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotTotalAlmacenes.Location = new System.Drawing.Point(365, 53);
				this.tbPotTotalAlmacenes.Name = "tbPotTotalAlmacenes";
				this.tbPotTotalAlmacenes.Size = new System.Drawing.Size(71, 20);
				this.tbPotTotalAlmacenes.TabIndex = 28;
				this.tbPotTotalAlmacenes.XmlValue = "";
				// 
				// tbPotAlmacenes
				// 
				this.tbPotAlmacenes.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbPotAlmacenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbPotAlmacenes.Location = new System.Drawing.Point(280, 53);
				this.tbPotAlmacenes.Name = "tbPotAlmacenes";
				this.tbPotAlmacenes.Size = new System.Drawing.Size(73, 20);
				this.tbPotAlmacenes.TabIndex = 27;
				this.tbPotAlmacenes.XmlValue = "";
				this.tbPotAlmacenes.TextChanged += new System.EventHandler(this.CalcularPotenciaAlmacenes);
				// 
				// tbSupAlmacenes
				// 
				this.tbSupAlmacenes.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbSupAlmacenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbSupAlmacenes.Location = new System.Drawing.Point(184, 53);
				this.tbSupAlmacenes.Name = "tbSupAlmacenes";
				this.tbSupAlmacenes.Size = new System.Drawing.Size(69, 20);
				this.tbSupAlmacenes.TabIndex = 26;
				this.tbSupAlmacenes.XmlValue = "";
				this.tbSupAlmacenes.TextChanged += new System.EventHandler(this.CalcularPotenciaAlmacenes);
				// 
				// label13
				// 
				this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label13.Location = new System.Drawing.Point(32, 56);
				this.label13.Name = "label13";
				this.label13.Size = new System.Drawing.Size(90, 13);
				this.label13.TabIndex = 23;
				this.label13.Text = "Almacén";
				this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// 
				// label14
				// 
				this.label14.AutoSize = true;
				this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label14.Location = new System.Drawing.Point(137, 29);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(19, 13);
				this.label14.TabIndex = 22;
				this.label14.Text = "Nº";
				// 
				// label15
				// 
				this.label15.AutoSize = true;
				this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label15.Location = new System.Drawing.Point(32, 29);
				this.label15.Name = "label15";
				this.label15.Size = new System.Drawing.Size(58, 13);
				this.label15.TabIndex = 21;
				this.label15.Text = "Instalación";
				// 
				// tbNumAlmacenes
				// 
				this.tbNumAlmacenes.FieldType = Sofia.VisualClassLibrary.Common.DataType.dDecimal;
				this.tbNumAlmacenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.tbNumAlmacenes.Location = new System.Drawing.Point(128, 53);
				this.tbNumAlmacenes.Name = "tbNumAlmacenes";
				this.tbNumAlmacenes.Size = new System.Drawing.Size(37, 20);
				this.tbNumAlmacenes.TabIndex = 20;
				this.tbNumAlmacenes.XmlValue = "";
				this.tbNumAlmacenes.TextChanged += new System.EventHandler(this.CalcularPotenciaAlmacenes);
				// 
				// lbPotTotalAlmacenes
				// 
				this.lbPotTotalAlmacenes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.lbPotTotalAlmacenes.Location = new System.Drawing.Point(645, 45);
				this.lbPotTotalAlmacenes.Name = "lbPotTotalAlmacenes";
				this.lbPotTotalAlmacenes.Size = new System.Drawing.Size(84, 19);
				this.lbPotTotalAlmacenes.TabIndex = 19;
				this.lbPotTotalAlmacenes.Text = "0,00";
				this.lbPotTotalAlmacenes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// label17
				// 
				this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label17.Location = new System.Drawing.Point(639, 29);
				this.label17.Name = "label17";
				this.label17.Size = new System.Drawing.Size(90, 13);
				this.label17.TabIndex = 18;
				this.label17.Text = "Carga Prevista";
				this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// MTD5
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.AutoScroll = true;
				this.AutoSize = true;
				this.Controls.Add(this.gbAlmacenCanarias);
				this.Controls.Add(this.gbLocalesComercialesCanarias);
				this.Controls.Add(this.gbVivivendaElevadaCanarias);
				this.Controls.Add(this.GBIndustriales);
				this.Controls.Add(this.GBServiciosGenerales);
				this.Controls.Add(this.GBViviendaElevada);
				this.Controls.Add(this.GBBasica);
				this.Controls.Add(this.ResumenCircuitos);
				this.Name = "MTD5";
				this.Size = new System.Drawing.Size(762, 1148);
				this.ParentChanged += new System.EventHandler(this.MTD5_ParentChanged);
				this.ResumenCircuitos.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.GridCircuitos)).EndInit();
				this.MenuEliminacionLinea.ResumeLayout(false);
				this.GBBasica.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.ViviendasBasica)).EndInit();
				this.GBServiciosGenerales.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.ServiciosGenerales)).EndInit();
				this.GBIndustriales.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.OtrasInstalaciones)).EndInit();
				this.GBViviendaElevada.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.ViviendaElevada)).EndInit();
				this.gbVivivendaElevadaCanarias.ResumeLayout(false);
				this.gbVivivendaElevadaCanarias.PerformLayout();
				this.gbLocalesComercialesCanarias.ResumeLayout(false);
				this.gbLocalesComercialesCanarias.PerformLayout();
				this.gbAlmacenCanarias.ResumeLayout(false);
				this.gbAlmacenCanarias.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();

			}
	}
}
