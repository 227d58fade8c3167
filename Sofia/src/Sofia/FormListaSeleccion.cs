using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;

namespace Sofia
{
    /// <summary>
    /// Diálogo de ayuda: muestra una de las listas del archivo Resources.DataHelp (código, esquema,
    /// fotografía y descripción) y devuelve la fila elegida.
    /// </summary>
    public partial class FormListaSeleccion : Form
    {
        public ListaSeleccionManager Lista;

        public FormListaSeleccion()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Carga en la rejilla la lista Help<IDHelp> del índice del archivo de ayuda.
        /// </summary>
        public void LoadGrid(string IDHelp)
        {
            Lista = new ListaSeleccionManager(Properties.Resources.DataHelp, IDHelp);
            Lista.Fill(Grid);
        }

        public ListaSeleccionRow Selected()
        {
            return Grid.CurrentRow == null ? null : Grid.CurrentRow.DataBoundItem as ListaSeleccionRow;
        }

        /// <summary>
        /// Pone el código de la fila elegida en el combo.
        /// </summary>
        public void Selected(ComboBoxEx Combo)
        {
            ListaSeleccionRow Fila = Selected();
            if (Fila != null)
            {
                Combo.Value = Fila.Codigo;
            }
        }
    }
}
