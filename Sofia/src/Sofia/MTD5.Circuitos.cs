using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
	public partial class MTD5 : UserControl, ISofiaConsitente, IGrid
	{
		/// <summary>
		/// Sección del certificado donde se guardan los campos de la página; los grids van
		/// aparte, cada uno bajo su nombre (GridCircuitos como "MTD5").
		/// </summary>
		public const string SeccionInstalacionInterior = "InstalacionInterior";

		private CertificadoBase CertificadoActual = null;

		public MTD5()
		{
			InitializeComponent();
			foreach (DataGridView Grid in Grids())
			{
				(Grid.Columns[(int)ColCircuito.ColTension] as ComboBoxColumnEx).OnNeedData += new ComboBoxColumnEx.NeedData(this.Tension_OnNeedData);
				(Grid.Columns[(int)ColCircuito.ColTipo] as ComboBoxColumnEx).OnNeedData += new ComboBoxColumnEx.NeedData(this.Tipo_OnNeedData);
			}
		}

		/// <summary>
		/// Los cinco grids de circuitos; GridCircuitos tiene 33 columnas y los demás 31 (sin
		/// Tipo Aislamiento ni Caída %), desplazados dos posiciones a partir de la 19.
		/// </summary>
		private DataGridView[] Grids()
		{
			return new DataGridView[] { GridCircuitos, ViviendasBasica, ServiciosGenerales, OtrasInstalaciones, ViviendaElevada };
		}

		private static int Col(DataGridView Grid, int Columna)
		{
			return Grid.ColumnCount > COL_IntensidadCortocircuito || Columna < (int)ColCircuito.ColTipoAisla ? Columna : Columna - 2;
		}

		private void MTD5_ParentChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		#region ISofiaConsitente Members

		public void LoadData()
		{
			Form frm = this.FindForm();
			if (frm == null)
				return;
			CertificadoActual = (frm is ICertificado) ? (frm as ICertificado).Certificado : null;
			if (CertificadoActual == null)
				return;

			bool Canarias = CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias;
			CertificadoBase.UsoInstalacion Uso = CertificadoActual.AccesoCertificado.GetUsoInstalacion();
			// Los grids por tipo de derivación son de los certificados de bloque; los grupos
			// de Canarias, del uso de la instalación.
			bool Bloque = !CertificadoActual.AccesoCertificado.Individual;
			GBBasica.Visible = Bloque;
			GBServiciosGenerales.Visible = Bloque;
			GBIndustriales.Visible = Bloque;
			GBViviendaElevada.Visible = Bloque;
			gbVivivendaElevadaCanarias.Visible = Canarias && Uso == CertificadoBase.UsoInstalacion.ViviendaElevada;
			gbLocalesComercialesCanarias.Visible = Canarias && Uso == CertificadoBase.UsoInstalacion.LocalyOficinas;
			gbAlmacenCanarias.Visible = Canarias && (Uso == CertificadoBase.UsoInstalacion.Almacen1 || Uso == CertificadoBase.UsoInstalacion.Almacen2);

			CertificadoActual.Load(SeccionInstalacionInterior, this.Controls);
			foreach (DataGridView Grid in Grids())
			{
				// Las columnas de factor de corrección, intensidad corregida, caída acumulada y
				// cortocircuito sólo las pide el impreso de Canarias.
				for (int i = Col(Grid, COL_PotReceptores); i < Grid.ColumnCount; i++)
					Grid.Columns[i].Visible = Canarias;
				CertificadoActual.LoadCircuitos(NombreGrid(Grid), Grid);
				FormBase.AutoSizeGrid(Grid);
			}
		}

		public void SaveData()
		{
			if (CertificadoActual != null)
			{
				CertificadoActual.Save(SeccionInstalacionInterior, this.Controls);
				foreach (DataGridView Grid in Grids())
				{
					Grid.EndEdit();
					CertificadoActual.SaveCircuitos(NombreGrid(Grid), Grid);
				}
				CertificadoActual.SaveToFile();
			}
		}

		#endregion

		private string NombreGrid(DataGridView Grid)
		{
			return Grid == GridCircuitos ? "MTD5" : Grid.Name;
		}

		#region IGrid Members

		public void ClearGrid()
		{
			foreach (DataGridView Grid in Grids())
			{
				try { Grid.Rows.Clear(); }
				catch { }
			}
		}

		#endregion

		private void Tension_OnNeedData(object sender, DataGridViewCellEventArgs e, out object[] Valores)
		{
			Valores = null;
			if (CertificadoActual == null)
				return;
			List<object> Tensiones;
			if (CertificadoActual.AccesoCertificado.Individual)
			{
				// La tensión de la línea y, si es trifásica, también la de fase: "400/230" y "230".
				string Linea = CertificadoActual.AccesoCertificado.GetTensionLineaCertificado();
				Tensiones = new List<object> { Linea };
				if (Linea.IndexOf("/") != -1)
					Tensiones.Add(Linea.Split('/')[1]);
			}
			else
			{
				string TipoDeriv = "LOC. / OFICINAS";
				if (sender == ViviendasBasica) TipoDeriv = "BÁSICA";
				else if (sender == ViviendaElevada) TipoDeriv = "ELEVADA";
				else if (sender == ServiciosGenerales) TipoDeriv = "SERV. GENERALES";
				Tensiones = CertificadoActual.AccesoCertificado.GetTensionLGABloque(TipoDeriv);
			}
			Valores = Tensiones.ToArray();
		}

		private void Tipo_OnNeedData(object sender, DataGridViewCellEventArgs e, out object[] Valores)
		{
			Valores = null;
			if (CertificadoActual == null)
				return;
			// Se guarda el código del sistema de instalación ("T.P.", "ENTR.", ...).
			List<object> Tipos = new List<object>();
			Tipos.AddRange(CertificadoActual.GetValorTubo());
			Tipos.AddRange(CertificadoActual.GetValoresConducto());
			Tipos.AddRange(CertificadoActual.GetValorAreo());
			Valores = Tipos.ConvertAll(t => (object)t.ToString().Split('=')[0]).ToArray();
		}

		/// <summary>
		/// Calcula la fila a partir de la intensidad del circuito, la tensión, la sección, la
		/// longitud, el material y el cos ϕ: intensidad, potencia (kW), nº de conductores y caída
		/// de tensión en V y en %.
		/// </summary>
		private void CalcularFila(DataGridView Grid, int Fila)
		{
			if (CertificadoActual == null || Fila < 0 || Grid.Rows[Fila].IsNewRow)
				return;
			DataGridViewCellCollection Celdas = Grid.Rows[Fila].Cells;
			string Tension = Convert.ToString(Celdas[(int)ColCircuito.ColTension].Value);
			bool Trifasico = CertificadoActual.Calculos.Trifasico(Tension);
			double U = CertificadoActual.Calculos.GetTensionCalculoNeta(Tension);
			double I = Utils.ConvertToDouble(Convert.ToString(Celdas[(int)ColCircuito.ColCircuito].Value), 0);
			double Cos = Utils.ConvertToDouble(Convert.ToString(Celdas[Col(Grid, COL_Cos)].Value), 0);
			if (Cos <= 0 || Cos > 1)
				Cos = 1;
			double Seccion = Utils.ConvertToDouble(Convert.ToString(Celdas[(int)ColCircuito.ColSeccion].Value), 0);
			double Longitud = Utils.ConvertToDouble(Convert.ToString(Celdas[(int)ColCircuito.ColLmax].Value), 0);
			double Conductividad = Convert.ToString(Celdas[(int)ColCircuito.ColMaterial].Value) == "Al" ? 35 : 56;

			if (I <= 0 || U <= 0)
				return;
			double Potencia = (Trifasico ? Math.Sqrt(3) : 1) * U * I * Cos / 1000.0;
			SetCelda(Celdas[(int)ColCircuito.ColIntensidad], I.ToString());
			SetCelda(Celdas[(int)ColCircuito.ColPotencia], Potencia.ToString("0.00"));
			SetCelda(Celdas[(int)ColCircuito.ColNodos], Trifasico ? "5" : "3");
			if (Seccion > 0 && Longitud > 0)
			{
				double Caida = CertificadoActual.Calculos.CalculoCaidaTensionReal(Trifasico, Longitud, Potencia, Conductividad, Seccion, U);
				SetCelda(Celdas[(int)ColCircuito.ColCaidaT], Caida.ToString("0.00"));
				if (Grid.ColumnCount > COL_IntensidadCortocircuito)
					SetCelda(Celdas[COL_PorCadTens], (Caida * 100.0 / U).ToString("0.00"));
			}
		}

		/// <summary>
		/// Sólo escribe si cambia, para no volver a disparar CellValueChanged sin fin.
		/// </summary>
		private static void SetCelda(DataGridViewCell Celda, string Valor)
		{
			if (Convert.ToString(Celda.Value) != Valor)
				Celda.Value = Valor;
		}

		private void ResumenCircuitos_Enter(object sender, EventArgs e)
		{
		}

		private void GridCircuitos_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
		}

		private void GridCircuitos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			CalcularFila(sender as DataGridView, e.RowIndex);
		}

		private void GridCircuitos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
				CalcularFila(sender as DataGridView, e.RowIndex);
		}

		private void GridCircuitos_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Un valor guardado que no está en la lista de la columna no debe abrir el diálogo
			// de error del grid.
			e.ThrowException = false;
		}

		private void GridCircuitos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			FormBase.AutoSizeGrid(sender as DataGridView);
		}

		private void GridCircuitos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			FormBase.AutoSizeGrid(sender as DataGridView);
		}

		private void GridCircuitos_UserAddedRow(object sender, DataGridViewRowEventArgs e)
		{
			// Valores por defecto de la línea nueva: la fila es la anterior a la de inserción.
			DataGridView Grid = sender as DataGridView;
			int Fila = e.Row.Index - 1;
			if (Fila < 0)
				return;
			DataGridViewCellCollection Celdas = Grid.Rows[Fila].Cells;
			Celdas[(int)ColCircuito.ColMaterial].Value = "Cu";
			Celdas[(int)ColCircuito.ColVAisla].Value = "0,45 / 0,75";
			Celdas[(int)ColCircuito.Forzar].Value = "N";
			Celdas[Col(Grid, COL_Cos)].Value = "1";
			object[] Tensiones;
			Tension_OnNeedData(Grid, null, out Tensiones);
			if (Tensiones != null && Tensiones.Length > 0 && Celdas[(int)ColCircuito.ColTension].Value == null)
				Celdas[(int)ColCircuito.ColTension].Value = Tensiones[Tensiones.Length - 1];
		}

		/// <summary>
		/// Ctrl+Supr borra la fila de la celda seleccionada.
		/// </summary>
		private void GridKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Delete && e.Control && sender is DataGridView)
				{
					DataGridView Grid = sender as DataGridView;
					Grid.Rows.Remove(Grid.Rows[Grid.SelectedCells[0].RowIndex]);
				}
			}
			catch { }
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Las casillas confirman el valor al pulsarlas, no al salir de la celda.
			DataGridView Grid = sender as DataGridView;
			if (Grid.IsCurrentCellDirty)
				Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void MenuEliminacionLinea_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DataGridView Grid = MenuEliminacionLinea.SourceControl as DataGridView;
			EliminarLinea.Enabled = Grid != null && Grid.SelectedCells.Count == 1 && !Grid.SelectedCells[0].OwningRow.IsNewRow;
		}

		private void EliminarLinea_Click(object sender, EventArgs e)
		{
			try
			{
				DataGridView Grid = MenuEliminacionLinea.SourceControl as DataGridView;
				if (Grid != null && Grid.SelectedCells.Count == 1)
				{
					Grid.Rows.Remove(Grid.SelectedCells[0].OwningRow);
				}
			}
			catch { }
		}

		/// <summary>
		/// Lista de sistemas de instalación (ITC-BT-20); el código elegido pasa a la columna Tipo
		/// de la fila seleccionada.
		/// </summary>
		private void Ayuda_Click(object sender, EventArgs e)
		{
			DataGridView Grid = MenuEliminacionLinea.SourceControl as DataGridView;
			FormListaSeleccion lt = new FormListaSeleccion();
			lt.Title = "Sistemas de instalación (ITC-BT-20)";
			lt.LoadGrid("Enlace");
			if (lt.ShowDialog() == DialogResult.OK && lt.Selected() != null && Grid != null && Grid.CurrentRow != null && !Grid.CurrentRow.IsNewRow)
			{
				Grid.CurrentRow.Cells[(int)ColCircuito.ColTipo].Value = lt.Selected().Codigo;
			}
		}

		/// <summary>
		/// Carga prevista de locales (100 W/m²) e industrias (125 W/m²): por unidad, la superficie
		/// media por la potencia específica, con el mínimo de 3,45 kW por local y 10,35 kW por
		/// industria (ITC-BT-10), por el número de unidades.
		/// </summary>
		private void CalcularPotenciaLocalesIndustria(object sender, EventArgs e)
		{
			double Locales = PotenciaTotal("LOCALES", tbNumLocales, tbSupLocales, tbPotLocales);
			double Industrias = PotenciaTotal("INDUSTRIAS", tbNumIndustrias, tbSupIndustrias, tbPotIndustrias);
			tbPotTotalLocales.Text = Locales > 0 ? Locales.ToString("0.00") : "";
			tbPotTotalIndustrias.Text = Industrias > 0 ? Industrias.ToString("0.00") : "";
			lbTotalLocalesIndustrias.Text = (Locales + Industrias).ToString("0.00");
		}

		private void CalcularPotenciaAlmacenes(object sender, EventArgs e)
		{
			double Almacenes = PotenciaTotal("ALMACENES", tbNumAlmacenes, tbSupAlmacenes, tbPotAlmacenes);
			tbPotTotalAlmacenes.Text = Almacenes > 0 ? Almacenes.ToString("0.00") : "";
			lbPotTotalAlmacenes.Text = Almacenes.ToString("0.00");
		}

		private double PotenciaTotal(string Tipo, TextBoxEx Numero, TextBoxEx Superficie, TextBoxEx PotenciaEspecifica)
		{
			double N = Utils.ConvertToDouble(Numero.Text, 0);
			if (N <= 0 || CertificadoActual == null)
				return 0;
			double SupUnidad = Utils.ConvertToDouble(Superficie.Text, 0) / N;
			return N * CertificadoActual.Calculos.CalculoPotenciaTotalLocalesBloque(Tipo, 1, 0, SupUnidad, Utils.ConvertToDouble(PotenciaEspecifica.Text, 0));
		}
	}
}
