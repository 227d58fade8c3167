/*
 * Fills the Canary Islands version of an installation certificate PDF form, overriding hooks of
 * CertificadoPDF. Each override reads values from Certificado.AccesoCertificado, either single
 * string values or XML grids whose rows hold Col_N child nodes, and writes them into AcroFields by
 * field name. MontarMtd4 fills the link-installation rows and, for individual certificates, the
 * circuit rows. MontarMtd5 fills the scheme page and stores the highest differential number used
 * in Certificado.numero_diferenciales. CustomFields and ExtraerPagsCertificado read that stored
 * number, so they only reflect the current circuits if MontarMtd5 has already run; most powers
 * computed in kilowatts are multiplied by 1000 before being written.
 */
using System;
using System.Linq;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sofia.VisualClassLibrary.Common;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace Sofia
{
    //// NO USAR using System.Text; para no confundir las clases srtring, debido a los metodos de extension
    class CertificadoPDFCanarias : CertificadoPDF
    {
        /// <summary>
        /// Adds no state of its own; every argument goes unchanged to the CertificadoPDF
        /// constructor.
        /// </summary>
        public CertificadoPDFCanarias(CertificadoBase Certificado,
                                       ToolStripProgressBar BarraProegreso, bool CustomPdf)
            : base(Certificado, BarraProegreso,CustomPdf)
        {
        }

        protected override void SetMaterial(AcroFields pdfFormFields, int fila)
        {
            // The material cell of the given row is always "Cu", whatever the certificate data
            // says.
            SetValorGridMtd(pdfFormFields, fila, "Material", "Cu");
        }

        protected override string GetPotenciaMax(string potencia_real_prevista)
        {
            // En canarias la potencia se expresa en vatios, por lo que si no hay potencia real
            // prevista el resultado del calculo, que viene en kilowatios, se multiplica por 1000
            if (potencia_real_prevista != "")
            {
                // Any non-empty input, including one the base never produced, is returned after a
                // ConvertToDouble round trip and is not scaled. A null input is not equal to "",
                // so it also takes this branch.
                return Utils.ConvertToDouble(potencia_real_prevista).ToString();
            }
            else
            {
                // The base result is taken as kilowatts and scaled, e.g. a base value that
                // converts to 9.2 gives 9200, formatted by double.ToString in the current culture.
                return (Utils.ConvertToDouble(base.GetPotenciaMax(potencia_real_prevista)) * 1000).ToString();
            }
        }

        protected override string GetNContadores()
        {
            // The meter count is the sum of the four counter fields, each converted to double;
            // e.g. 2, 1, 0 and 0 give "3". The result is a formatted double, not an integer
            // string.
            return (Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("Monofasicos"))
                    + Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("Mem15kw"))
                    + Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("Entre15y43"))
                    + Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("May43"))).ToString();
        }

        protected override void MontarMtd3(AcroFields pdfFormFields)
        {
            // The shared MTD3 fields are filled by the base first; this override only adds the
            // differential-class checkboxes on top.
            base.MontarMtd3(pdfFormFields);

            // Every row of GridIntDifCata is checked, so several rows can tick several classes; a
            // Col_4 value other than AC, A, S or B ticks nothing, and no box is ever cleared here.
            foreach (XmlNode Fila in Certificado.AccesoCertificado.GetGrid("GridIntDifCata"))
            {
                // Each row is expected to have a Col_4 child; SelectSingleNode returns null
                // otherwise and reading InnerText then throws.
                if (Fila.SelectSingleNode("Col_4").InnerText == "AC")
                {
                    pdfFormFields.SetField("Diferencial clase AC", CheckBoxChecked);
                }
                if (Fila.SelectSingleNode("Col_4").InnerText == "A")
                {
                    pdfFormFields.SetField("Diferencial clase A", CheckBoxChecked);
                }
                if (Fila.SelectSingleNode("Col_4").InnerText == "S")
                {
                    pdfFormFields.SetField("Diferencial clase S", CheckBoxChecked);
                }
                if (Fila.SelectSingleNode("Col_4").InnerText == "B")
                {
                    pdfFormFields.SetField("Diferencial clase B", CheckBoxChecked);
                }
            }
        }

        /// <summary>
        /// Writes the MTD4 grid rows (acometida and the two L.G.A rows) into the template, then the
        /// tube-in-tray row 4, then the use checkboxes, and finally, for individual certificates
        /// only, the MTD5 circuits into a row window chosen by installation use. Power, section and
        /// voltage-drop values flow from the first part into the later ones through the locals
        /// declared below.
        /// </summary>
        protected override void MontarMtd4(AcroFields pdfFormFields)
        {
            // Instalación de enlace.

            XmlNodeList MTD4 = Certificado.AccesoCertificado.GetGrid("MTD4");

            string Fila = "";
            // seccion and diametro buffer Col_5 and Col_6 until both are known; they live outside
            // the row loop, so an unmatched value carries into the next grid row.
            string diametro = "";
            string seccion = "";
            // Holds the accumulated voltage drop taken from the last Col_22 seen in MTD4; it is
            // then increased by the tube-in-tray row and added to each MTD5 circuit's own drop.
            double cdt_acumulado = 0;
            double PCalculokw = 0;


            // This value is not read before it is reset to 4 for the tube-in-tray row further
            // down.
            int fil = 4;

            foreach (XmlNode Col in MTD4)
            {
                // Rows with a blank power (Col_4) or blank Col_1 are skipped completely, including
                // their label, so they never change Fila.
                if (Col.SelectSingleNode("Col_4").InnerText.Trim() != "" && Col.SelectSingleNode("Col_1").InnerText.Trim() != "")
                {
                    string Voltage = "";
                    string cdtPorCen = "";
                    // Cells are handled in document order, and the label test runs on every cell's
                    // text, so the row label must come before the data cells it should direct.
                    foreach (XmlNode dato in Col.ChildNodes)
                    {
                        if (dato.InnerXml == "Acometida")
                        {
                            Fila = "";
                        }
                        else if (dato.InnerXml == "L.G.A I")
                        {
                            Fila = "2";
                        }
                        else if (dato.InnerXml == "L.G.A.II")
                        {
                            Fila = "3";
                        }

                        if (dato.Name == "Col_4")
                        {
                            // Col_4 is treated as kilowatts and written in watts, e.g. a value
                            // converting to 9.2 becomes 9200.
                            PCalculokw = Utils.ConvertToDouble(dato.InnerXml) * 1000;
                            SetValorGridMtd(pdfFormFields, Fila, "P Cálculo kW", PCalculokw.ToString());
                        }
                        else if (dato.Name == "Col_2")
                        {
                            // The line voltage is looked up from Col_2 and also kept in Voltage
                            // for the percentage check after the cell loop.
                            Voltage = Certificado.AccesoCertificado.GetTensionLineaMTD(dato.InnerXml);
                            SetValorGridMtd(pdfFormFields, Fila, "Tensión Cálculo (V)", Voltage);
                        }
                        else if (dato.Name == "Col_3")
                        {
                            // The same Col_3 current fills both the calculated link current and
                            // the IGA current of the row.
                            SetValorGridMtd(pdfFormFields, Fila, "Int.Cálculo Enlace", dato.InnerXml);
                            SetValorGridMtd(pdfFormFields, Fila, "Intensidad IGA", dato.InnerXml);
                        }
                        else if(dato.Name == "Col_20")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "F. de calculo", dato.InnerXml);
                        }
                        else if(dato.Name == "Col_21")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "I. de corregida", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_5")
                        {
                            // Section and diameter only reach the form together; Col_5 "4" and
                            // Col_6 "16" produce "4 x 16" in the conductor field.
                            seccion = dato.InnerXml;
                        }
                        else if (dato.Name == "Col_6")
                        {
                            diametro = dato.InnerXml;
                        }
                        // Both buffers are emptied after writing so the next pair starts fresh.
                        if (seccion != "" && diametro != "")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Nª Conductores Sección", seccion + " x " + diametro);
                            seccion = "";
                            diametro = "";
                        }
                        if (dato.Name == "Col_9")
                        {
                            // Material goes to the row returned by GetFilaMaterial for this row
                            // suffix, not to Fila itself.
                            SetValorGridMtd(pdfFormFields, GetFilaMaterial(Fila), "Material1", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_10")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Aisl.Tens.nom.kV", dato.InnerXml);
                        }

                        else if (dato.Name == "Col_11")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "(ITC-BT-02)", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_16")
                        {
                            // A Col_16 cell only triggers the write; the value written is the
                            // certificate-wide SecConduc, not the cell's text.
                            SetValorGridMtd(pdfFormFields, Fila, "sECCIÓN cONDUCTORES CM", Certificado.AccesoCertificado.GetValorString("SecConduc"));
                        }
                        // This runs for every cell of every accepted row, so the field always ends
                        // up holding EdDiamTubo no matter which cells exist.
                        SetValorGridMtd(pdfFormFields, Fila, "Diámetro Tubos Sección B", Certificado.AccesoCertificado.GetValorString("EdDiamTubo"));

                        // Comunes
                        if (dato.Name == "Col_1")
                        {
                            // This second chain is evaluated for every cell independently of the
                            // one above, so a cell name can write fields in both chains.
                            SetValorGridMtd(pdfFormFields, Fila, "Nº TUBOS EN BANDEJA", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_7")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Longitud Máxima (m)", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_8")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "c.d.t.%", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_22")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "c.d.t.A", dato.InnerXml);
                            // The accumulated drop is overwritten, not summed, so the last MTD4
                            // row with Col_22 decides the value carried forward.
                            cdt_acumulado = Utils.ConvertToDouble(dato.InnerXml.ToString());
                        }
                        else if (dato.Name == "Col_23")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "I. Cortocircuito", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_8")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Caída de Tensión", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_4")
                        {
                            // Col_4 cells reach this field with the raw value, while the first
                            // chain wrote the same cell multiplied by 1000 into "P Cálculo kW".
                            SetValorGridMtd(pdfFormFields, Fila, "Potencia Máxima Admisible", dato.InnerXml);
                        }
                        else if (dato.Name == "Col_12")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Potencia Máxima Instalada", dato.InnerXml);
                        } // Intensidad fusbile seguridad
                        else if (dato.Name == "Col_13")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Intensidad Fusible Seguridad", dato.InnerXml);
                        } // iga
                        else if (dato.Name == "Col_15")
                        {
                            SetValorGridMtd(pdfFormFields, Fila, "Intensidad Diferencial", dato.InnerXml);
                        }
                    }

                    if (Voltage != "" && cdtPorCen != "")
                    {
                        pdfFormFields.SetField("Caída de Tensión2%", GetPorCenCaidaTension(Utils.ConvertToDouble(cdtPorCen, 0), Utils.ConvertToDouble(Voltage, 0)));
                    }
                }
            }

            #region MtdTubosBandeja

            //L.G.A II
            fil = 4;
            // Si existe la fila
            if (Certificado.AccesoCertificado.GetValorString("TubEnBandeja") != "")
            {
                // The tube-in-tray row takes its values from single certificate fields instead of
                // a grid; CbPotencia is scaled from kilowatts to watts like the grid powers.
                PCalculokw = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("CbPotencia")) * 1000;
                SetValorGridMtd(pdfFormFields, fil, "P Cálculo kW", PCalculokw.ToString());
                SetValorGridMtd(pdfFormFields, fil, "Tensión Cálculo (V)", Certificado.AccesoCertificado.GetTensionLineaMTD());
                SetValorGridMtd(pdfFormFields, fil, "Int.Cálculo Enlace", Certificado.AccesoCertificado.GetValorString("Amperaje"));
                // With a fixed factor of "1,00" the corrected current written next is the same
                // Amperaje value.
                SetValorGridMtd(pdfFormFields, fil, "F. de calculo", "1,00");
                SetValorGridMtd(pdfFormFields, fil, "I. de corregida", Certificado.AccesoCertificado.GetValorString("Amperaje"));
                string PositioResult = "";
                // Si la instalación es trifásica
                if (Certificado.Calculos.Trifasico())
                {
                    // Conductor count is 5 for three-phase and 3 otherwise, giving text such as "5
                    // x 10" with CbSeccIntalada as the section.
                    PositioResult = "5";
                }
                else
                {
                    PositioResult = "3";
                }
                string Sec = PositioResult + " x " + Certificado.AccesoCertificado.GetValorString("CbSeccIntalada");
                SetValorGridMtd(pdfFormFields, fil, "Nª Conductores Sección", Sec);
                SetValorGridMtd(pdfFormFields, fil, "Material", "Cu");
                SetValorGridMtd(pdfFormFields, fil, "Aisl.Tens.nom.kV", Certificado.AccesoCertificado.GetValorString("TensionNomAisla"));

                SetValorGridMtd(pdfFormFields, fil, "c.d.t.%", Certificado.AccesoCertificado.GetValorString("cdtvPorcen"));
                SetValorGridMtd(pdfFormFields, fil, "Intensidad Fusible Seguridad", Certificado.AccesoCertificado.GetValorString("cbFusible"));
                SetValorGridMtd(pdfFormFields, fil, "Intensidad IGA", Certificado.AccesoCertificado.GetValorString("Amperaje"));
                SetValorGridMtd(pdfFormFields, fil, "Longitud Máxima (m)", Certificado.AccesoCertificado.GetValorString("edLongitud"));
                // The row's own drop is added to the value left by MTD4, e.g. 0.5 from the last
                // Col_22 plus 1.2 gives 1.7 written as c.d.t.A.
                cdt_acumulado += Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("cdtvPorcen"));
                SetValorGridMtd(pdfFormFields, fil, "c.d.t.A", cdt_acumulado.ToString());
            }

            #endregion

            #region UsosCircuitosMTD

            // Only LocalyOficinas and OtrasInstalaciones set a use field here; every other use
            // leaves both untouched.
            if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.LocalyOficinas)
            {
                pdfFormFields.SetField("Local Tipo", Uso(ModoUso.Todo));
            }
            else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.OtrasInstalaciones)
            {
                pdfFormFields.SetField("OtrasInstalaciones", Uso(ModoUso.Todo));
            }

            #endregion

            // The MTD5 grid is read before the Individual check, and the section buffers are
            // cleared so leftovers from MTD4 cannot pair with MTD5 values.
            XmlNodeList MDT5_Gener = Certificado.AccesoCertificado.GetGrid("MTD5");

            diametro = "";
            seccion = "";

            #region MTD5

            if (!Individual) 
            {
                // Non-individual certificates end here, so the circuit rows below are only written
                // for individual ones.
                return;
            }
            /*
             * Si individual dibujamos los circuitos de la fila a que le toca.
             */

            
            int FilIni = FilaInicial_MTD4();
            // FilIni and FilFin bound the template rows for circuits; e.g. ViviendaBasica gives
            // rows 16 to 20, so at most five circuits are written and later ones are dropped.
            int FilFin = FilaFinal_MTD4();

            // CircuitoSobrante is the next free template row and advances once per written
            // circuit.
            int CircuitoSobrante = FilIni;

            // These fixed ranges replace the FilIni/FilFin window for the five uses tested below,
            // sending motor circuits to 21–24 and the rest to 25–28.
            int FilaGralLcal = 25; // Primera fila de la plantilla que se rellena de Local-Oficina-Industria
            int FilaGralLcalFin = 28; // Última fila de la plantilla que se rellena de Local-Oficina-Industria
            int FilaMotores = 21; // Primera fila de la plantilla que se rellena de Motores
            int FilaMotoresFin = 24; // Última fila de la plantilla que se rellena de Motores

            double cdt;

            foreach (XmlNode Col in MDT5_Gener)
            {
                // Rows with a blank name are skipped without using up a template row.
                if (!string.IsNullOrEmpty(Col.SelectSingleNode("Col_1").InnerText.Trim()))
                {
                    /*
                    Si es solo un local, un local-industria o un local-oficina, no imprime los circuitos en el orden que corresponde en el XML
                    esto se debe a que la plantilla del PDF solo tiene una plantilla para el circuito General y una plantilla para aparto Motores,
                    al ser un solo local no hay problema, pero si hay varios ese problema se agrava.
                    */
                    if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.LocalyOficinas
                    || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.OtrasInstalaciones
                    || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen1
                    || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen2
                    || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ServiciosGenerales)
                    {
                        // Col_2 "3" marks a motor circuit. Each circuit takes the next row of its
                        // range and the counter moves on even if the row is out of range; e.g. the
                        // fifth motor circuit gets row 25, which fails the check against 24 and is
                        // dropped.
                        if (Col.SelectSingleNode("Col_2").InnerText == "3")
                        {
                            CircuitoSobrante = FilaMotores;
                            FilFin = FilaMotoresFin;
                            FilaMotores++;
                        }
                        else
                        {
                            CircuitoSobrante = FilaGralLcal;
                            FilFin = FilaGralLcalFin;
                            FilaGralLcal++;
                        }
                    }

                    /*
                      Control de que no se pase de fila al escribir los circuitos de los locales
                     */
                    if (CircuitoSobrante <= FilFin)
                    {
                        foreach (XmlNode Dato in Col.ChildNodes)
                        {
                            if (Dato.Name == "Col_1")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "NomCircuitoCan", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_5")
                            {
                                // Circuit power in Col_5 is scaled from kilowatts to watts as in
                                // MTD4.
                                PCalculokw = Utils.ConvertToDouble(Dato.InnerXml) * 1000;
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "P Cálculo kW", PCalculokw.ToString());
                            }
                            else if(Dato.Name == "Col_3")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Tensión Cálculo (V)", Certificado.AccesoCertificado.GetTensionLineaMTD(Dato.InnerXml));
                            }
                            else if (Dato.Name == "Col_4")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Int.Cálculo Enlace", Dato.InnerXml);
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Intensidad IGA", Dato.InnerXml);
                            }
                            else if(Dato.Name == "Col_29")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "F. de calculo", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_30")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "I. de corregida", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_31")
                            {
                                // The circuit's own drop, with any "%" removed, is added to the
                                // carried value; e.g. 1.7 carried plus "0.8%" gives 2.5.
                                cdt = cdt_acumulado + Utils.ConvertToDouble(Dato.InnerXml.ToString().Replace("%", ""));
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "c.d.t.A", cdt.ToString()); 
                            }
                            else if(Dato.Name == "Col_32")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "I. Cortocircuito", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_6")
                            {
                                // In MTD5 the pair is Col_6 then Col_7, written as "Col_6 x
                                // Col_7"; the order is the reverse of the MTD4 columns.
                                diametro = Dato.InnerXml;
                            }
                            else if (Dato.Name == "Col_7")
                            {
                                seccion = Dato.InnerXml;
                            }

                            if (diametro != "" && seccion != "")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Nª Conductores Sección", diametro + " x " + seccion);
                                diametro = "";
                                seccion = "";
                            }
                            if (Dato.Name == "Col_10")
                            {
                                // The material cell of a circuit lies 9 rows below the circuit
                                // row, e.g. row 21 writes its material into row 30.
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante + 9, "Material", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_11")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Aisl.Tens.nom.kV", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_20")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "c.d.t.%", Dato.InnerXml);
                            }
                            else if (Dato.Name == "Col_18")
                            {
                                // A Col_18 cell only triggers the write; the fuse field always
                                // receives "63", not the cell's text.
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Intensidad Fusible Seguridad", "63");
                            }
                            // Mtd5
                            else if (Dato.Name == "Col_8")
                            {
                                SetValorGridMtd(pdfFormFields, CircuitoSobrante, "Longitud Máxima (m)", Dato.InnerXml);
                            }

                        }
                        CircuitoSobrante++;
                    }
                }
            }
            #endregion

        }

        protected override void MontarMtd5(PdfStamper pdf_stamper, PdfReader pdf_reader, AcroFields pdf_form_fields, XmlNodeList circuito, string fila)
        {
            #region Esquema
            // Only rows that have Col_27, Col_3, Col_1 and Col_4 are projected. Col_12, Col_18 and
            // Col_7 are read without a null check, so every row that passes the filter needs them.
            // Seccion is prefixed with "4x" when Trifasico(Col_3) holds and "2x" otherwise, e.g.
            // "4x6". The query is deferred and is run again on each enumeration below.
            var ConjuntoCirucitos = from XmlNode FilaEsquema in circuito.Cast<XmlNode>()
                                    where FilaEsquema.SelectSingleNode("Col_27") != null &&
                                    FilaEsquema.SelectSingleNode("Col_3") != null &&
                                    FilaEsquema.SelectSingleNode("Col_27").InnerText != null &&
                                    FilaEsquema.SelectSingleNode("Col_1") != null &&
                                    FilaEsquema.SelectSingleNode("Col_4") != null &&
                                    FilaEsquema.SelectSingleNode("Col_3").InnerText != null &&
                                    FilaEsquema.SelectSingleNode("Col_1").InnerText != null &&
                                    FilaEsquema.SelectSingleNode("Col_4").InnerText != null
                                    select new
                                    {
                                        Diferencial = FilaEsquema.SelectSingleNode("Col_27").InnerText,
                                        Nombre = FilaEsquema.SelectSingleNode("Col_1").InnerText,
                                        Seccion = (Certificado.Calculos.Trifasico(FilaEsquema.SelectSingleNode("Col_3").InnerText) ? "4x" : "2x") + FilaEsquema.SelectSingleNode("Col_4").InnerText,
                                        PIA = FilaEsquema.SelectSingleNode("Col_12").InnerText,
                                        Diametro = FilaEsquema.SelectSingleNode("Col_18").InnerText,
                                        Tipo = FilaEsquema.SelectSingleNode("Col_7").InnerText,
                                    };

            int Indice = 1;
            // Only the first projected circuit writes the installation type and tube diameter;
            // later iterations change nothing.
            foreach (var x in ConjuntoCirucitos)
            {
                if (Indice == 1)
                {
                    pdf_form_fields.SetField("(ITC-BT-02)5", x.Tipo);
                    pdf_form_fields.SetField("Diámetro Tubo Sección´B5", x.Diametro);
                    Indice++;
                }
            }
            #endregion

            if (Certificado.AccesoCertificado.Individual)
            {
                // Rellenamos la pagina del Esquemas

                var ConjuntoCirucitosDestino = from XmlNode FilaEsquema in circuito.Cast<XmlNode>()
                                               where FilaEsquema.SelectSingleNode("Col_27") != null &&
FilaEsquema.SelectSingleNode("Col_3") != null &&
FilaEsquema.SelectSingleNode("Col_27").InnerText != null &&
FilaEsquema.SelectSingleNode("Col_1") != null &&
FilaEsquema.SelectSingleNode("Col_4") != null &&
FilaEsquema.SelectSingleNode("Col_3").InnerText != null &&
FilaEsquema.SelectSingleNode("Col_1").InnerText != null &&
FilaEsquema.SelectSingleNode("Col_4").InnerText != null
                                               select new
                                               {
                                                   Diferencial = FilaEsquema.SelectSingleNode("Col_27").InnerText,
                                                   Nombre = FilaEsquema.SelectSingleNode("Col_1").InnerText,
                                                   Seccion = (Certificado.Calculos.Trifasico(FilaEsquema.SelectSingleNode("Col_3").InnerText) ? "4x" : "2x") + FilaEsquema.SelectSingleNode("Col_4").InnerText,
                                                   PIA = FilaEsquema.SelectSingleNode("Col_12").InnerText,
                                                   Diametro = FilaEsquema.SelectSingleNode("Col_18").InnerText,
                                                   Potencia = FilaEsquema.SelectSingleNode("Col_5").InnerText,
                                                   UsoAlumbrado = FilaEsquema.SelectSingleNode("Col_2").InnerText,
                                                   Longitud = FilaEsquema.SelectSingleNode("Col_7").InnerText,
                                               };
                // Indice numbers the first list (all circuits for ServiciosGenerales, motor
                // circuits otherwise) and Indice2 numbers the other list; each has its own power
                // total.
                Indice = 1;
                int Indice2 = 1;
                double totalPotencia = 0;
                double totalPotencia2 = 0;


                foreach (var x in ConjuntoCirucitosDestino)
                {
                    if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ServiciosGenerales)
                    {
                        // At most six services circuits are listed; a seventh or later circuit is
                        // left out of both the fields and the total.
                        if (Indice <= 6)
                        {
                            pdf_form_fields.SetField(Indice + ")", x.Nombre);
                            pdf_form_fields.SetField("POTENCIA " + Indice + ")", x.Potencia);
                            totalPotencia += Utils.ConvertToDouble(x.Potencia);
                            Indice++;
                        }
                    }
                    else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.LocalyOficinas)
                    {
                        // For LocalyOficinas, Almacen1 and OtrasInstalaciones the two lists are
                        // capped at nine entries each, and circuits past the cap are not counted
                        // in the totals.
                        if (x.UsoAlumbrado == "3") /*Si es uso circuito = motores (3*/
                        {
                            if (Indice <= 9)
                            {
                                pdf_form_fields.SetField("LCAL" + Indice + ")", x.Nombre);
                                pdf_form_fields.SetField("LCALPOTENCIA " + Indice + ")", x.Potencia);
                                totalPotencia += Utils.ConvertToDouble(x.Potencia);
                                Indice++;
                            }
                        }
                        else
                        {
                            if (Indice2 <= 9)
                            {
                                pdf_form_fields.SetField("LCF" + Indice2 + ")", x.Nombre);
                                pdf_form_fields.SetField("LCFPOTENCIA " + Indice2 + ")", x.Potencia);
                                totalPotencia2 += Utils.ConvertToDouble(x.Potencia);
                                Indice2++;
                            }
                        }
                    }
                    else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen1)
                    {
                        if (x.UsoAlumbrado == "3")
                        {
                            if (Indice <= 9)
                            {
                                pdf_form_fields.SetField("ALAL" + Indice + ")", x.Nombre);
                                pdf_form_fields.SetField("ALALPOTENCIA " + Indice + ")", x.Potencia);
                                totalPotencia += Utils.ConvertToDouble(x.Potencia);
                                Indice++;
                            }
                        }
                        else
                        {
                            if (Indice2 <= 9)
                            {
                                pdf_form_fields.SetField("ALF" + Indice2 + ")", x.Nombre);
                                pdf_form_fields.SetField("ALFPOTENCIA " + Indice2 + ")", x.Potencia);
                                totalPotencia2 += Utils.ConvertToDouble(x.Potencia);
                                Indice2++;
                            }
                        }
                    }
                    else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.OtrasInstalaciones)
                    {
                        if (x.UsoAlumbrado == "3")
                        {
                            if (Indice <= 9)
                            {
                                pdf_form_fields.SetField("OAL" + Indice + ")", x.Nombre);
                                pdf_form_fields.SetField("OALPOTENCIA " + Indice + ")", x.Potencia);
                                totalPotencia += Utils.ConvertToDouble(x.Potencia);
                                Indice++;
                            }
                        }
                        else
                        {
                            if (Indice2 <= 9)
                            {
                                pdf_form_fields.SetField("OF" + Indice2 + ")", x.Nombre);
                                pdf_form_fields.SetField("OFPOTENCIA " + Indice2 + ")", x.Potencia);
                                totalPotencia2 += Utils.ConvertToDouble(x.Potencia);
                                Indice2++;
                            }
                        }
                    }
                }

                // Indicamos el total de la potencia.
                if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ServiciosGenerales)
                {
                    // These totals sum Col_5 as written in the grid, without the ×1000 scaling
                    // applied to the MTD4 circuit rows.
                    pdf_form_fields.SetField("P. T. OTROS SERVICIOS", totalPotencia.ToString());
                }
                else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.LocalyOficinas)
                {
                    pdf_form_fields.SetField("LCALTOTAL", totalPotencia.ToString());
                    pdf_form_fields.SetField("LCFTOTAL", totalPotencia2.ToString());
                    // The combined field is the sum of both lists, e.g. 4 for motors plus 6 for
                    // the rest gives 10.
                    pdf_form_fields.SetField("LCALTOTAL+LCFTOTAL", (totalPotencia + totalPotencia2).ToString());
                }
                else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen1)
                {
                    pdf_form_fields.SetField("ALALTOTAL", totalPotencia.ToString());
                    pdf_form_fields.SetField("ALFTOTAL", totalPotencia2.ToString());
                    pdf_form_fields.SetField("ALALTOTAL+ALFTOTAL", (totalPotencia + totalPotencia2).ToString());
                }
                else if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.OtrasInstalaciones)
                {
                    pdf_form_fields.SetField("OALTOTAL", totalPotencia.ToString());
                    pdf_form_fields.SetField("OFTOTAL", totalPotencia2.ToString());
                    pdf_form_fields.SetField("OALTOTAL+OFTOTAL", (totalPotencia + totalPotencia2).ToString());
                }

            }

            // Certificados solo de individual.
            if (pdf_form_fields.Fields.ContainsKey("PIA12") && pdf_form_fields.Fields.ContainsKey("LST1") && Certificado.AccesoCertificado.Individual)
            {
                int est = GetPaginaEsquema();

                int Num_Diferenciales = 1;

                // Contador_Diferenciales counts circuits per differential number; Diferencial must
                // parse as an Int16 from 1 to 12, otherwise the conversion or the array index
                // throws.
                int[] Contador_Diferenciales = new int[12];

                var datess = from x in ConjuntoCirucitos
                             where x.Diferencial != ""
                             select x;

                foreach (var d in datess)
                {
                    Contador_Diferenciales[System.Convert.ToInt16(d.Diferencial) - 1]++;
                }

                // Num_Diferenciales ends as the highest differential number that has circuits, not
                // as the number of differentials in use; circuits on 1 and 5 only give 5, and no
                // circuits leave it at 1.
                for (int r = 1; r < 13; r++)
                {
                    if (Contador_Diferenciales[r - 1] > 0) Num_Diferenciales =  r;
                }

                // z holds the first field number of each differential block, and Conversion maps
                // each position to itself, so differential d uses z[d-1]. After each circuit that
                // slot is incremented, so two circuits on differential 2 write C8 and then C9,
                // with the matching PIA, SECCION, MM and CUADRADO fields.
                int[] z = { 1, 8, 15, 22, 30, 37, 44, 51, 58, 65, 72, 79 };
                int[] Conversion = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
                
                foreach (var x in ConjuntoCirucitos)
                {
                    if (x.Diferencial != "")
                    {
                        // Each write uses the current slot value, so all five fields of one
                        // circuit share the same number.
                        pdf_form_fields.SetField("C" + System.Convert.ToString(z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]), x.Nombre);
                        pdf_form_fields.SetField("PIA" + System.Convert.ToString(z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]), x.PIA);
                        pdf_form_fields.SetField("SECCION" + System.Convert.ToString(z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]), x.Seccion);
                        pdf_form_fields.SetField("MM" + System.Convert.ToString(z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]), "mm");
                        pdf_form_fields.SetField("CUADRADO" + System.Convert.ToString(z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]), "2");

                        z[Conversion[System.Convert.ToInt16(x.Diferencial) - 1] - 1]++;
                    }
                }

                // The stored value is what CustomFields writes as "n dias" and what
                // ExtraerPagsCertificado uses to keep or drop pages 10 and 11.
                Certificado.numero_diferenciales = Num_Diferenciales;

                // Both helpers receive the scheme page number, so unused differential blocks and
                // circuit slots are handled on that page.
                OcultarDiferencialesSobrantes(pdf_stamper, pdf_reader, pdf_form_fields, Num_Diferenciales, est);
                OcultarCircuitosSobrantes(pdf_stamper, pdf_reader, pdf_form_fields, Contador_Diferenciales, est);

                // Sobre tensiones.
                if (Certificado.AccesoCertificado.GetValorString("CBProtecSobreTension") == "N" || FormPrincipal.ocultarCircuitoSobretensiones)
                {
                    BorrarCircuitoSobretensiones(pdf_stamper, pdf_reader, est);
                    BorrarCircuitoSobretensiones(pdf_stamper, pdf_reader, est + 1);
                    BorrarCircuitoSobretensiones(pdf_stamper, pdf_reader, est + 2);
                }
            }
        }

        /// <summary>
        /// The block total adds the three block helpers' powers, the garage total and general
        /// services, then scales to watts with two decimals; e.g. 10 + 5 + 0 + 2 + 3 gives 20,
        /// written as "20000.00" with the current culture's separator.
        /// </summary>
        protected override void MontarGridCargasBloque(AcroFields pdfFormFields)
        {
            double PotBloque1 = Bloque_Viviendas(pdfFormFields);
            double PotBloque2 = Bloque_Locales(pdfFormFields);
            double PotBloque3 = Bloque_Otras(pdfFormFields);

            PotenciaTotalBloque = ((PotBloque1 + PotBloque2 + PotBloque3 + TotalGaraje + Certificado.GetTotalServGenerales()) * 1000).ToString("0.00");
            pdfFormFields.SetField("total a+b+c+d+e", PotenciaTotalBloque); // Total cargas MTD5 bloque
        }

        /// <summary>
        /// Both the arithmetic mean and the dwelling total are written in watts with two decimals,
        /// e.g. 5.75 becomes "5750.00".
        /// </summary>
        protected override void SetMedAritByTotal(AcroFields pdfFormFields, double MedAritB, double TotalViv)
        {
            pdfFormFields.SetField("Media aritmet", (MedAritB * 1000).ToString("0.00"));
            pdfFormFields.SetField("(A)", (TotalViv * 1000).ToString("0.00"));
        }

        protected override double RellenarViviendas(AcroFields pdfFormFields, XmlNodeList Circuito, out double Cantidad, ref bool Ok)
        {
            // The base fills its fields first and its return value is passed through unchanged;
            // the loop below only adds Canary-specific fields.
            double Viviendas = base.RellenarViviendas(pdfFormFields, Circuito, out Cantidad, ref Ok);
            string TipoVivienda;
            foreach (XmlNode Fila in Circuito)
            {
                // Rows with a blank dwelling type are skipped.
                if (!string.IsNullOrEmpty(Fila.SelectSingleNode("Col_0").InnerText.Trim()))
                {
                    TipoVivienda = Fila.SelectSingleNode("Col_0").InnerText.Trim();
                    string NFila = GetFilaVivienda(TipoVivienda);
                    // Only the "BASICA 1" and "ELEVADA 1" rows supply a surface, each to its own
                    // field.
                    if (TipoVivienda == "BASICA 1")
                    {
                        pdfFormFields.SetField("SUPERFICIE", Fila.SelectSingleNode("Col_3").InnerText);
                    }
                    if (TipoVivienda == "ELEVADA 1")
                    {
                        pdfFormFields.SetField("SUPERFICIE E", Fila.SelectSingleNode("Col_3").InnerText);
                    }
                    // Each dwelling row writes its maximum power in watts to the field whose
                    // suffix GetFilaVivienda gives for its type, e.g. 9.2 becomes "9200.00".
                    double PotViv = Utils.ConvertToDouble(Fila.SelectSingleNode("Col_1").InnerText, 0);
                    pdfFormFields.SetField("Pot.Max.Prev" + NFila, (PotViv * 1000).ToString("0.00"));
                }
            }
            return Viviendas;
        }

        /// <summary>
        /// Maps single certificate values to Canary-only fields and checkboxes; in every if and
        /// switch below, a value that is not listed leaves the related boxes unset.
        /// </summary>
        protected override void CustomFields(PdfStamper pdfStamper, PdfReader pdfreader, AcroFields pdfFormFields)
        {
            // Tipo de instalacion nueva o modificada de Ampliacion
            if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Nueva)
            {
                // At most one of the four reason boxes is ticked; any other reason ticks none.
                pdfFormFields.SetField("Casilla de verificación1", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Ampliacion)
            {
                pdfFormFields.SetField("AMPLIACION", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.Reforma)
            {
                pdfFormFields.SetField("MODIFICACION", CheckBoxChecked);
            }
            else if (Certificado.AccesoCertificado.Motivo() == CertificadoBase.MotivoCertificado.CambioTension)
            {
                pdfFormFields.SetField("CAMBIO DE TENSION", CheckBoxChecked);
            }

            // Sobretensiones.
            pdfFormFields.SetField("sobretensiones", Certificado.AccesoCertificado.GetValorString("cbSobretensiones"));

            // Categoria
            pdfFormFields.SetField("categoria", Certificado.AccesoCertificado.GetValorString("cbCategoria"));

            pdfFormFields.SetField("Provincia", Certificado.AccesoCertificado.ProvinciaCertificado());

            /*
             * Datos únicos de canarias
             */

            // OCA
            pdfFormFields.SetField("Organismo de Control", Certificado.AccesoCertificado.GetValorString("edInspecFav"));

            // Inst. Interior
            pdfFormFields.SetField("Inst. Interior Clase de aislamiento", "E");
            // The interior installation always gets insulation class "E", reference "1" and mode
            // "A".
            pdfFormFields.SetField("Ref. modo instalación Inst. Interior", "1");
            pdfFormFields.SetField("Tipo modo instalación Inst. Interior", "A");
            

            // Material D.I
            if (Certificado.AccesoCertificado.GetValorString("Material") == "Cu")
            {
                // For Cu or Al the D.I material box is ticked and the same fixed E/1/A values are
                // written; any other material leaves all four fields empty.
                pdfFormFields.SetField("CU1", CheckBoxChecked);
                pdfFormFields.SetField("DI clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación D.I", "1");
                pdfFormFields.SetField("Tipo modo instalación D.I", "A");
            }
            if (Certificado.AccesoCertificado.GetValorString("Material") == "Al")
            {
                pdfFormFields.SetField("AL1", CheckBoxChecked);
                pdfFormFields.SetField("DI clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación D.I", "1");
                pdfFormFields.SetField("Tipo modo instalación D.I", "A");
            }

            // Material Acometida
            if (MontarMaterial(Insta.Acometida) == "Cu")
            {
                // MontarMaterial is called once per comparison, so it runs twice per section; the
                // same Cu/Al rule applies to the acometida and L.G.A fields.
                pdfFormFields.SetField("CU2", CheckBoxChecked);
                pdfFormFields.SetField("Acometida clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación acometida", "1");
                pdfFormFields.SetField("Tipo modo instalación acometida", "A");
            }
            if (MontarMaterial(Insta.Acometida) == "Al")
            {
                pdfFormFields.SetField("AL2", CheckBoxChecked);
                pdfFormFields.SetField("Acometida clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación acometida", "1");
                pdfFormFields.SetField("Tipo modo instalación acometida", "A");
            }

            // Material L.G.A
            if (MontarMaterial(Insta.LGA1) == "Cu")
            {
                pdfFormFields.SetField("CU3", CheckBoxChecked);
                pdfFormFields.SetField("LGA clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación L.G.A", "1");
                pdfFormFields.SetField("Tipo modo instalación L.G.A", "A");
            }
            if (MontarMaterial(Insta.LGA1) == "Al")
            {
                pdfFormFields.SetField("AL3", CheckBoxChecked);
                pdfFormFields.SetField("LGA clase de aislamiento", "E");
                pdfFormFields.SetField("Ref. modo instalación L.G.A", "1");
                pdfFormFields.SetField("Tipo modo instalación L.G.A", "A");
            }

            // Control potencia
            switch (Certificado.AccesoCertificado.GetValorString("ControlPotencia"))
            {
                case "ICP":
                    pdfFormFields.SetField("ICP", CheckBoxChecked);
                    break;
                case "MAX":
                    pdfFormFields.SetField("MAX", CheckBoxChecked);
                    break;
                case "IAR":
                    pdfFormFields.SetField("IAR", CheckBoxChecked);
                    break;
            }

            // Punto conexion
            switch (Certificado.AccesoCertificado.GetValorString("PuntoConexion"))
            {
                case "RBT":
                    pdfFormFields.SetField("RBT", CheckBoxChecked);
                    break;
                case "CT":
                    pdfFormFields.SetField("CT", CheckBoxChecked);
                    break;
                case "NA":
                    break;
            }

            // Tipo de Acometida
            switch (Certificado.AccesoCertificado.GetValorString("Acometida"))
            {
                case "Aérea":
                    pdfFormFields.SetField("Acometida Aérea", CheckBoxChecked);
                    break;
                case "Subterránea":
                    pdfFormFields.SetField("Acometida Subterránea", CheckBoxChecked);
                    break;
                // A mixed service connection ticks both the overhead and underground boxes.
                case "Mixta":
                    pdfFormFields.SetField("Acometida Aérea", CheckBoxChecked);
                    pdfFormFields.SetField("Acometida Subterránea", CheckBoxChecked);
                    break;
                case "NA":
                    break;
            }

            // Tension de línea
            switch (Certificado.AccesoCertificado.GetValorString("TensionLinea"))
            {
                case "230":
                    pdfFormFields.SetField("230 V", CheckBoxChecked);
                    break;
                case "400230":
                    // "400230" ticks the 400 V box; the 127 and 230/127 values tick the
                    // other-voltage box and write the voltage as text instead.
                    pdfFormFields.SetField("400 V", CheckBoxChecked);
                    break;
                case "127":
                    pdfFormFields.SetField("Casilla Otra tension", CheckBoxChecked);
                    pdfFormFields.SetField("Otra tension", "127");
                    break;
                case "230127":
                    pdfFormFields.SetField("Casilla Otra tension", CheckBoxChecked);
                    pdfFormFields.SetField("Otra tension", "230/127");
                    break;
            }

            pdfFormFields.SetField("(ITC-BT-02)4", Certificado.AccesoCertificado.GetValorString("CbTipoInstalacion"));
            pdfFormFields.SetField("Diámetro Tubos Sección B4", Certificado.AccesoCertificado.GetValorString("EdDiamTubo"));
            // The value written is whatever MontarMtd5 last stored, so it is only current if
            // MontarMtd5 ran first.
            pdfFormFields.SetField("n dias", Certificado.numero_diferenciales.ToString());

            // Sistema toma tierra
            if (GetPicas())
            {
                // If more than one earthing type applies, the last write wins: Mallas over Placas
                // over Picas.
                pdfFormFields.SetField("Tipo de toma de tierra", "Picas");
            }
            if (GetPlacas())
            {
                pdfFormFields.SetField("Tipo de toma de tierra", "Placas");
            }
            if (GetMallas())
            {
                pdfFormFields.SetField("Tipo de toma de tierra", "Mallas");
            }

            if (Certificado.AccesoCertificado.GetValorString("cbDisponeRedEquipotencial") == "S")
            {
                // Only "S" ticks the equipotential box and writes its section; any other value
                // ticks the alternative box.
                pdfFormFields.SetField("Casilla de verificación39", CheckBoxChecked);
                pdfFormFields.SetField("Sección red equipotencial", Certificado.AccesoCertificado.GetValorString("cbSeccionRedEquipotencial"));
            }
            else
            {
                pdfFormFields.SetField("Casilla de verificación39b", CheckBoxChecked);
            }

            // Numeros Cuadros
            pdfFormFields.SetField("Nº CUADROS", Certificado.AccesoCertificado.GetValorString("tbNumeroCuadros"));
            pdfFormFields.SetField("Nº C. PRINC", Certificado.AccesoCertificado.GetValorString("tbNumeroPrincipales"));
            pdfFormFields.SetField("Nº C. SECUN", Certificado.AccesoCertificado.GetValorString("tbNumeroSecundarios"));
            pdfFormFields.SetField("Nº C. RESTO", Certificado.AccesoCertificado.GetValorString("tbNumeroResto"));

            // Each safety-voltage box is ticked independently, so several can be ticked at once.
            if (Certificado.AccesoCertificado.GetValorString("cb50V") == "S")
            {
                pdfFormFields.SetField("50V", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cb24V") == "S")
            {
                pdfFormFields.SetField("24V", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cb12V") == "S")
            {
                pdfFormFields.SetField("12V", CheckBoxChecked);
            }

            switch (Certificado.AccesoCertificado.GetValorString("cbSuministroEmergencia"))
            {
                case "Reserva":
                    pdfFormFields.SetField("RESERVA", CheckBoxChecked);
                    break;
                case "Socorro":
                    pdfFormFields.SetField("SOCORRO", CheckBoxChecked);
                    break;
                case "Duplicado":
                    pdfFormFields.SetField("DUPLICADO", CheckBoxChecked);
                    break;
                case "NA":
                    break;
            }

            switch (Certificado.AccesoCertificado.GetValorString("TipoInstalacionCanarias"))
            {
                case "NORMAL":
                    pdfFormFields.SetField("NORMAL", CheckBoxChecked);
                    break;
                case "LPC":
                    pdfFormFields.SetField("L.P.C", CheckBoxChecked);
                    break;
                case "RIE":
                    pdfFormFields.SetField("EXPO", CheckBoxChecked);
                    break;
                case "LESP":
                    pdfFormFields.SetField("L.ESPECIAL", CheckBoxChecked);
                    break;
                case "IESP":
                    pdfFormFields.SetField("INST. ESPECIAL", CheckBoxChecked);
                    break;
                case "DOMO":
                    pdfFormFields.SetField("DOMOTICA", CheckBoxChecked);
                    break;
                case "OTRAS":
                    pdfFormFields.SetField("OTRAS", CheckBoxChecked);
                    break;
            }

            FCertificado = Certificado.AccesoCertificado.GetValorString("FCertificado");
            // FCertificado is read by position as day at 0–1, month at 3–4 and year at 6–9, so it
            // needs at least ten characters or Substring throws. Non-numeric parts fall back to
            // year 2000, month 1 and day 1 through ToIntDef, and a day that does not exist in the
            // month makes the DateTime constructor throw.
            DateTime FCertificadoDate = new DateTime(FCertificado.Substring(6, 4).ToIntDef(2000),
                                                     FCertificado.Substring(3, 2).ToIntDef(1),
                                                     FCertificado.Substring(0, 2).ToIntDef(1));

            DiaCertificado = FCertificadoDate.Day.ToString();
            // The month is written as its full name in the current culture and the day has no
            // leading zero, so FECHA reads day/month name/year.
            MesCertificado = FCertificadoDate.ToString("MMMM");
            AnoCertificado = FCertificadoDate.ToString("yyyy");

            pdfFormFields.SetField("FECHA", DiaCertificado + "/" + MesCertificado + "/" + AnoCertificado);

            // A non-empty garage power means the certificate has a garage; then "vn" ticks natural
            // ventilation and any other value ticks forced ventilation.
            if (!string.IsNullOrEmpty(Certificado.AccesoCertificado.GetValorString("PotSupTotalVNatura")))
            {
                pdfFormFields.SetField("garajesi", CheckBoxChecked);
                if (Certificado.AccesoCertificado.GetValorString("VentilacionGaraje") == "vn")
                {
                    pdfFormFields.SetField("vn", CheckBoxChecked);
                }
                else
                {
                    pdfFormFields.SetField("vf", CheckBoxChecked);
                }
            }
            else
            {
                pdfFormFields.SetField("garajeno", CheckBoxChecked);
            }

            pdfFormFields.SetField("aparcamientos (Y)", Certificado.AccesoCertificado.GetValorString("tbNumeroAparcamientos"));

            // Usos adicionales
            if (Certificado.AccesoCertificado.GetValorString("cbAlumbradoAdicional") == "S")
            {
                pdfFormFields.SetField("C1-A", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cvUsosVariosAdicional") == "S")
            {
                pdfFormFields.SetField("C2-A", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbCalefaccion") == "S")
            {
                pdfFormFields.SetField("C8-CALEFACCION", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbAireAcondicionado") == "S")
            {
                pdfFormFields.SetField("C9 A-A", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbSecadora") == "S")
            {
                pdfFormFields.SetField("C10-SEC", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbDomotica") == "S")
            {
                pdfFormFields.SetField("C11-AUTO", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbAdicionalVarios") == "S")
            {
                pdfFormFields.SetField("C12-A", CheckBoxChecked);
            }
            if (Certificado.AccesoCertificado.GetValorString("cbOtros") == "S")
            {
                pdfFormFields.SetField("C. OTROS", CheckBoxChecked);
                pdfFormFields.SetField("OTROS CIRCUITOS", Certificado.AccesoCertificado.GetValorString("tbOtros"));
            }

            // Si el inmueble es un bloque de locales
            if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.LocalyOficinas)
            {
                pdfFormFields.SetField("Nª(LO)", Certificado.AccesoCertificado.GetValorString("tbNumLocales"));
                pdfFormFields.SetField("STotal (LO)", Certificado.AccesoCertificado.GetValorString("tbSupLocales"));
                pdfFormFields.SetField("(LO)", Certificado.AccesoCertificado.GetValorString("tbPotTotalLocales"));
                pdfFormFields.SetField("Nª(I)", Certificado.AccesoCertificado.GetValorString("tbNumIndustrias"));
                pdfFormFields.SetField("STotal (I)", Certificado.AccesoCertificado.GetValorString("tbSupIndustrias"));
                pdfFormFields.SetField("(I)", Certificado.AccesoCertificado.GetValorString("tbPotTotalIndustrias"));

                double PotLoc = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("tbPotTotalLocales"));
                double PotOfi = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("tbPotTotalOficinas"));
                double PotInd = Utils.ConvertToDouble(Certificado.AccesoCertificado.GetValorString("tbPotTotalIndustrias"));
                // The combined total includes offices even though no separate office count or
                // surface field is written above.
                pdfFormFields.SetField("(OF+I)", (PotLoc + PotOfi + PotInd).ToString());
            }

            // Si el inmueble es un almacén
            if (Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen1
            || Certificado.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Almacen2)
            {
                // Both warehouse uses write the same four fields.
                pdfFormFields.SetField("Nº(ALM)", Certificado.AccesoCertificado.GetValorString("tbNumAlmacenes"));
                pdfFormFields.SetField("STotal(ALM)", Certificado.AccesoCertificado.GetValorString("tbSupAlmacenes"));
                pdfFormFields.SetField("(ALM)", Certificado.AccesoCertificado.GetValorString("tbPotTotalAlmacenes"));
                pdfFormFields.SetField("Uso almacen", Certificado.AccesoCertificado.GetValorString("tbUsoAlmacen"));
            }

            if (Certificado.AccesoCertificado.GetValorString("cbCalculosJustificativos") == "S")
            {
                pdfFormFields.SetField("C, Justificativos", CheckBoxChecked);
            }
        }

        protected override void ExtraerPagsCertificado(string Pass, byte[] PlantillaPDF, Stream Destino, bool onlyEsquemas, int pagina,CertificadoBase.OCA oca)
        {
            // The template is opened with the password encoded using the system default encoding,
            // and the output pages take the size and rotation of page 1.
            PdfReader pdfr = new PdfReader(PlantillaPDF, System.Text.Encoding.Default.GetBytes(Pass));
            Document document = new Document(pdfr.GetPageSizeWithRotation(1));
            PdfCopy copy = new PdfCopy(document, Destino);
            document.Open();
            int pag = 1;
            // Quit and Quit2 are pages 10 and 11, which are skipped by default. Setting either to
            // 0 keeps that page, because pag starts at 1 and never equals 0. E.g. six
            // differentials keep page 10 and drop page 11, so 13 of the 14 pages are copied.
            int Quit = 10;
            int Quit2 = 11;
            int PagFin = 14;
            
            /*
             * Eliminar las paginas que sobren
             */           
            if (Certificado.numero_diferenciales > 4)
            {
                Quit = 0;
            }
            if (Certificado.numero_diferenciales > 8)
            {
                Quit2 = 0;
            }
            if (onlyEsquemas)
            {
                // Scheme-only output copies page 9 and adds pages 10 and 11 at the same thresholds
                // of more than 4 and more than 8 differentials.
                copy.AddPage(copy.GetImportedPage(pdfr, 9));
                if (Certificado.numero_diferenciales > 4)
                {
                    copy.AddPage(copy.GetImportedPage(pdfr, 10));
                }
                if (Certificado.numero_diferenciales > 8)
                {
                    copy.AddPage(copy.GetImportedPage(pdfr, 11));
                }
            }
            else
            {
                while (pag <= PagFin)
                {
                    if (pag != Quit && pag != Quit2) // Para saltar la página 10 si hay menos de 5 diferenciales y la pag 11 si hay menos de 9 diferenciales
                    {
                        if (!ModoDemo)
                        {
                            copy.AddPage(copy.GetImportedPage(pdfr, pag));
                        }
                        else
                        {
                                // In demo mode pages 8 and 12 are also left out, on top of the
                                // differential-based skips.
                                switch (pag)
                                {
                                    case 8:
                                        break;
                                    case 12:
                                        break;
                                    default:
                                        copy.AddPage(copy.GetImportedPage(pdfr, pag));
                                        break;
                                }                            
                        }
                    }
                    pag++;
                }  
            }
            copy.Close();
            pdfr.Close();
            document.Close();
        }

        protected override int GetPaginaEsquema()
        {
            // The scheme page is page 9; MontarMtd5 uses it as the base page for hiding blocks,
            // and it is the first page copied for scheme-only output.
            return 9;
        }

        /// <summary>
        /// Returns the first template row for MTD5 circuits, which is 10 for non-individual
        /// certificates. For individual ones it is 16 for both dwelling types and services, and 21
        /// for garage, local/office and other uses. Any use not listed gets 0. MontarMtd4 only
        /// calls it after returning early for non-individual certificates.
        /// </summary>
        private int FilaInicial_MTD4()
        {
            int FilaIni = 0;
            if (!Individual)
            {
                return 10;
            }
            else
            {
                switch (Certificado.AccesoCertificado.GetUsoInstalacion())
                {
                    case CertificadoBase.UsoInstalacion.ViviendaBasica:
                        FilaIni = 16;
                        break;
                    case CertificadoBase.UsoInstalacion.ViviendaElevada:
                        FilaIni = 16;
                        break;
                    case CertificadoBase.UsoInstalacion.ServiciosGenerales:
                        FilaIni = 16;
                        break;
                    case CertificadoBase.UsoInstalacion.Garaje:
                        FilaIni = 21;
                        break;
                    case CertificadoBase.UsoInstalacion.LocalyOficinas:
                        FilaIni = 21;
                        break;
                    case CertificadoBase.UsoInstalacion.OtrasInstalaciones:
                        FilaIni = 21;
                        break;
                }
            }
            return FilaIni;
        }

        /// <summary>
        /// Returns the last row of the same window, which is 15 for non-individual certificates.
        /// ServiciosGenerales gives the single row 16, but MontarMtd4 replaces that window with its
        /// fixed motor and general ranges for that use. Uses that are not listed get 0.
        /// </summary>
        private int FilaFinal_MTD4()
        {
            int FilaFin = 0;
            if (!Individual)
            {
                return 15;
            }
            else
            {
                switch (Certificado.AccesoCertificado.GetUsoInstalacion())
                {
                    case CertificadoBase.UsoInstalacion.ViviendaBasica:
                        FilaFin = 20;
                        break;
                    case CertificadoBase.UsoInstalacion.ViviendaElevada:
                        FilaFin = 20;
                        break;
                    case CertificadoBase.UsoInstalacion.ServiciosGenerales:
                        FilaFin = 16;
                        break;
                    case CertificadoBase.UsoInstalacion.Garaje:
                        FilaFin = 24;
                        break;
                    case CertificadoBase.UsoInstalacion.LocalyOficinas:
                        FilaFin = 24;
                        break;
                    case CertificadoBase.UsoInstalacion.OtrasInstalaciones:
                        FilaFin = 24;
                        break;
                }
            }
            return FilaFin;
        }
    }
}
