using System;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Instalación de enlace: una fila por tramo (acometida y líneas generales de alimentación),
    /// guardada como grid "MTD4" con las columnas Col_0..Col_23 que leen los impresos.
    /// </summary>
    public partial class MTD4 : UserControl, ISofiaConsitente, IGrid
    {
        public static readonly string[] Tramos = new string[] { "Acometida", "L.G.A I", "L.G.A.II" };

        private CertificadoBase CertificadoActual = null;

        public MTD4(CertificadoBase CertificadoActual)
        {
            InitializeComponent();
            this.CertificadoActual = CertificadoActual;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LoadData();
        }

        #region ISofiaConsitente Members

        public void SaveData()
        {
            if (CertificadoActual != null)
            {
                GridEnlace.EndEdit();
                CertificadoActual.SaveCircuitos("MTD4", GridEnlace);
                CertificadoActual.SaveToFile();
            }
        }

        public void LoadData()
        {
            Form frm = this.FindForm();
            if (frm != null)
            {
                CertificadoActual = (frm is ICertificado) ? (frm as ICertificado).Certificado : null;
                if (CertificadoActual != null)
                {
                    CertificadoActual.LoadCircuitos("MTD4", GridEnlace);
                    // Sin datos guardados se empieza con los tres tramos.
                    if (GridEnlace.Rows.Count == 0)
                    {
                        foreach (string Tramo in Tramos)
                            GridEnlace.Rows.Add(Tramo);
                    }
                    FormBase.AutoSizeGrid(GridEnlace);
                }
            }
        }

        #endregion

        #region IGrid Members

        public void ClearGrid()
        {
            GridEnlace.Rows.Clear();
        }

        #endregion

        private void GridEnlace_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Un valor guardado que no está en la lista de la columna no debe abrir el diálogo
            // de error del grid.
            e.ThrowException = false;
        }
    }
}
