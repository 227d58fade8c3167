/*
 * Fills another regional certificate template through the same CertificadoPDF hooks. The MTD4 and
 * MTD5 grid callbacks send single columns to named form fields. The MTD4 callback keeps a line
 * voltage and the row "2" drop in two fields across calls, writes the percentage once both are
 * known and then clears them. CustomFields writes header and notification data, then runs helpers
 * for lines and circuits, motive, company category, metering equipment and classification group.
 * ExtraerPagsCertificado copies either an 8-page or a 17-page selection from the template,
 * depending on whether the technical memory is included, on the differential count and on demo
 * mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using iTextSharp.text.pdf;
using Sofia.VisualClassLibrary.Common;
using iTextSharp.text;


namespace Sofia
{
    class CertificadoPDFCastillaLeon : CertificadoPDF
    {
        /// <summary>
        /// Holds state between CustomProcessMtd4Column calls; both fields are reset to empty once
        /// the drop percentage has been written.
        /// </summary>
        protected string Tension = "";
        protected string Caida = "";


        public CertificadoPDFCastillaLeon(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {
            
        }

        /// <summary>
        /// Col_10 is used only for row "2". Col_2 sets Tension for any row, but Caida is taken only
        /// from row "2", so the written percentage uses whichever Col_2 value was stored last; the
        /// result therefore depends on the order in which rows and columns arrive.
        /// </summary>
        protected override void CustomProcessMtd4Column(AcroFields pdf_form_fields, string StrFila, string column, string data)
        {
            if (column == "Col_10")
            {
                if (StrFila == "2")
                {
                   SetValorGridMtd(pdf_form_fields, StrFila, "aislamiento", data);
                }
            }
            else if (column == "Col_2")
            {
                Tension = Certificado.AccesoCertificado.GetTensionLineaMTD(data);
            }
            else if (column == "Col_8")
            {
              if (StrFila == "2")
                Caida = data;
            }

            // Clearing both values after writing means a later pair writes "Caída de Tensión2%"
            // again and replaces the earlier value.
            if (!string.IsNullOrEmpty(Caida) && !string.IsNullOrEmpty(Tension))
            {
                pdf_form_fields.SetField("Caída de Tensión2%", GetPorCenCaidaTension(Utils.ConvertToDouble(Caida,0), Utils.ConvertToDouble(Tension,0)));
                Caida = "";
                Tension = "";
            }
        }

        /// <summary>
        /// Row 0 maps to 'a', 1 to 'b', and so on; rows 0 to 3 ('a' to 'd') are processed, and row
        /// 4 or later is dropped.
        /// </summary>
        protected override void CustomProcessMtd5Column(AcroFields pdf_form_fields, int row, string column, string data)
        {
            char c = (char)('a' + row);
            if (c < 'e')
            {
                ProcesarDatoEspecialMTD5(pdf_form_fields, c.ToString(), column, data);
            }
        }

        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            pdfFormFields.SetField("Delegación territorial de", Certificado.AccesoCertificado.GetValorString("CBPresentacion"));
            pdfFormFields.SetField("Domicilio de notificaciones", Certificado.AccesoCertificado.GetValorString("DomicilioNotifica"));
            pdfFormFields.SetField("Provincia", Certificado.AccesoCertificado.GetValorString("InstProvincia"));
            pdfFormFields.SetField("Código postal notificaciones", Certificado.AccesoCertificado.GetValorString("CPNotifica"));
            pdfFormFields.SetField("Población notificaciones", Certificado.AccesoCertificado.GetValorString("MunicipioNotifica"));
            pdfFormFields.SetField("Provincia notificaciones", Certificado.AccesoCertificado.GetValorString("ProvinciaNotifica"));

            pdfFormFields.SetField("Carpeta", CheckBoxChecked);
            // A three-phase installation gets "4" poles and anything else gets "2".
            pdfFormFields.SetField("Int.diferencial IN nº polos", Certificado.Calculos.Trifasico() ? "4" : "2");
            // This box is compared with "checked" rather than "S", unlike the other flags. Only
            // one of the two industry boxes is set, and the other is left untouched.
            if (Certificado.AccesoCertificado.GetValorString("cbREI") == "checked")
                pdfFormFields.SetField("I.B.T. industria", CheckBoxChecked);
            else
                pdfFormFields.SetField("I.B.T. no industria", CheckBoxChecked);

            pdfFormFields.SetField("Observaciones", Certificado.AccesoCertificado.GetValorString("edObsCyL"));
            pdfFormFields.SetField("dni DON", Certificado.AccesoCertificado.GetValorString("edDNIInstalador"));
            pdfFormFields.SetField("reg industrial", Certificado.AccesoCertificado.GetValorString("NumRegIndust"));
            pdfFormFields.SetField("cif empresa", Certificado.AccesoCertificado.GetValorString("edNifRazonEmpresa"));

            pdfFormFields.SetField("eXPEDIDO POR", Certificado.AccesoCertificado.GetValorString("ProvCerEmpresa"));
            // These helpers run after the fields above and write the remaining sections.
            LineasYCirucuitos(pdfFormFields);
            Motivo(pdfFormFields);
            CategoriaEmpresa(pdfFormFields);
            EquiposDeMedida(pdfFormFields);
            GrupoDeClasificacion(pdfFormFields);
        }
        /// <summary>
        /// Without a memory, pages 1, 2, 7 and 8 are always copied, and pages 3 to 6 only outside
        /// demo mode. With a memory and onlyEsquemas, page 15 is always copied, 16 above 4
        /// differentials and 17 above 8; that branch ignores pagina and demo mode.
        /// </summary>
        protected override void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, Stream Destino, bool onlyEsquemas, int pagina, CertificadoBase.OCA oca)
        {
            PdfReader reader = new PdfReader(PlantillaPDF, System.Text.ASCIIEncoding.Default.GetBytes(Pass));
            Document doc = new Document(reader.GetPageSizeWithRotation(1));
            PdfCopy ourPDF = new PdfCopy(doc, Destino);
            doc.Open();

            if (!Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                ourPDF.AddPage(ourPDF.GetImportedPage(reader, 1));
                ourPDF.AddPage(ourPDF.GetImportedPage(reader, 2));
                if (!ModoDemo)
                {
                    ourPDF.AddPage(ourPDF.GetImportedPage(reader, 3));
                    ourPDF.AddPage(ourPDF.GetImportedPage(reader, 4));
                    ourPDF.AddPage(ourPDF.GetImportedPage(reader, 5));
                    ourPDF.AddPage(ourPDF.GetImportedPage(reader, 6));
                }
                ourPDF.AddPage(ourPDF.GetImportedPage(reader, 7));
                ourPDF.AddPage(ourPDF.GetImportedPage(reader, 8));
            }
            else
            {
                int ind = 1;
                int indEsqUnifilarSencilla = 16;
                int indEsquemaUnifilarDiferenciales = 17;
                int paginasATratar = 17;

                if (onlyEsquemas)
                {
                    ourPDF.AddPage(ourPDF.GetImportedPage(reader, 15));
                    if (Certificado.numero_diferenciales > 4)
                    {
                        ourPDF.AddPage(ourPDF.GetImportedPage(reader, 16));
                    }
                    if (Certificado.numero_diferenciales > 8)
                    {
                        ourPDF.AddPage(ourPDF.GetImportedPage(reader, 17));
                    }
                }
                else
                {
                    // Pages 16 and 17 are skipped by default, and zeroing an index brings the page
                    // back. For example, 6 differentials copies pages 1 to 16.
                    if (Certificado.numero_diferenciales > 4)
                    {
                        indEsqUnifilarSencilla = 0;
                    }
                    if (Certificado.numero_diferenciales > 8)
                    {
                        indEsquemaUnifilarDiferenciales = 0;
                    }

                    while (ind <= paginasATratar)
                    {
                        if (ind != indEsqUnifilarSencilla && ind != indEsquemaUnifilarDiferenciales)
                        {
                            // Demo mode keeps only pages 1, 2 and 7 onward.
                            if (!ModoDemo || (ind >= 7 || ind <= 2))
                            {
                                ourPDF.AddPage(ourPDF.GetImportedPage(reader, ind));
                            }
                        }
                        ind++;
                    }
                }
            }

            ourPDF.Close();

            reader.Close();
            doc.Close();
        }

        /// <summary>
        /// Matches the first schema page that the onlyEsquemas branch copies.
        /// </summary>
        protected override int GetPaginaEsquema()
        {
            return 15;
        }

        /// <summary>
        /// FilaS is the row letter from CustomProcessMtd5Column, and each listed column goes to its
        /// own field for that row; unlisted columns are ignored. For Col_15, the lookup happens
        /// only when GetUso() returns "4". The first matching service code writes the service name
        /// into NomCircuito and replaces the Col_1 value if Col_15 arrives later; when nothing
        /// matches, nothing is written.
        /// </summary>
        protected virtual void ProcesarDatoEspecialMTD5(AcroFields pdf_form_fields, string FilaS, string column, string data)
        {
            if (column == "Col_1")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "NomCircuito", data);
                return;
            }
            else if (column == "Col_11")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "Asilamiento T.Nominal", data);
                return;
            }

            else if (column == "Col_3")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "Tensión de Cálculo", data);
                return;
            }
            else if (column == "Col_5")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "P.Cálculo", data);
                return;
            }
            else if (column == "Col_4")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "Protección arranques", data);
                return;
            }
            else if (column == "Col_15")
            {
                if (Certificado.AccesoCertificado.GetUso() == "4")
                {
                    foreach (CertificadoBase.UsoServGenerales UsoServ in Certificado.ListaUsosServGenerales)
                    {
                        if (data == UsoServ.Codigo)
                        {
                            SetValorGridMtd(pdf_form_fields, FilaS, "NomCircuito", UsoServ.Servicio);
                            return;
                        }
                    }
                }
                return;
            }
            else if (column == "Col_19")
            {
                SetValorGridMtd(pdf_form_fields, FilaS, "Clase aislamiento", data);
                return;
            }
        }
        /// <summary>
        /// Every occurrence of "unifamilar" is corrected first, so "Vivienda unifamilar" still maps
        /// to "f", and the corrected text is what goes into "Denominación". A classification that
        /// matches no branch keeps the default "o".
        /// </summary>
        private void GrupoDeClasificacion(AcroFields pdfFormFields)
        {
            string valorACompletar = "o";
            string claci = Certificado.AccesoCertificado.GetValorString("CbClasificacion");
            if (claci.IndexOf("unifamilar") != -1)
            {
                claci = claci.Replace("unifamilar", "unifamiliar");
            }
            if (claci == "Edificio destinado a viviendas" ||
                claci == "Oficina que no tenga caracter de pública concurrencia" ||
                claci == "Local que no tenga caracter de pública concurrencia" ||
                claci == "Edificio destinado a viviendas" ||
                claci == "Local u oficina que no tenga caracter de pública concurrencia")
                valorACompletar = "e";
            else if (claci == "Vivienda unifamiliar")
                valorACompletar = "f";
            else if (claci == "Oficina de pública concurrencia" || claci == "Local de pública concurrencia" ||
                claci == "Local u oficina de pública concurrencia")
                valorACompletar = "i";
            else if (claci == "Local humedo,polvoriento o con riesgo de corrosión" ||
                claci == "Bomba de extracción o elevación de agua")
                valorACompletar = "b";
            else if (claci == "Local mojado" ||
                claci == "Generador y convertidor de energia" || claci == "Conductor aislado para caldera excluyendo las de vivienda" ||
                claci == "Generadoras y convertidoras")
                valorACompletar = "c";
            else if (claci == "Local de caracter temporal" ||
                claci == "Cuadros de obra")
                valorACompletar = "d";
            else if (claci == "Local con riesgo de incendio o explosión")
                valorACompletar = "l";
            else if (claci == "Garaje que requiere ventilación forzada")
                valorACompletar = "g";
            else if (claci == "Garaje que dispone de ventilación natural")
                valorACompletar = "h";
            else if (claci == "Industria")
                valorACompletar = "a";
            else if (claci == "Línea de baja tensión con apoyos en común con lineas de alta tensión" ||
                claci == "Maquinas de elevación y transporte" || claci == "Instalación con tensión especial" ||
                claci == "Rótulo luminoso" || claci == "Cerca eléctrica" || claci == "Red aérea de distribución" ||
                claci == "Red subterranea de distribución")
                valorACompletar = "j";
            else if (claci == "Alumbrado exterior")
                valorACompletar = "k";
            else if (claci == "Quirofano")
                valorACompletar = "m";
            else if (claci == "Piscina" || claci == "Fuente")
                valorACompletar = "n";
            else if (claci == "Instalaciones domóticas" || claci == "Control de procesos" ||
                claci == "Sistemas de control distribuido" || claci == "Otras")
                valorACompletar = "o";
             
            pdfFormFields.SetField("grupo clasificacion", valorACompletar);
            pdfFormFields.SetField("Denominación", claci);
            // This listed set ticks the special category box and every other classification ticks
            // the basic one; the list is separate from the letter mapping above.
            if (claci == "Local con riesgo de incendio o explosión" ||
                claci == "Instalaciones domóticas" ||
                claci == "Control de procesos" ||
                claci == "Sistemas de control distribuido" ||
                claci == "Quirofano" ||
                claci == "Red aérea de distribución" ||
                claci == "Red subterranea de distribución" ||
                claci == "Rótulo luminoso" ||
                claci == "Línea de baja tensión con apoyos en común con lineas de alta tensión" ||
                claci == "Generador y convertidor de energia")
            {
                pdfFormFields.SetField("CateEsp", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("CateBas", CheckBoxChecked);
            }
            // Only group "i" is marked yes here; every other group is marked no.
            if (valorACompletar == "i")
            {
                pdfFormFields.SetField("si1", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("no1", CheckBoxChecked);
            }

            if (valorACompletar == "d")
            {
                pdfFormFields.SetField("Tipo instalación", "TEMPORAL");
                pdfFormFields.SetField("Tipo instalación", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("Tipo instalación1", "FIJO");
                pdfFormFields.SetField("Tipo instalación1", CheckBoxChecked);
            }

            // The stored CbCarcLocal value is used as the field name itself, so a value that names
            // no form field leaves the form unchanged.
            pdfFormFields.SetField(Certificado.AccesoCertificado.GetValorString("CbCarcLocal"), CheckBoxChecked);
            pdfFormFields.SetField("Longitud Máxima (m)_LongCYL", Certificado.AccesoCertificado.GetValorString("edLongitud"));
            // Single-phase gives three conductors and three-phase gives five, so a section of "6"
            // is written as "5 x 6".
            string Cond = "3 x ";
            if (Certificado.Calculos.Trifasico())
            {
                Cond = "5 x ";
            }
            pdfFormFields.SetField("Nª Conductores SecciónCyL", Cond + Certificado.AccesoCertificado.GetValorString("CbSeccIntalada"));
        }
        /// <summary>
        /// The overall drop comes from cdtvreal and the line voltage, with 0 passed for both
        /// conversions, before the per-use rows are filled.
        /// </summary>
        private void LineasYCirucuitos(AcroFields PdfFormFields)
        {
            PdfFormFields.SetField("aislamiento3", Certificado.AccesoCertificado.GetValorString("TensionNomAisla"));
            double Tension = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetTensionLineaMTD(), 0);
            double Caida = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("cdtvreal"), 0);
            PdfFormFields.SetField("Caída de Tensión4%", GetPorCenCaidaTension(Caida, Tension));

            AlumbradoYOtrosUsuos(PdfFormFields);
        }

        /// <summary>
        /// Runs only for individual certificates. Rows whose Col_1 begins with "ALUMBRADO" fill the
        /// lighting fields, and all other rows fill the other-uses fields. When several rows fall
        /// into the same group, the last row processed overwrites the earlier ones.
        /// </summary>
        private void AlumbradoYOtrosUsuos(AcroFields pdfFormFields)
        {
            if (Certificado.AccesoCertificado.Individual)
            {
                foreach (XmlNode FilaGrid in Certificado.AccesoCertificado.GetGrid("MTD5"))
                {
                    bool Alumbrado = FilaGrid.SelectSingleNode("Col_1").InnerText != null &&
                        FilaGrid.SelectSingleNode("Col_1").InnerText.IndexOf("ALUMBRADO") == 0;
                    foreach (XmlNode ChildrenNode in FilaGrid.ChildNodes)
                    {
                        if (ChildrenNode.Name == "Col_11")
                        {
                            pdfFormFields.SetField(Alumbrado ? "aislamiento4" : "aislamiento5", ChildrenNode.InnerXml);
                        }
                        else if (ChildrenNode.Name == "Col_5")
                        {
                            pdfFormFields.SetField(Alumbrado ? "Potencia kwal" : "Potencia kwou", ChildrenNode.InnerXml);
                        }
                        else if (ChildrenNode.Name == "Col_6")
                        {
                            // The section text combines Col_6 and Col_7 through GetTextoSeccion,
                            // not only the node in hand.
                            pdfFormFields.SetField(Alumbrado ? "Sección mmal" : "Sección mmou", GetTextoSeccion(FilaGrid));
                        }
                        else if (ChildrenNode.Name == "Col_8")
                        {
                            pdfFormFields.SetField(Alumbrado ? "Longitud mal" : "Longitud mou", ChildrenNode.InnerXml);
                        }
                        else if (ChildrenNode.Name == "Col_9")
                        {
                            pdfFormFields.SetField(Alumbrado ? "caída tensiónal%" : "caída tensiónou%", CalPorcen(FilaGrid, ChildrenNode.InnerXml));
                        }

                        // Called for every column of the row, including those already handled
                        // above.
                        CustomAlumbradoYOtrosUsuos(pdfFormFields, ChildrenNode.Name, ChildrenNode.InnerXml, Alumbrado);
                    }
                }
            }
        }

        /// <summary>
        /// Empty by default; subclasses can write extra fields per column and per lighting flag.
        /// </summary>
        protected virtual void  CustomAlumbradoYOtrosUsuos(
            AcroFields pdfFormFields,
            string column, 
            string data, 
            bool Alumbrado)
        {
        }

        /// <summary>
        /// The drop comes from the cell text, and the voltage comes from the row's Col_3 through
        /// GetTensionCalculoNeta.
        /// </summary>
        private string CalPorcen(XmlNode FilaGrid, string CaidaTension)
        {
            double Caida = Utils.ConvertToDouble(CaidaTension, 0);
            double Tension = Certificado.Calculos.GetTensionCalculoNeta(FilaGrid.SelectSingleNode("Col_3").InnerXml);
            return GetPorCenCaidaTension(Caida, Tension);
        }

        /// <summary>
        /// Col_6 "3" and Col_7 "2.5" give "3 x 2.5".
        /// </summary>
        private string GetTextoSeccion(XmlNode FilaGrid)
        {
            return FilaGrid.SelectSingleNode("Col_6").InnerXml + " x " + FilaGrid.SelectSingleNode("Col_7").InnerXml;
        }

        /// <summary>
        /// Each flag equal to "S" ticks its box, and other values leave it unset. The free text is
        /// written only when the other-cases flag is set.
        /// </summary>
        private void EquiposDeMedida(AcroFields pdfFormFields)
        {
            if (Certificado.AccesoCertificado.GetValorString("CbActiva") == "S")
            {
                pdfFormFields.SetField("Activa", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbReactiva") == "S")
            {
                pdfFormFields.SetField("Reactiva", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbDescrHora") == "S")
            {
                pdfFormFields.SetField("Discriminación horaria", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbOtrosMed") == "S")
            {
                pdfFormFields.SetField("Otros casos", CheckBoxChecked);
                pdfFormFields.SetField("Otros casoss", Certificado.AccesoCertificado.GetValorString("edOtrosEqupMedBloq"));
            }
        }

        /// <summary>
        /// Any value other than "B", including an empty string, is written as "ESPECIALISTA".
        /// </summary>
        private void CategoriaEmpresa(AcroFields pdfFormFields)
        {
            if (Certificado.AccesoCertificado.GetValorString("CategoriaEmpresa") == "B")
            {
                pdfFormFields.SetField("CATEGORIA EMPRESA DON", "BÁSICA");
            }
            else
            {
                pdfFormFields.SetField("CATEGORIA EMPRESA DON", "ESPECIALISTA");
            }

            if (Certificado.AccesoCertificado.GetValorString("CategoriaInstalador") == "B")
            {
                pdfFormFields.SetField("CATEGORIA DON", "BÁSICA");
            }
            else
            {
                pdfFormFields.SetField("CATEGORIA DON", "ESPECIALISTA");
            }
        }

        /// <summary>
        /// Only these four motives tick a box; any other motive, such as Ampliacion, leaves every
        /// motive box here unset.
        /// </summary>
        private void Motivo(AcroFields pdfFormFields)
        {
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                pdfFormFields.SetField("Puesta en servicio", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion)
            {
                pdfFormFields.SetField("Modificacion importancia", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioNombre)
            {
                pdfFormFields.SetField("Cambio titularidad", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioTension)
            {
                pdfFormFields.SetField("Cambio de tensión", CheckBoxChecked);
            }
        }
    }
}
