/*
 * Fills the Castilla y León certificate PDF form. The Madrid form filling runs first through the
 * base class; this override then writes the presentation office, notification address, registry
 * references, observations and one reason checkbox. Every value is read by key from the
 * certificate's AccesoCertificado, and each field name must match the PDF template's field name
 * exactly.
 */
using System;
using Sofia.Impresos;
using iTextSharp.text.pdf;
using Sofia.Properties;

namespace Sofia
{
    class CertificadoPDFCLeon : CertificadoPDFMadrid
    {
        public CertificadoPDFCLeon(CertificadoBase Certificado, System.Windows.Forms.ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {
        }

        protected override void CustomFields(AcroFields pdfFormFields)
        {
            // Calling the base first lets the fields set below overwrite any field of the same
            // name already filled by the Madrid logic.
            base.CustomFields(pdfFormFields);
            pdfFormFields.SetField("Delegación territorial de", Certificado.AccesoCertificado.GetValorString("CBPresentacion"));
            pdfFormFields.SetField("Domicilio de notificaciones", Certificado.AccesoCertificado.GetValorString("DomicilioNotifica"));
            pdfFormFields.SetField("Códig", Certificado.AccesoCertificado.GetValorString("CPNotifica"));
            pdfFormFields.SetField("Población notificaciones", Certificado.AccesoCertificado.GetValorString("MunicipioNotifica"));
            pdfFormFields.SetField("Provincia notificaciones", Certificado.AccesoCertificado.GetValorString("ProvinciaNotifica"));
            pdfFormFields.SetField("Carpeta", "Sí");
            
            // The REI and RENI pairs are independent: each checkbox is set only when its reference
            // is non-empty, so both, one or neither may be marked.
            string Ref = Certificado.AccesoCertificado.GetValorString("EdREI");
             if (!String.IsNullOrEmpty(Ref))
            {
                pdfFormFields.SetField("Industrial", "Sí");
                pdfFormFields.SetField("REI", Ref);
            }
            Ref = Certificado.AccesoCertificado.GetValorString("edRENI");
            if (!String.IsNullOrEmpty(Ref))
            {
                pdfFormFields.SetField("No Industrial", "Sí");
                pdfFormFields.SetField("RENI", Ref);
            }

            pdfFormFields.SetField("Observaciones", Certificado.AccesoCertificado.GetValorString("edObsCyL"));

            Motivo(pdfFormFields);
        }

        /// <summary>
        /// Marks at most one reason box, for the four MotivoCertificado values handled here; any
        /// other reason leaves all four unset. Motivo() is called again for each comparison.
        /// </summary>
        private void Motivo(AcroFields pdfFormFields)
        {
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                pdfFormFields.SetField("Puesta en servicio", "Sí");
            }
            else
                if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion)
                {
                    pdfFormFields.SetField("Modificacion importancia", "Sí");
                }
                else
                    if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioNombre)
                    {
                        pdfFormFields.SetField("Cambio titularidad", "Sí");
                    }
                    else
                        if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioTension)
                        {
                            pdfFormFields.SetField("Cambio de tensión", "Sí");
                        }
        }
    }
}
