/*
 * Extends the Castilla y León filling for the Andalusia form, so the Madrid and Castilla y León
 * fields are written first. It then adds modification boxes, registration type and number, two
 * characters of the certificate date field, block and portal.
 */
using Sofia.Impresos;
using iTextSharp.text.pdf;
using Sofia.Properties;
using Sofia.Utiles;
using Sofia.Comun;

namespace Sofia
{
    class CertificadoPdfAndalucia : CertificadoPDFCLeon
    {
        public CertificadoPdfAndalucia(CertificadoBase Certificado, System.Windows.Forms.ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {}

        protected override void CustomFields(AcroFields pdfFormFields)
        {
            base.CustomFields(pdfFormFields);
            // Boxes M1 to M8 follow keys CBMod1 to CBMod8. Any value other than "S" explicitly
            // clears the box rather than leaving it untouched.
            for (int i = 1; i <= 8; i++)
            {
                string Ref = "CBMod" + i.ToString();
                if (Certificado.AccesoCertificado.GetValorString(Ref) == "S")
                {
                    pdfFormFields.SetField("M" + i.ToString(), "Sí");
                }
                else
                {
                    pdfFormFields.SetField("M" + i.ToString(), "");
                }
            }

            
            pdfFormFields.SetField("REGISTRO INSTALACION 1", Certificado.AccesoCertificado.GetValorString("TipoRegAndalucia"));

            // D6 left-pads with zeros to six digits, so 42 is written as "000042".
            pdfFormFields.SetField("Texto3", Certificado.AccesoCertificado.GetValorString("edNumRegistro").ToIntDef(0).ToString("D6"));


            // Takes the characters at positions 8 and 9; a value shorter than 10 characters makes
            // Substring throw ArgumentOutOfRangeException.
            pdfFormFields.SetField("Texto9", Certificado.AccesoCertificado.GetValorString("FCertificado").Substring(8, 2));
            pdfFormFields.SetField("Texto21", Certificado.AccesoCertificado.GetValorString("edBloque"));
            pdfFormFields.SetField("Texto22", Certificado.AccesoCertificado.GetValorString("edPortal"));
        }

    }
}
