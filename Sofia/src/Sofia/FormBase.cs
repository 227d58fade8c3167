namespace Sofia
{
    using System.Windows.Forms;

    /// <summary>
    /// Base del formulario principal: tiene el certificado en curso, que las páginas encuentran
    /// con FindForm() as ICertificado.
    /// </summary>
    public class FormBase : Form, ICertificado
    {
        private CertificadoBase certificado = new CertificadoBase();

        public CertificadoBase Certificado
        {
            get
            {
                return this.certificado;
            }
        }

        public void SaveToFile()
        {
            this.certificado.SaveToFile();
        }

        /// <summary>
        /// Ajusta la altura del grid a sus filas, para que se vean todas sin barra de desplazamiento.
        /// </summary>
        public static void AutoSizeGrid(DataGridView Grid)
        {
            Grid.Height = Grid.ColumnHeadersHeight + Grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + 3;
        }
    }
}
