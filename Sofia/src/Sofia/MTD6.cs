/*
 * User control for the descriptive-report section of a certificate: five checkboxes for the
 * enclosed documents, two multiline texts and two image paths, all inside one group box. Each time
 * the control gets a parent, it loads that group's controls from the hosting form's certificate
 * under the MemoriaDescriptiva section. SaveData writes the same controls back to that section and
 * then saves the certificate file. The two "..." buttons share one file picker, which puts the
 * chosen image path into the matching text box.
 */
using System;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Memoria descriptiva: documentación que se acompaña (esquema unifilar, croquis de trazado,
    /// planos, cálculos justificativos, otros), sus textos y las imágenes que se insertan en el
    /// impreso.
    /// </summary>
    public partial class MTD6 : UserControl, ISofiaConsitente
    {
        public const string SeccionMemoriaDescriptiva = "MemoriaDescriptiva";

        /// <summary>
        /// LoadData replaces this with the hosting form's certificate, or with null when that form
        /// is not an ICertificado, so the constructor's value only lasts until the control is
        /// placed on a form.
        /// </summary>
        private CertificadoBase CertificadoActual = null;

        public MTD6(CertificadoBase CertificadoActual)
        {
            InitializeComponent();
            this.CertificadoActual = CertificadoActual;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // When the control is taken off its parent, FindForm returns null and LoadData leaves
            // everything unchanged.
            LoadData();
        }

        #region ISofiaConsitente Members

        public void SaveData()
        {
            if (CertificadoActual != null)
            {
                CertificadoActual.Save(SeccionMemoriaDescriptiva, GBMemoriaDescriptiva.Controls);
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
                    CertificadoActual.Load(SeccionMemoriaDescriptiva, GBMemoriaDescriptiva.Controls);
                }
            }
        }

        #endregion

        private void BtCroquis_Click(object sender, EventArgs e)
        {
            BuscarImagen(PathFileCroquis);
        }

        private void BtUnifilar_Click(object sender, EventArgs e)
        {
            BuscarImagen(PathFileUnifilar);
        }

        /// <summary>
        /// The dialog opens on the path already typed, and on Cancel the text box keeps it.
        /// </summary>
        private void BuscarImagen(TextBox Destino)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Imágenes (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Todos los archivos (*.*)|*.*";
                dlg.FileName = Destino.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    Destino.Text = dlg.FileName;
            }
        }
    }
}
