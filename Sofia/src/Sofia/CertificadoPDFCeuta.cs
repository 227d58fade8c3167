/*
 * Keeps every Cataluña field and page rule and only changes the schema page to 12, a positive
 * number that ExtraerPagsCertificado can copy alone.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;

namespace Sofia
{
    class CertificadoPDFCeuta : CertificadoPDFCataluña
    {
        public CertificadoPDFCeuta(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf) : base(Certificado, BarraProegreso, CustomPdf)
        {
        }

        protected override int GetPaginaEsquema()
        {
            return 11 + 1;
        }
    }
}
