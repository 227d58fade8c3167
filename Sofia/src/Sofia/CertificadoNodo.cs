/*
 * Keeps a tree node's original caption and rewrites it with a floor and a door appended. When
 * given a certificate, it reads those two values from the certificate's block data.
 */
using System.Windows.Forms;
using Sofia.Properties;
namespace Sofia
{
    public class CertificadoNodo
    {
        public TreeNode Nodo;
        CertificadoBase.UsoInstalacion uso;
        private int indx;

        public CertificadoBase.UsoInstalacion Uso
        {
            get { return uso; }
            set { uso = value; }
        }
        public int Indx
        {
            get { return indx; }
            set { indx = value; }
        }
        /// <summary>
        /// This is captured once in the constructor, so each SetTextNodo call rebuilds from the
        /// original caption. For example, "Vivienda" becomes "Vivienda 2 B", then "Vivienda 3 A",
        /// never "Vivienda 2 B 3 A".
        /// </summary>
        string SaveNodeText;


        public CertificadoNodo(CertificadoBase.UsoInstalacion Uso, int Idx, TreeNode Nodo)
        {
            this.Uso = Uso;
            this.Indx = Idx;
            this.Nodo = Nodo;
            this.SaveNodeText = Nodo.Text;
        }

        internal void SetTextNodo(string Piso, string Puerta)
        {
            Nodo.Text = SaveNodeText + " " + Piso + " " + Puerta;
        }

        internal void SetTextNodo(CertificadoBase Certificado)
        {
            string Ft = CertificadoBloque.GetNombreCertificadoBloque(this);

            string Piso = Certificado.AccesoCertificado.GetValorString(Ft, "NumPiso");
            string Puerta = Certificado.AccesoCertificado.GetValorString(Ft, "NumPuerta");

            SetTextNodo(Piso, Puerta);

        }
    }
}
