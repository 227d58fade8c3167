/*
 * Fills one regional certificate PDF template by overriding CertificadoPDF hooks, reading every
 * value through Certificado.AccesoCertificado. Power values are converted between watts and
 * kilowatts in several hooks, and "NA" or empty input is handled differently in each, so a change
 * of units has to be made consistently in GetPotenciaMaximaInstalada, GetPotenciaMax and
 * CustomProcessMtd4Column. CustomFields writes header data, checkboxes and the motive, then lets a
 * temporary classification clear the motive boxes it set earlier. ExtraerPagsCertificado copies a
 * subset of template pages into the output stream, chosen by technical memory, use, differential
 * count and demo mode.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text.pdf;
using Sofia.VisualClassLibrary.Common;
using iTextSharp.text;

namespace Sofia
{
    class CertificadoPDFCastillaLaMancha : CertificadoPDF
    {
        public CertificadoPDFCastillaLaMancha(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {

        }
        /// <summary>
        /// The drop string and the line voltage are both turned into numbers, and
        /// GetPorCenCaidaTension turns them into a percentage string, which is what this override
        /// returns.
        /// </summary>
        protected override string GetIntensidadMaximaAdmisible(string s_Caida)
        {
            double Tension = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetTensionLineaMTD(), 0);
            double Caida = Utils.ConvertToDouble(s_Caida);
            return GetPorCenCaidaTension(Caida, Tension);
        }


        /// <summary>
        /// Any value other than "NA", including an empty string, replaces the passed power after
        /// division by 1000, for example "5750" becomes "5.75"; only "NA" returns the argument
        /// unchanged.
        /// </summary>
        protected override string GetPotenciaMaximaInstalada(string potencia)
        {
            string potenciaReal = Certificado.AccesoCertificado.GetValorStringCert("tbPotenciaRealPrevista");
            if (potenciaReal != "NA")
            {
                
                return (Utils.ConvertToDouble(potenciaReal) / 1000).ToString();
            }

            return potencia; 
        }


        /// <summary>
        /// Each image whose path is set and whose file exists is inserted twice, on the two pages
        /// and positions given by the numeric arguments; a missing file is skipped without an
        /// error.
        /// </summary>
        protected override void PrepararImagenes(PdfStamper pdfStamper, PdfReader reader)
        {
            string PathFile = Certificado.AccesoCertificado.GetValorString("PathFileCroquis");
            if (!string.IsNullOrEmpty(PathFile) && System.IO.File.Exists(PathFile))
            {
                InsertarImagen(pdfStamper, reader, PathFile, 12, 60, 260);
                InsertarImagen(pdfStamper, reader, PathFile, 8, 60, 260);
            }

            PathFile = Certificado.AccesoCertificado.GetValorString("PathFileUnifilar");
            if (!string.IsNullOrEmpty(PathFile) && File.Exists(PathFile))
            {
                InsertarImagen(pdfStamper, reader, PathFile, 13, 60, 140);
                InsertarImagen(pdfStamper, reader, PathFile, 9, 60, 140);
            }
        }

        protected override string GetUsoInst()
        {
            return Certificado.AccesoCertificado.GetValorString("CbClasificacion"); ;
        }

        /// <summary>
        /// A non-empty value is returned after a numeric round trip; an empty one falls back to the
        /// base result multiplied by 1000, so a base value of "3.45" gives "3450".
        /// </summary>
        protected override string GetPotenciaMax(string potencia_real_prevista)
        {
            if (potencia_real_prevista != "")
            {
                return Utils.ConvertToDouble(potencia_real_prevista).ToString();
            }
            else
            {
                return (Utils.ConvertToDouble(base.GetPotenciaMax(potencia_real_prevista)) * 1000).ToString();
            }
        }


        /// <summary>
        /// Only Col_8 and Col_12 are handled, and every other column is ignored. For Col_12, the
        /// inherited PotenciaMax is overwritten with the kW value unless the power is "NA", in
        /// which case it keeps whatever value it already held.
        /// </summary>
        protected override void CustomProcessMtd4Column(AcroFields pdf_form_fields, string StrFila, string column, string data)
        {
            string potenciaReal = Certificado.AccesoCertificado.GetValorStringCert("tbPotenciaRealPrevista");
            if (column == "Col_8")
            {
                SetValorGridMtd(pdf_form_fields, StrFila, "Caída tensión%", data);
            }
            else if (column == "Col_12")
            {
                if (potenciaReal != "NA")
                {
                    PotenciaMax = (Utils.ConvertToDouble(potenciaReal) / 1000).ToString();
                }
                SetValorGridMtd(pdf_form_fields, StrFila, "Potencia Máxima Instalada", PotenciaMax);
            }
        }


        /// <summary>
        /// Only appends the unit; the number comes unchanged from the base class.
        /// </summary>
        protected override string GetPotenciaMaxBloque()
        {
            return base.GetPotenciaMaxBloque() + " kW";
        }

        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            //MEMORIA TECNICA
            pdfFormFields.SetField("Provincia", Certificado.AccesoCertificado.GetValorString("InstProvincia"));
            pdfFormFields.SetField("Organismo de Control", Certificado.AccesoCertificado.GetValorString("edInspecFav"));
            pdfFormFields.SetField("TIPO7", GetTipo());

            // Fills the four copy-recipient labels "Ejemplar para", "Ejemplar para2", "Ejemplar
            // para3" and "Ejemplar para4".
            MostrarTextoDefecto("Ejemplar para", pdfFormFields);

            pdfFormFields.SetField("MemTec", Certificado.AccesoCertificado.GetValorString("CbEsquema") == "S" ? CheckBoxChecked : "");
            pdfFormFields.SetField("Proyec", Certificado.AccesoCertificado.GetValorString("Croquis") == "S" ? CheckBoxChecked : "");
            pdfFormFields.SetField("DirObra", Certificado.AccesoCertificado.GetValorString("Planos") == "S" ? CheckBoxChecked : "");
            pdfFormFields.SetField("CerOCA", Certificado.AccesoCertificado.GetValorString("CbOtros") == "S" ? CheckBoxChecked : "");
            // CbPotencia is read as kW and written in watts with two decimals and group
            // separators, for example "5.75" gives "5,750.00" under a culture that uses comma
            // grouping.
            pdfFormFields.SetField("PotMaxWatios", (Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorStringCert("CbPotencia")) * 1000).ToString("#,##0.00"));
            // A motive code "R" is shown on the form as "M"; every other code is copied as it is.
            if (Certificado.AccesoCertificado.MotivoCer() == "R")
            {
                pdfFormFields.SetField("topmostSubform[0].Page3[0].CampoTexto22[0]", "M");
            }
            else
            {
                pdfFormFields.SetField("topmostSubform[0].Page3[0].CampoTexto22[0]", Certificado.AccesoCertificado.MotivoCer());
            }

            pdfFormFields.SetField("CroquisTrazado", Certificado.AccesoCertificado.GetValorString("TextoCroquis"));
            pdfFormFields.SetField("TextoUniInsta", Certificado.AccesoCertificado.GetValorString("EdTextoEsquema"));
            pdfFormFields.SetField("dni DON", Certificado.AccesoCertificado.GetValorString("edDNIInstalador"));

            pdfFormFields.SetField("Ref. Catastral", Certificado.AccesoCertificado.GetValorString("EdCast"));
            pdfFormFields.SetField("Coord. X", Certificado.AccesoCertificado.GetValorString("EdUtmx"));
            pdfFormFields.SetField("Coord. Y", Certificado.AccesoCertificado.GetValorString("EdUtmY"));
            pdfFormFields.SetField("CUPS", Certificado.AccesoCertificado.GetValorString("EdCUPS"));

            // At most one of the new or modification boxes is ticked; the extension box is checked
            // separately.
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                pdfFormFields.SetField("Casilla de verificación1", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Reforma)
            {
                pdfFormFields.SetField("MODIFICACION", CheckBoxChecked);
            }

            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Ampliacion)
            {
                pdfFormFields.SetField("AMPLIACION", CheckBoxChecked);
            }

            pdfFormFields.SetField("NumRegIndustOCA", Certificado.AccesoCertificado.GetValorString("edNumRegIndustOCA"));
            pdfFormFields.SetField("Complemento", Certificado.AccesoCertificado.GetValorString("instComplemento"));
            pdfFormFields.SetField("Pto km", Certificado.AccesoCertificado.GetValorString("instPtoKM"));

            // In self-consumption mode the raw text from tbPotenciaRealPrevista is written without
            // unit conversion, unlike GetPotenciaMaximaInstalada.
            if (Uso(CertificadoPDF.ModoUso.Todo) == "AUTOCONSUMO")
            {
                pdfFormFields.SetField("AUTOCON SI", CheckBoxChecked);
                pdfFormFields.SetField("AUTOCON NO", "");

                string potenciaReal = Certificado.AccesoCertificado.GetValorString("tbPotenciaRealPrevista");
                pdfFormFields.SetField("topmostSubform[0].Page1[0].CampoTexto26[0]", potenciaReal);

                pdfFormFields.SetField("POT. INSTALADA AUTOCONSUMO", potenciaReal);
            }
            else
            {
                pdfFormFields.SetField("AUTOCON SI", "");
                pdfFormFields.SetField("AUTOCON NO", CheckBoxChecked);
                pdfFormFields.SetField("POT. INSTALADA AUTOCONSUMO", "");
            }

            // The spaces around the word mean it only matches inside the classification text, not
            // at its start or end. This block must stay after the motive boxes because it clears
            // them.
            if (Certificado.AccesoCertificado.GetValorString("CbClasificacion").ToLower().Contains(" temporal "))
            {
                pdfFormFields.SetField("TEMPORAL", CheckBoxChecked);
                pdfFormFields.SetField("Casilla de verificación1", "");
                pdfFormFields.SetField("AMPLIACION", "");
                pdfFormFields.SetField("MODIFICACION", "");
            }
            else
            {
                pdfFormFields.SetField("TEMPORAL", "");
            }
        }

        /// <summary>
        /// The four index variables are pages to skip, 10 to 13 by default, and setting one to 0
        /// turns that exclusion off because the loop starts at 1. With a technical memory and
        /// self-consumption, page 13 is kept and pages 10 to 12 are dropped. Otherwise page 10 is
        /// kept, 11 only above 4 differentials and 12 only above 8, and 13 is dropped; for example,
        /// 6 differentials gives pages 1 to 11. Without a memory only pages 1 to 5 are walked.
        /// </summary>
        protected override void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, Stream Destino, bool onlyEsquemas, int pagina, CertificadoBase.OCA oca)
        {
            PdfReader reader = new PdfReader(PlantillaPDF, System.Text.ASCIIEncoding.Default.GetBytes(Pass));
            Document doc = new Document(reader.GetPageSizeWithRotation(1));
           
            PdfCopy ourPDF = new PdfCopy(doc, Destino);
            doc.Open();

            int ind = 1;
            int indEsquemaUnifilarSencilla = 10;
            int indEsquemaUnifilarDiferenciales = 11;
            int indEsquemaLineasCircuitos = 12;
            int indTiendaEnCasa1 = 13;
            int paginasATratar = 13;
            if (!Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                paginasATratar = 5;
            }
            if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Autoconsumo)
            {
                indTiendaEnCasa1 = 0;
            }
            else
            {
                indEsquemaUnifilarSencilla = 0;
                if (Certificado.numero_diferenciales > 4)
                {
                    indEsquemaUnifilarDiferenciales = 0;
                }
                if (Certificado.numero_diferenciales > 8)
                {
                    indEsquemaLineasCircuitos = 0;
                }
            }
            // onlyEsquemas starts at the schema page.
            if (onlyEsquemas && Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                // The start page comes from the caller's pagina, so pages before it are never
                // copied.
                ind = pagina;
            }
            while (ind <= paginasATratar)
            {
                if (ind != indEsquemaUnifilarSencilla && ind != indEsquemaUnifilarDiferenciales && ind != indEsquemaLineasCircuitos && ind != indTiendaEnCasa1)
                {
                    // Demo mode keeps only page 3 and pages 6 onward from the allowed set.
                    if (ModoDemo == false || (ind >= 6 || ind == 3)) 
                        ourPDF.AddPage(ourPDF.GetImportedPage(reader, ind));
                }
                ind++;
            }
            // The copy is closed before the reader whose pages it imports.
            ourPDF.Close();

            reader.Close();
            doc.Close();
        }


        /// <summary>
        /// Matches the first schema page index used in ExtraerPagsCertificado.
        /// </summary>
        protected override int GetPaginaEsquema()
        {
            return 10;
        }

        private void MostrarTextoDefecto(string p, AcroFields pdfFormFields)
        {
            pdfFormFields.SetField(p, "LA DELEGACIÓN PROVINCIAL");
            pdfFormFields.SetField(p + "2", "EL TITULAR");
            pdfFormFields.SetField(p + "3", "LA COMPAÑÍA ELÉCTRICA");
            pdfFormFields.SetField(p + "4", "EL INSTALADOR");
        }
        /// <summary>
        /// Counts how many of GetPicas, GetPlacas and GetMallas are true. More than one gives
        /// "MIXTA", exactly one gives its own name, and none gives a single space so that the field
        /// is still written.
        /// </summary>
        private string GetTipo()
        {
            var Puestas = 0;
            if (GetPicas())
                Puestas++;
            if (GetPlacas())
                Puestas++;
            if (GetMallas())
                Puestas++;

            if (Puestas > 1)
                return "MIXTA";
            else if (GetPicas())
                return "Picas";
            else if (GetPlacas())
                return "Placas";
            else if (GetMallas())
                return "Mallas";
            else
                return " ";
        }
    }
}
