/*
 * Turns a certificate's stored values into a filled, flattened PDF and writes the selected pages
 * to a file. Export runs every step in a fixed order on one in-memory stamper. It sets shared
 * fields along the way (Individual, PotenciaMax, TotalGaraje, PotenciaTotalBloque and the date
 * parts), and later overridable steps read them. So a subclass hook can rely on values computed by
 * an earlier step, but not on values computed by a later one. ExtraerPagsCertificado then copies
 * pages from the stamped bytes, which lets subclasses choose pages without touching the filling
 * logic.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    /// <summary>
    /// Base of the regional certificate writers. Export stamps the template, fills the common
    /// fields, the MTD3/MTD4/MTD5 grids and the block loads, then the region's own fields and
    /// images, and finally copies the chosen pages to the PDF file.
    /// </summary>
    class CertificadoPDF
    {
        public enum ModoUso
        {
            Todo
        }

        /// <summary>
        /// Rows of the MTD4 link-line grid, in grid order.
        /// </summary>
        public enum Insta
        {
            /// <summary>
            /// MontarMaterial casts this value to an index into the MTD4 grid, so Acometida reads
            /// row 0, LGA1 row 1 and LGA2 row 2; reordering the members changes which row is read.
            /// </summary>
            Acometida,
            LGA1,
            LGA2
        }

        /// <summary>
        /// First schema slot of each differential's block (C1, C8, ...); the last entry ends the
        /// twelfth block.
        /// </summary>
        private static readonly int[] PrimerCircuitoDiferencial = { 1, 8, 15, 22, 30, 37, 44, 51, 58, 65, 72, 79, 87 };
        /// <summary>
        /// Prefixes of the fields that make up one schema slot; OcultarSlot appends the slot
        /// number, so slot 8 means C8, PIA8, SECCION8, MM8 and CUADRADO8.
        /// </summary>
        private static readonly string[] CamposCircuitoEsquema = { "C", "PIA", "SECCION", "MM", "CUADRADO" };

        protected CertificadoBase Certificado;
        /// <summary>
        /// May be null; Export and Avanzar check it before every use, so exporting without a
        /// progress bar is allowed.
        /// </summary>
        protected ToolStripProgressBar BarraProgreso;
        /// <summary>
        /// Evaluation output: the writers leave pages out of the copy.
        /// </summary>
        protected bool ModoDemo;
        /// <summary>
        /// Value written into a check box field to tick it, both by CamposComunes and by subclasses
        /// that tick boxes themselves.
        /// </summary>
        protected string CheckBoxChecked = "Sí";
        /// <summary>
        /// Set at the start of Export; false turns on the block load section.
        /// </summary>
        protected bool Individual;
        /// <summary>
        /// Filled by CamposComunes, so it is available to every step that runs after the common
        /// fields.
        /// </summary>
        protected string PotenciaMax = "";
        /// <summary>
        /// Only MontarGridCargasBloque assigns it, so for an individual certificate it stays empty.
        /// </summary>
        protected string PotenciaTotalBloque = "";
        /// <summary>
        /// Assigned only for block certificates, just before MontarGridCargasBloque adds it as load
        /// d.
        /// </summary>
        protected double TotalGaraje;
        /// <summary>
        /// These four stay empty when the stored date is shorter than ten characters, because
        /// CamposComunes splits it only past that length.
        /// </summary>
        protected string FCertificado = "";
        protected string DiaCertificado = "";
        protected string MesCertificado = "";
        protected string AnoCertificado = "";
        /// <summary>
        /// The templates carry no password.
        /// </summary>
        private string Pass = "";

        public CertificadoPDF(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
        {
            this.Certificado = Certificado;
            this.BarraProgreso = BarraProegreso;
            // CustomPdf false means evaluation output, which the page copy methods use to drop
            // pages.
            this.ModoDemo = !CustomPdf;
        }

        /// <summary>
        /// Returns true when the file was written; any exception from any step is shown to the user
        /// and turned into false, so callers see only the result flag.
        /// </summary>
        public bool Export(string PdfFileName, byte[] Plantilla, bool onlyEsquemas = false)
        {
            try
            {
                // Read first because the block section further down depends on it.
                Individual = Certificado.AccesoCertificado.Individual;
                if (BarraProgreso != null)
                {
                    BarraProgreso.Minimum = 0;
                    // Seven Avanzar calls follow, and Avanzar never moves the value past this
                    // maximum.
                    BarraProgreso.Maximum = 8;
                    BarraProgreso.Value = 0;
                }

                PdfReader reader = new PdfReader(Plantilla, System.Text.Encoding.Default.GetBytes(Pass));
                // Holds the stamped document until the page copy step reads it back with ToArray.
                MemoryStream Rellenado = new MemoryStream();
                PdfStamper stamper = new PdfStamper(reader, Rellenado);
                AcroFields campos = stamper.AcroFields;
                Avanzar();

                CamposComunes(campos);
                Avanzar();
                MontarMtd3(campos);
                MontarMtd4(campos);
                Avanzar();
                // Passes the whole MTD5 grid with an empty row suffix.
                MontarMtd5(stamper, reader, campos, Certificado.AccesoCertificado.GetGrid("MTD5"), "");
                Avanzar();
                if (!Individual)
                {
                    // Must run before MontarGridCargasBloque, which adds TotalGaraje into the
                    // block total.
                    TotalGaraje = Certificado.GetGarage(true);
                    MontarGridCargasBloque(campos);
                    // Set after MontarGridCargasBloque so the default GetPotenciaMaxBloque returns
                    // the total just computed.
                    campos.SetField("Potencia Total Bloque", GetPotenciaMaxBloque());
                }
                // Runs after the common and grid fields, so a subclass that sets a field already
                // filled above replaces that value.
                CustomFields(stamper, reader, campos);
                Avanzar();
                PrepararImagenes(stamper, reader);
                // Flattening turns field values into page content, so the written file has no
                // editable fields left.
                stamper.FormFlattening = true;
                // Closing the stamper writes the finished document into Rellenado; the ToArray
                // call below depends on this happening first.
                stamper.Close();
                reader.Close();
                Avanzar();

                using (FileStream Destino = new FileStream(PdfFileName, FileMode.Create))
                {
                    ExtraerPagsCertificado(Pass, Rellenado.ToArray(), Destino, onlyEsquemas, GetPaginaEsquema(), default(CertificadoBase.OCA));
                }
                Avanzar();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void Avanzar()
        {
            // Guarded so extra calls never push the value past Maximum, which ToolStripProgressBar
            // rejects.
            if (BarraProgreso != null && BarraProgreso.Value < BarraProgreso.Maximum)
            {
                BarraProgreso.Value++;
            }
        }

        /// <summary>
        /// Every template field named after a value of the certificate gets that value; a check
        /// box is checked by "S". Then the values the writers compute.
        /// </summary>
        private void CamposComunes(AcroFields campos)
        {
            // Loops over a copied list of field names, one entry per template field.
            foreach (string Campo in new System.Collections.Generic.List<string>(campos.Fields.Keys))
            {
                try
                {
                    // Names that are not valid XML NCNames, for example those containing spaces
                    // such as "Potencia Máxima Admisible", are skipped and left to the explicit
                    // SetField calls below.
                    XmlConvert.VerifyNCName(Campo);
                }
                catch (XmlException)
                {
                    continue;
                }
                string Valor = Certificado.AccesoCertificado.GetValorString(Campo);
                // A check box is ticked only by "S"; any other value leaves it as the template has
                // it. For other fields, an empty value keeps the template's own text.
                if (campos.GetFieldType(Campo) == AcroFields.FIELD_TYPE_CHECKBOX)
                {
                    if (Valor == "S")
                    {
                        campos.SetField(Campo, CheckBoxChecked);
                    }
                }
                else if (!string.IsNullOrEmpty(Valor))
                {
                    campos.SetField(Campo, Valor);
                }
            }

            PotenciaMax = GetPotenciaMax(Certificado.AccesoCertificado.GetValorString("tbPotenciaRealPrevista"));
            campos.SetField("Potencia Máxima Admisible", PotenciaMax);
            campos.SetField("Potencia Máxima Instalada", GetPotenciaMaximaInstalada(PotenciaMax));
            // The base version ignores the drop and returns the stored Amperaje value.
            campos.SetField("Intensidad Máxima Admisible", GetIntensidadMaximaAdmisible(Certificado.AccesoCertificado.GetValorString("cdtvreal")));
            campos.SetField("Uso", GetUsoInst());

            // FCertificado is dd/MM/yyyy.
            FCertificado = Certificado.AccesoCertificado.GetValorString("FCertificado");
            // Characters 0–1 are the day, 3–4 the month and 6–9 the year; a shorter string leaves
            // Día, Mes and Año unset.
            if (FCertificado.Length >= 10)
            {
                DiaCertificado = FCertificado.Substring(0, 2);
                MesCertificado = FCertificado.Substring(3, 2);
                AnoCertificado = FCertificado.Substring(6, 4);
                campos.SetField("Día", DiaCertificado);
                campos.SetField("Mes", MesCertificado);
                campos.SetField("Año", AnoCertificado);
            }
        }

        protected virtual void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
        }

        /// <summary>
        /// StrFila is empty for the first row and the row number from the second on, matching
        /// MontarMtd4.
        /// </summary>
        protected virtual void CustomProcessMtd4Column(AcroFields pdf_form_fields, string StrFila, string column, string data)
        {
        }

        /// <summary>
        /// The row passed here counts from 0.
        /// </summary>
        protected virtual void CustomProcessMtd5Column(AcroFields pdf_form_fields, int row, string column, string data)
        {
        }

        /// <summary>
        /// Called once for each MTD5 circuit, before its columns.
        /// </summary>
        protected virtual void SetValorFilaGridMtd(AcroFields pdfFormFields, XmlNode FilaGrid)
        {
        }

        /// <summary>
        /// Certificate pages 1..GetNumPaginasParaCertificados(), then the rest of the template
        /// with technical memory. Demo mode keeps the first page of the certificate only.
        /// onlyEsquemas copies the schema page alone.
        /// </summary>
        protected virtual void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, Stream Destino, bool onlyEsquemas, int pagina, CertificadoBase.OCA oca)
        {
            PdfReader reader = new PdfReader(PlantillaPDF, System.Text.Encoding.Default.GetBytes(Pass));
            // The output page size is taken from page 1 of the stamped document.
            Document doc = new Document(reader.GetPageSizeWithRotation(1));
            PdfCopy ourPDF = new PdfCopy(doc, Destino);
            doc.Open();

            if (onlyEsquemas)
            {
                // pagina is a 1-based page number.
                ourPDF.AddPage(ourPDF.GetImportedPage(reader, pagina));
            }
            else
            {
                int PaginaFin = GetNumPaginasParaCertificados();
                // With the technical memory every template page is in range; otherwise only the
                // certificate pages are.
                if (Certificado.AccesoCertificado.ConMemoriaTecnica())
                {
                    PaginaFin = reader.NumberOfPages;
                }
                for (int i = 1; i <= PaginaFin; i++)
                {
                    // With the default two certificate pages on a six-page template, demo mode
                    // with the memoria copies pages 1, 3, 4, 5 and 6, and without it copies page 1
                    // only.
                    if (!ModoDemo || i == 1 || i > GetNumPaginasParaCertificados())
                    {
                        ourPDF.AddPage(ourPDF.GetImportedPage(reader, i));
                    }
                }
            }

            ourPDF.Close();
            reader.Close();
            doc.Close();
        }

        /// <summary>
        /// 0: the template has no schema page.
        /// </summary>
        protected virtual int GetPaginaEsquema()
        {
            return 0;
        }

        protected virtual int GetNumPaginasParaCertificados()
        {
            // Pages 1 and 2 form the certificate; later pages are appended only with the technical
            // memory.
            return 2;
        }

        /// <summary>
        /// The installation's power in kW.
        /// </summary>
        protected virtual string GetPotenciaMax(string potencia_real_prevista)
        {
            return Certificado.AccesoCertificado.GetValorString("CbPotencia");
        }

        protected virtual string GetPotenciaMaxBloque()
        {
            return PotenciaTotalBloque;
        }

        protected virtual string GetPotenciaMaximaInstalada(string potencia)
        {
            return potencia;
        }

        protected virtual string GetIntensidadMaximaAdmisible(string s_Caida)
        {
            return Certificado.AccesoCertificado.GetValorString("Amperaje");
        }

        protected virtual string GetUsoInst()
        {
            return Uso(ModoUso.Todo);
        }

        /// <summary>
        /// One meter for an individual installation, one per individual derivation in a block.
        /// </summary>
        protected virtual string GetNContadores()
        {
            // The count is written into NContadores by MontarMtd3.
            return Certificado.AccesoCertificado.TotalDerivIndvs().ToString();
        }

        /// <summary>
        /// The installer's signature (EdFirma) on the first page.
        /// </summary>
        protected virtual void PrepararImagenes(PdfStamper pdfStamper, PdfReader reader)
        {
            string PathFile = Certificado.AccesoCertificado.GetValorString("EdFirma");
            // An empty path or a missing file skips the signature without error.
            if (!string.IsNullOrEmpty(PathFile) && File.Exists(PathFile))
            {
                // Places the signature on page 1 with its lower-left corner at (360, 40).
                InsertarImagen(pdfStamper, reader, PathFile, 1, 360, 40);
            }
        }

        protected virtual void SetMaterial(AcroFields pdfFormFields, int fila)
        {
            // Writes into "Material" followed by the row number, e.g. "Material2" for the second
            // MTD4 row.
            SetValorGridMtd(pdfFormFields, fila, "Material", Certificado.AccesoCertificado.GetValorString("Material"));
        }

        protected virtual void MontarMtd3(AcroFields pdfFormFields)
        {
            pdfFormFields.SetField("NContadores", GetNContadores());
        }

        /// <summary>
        /// Row 1 (the acometida) has no suffix, the next rows "2", "3"... Each column goes to
        /// "MTD4_Col_n_row" and to the region's hook.
        /// </summary>
        protected virtual void MontarMtd4(AcroFields pdfFormFields)
        {
            int Fila = 1;
            foreach (XmlNode FilaGrid in Certificado.AccesoCertificado.GetGrid("MTD4"))
            {
                // This suffix feeds only the subclass hook; the generic field names below always
                // carry the number. For example, column Col_3 of the second row fills
                // "MTD4_Col_3_2", and the hook gets suffix "2".
                string StrFila = Fila == 1 ? "" : Fila.ToString();
                foreach (XmlNode Columna in FilaGrid.ChildNodes)
                {
                    SetValorGridMtd(pdfFormFields, Fila, "MTD4_" + Columna.Name + "_", Columna.InnerText);
                    CustomProcessMtd4Column(pdfFormFields, StrFila, Columna.Name, Columna.InnerText);
                }
                SetMaterial(pdfFormFields, Fila);
                Fila++;
            }
        }

        /// <summary>
        /// Each circuit's columns go to "MTD5_Col_n_row" (rows from 1) and to the region's hooks,
        /// which number rows from 0.
        /// </summary>
        protected virtual void MontarMtd5(PdfStamper pdf_stamper, PdfReader pdf_reader, AcroFields pdf_form_fields, XmlNodeList circuito, string fila)
        {
            int Fila = 0;
            foreach (XmlNode FilaGrid in circuito)
            {
                // Runs before the columns so a subclass can fill row-level fields that the column
                // loop does not reach.
                SetValorFilaGridMtd(pdf_form_fields, FilaGrid);
                foreach (XmlNode Columna in FilaGrid.ChildNodes)
                {
                    // Fila + 1 makes field numbering start at 1; for example, Col_2 of the first
                    // circuit fills "MTD5_Col_2_1".
                    SetValorGridMtd(pdf_form_fields, Fila + 1, "MTD5_" + Columna.Name + "_", Columna.InnerText);
                    CustomProcessMtd5Column(pdf_form_fields, Fila, Columna.Name, Columna.InnerText);
                }
                Fila++;
            }
        }

        /// <summary>
        /// Block loads in kW: a dwellings, b shops and offices, c other installations, d garage,
        /// e general services.
        /// </summary>
        protected virtual void MontarGridCargasBloque(AcroFields pdfFormFields)
        {
            double PotBloque1 = Bloque_Viviendas(pdfFormFields);
            double PotBloque2 = Bloque_Locales(pdfFormFields);
            double PotBloque3 = Bloque_Otras(pdfFormFields);

            // For example, loads of 10, 5.5, 0, 3 and 2 give "20.50"; the text follows the current
            // culture's decimal separator.
            PotenciaTotalBloque = (PotBloque1 + PotBloque2 + PotBloque3 + TotalGaraje + Certificado.GetTotalServGenerales()).ToString("0.00");
            pdfFormFields.SetField("total a+b+c+d+e", PotenciaTotalBloque);
        }

        protected virtual void SetMedAritByTotal(AcroFields pdfFormFields, double MedAritB, double TotalViv)
        {
            pdfFormFields.SetField("Media aritmet", MedAritB.ToString("0.00"));
            // (A) shows the plain sum of power × number, before the mean and the simultaneity
            // coefficient are applied.
            pdfFormFields.SetField("(A)", TotalViv.ToString("0.00"));
        }

        /// <summary>
        /// Dwelling rows: Col_0 type, Col_1 power kW, Col_2 number of dwellings. Returns the sum
        /// of power × number; Cantidad is the number of dwellings. Ok turns false on a row without
        /// dwellings.
        /// </summary>
        protected virtual double RellenarViviendas(AcroFields pdfFormFields, XmlNodeList Circuito, out double Cantidad, ref bool Ok)
        {
            double Total = 0;
            Cantidad = 0;
            foreach (XmlNode Fila in Circuito)
            {
                // Rows with a blank type are skipped; a row with a type must have Col_1 and Col_2
                // children, or SelectSingleNode returns null and reading its text throws.
                string TipoVivienda = Fila.SelectSingleNode("Col_0").InnerText.Trim();
                if (!string.IsNullOrEmpty(TipoVivienda))
                {
                    // The field suffix is the type with its spaces removed, so type "A 1" fills
                    // "Nº VivA1" and "PotA1".
                    string NFila = GetFilaVivienda(TipoVivienda);
                    double Num = Utils.ConvertToDouble(Fila.SelectSingleNode("Col_2").InnerText, 0);
                    double Pot = Utils.ConvertToDouble(Fila.SelectSingleNode("Col_1").InnerText, 0);
                    pdfFormFields.SetField("Nº Viv" + NFila, Fila.SelectSingleNode("Col_2").InnerText);
                    pdfFormFields.SetField("Pot" + NFila, Fila.SelectSingleNode("Col_1").InnerText);
                    Ok = Ok && Num > 0;
                    Cantidad += Num;
                    // For example, rows of 5.75 kW × 4 and 9.2 kW × 2 give Total 41.4 and Cantidad
                    // 6.
                    Total += Num * Pot;
                }
            }
            return Total;
        }

        protected void SetValorGridMtd(AcroFields pdfFormFields, string Fila, string Campo, string Valor)
        {
            // The field name is the prefix followed by the row, e.g. "MTD5_Col_2_" and "3" give
            // "MTD5_Col_2_3".
            pdfFormFields.SetField(Campo + Fila, Valor);
        }

        protected void SetValorGridMtd(AcroFields pdfFormFields, int Fila, string Campo, string Valor)
        {
            SetValorGridMtd(pdfFormFields, Fila.ToString(), Campo, Valor);
        }

        /// <summary>
        /// The drop as a percentage of the voltage, two decimals; empty without a voltage.
        /// </summary>
        protected string GetPorCenCaidaTension(double Caida, double Tension)
        {
            // A zero voltage returns an empty text instead of the Infinity a double division would
            // give.
            if (Tension == 0)
            {
                return "";
            }
            // For example, a drop of 4.6 at 230 gives "2.00".
            return (Caida * 100 / Tension).ToString("0.00");
        }

        protected void InsertarImagen(PdfStamper pdfStamper, PdfReader reader, string PathFile, int Pagina, float x, float y)
        {
            Image Imagen = Image.GetInstance(Path.GetFullPath(PathFile));
            // Scales the image to fit a width of the page width less twice x, and a height of the
            // page height less y and a further 100 points, keeping its aspect ratio.
            Imagen.ScaleToFit(reader.GetPageSize(Pagina).Width - 2 * x, reader.GetPageSize(Pagina).Height - y - 100);
            Imagen.SetAbsolutePosition(x, y);
            // Drawn over the page content, so it covers whatever the template prints there.
            pdfStamper.GetOverContent(Pagina).AddImage(Imagen);
        }

        /// <summary>
        /// The use's description in capitals, e.g. "AUTOCONSUMO".
        /// </summary>
        protected string Uso(ModoUso Modo)
        {
            return Certificado.AccesoCertificado.GetUsoInstalacion().GetDescription().ToUpper();
        }

        protected bool GetPicas()
        {
            // Each of these three checks is true only for the stored value "S".
            return Certificado.AccesoCertificado.GetValorString("CBPicas") == "S";
        }

        protected bool GetPlacas()
        {
            return Certificado.AccesoCertificado.GetValorString("CBPlacas") == "S";
        }

        protected bool GetMallas()
        {
            return Certificado.AccesoCertificado.GetValorString("CbMallas") == "S";
        }

        protected string GetFilaMaterial(string Fila)
        {
            return Fila;
        }

        protected string GetFilaVivienda(string TipoVivienda)
        {
            return TipoVivienda.Replace(" ", "");
        }

        /// <summary>
        /// Material (Col_9) of the MTD4 row: "Cu" or "Al".
        /// </summary>
        protected string MontarMaterial(Insta Tramo)
        {
            XmlNodeList MTD4 = Certificado.AccesoCertificado.GetGrid("MTD4");
            // Returns empty when the grid has fewer rows than the index or the row has no Col_9;
            // for example, a two-row grid returns empty for LGA2.
            if ((int)Tramo < MTD4.Count && MTD4[(int)Tramo].SelectSingleNode("Col_9") != null)
            {
                return MTD4[(int)Tramo].SelectSingleNode("Col_9").InnerText;
            }
            return "";
        }

        /// <summary>
        /// Hides the schema slots and the label ("DIFn") of the differentials above NumDiferenciales.
        /// </summary>
        protected void OcultarDiferencialesSobrantes(PdfStamper pdfStamper, PdfReader reader, AcroFields pdfFormFields, int NumDiferenciales, int Pagina)
        {
            // For example, NumDiferenciales 10 hides DIF11 and DIF12 with slots 72–78 and 79–86;
            // 12 or more hides nothing.
            for (int d = NumDiferenciales; d < 12; d++)
            {
                OcultarCampo(pdfStamper, pdfFormFields, "DIF" + (d + 1), Pagina);
                for (int c = PrimerCircuitoDiferencial[d]; c < PrimerCircuitoDiferencial[d + 1]; c++)
                {
                    OcultarSlot(pdfStamper, pdfFormFields, c, Pagina);
                }
            }
        }

        /// <summary>
        /// Hides, for each differential, the slots after its CircuitosPorDiferencial[d] circuits.
        /// </summary>
        protected void OcultarCircuitosSobrantes(PdfStamper pdfStamper, PdfReader reader, AcroFields pdfFormFields, int[] CircuitosPorDiferencial, int Pagina)
        {
            for (int d = 0; d < 12; d++)
            {
                // For example, CircuitosPorDiferencial[0] = 3 hides slots 4–7 of the first block.
                // The array needs at least twelve entries, and a count that reaches the next
                // block's start hides nothing in that block.
                for (int c = PrimerCircuitoDiferencial[d] + CircuitosPorDiferencial[d]; c < PrimerCircuitoDiferencial[d + 1]; c++)
                {
                    OcultarSlot(pdfStamper, pdfFormFields, c, Pagina);
                }
            }
        }

        private void OcultarSlot(PdfStamper pdfStamper, AcroFields pdfFormFields, int Slot, int Pagina)
        {
            foreach (string Campo in CamposCircuitoEsquema)
            {
                OcultarCampo(pdfStamper, pdfFormFields, Campo + Slot, Pagina);
            }
        }

        /// <summary>
        /// Paints the field's box white on that page and removes the field there.
        /// </summary>
        private void OcultarCampo(PdfStamper pdfStamper, AcroFields pdfFormFields, string Campo, int Pagina)
        {
            // iTextSharp returns five numbers per widget (page, left, bottom, right, top), or null
            // when the template has no such field, in which case nothing is hidden.
            float[] Posiciones = pdfFormFields.GetFieldPositions(Campo);
            if (Posiciones == null)
            {
                return;
            }
            for (int i = 0; i + 4 < Posiciones.Length; i += 5)
            {
                // Only widgets on the requested page are painted over; copies of the field on
                // other pages stay visible.
                if ((int)Posiciones[i] == Pagina)
                {
                    PdfContentByte Contenido = pdfStamper.GetOverContent(Pagina);
                    Contenido.SetColorFill(BaseColor.White);
                    // The white box reaches 2 points past each edge; for example, a field from
                    // (100, 200) to (150, 215) gets a rectangle at (98, 198) of 54 × 19.
                    Contenido.Rectangle(Posiciones[i + 1] - 2, Posiciones[i + 2] - 2, Posiciones[i + 3] - Posiciones[i + 1] + 4, Posiciones[i + 4] - Posiciones[i + 2] + 4);
                    Contenido.Fill();
                }
            }
            // The field is removed only from that page, so flattening does not print its value
            // over the white box.
            pdfFormFields.RemoveField(Campo, Pagina);
        }

        /// <summary>
        /// Blanks the surge protection drawing, the box under the schema's title.
        /// </summary>
        protected void BorrarCircuitoSobretensiones(PdfStamper pdfStamper, PdfReader reader, int Pagina)
        {
            // A page beyond the end of the template is ignored instead of failing.
            if (Pagina > reader.NumberOfPages)
            {
                return;
            }
            Rectangle Tamano = reader.GetPageSize(Pagina);
            PdfContentByte Contenido = pdfStamper.GetOverContent(Pagina);
            Contenido.SetColorFill(BaseColor.White);
            // A 160 × 100 box that starts 200 points from the right edge and 160 from the top; on
            // a 595 × 842 page it covers x 395–555 and y 682–782.
            Contenido.Rectangle(Tamano.Width - 200, Tamano.Height - 160, 160, 100);
            Contenido.Fill();
        }

        protected double Bloque_Viviendas(AcroFields pdfFormFields)
        {
            bool Ok = true;
            double Cantidad;
            double TotalViv = RellenarViviendas(pdfFormFields, Certificado.AccesoCertificado.GetGrid("GridViviendaBasicaElevada"), out Cantidad, ref Ok);
            // With no dwellings, the mean is 0 instead of a division by zero; in the example
            // above, 41.4 / 6 gives 6.9.
            double MedArit = Cantidad > 0 ? TotalViv / Cantidad : 0;
            SetMedAritByTotal(pdfFormFields, MedArit, TotalViv);
            // The returned load is the mean power times the simultaneity coefficient for the
            // number of dwellings.
            return MedArit * Certificado.Calculos.GetCoefSimul(Cantidad, false);
        }

        /// <summary>
        /// Sum of the shops and offices powers (Col_5).
        /// </summary>
        protected double Bloque_Locales(AcroFields pdfFormFields)
        {
            double Total = SumaColumna("GridLocOfInd", "Col_5");
            pdfFormFields.SetField("(B)", Total.ToString("0.00"));
            return Total;
        }

        /// <summary>
        /// Sum of the other installations' powers (Col_1).
        /// </summary>
        protected double Bloque_Otras(AcroFields pdfFormFields)
        {
            double Total = SumaColumna("GridInsInd", "Col_1");
            pdfFormFields.SetField("(C)", Total.ToString("0.00"));
            return Total;
        }

        private double SumaColumna(string Grid, string Columna)
        {
            double Total = 0;
            foreach (XmlNode Fila in Certificado.AccesoCertificado.GetGrid(Grid))
            {
                // Rows without the column are skipped; present values that cannot be converted are
                // handled by ConvertToDouble with 0 as its second argument.
                if (Fila.SelectSingleNode(Columna) != null)
                {
                    Total += Utils.ConvertToDouble(Fila.SelectSingleNode(Columna).InnerText, 0);
                }
            }
            return Total;
        }
    }
}
