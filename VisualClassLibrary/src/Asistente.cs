/*
 * A wizard control that shows one panel at a time from a PanelsContainer, docked inside
 * panelContenedor, above a bottom bar with Back, Next/Finish and Cancel buttons. Every page change
 * goes through the PanelIndex setter. It checks the range, stores the index in the container,
 * makes only the selected panel visible, updates the buttons and raises PanelShow. The Back and
 * Next clicks can let a handler swap in a different target panel, or cancel the move by leaving no
 * target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sofia
{
	public partial class Asistente : UserControl
	{
		private static String SIGUIENTE = "Siguiente >";
		private static String FINAL = "Finalizar";

		private Panel panelInferior;
		private Panel panelInfDerch;
		private Button btSiguiente;
		private Button btAtras;
		private Button btCancelar;
		private Panel panelInfIzq;
		private ContainerControl panelContenedor;
		public Linea linea1;

		#region ContenedorPaineles
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		private PanelsContainer Contenedor;
		public int PanelCount {
			get {
				// Any exception while reading the count is reported as zero panels.
				try {
					return Contenedor.Panels.Count;
				} catch (Exception) {
					return 0;	
				}
			}
		}
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Boolean MostrarBotonera {
			get {
				return panelInferior.Visible;
			}
			set {
				panelInferior.Visible = value;
				linea1.Visible = value;
			}
		}
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int PanelIndex {
			get {
				return Contenedor.ItemIndex;
			}
			set {
				// Out-of-range values are ignored silently, so stepping back from 0 or past the
				// last panel leaves the page unchanged.
				if (value >= Contenedor.Panels.Count || value < 0) {
					return;
				}
				Contenedor.ItemIndex = value;
				SelectedIndex(value);
			}
		}

		/// <summary>
		/// Each call reparents and fill-docks every panel in the list, so panels added to Panels
		/// later are placed here as well.
		/// </summary>
		private void SelectedIndex(int Index) {
			Panel PanelActual = Contenedor.Panels[Index];
			foreach (Panel Item in Contenedor.Panels) {
				Item.Visible = Item == PanelActual;
				Item.Parent = panelContenedor;
				Item.Dock = DockStyle.Fill;
			}
			ControlBotonera();
            
            if (PanelShow != null) {
            	PanelShow(this, PanelActual);
            }
		}
		/// <summary>
		/// FinalAsistente decides whether the current page is the final one, but only from index 1
		/// onward. At index 0, or when no handler is attached, only the last panel is final. For
		/// example, with 3 panels and no handler, index 2 shows "Finalizar".
		/// </summary>
		private void ControlBotonera() {
			btAtras.Visible = PanelIndex > 0;
			Boolean Final = false;
			if (FinalAsistente != null && PanelIndex > 0 && PanelIndex < PanelCount) {
				Final = FinalAsistente(this, Panels[PanelIndex]);
			} else if (PanelIndex == Panels.Count - 1) {
				Final = true;
			} else {
				Final = false;
			}
			ActualPanelFinal = Final;
		}
		/// <summary>
		/// Write-only; it only switches the Next button's caption.
		/// </summary>
		[Browsable(false)]
		public Boolean ActualPanelFinal {
			set {
				btSiguiente.Text = value ? FINAL : SIGUIENTE;
			}
		}

		#endregion

		#region Eventos
		public delegate void Cancelar(Asistente e);
		public delegate void MoveBottonClick(EventoAsistente e);
		public delegate void OnShowPanel(Asistente e, Panel PanelShow);
		public delegate Boolean ShowFinish(Asistente e, Panel PanelActual);
		[Browsable(true)]
		public event MoveBottonClick SiguienteClick;
		[Browsable(true)]
		public event MoveBottonClick AnteriorClick;
		[Browsable(true)]
		public event Cancelar CancelarClick;
		[Browsable(true)]
		public event ShowFinish FinalAsistente;
		[Browsable(true)]
		public event OnShowPanel PanelShow;
		#endregion
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<Panel> Panels {
			get {
				return Contenedor.Panels;
			}
			set {
				Contenedor.Panels = value;
			}
		}

		public Asistente()
		{
			Contenedor = new PanelsContainer();
			InitializeComponent();
		}

		private void btCancelar_Click(object sender, EventArgs e)
		{
			if (CancelarClick != null) {
				CancelarClick(this);
			}
		}

		private void btAtras_Click(object sender, EventArgs e)
		{
			
			// At index 0 there is no previous panel, so the proposal is null.
			Panel PanelSiguiente = PanelIndex != 0 ? Panels[PanelIndex - 1] : null;
			if (AnteriorClick != null && PanelIndex != -1) {
				EventoAsistente Control = new EventoAsistente(this, Panels[PanelIndex], PanelSiguiente);
				AnteriorClick(Control);
				// If the handler leaves the target null, the page does not change.
				if (Control.PanelSiguiente != null) {
					PanelIndex = Panels.IndexOf(Control.PanelSiguiente);
				}
			} else {
				PanelIndex--;
			}
		}

		private void btSiguiente_Click(object sender, EventArgs e)
		{
			// On the last panel the proposal is null. A handler that keeps it null stays put, and
			// without a handler the setter rejects the increment.
			Panel PanelSiguiente = PanelIndex == Panels.Count - 1 ? null : Panels[PanelIndex + 1];
			if (SiguienteClick != null && PanelIndex != -1) {
				EventoAsistente Control = new EventoAsistente(this, Panels[PanelIndex], PanelSiguiente);				
				SiguienteClick(Control);
				
				if (Control.PanelSiguiente != null) {
					// A panel that is not in Panels gives IndexOf -1, which the setter ignores.
					PanelIndex = Panels.IndexOf(Control.PanelSiguiente);
				}
			} else {
				PanelIndex++;
			}
		}
		/// <summary>
		/// Runs the same logic as clicking Next, but only while the button is enabled.
		/// </summary>
		public void DoSiguienteClick(){
			if(btSiguiente.Enabled){
				btSiguiente_Click(btSiguiente, new EventArgs());
			}
		}
	}
}
