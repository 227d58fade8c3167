/*
 * Fills the AcroForm fields of a PDF certificate template from the certificate data and copies
 * selected template pages into the output stream. Each SetValorFilaGridMtd call handles one grid
 * row and advances several row counters, each starting at a different form row, so the next call
 * writes one row further down each block of fields. CustomFields writes the motive checkboxes, the
 * GridIntDifCata list, contact data and derived totals without calling the base implementation.
 * ExtraerPagsCertificado copies a page range that depends on ConMemoriaTecnica(), an optional
 * single page and demo mode.
 */
using System;
using System.Text;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Xml;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    class CertificadoPDFCataluña : CertificadoPDF
    {
        /// <summary>
        /// Read from MOhmAsila and multiplied by 1000 in the constructor, e.g. 0.5 becomes 500. The
        /// same value is written on every grid row and in AilaKohmDrvInv.
        /// </summary>
        double MOhmAsila;

        /// <summary>
        /// Row counters for separate field blocks, all advanced once per SetValorFilaGridMtd call.
        /// The n-th call (counting from 0) writes COS_ at row 3+n, CDTP. % at 2+n and the MOhmAsila
        /// copy at 17+n.
        /// </summary>
        int Fila_Cos = 3;
        int Fila_PorCen = 2;
        int Fila_MOhmAsila = 17;
        int Fila_DesdeUno = 1;
        /// <summary>
        /// Fila_TotalPorCen starts at 143 and the Col_2 value is written only while it is at most
        /// 154, which covers the first twelve rows.
        /// </summary>
        int Fila_TotalPorCenHasta = 154;
        int Fila_TotalPorCen = 143;

        public CertificadoPDFCataluña(CertificadoBase Certificado, ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso, CustomPdf)
        {
            MOhmAsila = Certificado.AccesoCertificado.GetValorDouble("MOhmAsila") * 1000.0f;
        }

        protected override void SetValorFilaGridMtd(AcroFields pdfFormFields, XmlNode FilaGrid)
        {
            bool ConSensibilidadProteccion = true;

            // ProfConEnt is cleared first, so only an ENT. row keeps a value in it.
            SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "ProfConEnt", string.Empty); 

            // E.T.F./E.T.C. and S.T.C./S.T.R. rows get a size from GetValorSubTubmm(Col_4), and
            // SENSEPRO is blanked later for them. Col_12, Col_4, Col_5 and Col_8 must exist,
            // because a missing child makes the indexer return null before InnerText is read.
            if (FilaGrid["Col_12"].InnerText == "E.T.F." || FilaGrid["Col_12"].InnerText == "E.T.C.")
            {
                ConSensibilidadProteccion = false;
                SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "encastat", GetValorSubTubmm(FilaGrid["Col_4"].InnerText));

            }
            else if (FilaGrid["Col_12"].InnerText == "S.T.C." || FilaGrid["Col_12"].InnerText == "S.T.R.")
            {
                ConSensibilidadProteccion = false;
                SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "senencastat", GetValorSubTubmm(FilaGrid["Col_4"].InnerText));
            }
            else if (FilaGrid["Col_12"].InnerText == "ENT.")
            {
                SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "ProfConEnt", FilaGrid["Col_24"].InnerText);  
            }

            foreach (XmlNode Hijo in FilaGrid.ChildNodes)
            {
                // Col_2 fills the Texto block from row 143: ServiciosGenerales copies the cell
                // text, the two vivienda uses write "3", and every other use writes "5".
                if (Hijo.Name == "Col_2" && (Fila_TotalPorCen <= Fila_TotalPorCenHasta))
                {
                    CertificadoBase.UsoInstalacion TipoInstalacion = Certificado.AccesoCertificado.GetUsoInstalacion();
                    if ((TipoInstalacion == CertificadoBase.UsoInstalacion.ViviendaBasica) ||
                        (TipoInstalacion == CertificadoBase.UsoInstalacion.ViviendaElevada) ||
                          (TipoInstalacion == CertificadoBase.UsoInstalacion.ServiciosGenerales))
                    {
                        //1ª Columna si es igual a servicios generales
                        if (TipoInstalacion == CertificadoBase.UsoInstalacion.ServiciosGenerales)
                        {
                            SetValorGridMtd(pdfFormFields, Fila_TotalPorCen, "Texto", Hijo.InnerText);
                        }
                        else
                        {
                            SetValorGridMtd(pdfFormFields, Fila_TotalPorCen, "Texto", "3");
                        }

                    }
                    else //Columna de "Otras Instalaciones" del catalán
                    {
                        SetValorGridMtd(pdfFormFields, Fila_TotalPorCen, "Texto", "5");

                    }
                }
                else if (Hijo.Name == "Col_11")
                {
                    SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "VAISLA", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_12")
                {
                    // Uses the flag set above from the same row's Col_12 value.
                    if (ConSensibilidadProteccion)
                    {
                        SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "SENSEPRO", Hijo.InnerText);                    
                    }
                    else
                    {
                        SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "SENSEPRO", string.Empty);  
                    }
                }
                else if (Hijo.Name == "Col_20")
                {
                    SetValorGridMtd(pdfFormFields, Fila_PorCen, "CDTP. %", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_21")
                {
                    SetValorGridMtd(pdfFormFields, Fila_Cos, "COS_", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_22")
                {
                    SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "TIPUS", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_23")
                {
                    SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "carrega", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_25")
                {
                    SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "nº Conductores-SecciónNeutro", Hijo.InnerText);
                }
                else if (Hijo.Name == "Col_26")
                {
                    SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "nº Conductores-SecciónProc", Hijo.InnerText);
                }
            }


            // M. ELECT is Col_8 times Col_5, formatted "#.##": 2.5 × 12 gives "30". A zero
            // product, including an unparsable cell read as 0, gives an empty string.
            double Long = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(FilaGrid["Col_5"].InnerText, 0.0f);
            double Seccion  = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(FilaGrid["Col_8"].InnerText, 0.0f);
            SetValorGridMtd(pdfFormFields, GetFilaSinCero(Fila_DesdeUno), "M. ELECT", ((decimal)(Seccion*Long)).ToString("#.##"));

            SetValorGridMtd(pdfFormFields, Fila_MOhmAsila, "Texto", MOhmAsila.ToString("#.##"));

            // All counters advance together, so the next call writes one row lower in every block.
            Fila_Cos++;
            Fila_PorCen++;
            Fila_MOhmAsila++;
            Fila_TotalPorCen++;
            Fila_DesdeUno++;
       }

        protected override int GetNumPaginasParaCertificados()
        {
            return 7;
        }


        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            // base.CustomFields is not called here.
            pdfFormFields.SetField("dni DON", Certificado.AccesoCertificado.GetValorString("edDNIInstalador"));

            // Every motive other than Nueva ticks MODAMP. Modificacion and CambioNombre tick MOD
            // 4, with CambioNombre also ticking CN 4; other motives tick AMP 4. MOD 4Pg3 is ticked
            // only for Modificacion and set to "no" otherwise.
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                pdfFormFields.SetField("NEW 4", CheckBoxChecked);
            }
            else
            {
                if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion || Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioNombre)
                {
                    pdfFormFields.SetField("MOD 4", CheckBoxChecked);
                   
                }
                else
                {
                    pdfFormFields.SetField("AMP 4", CheckBoxChecked);          
                }

                if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Modificacion)
                {
                    pdfFormFields.SetField("MOD 4Pg3", CheckBoxChecked);                
                }
                else
                {
                    pdfFormFields.SetField("MOD 4Pg3", "no");                           
                }

                if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioNombre)
                {
                    pdfFormFields.SetField("CN 4", CheckBoxChecked);                             
                }

                pdfFormFields.SetField("MODAMP", CheckBoxChecked);
            }


            //ORGANISMO DE CONTROL
            pdfFormFields.SetField("Provincia", Certificado.AccesoCertificado.GetValorString("InstProvincia"));
            pdfFormFields.SetField("Organismo de Control", Certificado.AccesoCertificado.GetValorString("edInspecFav"));

            //CircuitoAuxiliar, relleno con cierto componente
            pdfFormFields.SetField("ID1", "GENERAL");

            XmlNodeList GridList = Certificado.AccesoCertificado.GetGrid("GridIntDifCata");
            // Numbering starts at 2 because row 1 is the fixed GENERAL entry (ID1, and ID1_1 = "1"
            // below).
            int Fila = 2;

            foreach (XmlNode NodoHijoRaiz in GridList)
            {
                // A cell counts as filled only if the node exists and its text is not blank after
                // trimming.
                bool RellenoId, RellenoAM_ID, RellenoSEN_ID; RellenoId = RellenoAM_ID = RellenoSEN_ID = false;

                if (NodoHijoRaiz.SelectSingleNode("Col_0") != null && !string.IsNullOrEmpty(NodoHijoRaiz.SelectSingleNode("Col_0").InnerText.Trim()))
                {
                    pdfFormFields.SetField("ID" + Fila.ToString(), NodoHijoRaiz.SelectSingleNode("Col_0").InnerText);
                    RellenoId = true;
                }

                if (NodoHijoRaiz.SelectSingleNode("Col_1") != null && !string.IsNullOrEmpty(NodoHijoRaiz.SelectSingleNode("Col_1").InnerText.Trim()))
                {
                    pdfFormFields.SetField("AM_ID" + Fila.ToString(), NodoHijoRaiz.SelectSingleNode("Col_1").InnerText);
                    RellenoAM_ID = true;
                }

                if (NodoHijoRaiz.SelectSingleNode("Col_2") != null && !string.IsNullOrEmpty(NodoHijoRaiz.SelectSingleNode("Col_2").InnerText.Trim()))
                {
                    pdfFormFields.SetField("SEN_ID" + Fila.ToString(), NodoHijoRaiz.SelectSingleNode("Col_2").InnerText);
                    RellenoSEN_ID = true;
                }

                // The row number is shown only when all three cells are filled, otherwise a single
                // space is written; e.g. the third node is row 4 and gets ID4_1 = "4".
                if (RellenoId && RellenoAM_ID && RellenoSEN_ID)
                {
                    pdfFormFields.SetField("ID" + Fila.ToString() + "_1", Fila.ToString());
                }
                else
                {
                    pdfFormFields.SetField("ID" + Fila.ToString() + "_1", " ");
                }

                Fila++;
            }

            
            pdfFormFields.SetField("ID1_1", "1");

            pdfFormFields.SetField("DomicilioNotifica", Certificado.AccesoCertificado.GetValorString("DomicilioNotifica"));
            pdfFormFields.SetField("CPNotifica", Certificado.AccesoCertificado.GetValorString("CPNotifica"));
            pdfFormFields.SetField("ProvinciaNotifica", Certificado.AccesoCertificado.GetValorString("ProvinciaNotifica"));
            pdfFormFields.SetField("MunicipioNotifica", Certificado.AccesoCertificado.GetValorString("MunicipioNotifica"));
            pdfFormFields.SetField("TlfRepre", Certificado.AccesoCertificado.GetValorString("TlfRepre"));
 
            pdfFormFields.SetField("PotInstaCAT", Certificado.AccesoCertificado.GetValorStringCert("EdPotAInsta"));

            // For these checkboxes "S" ticks with CheckBoxChecked and any other value writes "No".
            pdfFormFields.SetField("Casilla de verificación1.2.4", Certificado.AccesoCertificado.GetValorString("CBCopiaInstEx") == "S" ? CheckBoxChecked : "No");

            pdfFormFields.SetField("CBProyectoCAT", Certificado.AccesoCertificado.GetValorString("CBProyectoCAT") == "S" ? CheckBoxChecked : "No");
            pdfFormFields.SetField("CBCertDirec", Certificado.AccesoCertificado.GetValorString("CBCertDirec") == "S" ? CheckBoxChecked : "No");
            pdfFormFields.SetField("CBCerManteni", Certificado.AccesoCertificado.GetValorString("CBCerManteni") == "S" ? CheckBoxChecked : "No");
            pdfFormFields.SetField("CBCerInspec", Certificado.AccesoCertificado.GetValorString("CBCerInspec") == "S" ? CheckBoxChecked : "No");

            pdfFormFields.SetField("carregadi", "100%");

            // Unlike the per-row M. ELECT, this product is formatted as a double without a decimal
            // cast; a zero product again gives an empty string.
            double Long = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("edLongitud"),0.0f);
            double Seccion = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("CbPotencia"), 0.0f);
            pdfFormFields.SetField("M. ELECT_DI", (Long*Seccion).ToString("#.##"));

            // Both inputs fall back to the 0 given as the second ConvertToDouble argument before
            // being passed to GetPorCenCaidaTension.
            double TensionLineaUMtd = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(Certificado.AccesoCertificado.GetTensionLineaMTD(),0.0f);
            double CaidaTension = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("cdtvreal"), 0.0f);
            pdfFormFields.SetField("Caída de Tensión4%", GetPorCenCaidaTension(CaidaTension, TensionLineaUMtd));
            pdfFormFields.SetField("CDTP. %1", Certificado.AccesoCertificado.GetValorString("cdtvPorcen"));
            pdfFormFields.SetField("AilaKohmDrvInv", MOhmAsila.ToString("#.##"));
            pdfFormFields.SetField("aislamiento3", Certificado.AccesoCertificado.GetValorString("TensionNomAisla"));
            pdfFormFields.SetField("COS_2", Certificado.AccesoCertificado.GetValorString("CosFI"));     
        }

        protected override void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, System.IO.Stream Destino, bool onlyEsquemas, int pagina, CertificadoBase.OCA oca)
        {
            PdfReader pdfReaderPortada = new PdfReader(PlantillaPDF, System.Text.Encoding.Default.GetBytes(Pass));
            Document documentoPDFPortada = new Document(pdfReaderPortada.GetPageSizeWithRotation(1));

            PdfCopy pdfCopyPortada = new PdfCopy(documentoPDFPortada, Destino);
            documentoPDFPortada.Open();

            // Pages 1 to 5 are copied, or 1 to 9 when ConMemoriaTecnica() is true.
            int paginaInicio = 1;
            int paginaFin = 5;

            if (Certificado.AccesoCertificado.ConMemoriaTecnica())
            {
                paginaFin = 9;
            }

            // onlyEsquemas copies the schema page alone where the template has one (Ceuta).
            if (onlyEsquemas && pagina > 0)
            {
                paginaInicio = paginaFin = pagina;
            }

            // Demo mode keeps only page 3 and the pages from 6 up. That gives page 3 alone without
            // the memoria, and 3 plus 6 to 9 with it. A single requested page is also subject to
            // this filter.
            for (int i = paginaInicio; i <= paginaFin; i++)
            {
                if (!ModoDemo || i >= 6 || i == 3)
                {
                    pdfCopyPortada.AddPage(pdfCopyPortada.GetImportedPage(pdfReaderPortada, i));
                }
            }

            pdfCopyPortada.Close();
            pdfReaderPortada.Close();
            documentoPDFPortada.Close();
        }

        protected override int GetPaginaEsquema()
        {
            // A value of 0 would fail the pagina > 0 test in ExtraerPagsCertificado.
            return 0;
        }

        private string GetValorSubTubmm(string Intensidad)
        {
            // Exact string lookup from the Col_4 value to the figure written in encastat or
            // senencastat, e.g. "63" gives "40"; unlisted values, including ones with spaces, give
            // an empty string.
            if (Intensidad == "10")
            {
                return "16";
            }
            else if (Intensidad == "16")
            {
                return "20";
            }
            else if (Intensidad == "20")
            {
                return "25";
            }
            else if (Intensidad == "25")
            {
                return "25";
            }
            else if (Intensidad == "32")
            {
                return "32";
            }
            else if (Intensidad == "40")
            {
                return "32";
            }
            else if (Intensidad == "50")
            {
                return "32";
            }
            else if (Intensidad == "63")
            {
                return "40";
            }
            else if (Intensidad == "80")
            {
                return "63";
            }
            else if (Intensidad == "100")
            {
                return "63";
            }
            else if (Intensidad == "120")
            {
                return "75";
            }

            return string.Empty;
        }

        private string GetFilaSinCero(int Fila_DesdeCero)
        {
            // Rows 0 and 1 return an empty suffix, so the first row uses unsuffixed field names;
            // row 2 gives "2".
            if (Fila_DesdeCero > 1)
            {
                return Fila_DesdeCero.ToString();
            }

            return string.Empty;
        }
    }
}
