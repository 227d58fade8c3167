using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace Sofia
{
    /// <summary>
    /// Fills the Madrid certificate form: pages 1-2 the certificate, page 3 the single-line
    /// schema. The common fields come from CertificadoPDF.
    /// </summary>
    class CertificadoPDFMadrid : CertificadoPDF
    {
        public CertificadoPDFMadrid(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {
        }

        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            // One motive box, named after the motive (Nueva, Ampliacion, Modificacion...).
            pdfFormFields.SetField("Motivo " + Certificado.AccesoCertificado.Motivo().ToString(), CheckBoxChecked);
            pdfFormFields.SetField(Individual ? "Individual" : "Colectiva", CheckBoxChecked);
        }

        protected override int GetPaginaEsquema()
        {
            return 3;
        }
    }
}
