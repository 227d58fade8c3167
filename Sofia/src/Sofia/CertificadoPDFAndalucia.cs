/*
 * Fills the AcroForm fields of a PDF certificate template by overriding hooks of
 * CertificadoPDFCastillaLeon, then builds the output by copying selected template pages. The
 * per-row hooks CustomProcessMtd4Column, CustomProcessMtd5Column and SetValorFilaGridMtd keep
 * instance state between calls: a pending name and insulation pair, and a running circuit number
 * that starts at 1 for each new instance. CustomFields lets the base class fill its fields first.
 * It then reads each value here from Certificado.AccesoCertificado and ticks checkboxes with
 * CheckBoxChecked. ExtraerPagsCertificado chooses pages by ConMemoriaTecnica(), onlyEsquemas, the
 * differential count and demo mode.
 */
using System;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;

namespace Sofia
{
    class CertificadoPDFAndalucia : CertificadoPDFCastillaLeon
    {
        /// <summary>
        /// Running circuit number written by SetValorFilaGridMtd; it starts at 1 and grows by one
        /// per grid row for the life of this instance.
        /// </summary>
        protected int Fila = 1;
        /// <summary>
        /// Col_0 and Col_19 values seen by CustomProcessMtd4Column; they survive between calls
        /// until both are non-empty, then are written as a pair and cleared.
        /// </summary>
        protected string Nombre = "";
        protected string Aislamiento = "";

        public CertificadoPDFAndalucia(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
            :base(Certificado, BarraProegreso,CustomPdf)
        {
        }

        protected override void CustomProcessMtd4Column(AcroFields pdf_form_fields, string StrFila, string column, string data)
        {
            // The base handling runs first for every column; the code below only adds the Tipo
            // Aislamiento field.
            base.CustomProcessMtd4Column(pdf_form_fields, StrFila, column, data);

            if (column == "Col_0")
            {
                Nombre = data.Trim();
            }
            else if (column == "Col_19")
            {
                Aislamiento = data.Trim();
            }

            // Waits until both values have been seen, in either order, and clears them afterwards
            // so a later row cannot reuse them. Example: Col_0 "C1" followed by Col_19 "PVC"
            // writes "PVC" to Tipo Aislamiento for the StrFila passed with the Col_19 call.
            if (!string.IsNullOrEmpty(Nombre) && !string.IsNullOrEmpty(Aislamiento))
            {
                SetValorGridMtd(pdf_form_fields, StrFila, "Tipo Aislamiento", Aislamiento);
                Nombre = "";
                Aislamiento = "";
            }
        }

        protected override void CustomProcessMtd5Column(AcroFields pdf_form_fields, int row, string column, string data)
        {
            // Turns the zero-based row into a letter suffix: row 0 gives 'a' and row 10 gives 'k'.
            // Row 11 reaches 'l', and it and later rows are dropped.
            char i = (char)('a' + row);
            if (i < 'l')
            {
                ProcesarDatoEspecialMTD5(pdf_form_fields, i.ToString(), column, data);
            }
        }

        protected override void CustomAlumbradoYOtrosUsuos(AcroFields pdfFormFields, string column, string data, bool Alumbrado)
        {
            // Only Col_1 and Col_4 are used; the Alumbrado flag chooses between the two sets of
            // form fields, and any other column is ignored.
            if (column == "Col_1")
            {
                pdfFormFields.SetField(Alumbrado ? "nom mmal" : "nom mmou", data);
            }
            else if (column == "Col_4")
            {
                pdfFormFields.SetField(Alumbrado ? "PIA 8.1" : "PIA 8.2", data);
            }
        }


        protected override void SetValorFilaGridMtd(AcroFields pdfFormFields, XmlNode FilaGrid)
        {
            // The base writes the row's cells first, then the circuit number goes in the first
            // column; with Fila at 3 this sets NomCircuito_Col0_3 to "3".
            base.SetValorFilaGridMtd(pdfFormFields, FilaGrid);
            pdfFormFields.SetField("NomCircuito_Col0_" + Fila.ToString() , Fila.ToString());
            Fila++;
        }


        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            // Base fields are written first, so a field set both there and here ends up with the
            // value written below.
            base.CustomFields(pdfStamper, pdfreader, pdfFormFields);

            // Copies the nine flags CBMod1..CBMod9 to checkboxes M1..M9; any value other than "S"
            // clears the box with an empty string.
            for (int i = 1; i <= 9; i++)
            {
                string Mod = "CBMod" + i.ToString();
                if (Certificado.AccesoCertificado.GetValorString(Mod) == "S")
                {
                    pdfFormFields.SetField("M" + i.ToString(), CheckBoxChecked);
                }
                else
                {
                    pdfFormFields.SetField("M" + i.ToString(), "");
                }
            }

            pdfFormFields.SetField("REGISTRO INSTALACION 1", Certificado.AccesoCertificado.GetValorString("TipoRegAndalucia"));
            // Zero-pads the ToIntDef result (default 0) to six digits, e.g. "123" becomes
            // "000123".
            pdfFormFields.SetField("Texto3", Certificado.AccesoCertificado.GetValorString("edNumRegistro").ToIntDef(0).ToString("D6"));
            // Takes the two characters at index 8 and 9 of FCertificado, so that value needs at
            // least ten characters or Substring throws.
            pdfFormFields.SetField("Texto9", Certificado.AccesoCertificado.GetValorString("FCertificado").Substring(8, 2));
            pdfFormFields.SetField("Texto21", Certificado.AccesoCertificado.GetValorString("edBloque"));
            pdfFormFields.SetField("Texto22", Certificado.AccesoCertificado.GetValorString("edPortal"));
            pdfFormFields.SetField("4ella", "INSTALADOR ELECTRICISTA");

            // Any motive other than Nueva ticks MODAMP plus one specific box: MOD 4 for
            // Modificacion, AMP 4 for every other motive.
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                pdfFormFields.SetField("NEW 4", CheckBoxChecked);                
            }
            else
            {
                if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion)
                {
                    pdfFormFields.SetField("MOD 4", CheckBoxChecked);      
                }
                else
                {
                    pdfFormFields.SetField("AMP 4", CheckBoxChecked); 
                }
                pdfFormFields.SetField("MODAMP", CheckBoxChecked);
            }

            // Only "T" ticks TOTAL; any other value, including an empty one, ticks PARCIAL.
            if (Certificado.AccesoCertificado.GetValorString("CbPuestaAnd") == "T")
            {
                pdfFormFields.SetField("TOTAL", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("PARCIAL", CheckBoxChecked);
            }

            // EBT is ticked only when ConMemoriaTecnica() is false, while EBT-2 is ticked in every
            // case.
            if (!Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                pdfFormFields.SetField("EBT", CheckBoxChecked);
            }

            pdfFormFields.SetField("EBT-2", CheckBoxChecked);

            // Exact string comparison with the comma-decimal text "1,5": that value ticks NO 4,
            // and anything else (such as "1.5" or "3") ticks SI 4.
            if (Certificado.AccesoCertificado.GetValorString("cdtvPorcen") == "1,5")
            {
                pdfFormFields.SetField("NO 4", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("SI 4", CheckBoxChecked);
            }

            string GrupoMemTecnica = Certificado.AccesoCertificado.GetValorString("CbGrupo");

            // The group letters A to D each tick one box; any other value ticks none.
            if (GrupoMemTecnica == "A")
            {
                pdfFormFields.SetField("VIVIENDAS-1", CheckBoxChecked);
            }
            else if (GrupoMemTecnica == "B")
            {
                pdfFormFields.SetField("COMERCIOS OFICINAS", CheckBoxChecked);
            }
            else if (GrupoMemTecnica == "C")
            {
                pdfFormFields.SetField("SANITARIOS", CheckBoxChecked);
            }
            else if (GrupoMemTecnica == "D")
            {
                pdfFormFields.SetField("INDUSTRIAS", CheckBoxChecked);
            }

            GrupoMemTecnica = Certificado.AccesoCertificado.GetValorString("cbFamilias");

            // A1 and A2 must match exactly, while C1 and C2 only need to start the value (IndexOf
            // == 0), so "C2-x" ticks RESTAURANTES >100. The D1 and D2 values of the same field are
            // handled further down.
            if (GrupoMemTecnica == "A1")
            {
                pdfFormFields.SetField("POTENCIA PREVISTA", CheckBoxChecked);
            }
            else if (GrupoMemTecnica == "A2")
            {
                pdfFormFields.SetField("POTENCIA POR CGP", CheckBoxChecked);
            }
            else if (GrupoMemTecnica.IndexOf("C1") == 0)
            {
                pdfFormFields.SetField("CULTURA", CheckBoxChecked);
            }
            else if (GrupoMemTecnica.IndexOf("C2") == 0)
            {
                pdfFormFields.SetField("RESTAURANTES >100", CheckBoxChecked);
            }

            string TensionCert = Certificado.AccesoCertificado.GetTensionLineaCertificado();
            // Line voltage text "127" or "230" ticks box 46; any other text, including an empty
            // one, ticks box 47.
            if ((TensionCert == "127") || (TensionCert == "230"))
            {
                pdfFormFields.SetField("Casilla de verificación46", CheckBoxChecked);
            }
            else
            {
                pdfFormFields.SetField("Casilla de verificación47", CheckBoxChecked);
            }

            // Reads cbFamilias again for the two project boxes; values other than D1 and D2 tick
            // neither.
            if (Certificado.AccesoCertificado.GetValorString("cbFamilias") == "D1")
            {
                pdfFormFields.SetField("NO PROYECTO", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("cbFamilias") == "D2")
            {
                pdfFormFields.SetField("SI PROYECTO", CheckBoxChecked);
            }

            pdfFormFields.SetField("PORTAL", Certificado.AccesoCertificado.GetValorString("edPortal"));
            pdfFormFields.SetField("Tipo aisl.Deriv2", Certificado.AccesoCertificado.GetValorString("CbMaterialAislaIndv"));

            // GetTipoElectrodo joins the selected electrode names, e.g. "PICAS,MALLAS".
            pdfFormFields.SetField("TIPO DE ELECTRODO MTD", GetTipoElectrodo());

            // The CbIntaCGP letters A, S, M and N each tick one box; any other value ticks none.
            if (Certificado.AccesoCertificado.GetValorString("CbIntaCGP") == "A")
            {
                pdfFormFields.SetField("AC AE 6", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("CbIntaCGP") == "S")
            {
                pdfFormFields.SetField("AC SUB 6", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("CbIntaCGP") == "M")
            {
                pdfFormFields.SetField("AC SUP 6", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("CbIntaCGP") == "N")
            {
                pdfFormFields.SetField("AC NICH 6", CheckBoxChecked);
            }

            // Unlike the motive boxes above, Nueva and any motive other than Modificacion or
            // Ampliacion leave both of these unticked.
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion)
            {
                pdfFormFields.SetField("MOD_check", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Ampliacion)
            {
                pdfFormFields.SetField("AMP_check", CheckBoxChecked);
            }

            GetTipoInstalacion(pdfFormFields);

            pdfFormFields.SetField("NContadores", Certificado.AccesoCertificado.GetValorString("EdContaAnda"));

            string Fusible = Certificado.AccesoCertificado.GetValorString("EdInteAnd");
            // Empty and "NA" leave both fields untouched. Otherwise the value read through
            // GetValorStringCert goes to I.Nominal Fusi2 and IGM 6 is ticked.
            if (!string.IsNullOrEmpty(Fusible) && Fusible != "NA")
            {
                pdfFormFields.SetField("I.Nominal Fusi2", Certificado.AccesoCertificado.GetValorStringCert("EdInteAnd"));
                pdfFormFields.SetField("IGM 6", CheckBoxChecked);
            }

            Locales(pdfFormFields);
        }

        protected override void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, System.IO.Stream Destino, bool onlyEsquemas, int pagina, CertificadoBase.OCA oca)
        {
            // The template is opened with the password bytes from System.Text.Encoding.Default,
            // and the output page size is taken from page 1.
            PdfReader pdfReaderPortada = new PdfReader(PlantillaPDF, System.Text.Encoding.Default.GetBytes(Pass));
            Document DocumentoPDFPortada = new Document(pdfReaderPortada.GetPageSizeWithRotation(1));

            PdfCopy pdfCopyPortada = new PdfCopy(DocumentoPDFPortada, Destino);
            DocumentoPDFPortada.Open();

            int i = 1;

            // Without ConMemoriaTecnica() the output is pages 1 and 2, plus pages 3 to 6 outside
            // demo mode.
            if (!Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 1));
                pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 2));

                if (!ModoDemo)
                {
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 3));
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 4));
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 5));
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 6));
                }
            }
            else
            {
                // Pages 12 and 13 are excluded by default. Setting PaginaDesde or Paginamax to 0
                // lets that page through, because the loop starts at 1 and never reaches 0.
                int PaginaInicio = 1;
                int PaginaDesde = 12;
                int Paginamax = 13;
                int PaginaFin = 13;

                // onlyEsquemas copies page 11, adds page 12 above four differentials and page 13
                // above eight; e.g. 9 differentials gives pages 11, 12 and 13.
                if(onlyEsquemas)
                {
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 11));

                    if (Certificado.numero_diferenciales > 4)
                    {
                        pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 12));
                    }

                    if (Certificado.numero_diferenciales > 8)
                    {
                        pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, 13));
                    }
                }
                else
                {
                    if (Certificado.numero_diferenciales > 4)
                    {
                        PaginaDesde = 0;
                    }

                    if (Certificado.numero_diferenciales > 8)
                    {
                        Paginamax = 0;
                    }

                    // Example: 6 differentials outside demo mode copies pages 1 to 12. In demo
                    // mode pages 3 to 6 are dropped, giving 1, 2 and 7 to 12.
                    for (i = PaginaInicio; i <= PaginaFin; i++)
                    {
                        if ((i != PaginaDesde) && (i != Paginamax))
                        {
                            if (!ModoDemo || i >= 7 || i <= 2)
                            {
                                pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, i));
                            }
                        }
                    }
                }
            }
        

            // The copy is closed first, then the reader it imported pages from, then the document.
            pdfCopyPortada.Close();
            pdfReaderPortada.Close();
            DocumentoPDFPortada.Close();
        }

        protected override int GetPaginaEsquema()
        {
            // Page 11 is the page ExtraerPagsCertificado copies first when onlyEsquemas is set.
            return 11;
        }

        private void Locales(AcroFields pdfFormFields)
        {
            // Runs for any group other than A, and for group A when the use is Garaje or
            // OtrasInstalaciones; otherwise no local fields are written.
            if (Certificado.AccesoCertificado.GetValorString("CbGrupo") != "A" || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Garaje ||
                Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.OtrasInstalaciones)
            {
                // CBTipoLocal holds a form field name: that field is ticked, and the same name
                // picks the field that receives the description below.
                pdfFormFields.SetField(Certificado.AccesoCertificado.GetValorString("CBTipoLocal"), CheckBoxChecked);
                string textbox = Certificado.AccesoCertificado.GetValorString("CBTipoLocal");
                string segundotextbox = string.Empty;

                // Section 6 names map to a shared description field (e.g. "MOJADO 6" to "DES HUM
                // 6"). Section 7 names map to their own description field plus a power field. An
                // unmatched name gets the description in the ticked field itself.
                if (textbox == "HUMEDO 6")
                {
                    textbox = "DES HUM 6";
                }
                else if (textbox == "MOJADO 6")
                {
                    textbox = "DES HUM 6";
                }
                else if (textbox == "T ELEV 6")
                {
                    textbox = "DES TEM 6";
                }
                else if (textbox == "MB TEM 6")
                {
                    textbox = "DES TEM 6";
                }
                else if (textbox == "R CORR 6")
                {
                    textbox = "DES POLVO 6";
                }
                else if (textbox == "POLVO 6")
                {
                    textbox = "DES POLVO 6";
                }
                else if (textbox == "DES TEM 7")
                {
                    textbox = "DES SERV 6";
                }
                else if (textbox == "Casilla de verificación181")
                {
                    textbox = "DES SERV 6";
                }
                else if (textbox == "ALUM EXT 7")
                {
                    // ALUM EXT 7 also fills the lamp and support fields from EdTipLamp and EdSop.
                    textbox = "Nº DE LUM 7";
                    segundotextbox = "POT PREVISTA 7.1.1";
                    pdfFormFields.SetField("LAMP Y POT 7", Certificado.AccesoCertificado.GetValorString("EdTipLamp"));
                    pdfFormFields.SetField("SOPORTE 7", Certificado.AccesoCertificado.GetValorString("EdSop"));
                }
                else if (textbox == "MUY BT 7")
                {
                    textbox = "DESCR. MUY BT 7.1.1";
                    segundotextbox = "POT PREVISTA 7.1.2";
                }
                else if (textbox == "TUBOS LUMINOSOS 7")
                {
                    textbox = "DESCR. ROTULOS 7.1.2";
                    segundotextbox = "POT PREVISTA 7.1.3";
                }
                else if (textbox == "FERIAS 7")
                {
                    textbox = "DESCR. FERIAS  7.1.3";
                    segundotextbox = "POT PREVISTA 7.1.4";
                }
                else if (textbox == "AGRICOLAS 7")
                {
                    textbox = "DESCR. AGRICOLAS 7.1.4";
                    segundotextbox = "POT PREVISTA 7.1.5";
                }
                else if (textbox == "GENERADORAS 7")
                {
                    textbox = "DESCR. GENERADORAS 7.1.5";
                    segundotextbox = "POT PREVISTA 7.1.6";
                }
                else if (textbox == "CARAVANAS 7")
                {
                    textbox = "DESCR. CARAVANAS 7.1.6";
                    segundotextbox = "POT PREVISTA 7.1.7";
                }
                else if (textbox == "PUERTOS 7")
                {
                    textbox = "DESCR. PUERTOS 7.1.7";
                    segundotextbox = "POT PREVISTA 7.1.8";
                }
                else if (textbox == "CALDEO 7")
                {
                    textbox = "DESCR.CALDEO 7.1.8";
                    segundotextbox = "POT PREVISTA 7.1.9";
                }
                else if (textbox == "BOMBAS 7")
                {
                    textbox = "DESCR. BOMBAS 7.1.9";
                    segundotextbox = "POT PREVISTA 7.1.10";
                }
                else if (textbox == "SAUNAS 7")
                {
                    textbox = "DESCR. SAUNAS 7.1.10";
                    segundotextbox = "POT PREVISTA 7.1.11";
                }
                else if (textbox == "DOMOTICA 7")
                {
                    textbox = "DESCR. DOMOTICA 7.1.11";
                    segundotextbox = "POT PREVISTA 7.1.12";
                }

                // Example: "CALDEO 7" writes EdDescripAnd to "DESCR.CALDEO 7.1.8" and EdptoLocaAnd
                // to "POT PREVISTA 7.1.9".
                pdfFormFields.SetField(textbox, Certificado.AccesoCertificado.GetValorString("EdDescripAnd"));

                // Section 6 names leave segundotextbox empty, so no power field is written for
                // them.
                if (!string.IsNullOrEmpty(segundotextbox))
                {
                    pdfFormFields.SetField(segundotextbox, Certificado.AccesoCertificado.GetValorString("EdptoLocaAnd"));
                }
            }
        }

        private void GetTipoInstalacion(AcroFields pdfFormFields)
        {
            // Each CBTIpoAnd letter ticks two boxes, with COL CONC 6 shared by A and L; unlisted
            // values tick none.
            if (Certificado.AccesoCertificado.GetValorString("CBTIpoAnd") == "I")
            {
                pdfFormFields.SetField("COL IND 6", CheckBoxChecked);
                pdfFormFields.SetField("ARMARIO 6", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("CBTIpoAnd") == "A")
            {
                pdfFormFields.SetField("ARMARIO 6", CheckBoxChecked);
                pdfFormFields.SetField("COL CONC 6", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.GetValorString("CBTIpoAnd") == "L")
            {
                pdfFormFields.SetField("LOCAL 6", CheckBoxChecked);
                pdfFormFields.SetField("COL CONC 6", CheckBoxChecked);
            }
        }

        private string GetTipoElectrodo()
        {
            // The order is fixed (PICAS, PLACAS, MALLAS) and the names are joined by commas
            // without spaces, so none selected gives an empty string. E.g. CBPicas and CbMallas
            // set to "S" gives "PICAS,MALLAS".
            System.Collections.Generic.List<string> Electrodos = new System.Collections.Generic.List<string>();

            if (Certificado.AccesoCertificado.GetValorString("CBPicas") == "S")
            {
                Electrodos.Add("PICAS");
            }

            if (Certificado.AccesoCertificado.GetValorString("CBPlacas") == "S")
            {
                Electrodos.Add("PLACAS");
            }

            if (Certificado.AccesoCertificado.GetValorString("CbMallas") == "S")
            {
                Electrodos.Add("MALLAS");
            }

            System.Text.StringBuilder ElectrodosString = new System.Text.StringBuilder();
            
            foreach (string Electrodo in Electrodos)
            {
                // The builder is empty only before the first name, since every name appended is
                // non-empty, so this check decides whether a separator is needed.
                if (ElectrodosString.Length == 0)
                {
                    ElectrodosString.Append(Electrodo);
                }
                else
                {
                    ElectrodosString.Append("," + Electrodo);                   
                }
            }

            return ElectrodosString.ToString();
        }
    }
}
