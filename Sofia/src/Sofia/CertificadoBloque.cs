using System;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Página del certificado de una instalación (vivienda, local...) de un certificado de bloque.
    /// Sus datos se guardan en el certificado bajo el elemento "CertificadoBloque.&lt;Uso&gt;&lt;Indice&gt;".
    /// </summary>
    public partial class CertificadoBloque : UserControl, ISofiaConsitente
    {
        private CertificadoBase Certificado;

        private CertificadoNodo Nodo;

        public CertificadoBloque(CertificadoBase Certificado, CertificadoNodo Nodo)
        {
            this.Certificado = Certificado;
            this.Nodo = Nodo;
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Nombre del elemento del certificado que guarda los datos del bloque, por ejemplo "CertificadoBloque.ViviendaBasica0"
        /// </summary>
        public static string GetNombreCertificadoBloque(CertificadoNodo Nodo)
        {
            return "CertificadoBloque." + Nodo.Uso.ToString() + Nodo.Indx.ToString();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                LoadData();
            }
        }

        public void LoadData()
        {
            Certificado.Load(GetNombreCertificadoBloque(Nodo), this.Controls);
        }

        /// <summary>
        /// Carga los datos propios de la instalación y copia los del titular y el emplazamiento del certificado base,
        /// conservando el piso y la puerta de la instalación.
        /// </summary>
        public void LoadDatosCertificadoBase()
        {
            LoadData();
            Certificado.Load(CertificadoBase.SeccionDatosAdministrativos, Titular.Controls);
            Certificado.Load(CertificadoBase.SeccionDatosAdministrativos, Instalacion.Controls);
        }

        public void SaveData()
        {
            Certificado.Save(GetNombreCertificadoBloque(Nodo), this.Controls);
            Nodo.SetTextNodo(NumPiso.Text, NumPuerta.Text);
        }
    }
}
