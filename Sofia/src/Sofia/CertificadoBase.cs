/*
 * Keeps a certificate's data as one XML document in memory and moves it between Windows Forms
 * controls, grids, XML files and regional PDF exporters. CertificadoBase writes each IXmlParse
 * control into root/Base/ParentName/Field and each grid into Name/Grid/Fila_i/Col_j, and reads
 * them back by XPath. CAccesoCertificado answers field queries on the same root: first under its
 * BaseCer path when one is set, then anywhere two levels down. Clear, and LoadFromFile through it,
 * replace the static document, and FileIni then rebinds root and AccesoCertificado, so an accessor
 * taken earlier keeps reading the old root. CertificadoToPdf writes the backup copy before it
 * picks an exporter from the LugarCertificado field.
 */
namespace Sofia
{
    using Sofia.Properties;
    using Sofia.VisualClassLibrary.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    public class CertificadoBase
    {
        /// <summary>
        /// Replaced by a new instance on every FileIni, so code holding an earlier reference reads
        /// the root it was built with, not the current one.
        /// </summary>
        public CAccesoCertificado AccesoCertificado;
        /// <summary>
        /// Created only when null in Clear, so the same instance survives Clear and LoadFromFile
        /// and keeps its reference to this object.
        /// </summary>
        public CalculosSofia Calculos;
        /// <summary>
        /// Static, so there is one document per process: Clear on any instance replaces it for all
        /// of them, while each instance's root stays on the element bound at its own last FileIni.
        /// </summary>
        private static XmlDocument Certificado;
        /// <summary>
        /// Only Save checks this flag; AddValue, SaveCircuitos and SaveToFile still write while it
        /// is true.
        /// </summary>
        public static bool DisableSave = false;
        /// <summary>
        /// These texts are the row types that GetTensionLGABloque compares with a grid's Col_0,
        /// where "LOC. / OFICINAS" also matches "OTRAS" and "GARAJE" rows.
        /// </summary>
        public object[] IntDervInd = new object[] { "BÁSICA", "ELEVADA", "SERV. GENERALES", "GARAJE", "LOC. / OFICINAS", "OTRAS" };
        /// <summary>
        /// The first entry holds an empty Codigo and Servicio; the others carry the codes "0" to
        /// "9" in order.
        /// </summary>
        public UsoServGenerales[] ListaUsosServGenerales = new UsoServGenerales[] { new UsoServGenerales { Codigo = "", Servicio = "" }, new UsoServGenerales { Codigo = "0", Servicio = "Ascensores" }, new UsoServGenerales { Codigo = "1", Servicio = "Aparatos Elevadores" }, new UsoServGenerales { Codigo = "2", Servicio = "Centrales Calor y Frío" }, new UsoServGenerales { Codigo = "3", Servicio = "Grupos de Presión" }, new UsoServGenerales { Codigo = "4", Servicio = "Alumbrado Portal" }, new UsoServGenerales { Codigo = "5", Servicio = "Alumbrado Escalera" }, new UsoServGenerales { Codigo = "6", Servicio = "Alumbrado Espacios Comunes" }, new UsoServGenerales { Codigo = "7", Servicio = "Piscinas" }, new UsoServGenerales { Codigo = "8", Servicio = "Red Interna Telecomunicaciones" }, new UsoServGenerales { Codigo = "9", Servicio = "Otros" } };
        /// <summary>
        /// Document element bound by FileIni; AddValue, Load, SaveCircuitos and LoadCircuitos all
        /// start their lookups from it.
        /// </summary>
        private XmlNode root;
        public static string SeccionDatosAdministrativos = "DatosAdministrativos";
        public static string SeccionDatosCalculos = "DatosCalculos";
        public static string SeccionDatosTecnicos = "DatosTecnicos";
        public static string SeccionPuntoMedidayProteccion = "PuntosMedidaYProteccion";
        /// <summary>
        /// Copia de seguridad que SaveToFile() escribe junto al ejecutable.
        /// </summary>
        public static string backupFileName = Application.StartupPath + @"\Sofia.CpySeg.xml";
        /// <summary>
        /// Diferenciales del grid GridIntDifCata; los PDF eligen con él las páginas de esquemas.
        /// </summary>
        public int numero_diferenciales;

        /// <summary>
        /// Field initialisers run first, then Clear builds the empty document, creates Calculos
        /// with this object and binds root and AccesoCertificado, so every member is usable right
        /// after construction.
        /// </summary>
        public CertificadoBase()
        {
            this.Clear();
        }

        internal bool CertificadoToPdf(ControlLicencias Licencia, string PdfFileName, ToolStripProgressBar BarraProgreso, bool onlyEsquemas = false)
        {
            // Writes the backup copy first; SaveToFile() swallows its own errors, so a failed
            // backup never stops the export.
            this.SaveToFile();
            LugarCertificado lc = this.AccesoCertificado.PresentacionCertificado();
            // A Comunidad.pdf template beside the executable is used only when the file exists and
            // the licence allows custom PDFs.
            string PathCustomPdf = Application.StartupPath + @"\Comunidad.pdf";
            bool CustomPdfFile = System.IO.File.Exists(PathCustomPdf) && Licencia.CustomPdf;
            // Each region builds its own exporter and passes it a template: the custom file's
            // bytes when CustomPdfFile is true, otherwise the embedded resource for that region.
            // The export's result is returned directly.
            switch (lc)
            {
                case LugarCertificado.Madrid:
                    {
                        // The third argument is true whenever a custom template is in use, even
                        // when PermitidoComunidad would refuse this region.
                        CertificadoPDFMadrid p = new CertificadoPDFMadrid(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.Madrid, onlyEsquemas);
                    }
                case LugarCertificado.CastillaMancha:
                    {
                        CertificadoPDFCastillaLaMancha p = new CertificadoPDFCastillaLaMancha(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.CLM, onlyEsquemas);
                    }
                case LugarCertificado.CastillaLeon:
                    {
                        CertificadoPDFCastillaLeon p = new CertificadoPDFCastillaLeon(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.CYL, onlyEsquemas);
                    }
                case LugarCertificado.Andalucia:
                    {
                        CertificadoPDFAndalucia p = new CertificadoPDFAndalucia(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.Andalucia, onlyEsquemas);
                    }
                case LugarCertificado.Canarias:
                    {
                        CertificadoPDFCanarias p = new CertificadoPDFCanarias(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.Canarias, onlyEsquemas);
                    }
                case LugarCertificado.Cataluña:
                    {
                        CertificadoPDFCataluña p = new CertificadoPDFCataluña(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.Catalonia, onlyEsquemas);
                    }
                case LugarCertificado.Ceuta:
                    {
                        CertificadoPDFCeuta p = new CertificadoPDFCeuta(this, BarraProgreso, CustomPdfFile || Licencia.PermitidoComunidad(lc));
                        if (CustomPdfFile)
                            return p.Export(PdfFileName, this.LeerCustomPdf(PathCustomPdf), onlyEsquemas);
                        else
                            return p.Export(PdfFileName, Resources.CEUTA, onlyEsquemas);
                    }
                // Reached for Generico or any value without a case: the user is told, nothing is
                // exported and the method returns false, although the backup has already been
                // written.
                default:
                    MessageBox.Show("El certificado para presentación en " + lc.ToString() + " no esta disponible.", AppName.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }

            return false;
        }

        /// <summary>
        /// The buffer is sized to the file's length. The stream is opened read-only and closed by
        /// the using block even when Read throws.
        /// </summary>
        private byte[] LeerCustomPdf(string PAthCustomPdf)
        {
            using (System.IO.FileStream fs = System.IO.File.Open(PAthCustomPdf, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                byte[] byteArray = new byte[fs.Length];
                fs.Read(byteArray, 0, (int)fs.Length);

                return byteArray;
            }
        }

        /// <summary>
        /// Walks the tree depth-first. For every child without children (usually an element's text
        /// node), the parent's placeholder is replaced in CertificadoPdfBase. An empty element has
        /// no children, so its placeholder is left as it is.
        /// </summary>
        private void LeerXML(XmlNode NodoMaestro, ref string CertificadoPdfBase)
        {
            foreach (XmlNode NodoActual in NodoMaestro.ChildNodes)
            {
                if (NodoActual.HasChildNodes)
                    this.LeerXML(NodoActual, ref CertificadoPdfBase);
                else
                    CertificadoPdfBase = AddValorCampo(NodoMaestro, CertificadoPdfBase);
            }
        }

        private static string AddValorCampo(XmlNode NodoMaestro, string CertificadoPdfBase)
        {
            // For <Nombre>Ana</Nombre> the marker is ".-Nombre-." and every occurrence of it in
            // the text becomes "Ana".
            string NodoName = ".-" + NodoMaestro.Name + "-.";
            string NodoValor = NodoMaestro.InnerText;
            CertificadoPdfBase = CertificadoPdfBase.Replace(NodoName, NodoValor);

            return CertificadoPdfBase;
        }

        public void AddValue(string Base, string Seccion, IXmlParse Valor)
        {
            // The control supplies the field name (XmlNode) and its text (XmlValue).
            this.AddValue(Base, Seccion, Valor.XmlNode, Valor.XmlValue);
        }

        /// <summary>
        /// Escribe Valor en root/Base/Seccion/Campo.
        /// </summary>
        public void AddValue(string Base, string Seccion, string Campo, string Valor)
        {
            // CrearNodo reuses existing nodes, so saving the same field again overwrites its text
            // instead of adding a duplicate. For example, AddValue("DatosTecnicos", "Panel1",
            // "Potencia", "5,75") leaves Certificado/DatosTecnicos/Panel1/Potencia holding "5,75".
            XmlNode NodoBase = this.CrearNodo(Base, this.root);
            XmlNode nodo = this.CrearNodo(Seccion, NodoBase);
            XmlNode nodoCampo = this.CrearNodo(Campo, nodo);
            nodoCampo.InnerText = Valor;
        }

        public void Clear()
        {
            // A fresh document replaces the shared one; its only content is the Certificado root,
            // whose Version attribute comes from VersionSofia.StrVersion.
            Certificado = null;
            Certificado = new XmlDocument();
            // With no resolver, the document resolves no external resources while loading.
            Certificado.XmlResolver = null;
            Certificado.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Certificado Version=\"" + VersionSofia.StrVersion + "\"/>");
            if (this.Calculos == null)
            {
                this.Calculos = new CalculosSofia(this);
            }

            // Must follow the new document, since root and AccesoCertificado have to point at its
            // element.
            this.FileIni();
        }

        /// <summary>
        /// Nombre is used as an XPath step, so it must be a valid XML name, and the first matching
        /// child is returned. New elements come from the static document, so NodoBase must belong
        /// to it, otherwise AppendChild throws.
        /// </summary>
        private XmlNode CrearNodo(string Nombre, XmlNode NodoBase)
        {
            XmlNode nodo = NodoBase.SelectSingleNode(Nombre);
            if (nodo == null)
            {
                XmlElement xmlTmp = Certificado.CreateElement(Nombre);
                nodo = NodoBase.AppendChild(xmlTmp);
            }
            return nodo;
        }

        private void FileIni()
        {
            // root is taken from whatever the static document holds at this moment, which is why
            // LoadFromFile calls this again after Load.
            this.root = Certificado.DocumentElement;
            this.AccesoCertificado = new CAccesoCertificado(this.root, this);
        }

        /// <summary>
        /// Six garage fields, each converted with a fallback argument of 0, go to
        /// CalcularTotalesGaraje. Natural true returns its totalConTensionParticular output; false
        /// returns totalSinTensionParticular.
        /// </summary>
        internal double GetGarage(bool Natural)
        {
            double totalSinTensionParticular = 0;
            double totalConTensionParticular = 0;
            this.Calculos.CalcularTotalesGaraje(
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotRealCalculoVNatural"), 0), 
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotSupTotalVNatura"), 0), 
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotOtrosSisVNatura"), 0), 
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotRealCalcVForzada"), 0), 
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("SupTotalVForzada"), 0), 
                Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotOtrosSisVForzada"), 0), 
                out totalConTensionParticular,
                out totalSinTensionParticular);
            if (Natural)
                return totalConTensionParticular;

            return totalSinTensionParticular;
        }

        internal object[] GetValorAreo()
        {
            // Each option is "code=description": the text before '=' is the abbreviation, the text
            // after it is the label.
            return new object[] { "F.D.P.=Fíjado Directamente sobre pared", "AEREO=Aéreo" };
        }

        internal object[] GetValoresConducto()
        {
            return new object[] { "D.E.E.=Directamente empotrados en estructura", "I.H.C.=Interior Huecos de la Construcción", "MOLD.=Bajo moldura", "C.E.P.=En canalización eléctrica prefabricada" };
        }

        internal object[] GetValorTubo()
        {
            return new object[] { "T.P.=Bajo Tubo Protector", "ENTR.=Enterrado", "C.P.=Bajo Canales Protectores", "BANDJ.=En bandeja" };
        }

        internal double GetTotalServGenerales()
        {
            // Sums six service fields, each converted with Utils.ConvertToDouble and a fallback
            // argument of 0. The field names, including "Pisicinas", must match the stored node
            // names exactly.
            double ServGenerales = Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("PotAscensores"), 0) + Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("FrioCalor"), 0) + Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("GruposPresion"), 0) + Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("Alumbrado"), 0) + Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("OtrosRITI"), 0) + Utils.ConvertToDouble(this.AccesoCertificado.GetValorString("Pisicinas"), 0);
            return ServGenerales;
        }

        public void Load(string Base, Control.ControlCollection Controles)
        {
            try
            {
                // Controls are filled in order of XMLOrder, or of Tag for controls without
                // IXMLOrder, and containers are recursed in that same order.
                IOrderedEnumerable<Control> OrderControles = from Control CtrActual
                                                             in Controles.Cast<Control>()
                                                             orderby CtrActual is IXMLOrder ? ((IXMLOrder)CtrActual).XMLOrder : CtrActual.Tag
                                                             select CtrActual;

                foreach (Control CtrActual in OrderControles)
                {
                    IXmlParse CtrXml = CtrActual as IXmlParse;
                    // A container that is not itself an IXmlParse is searched for its children; an
                    // IXmlParse control is treated as a single field even if it has children.
                    if (CtrXml == null && CtrActual.Controls != null && CtrActual.Controls.Count > 0)
                    {
                        this.Load(Base, CtrActual.Controls);
                    }
                    else if (CtrXml != null)
                    {
                        XmlNode baseNodo = this.root.SelectSingleNode(Base);
                        if (baseNodo != null)
                        {
                            baseNodo = baseNodo.SelectSingleNode("*/" + CtrXml.XmlNode);
                            if (baseNodo != null)
                            {
                                CtrXml.XmlValue = baseNodo.InnerText;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the pass: controls not yet reached keep their values and the
                // message is shown.
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK);
            }
        }

        internal void LeerXml(string FileName, string Base, Control.ControlCollection controlCollection)
        {
            XmlDocument FileXml = new XmlDocument();
            FileXml.XmlResolver = null;
            // Load is outside any try block, so a missing or malformed file throws to the caller.
            FileXml.Load(FileName);
            this.LeerXml(FileXml, Base, controlCollection);
        }

        internal void LeerXml(XmlDocument FileXml, string Base, Control.ControlCollection controlCollection)
        {
            try
            {
                foreach (Control CtrActual in controlCollection)
                {
                    IXmlParse CtrXml = CtrActual as IXmlParse;
                    if (CtrXml == null && CtrActual.Controls != null && CtrActual.Controls.Count > 0)
                    {
                        this.LeerXml(FileXml, Base, CtrActual.Controls);
                    }
                    else if (CtrXml != null)
                    {
                        XmlNode baseNodo = FileXml.SelectSingleNode("*/" + CtrXml.XmlNode);
                        if (baseNodo != null)
                        {
                            CtrXml.XmlValue = baseNodo.InnerText;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Lee de otro certificado (*.xsofia) sólo los campos del grupo, guardados en root/Seccion/grupo/Campo.
        /// </summary>
        public void LeerXmlParcial(string file, string grupo, Control.ControlCollection controlCollection)
        {
            XmlDocument FileXml = new XmlDocument();
            FileXml.XmlResolver = null;
            FileXml.Load(file);
            this.LeerXmlParcial(FileXml, grupo, controlCollection);
        }

        /// <summary>
        /// Unlike the other readers this has no try block, so exceptions, for example from a grupo
        /// that is not a valid XPath step, reach the caller.
        /// </summary>
        private void LeerXmlParcial(XmlDocument FileXml, string grupo, Control.ControlCollection controlCollection)
        {
            foreach (Control CtrActual in controlCollection)
            {
                IXmlParse CtrXml = CtrActual as IXmlParse;
                if (CtrXml == null && CtrActual.Controls != null && CtrActual.Controls.Count > 0)
                {
                    this.LeerXmlParcial(FileXml, grupo, CtrActual.Controls);
                }
                else if (CtrXml != null)
                {
                    // Matches root/any section/grupo/Field, the layout AddValue writes when grupo
                    // is the container's name.
                    XmlNode baseNodo = FileXml.SelectSingleNode("*/*/" + grupo + "/" + CtrXml.XmlNode);
                    if (baseNodo != null)
                    {
                        CtrXml.XmlValue = baseNodo.InnerText;
                    }
                }
            }
        }

        public void SaveXml(string FileName, string Base, Control.ControlCollection Controles)
        {
            XmlDocument FileXML = new XmlDocument();
            // The new document's root element is named Base, which must therefore be a valid XML
            // name; Save then overwrites FileName.
            FileXML.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><" + Base + "/>");
            this.SaveXml(FileXML, Base, Controles);
            FileXML.Save(FileName);
        }

        /// <summary>
        /// Appends one new element per enabled control without reusing existing ones, so writing
        /// twice into the same document duplicates fields and LeerXml then reads the first copy.
        /// </summary>
        public void SaveXml(XmlDocument FileXML, string Base, Control.ControlCollection Controles)
        {
            try
            {
                foreach (Control CtrActual in Controles)
                {
                    IXmlParse CtrXml = CtrActual as IXmlParse;
                    if (CtrXml == null && CtrActual.Controls != null && CtrActual.Controls.Count > 0)
                    {
                        this.SaveXml(FileXML, Base, CtrActual.Controls);
                    }
                    else
                    {
                        XmlNode nodo, NodocCampo;
                        if (CtrXml != null && CtrXml.XmlEnabled)
                        {
                            nodo = FileXML.CreateElement(CtrXml.XmlNode);
                            NodocCampo = FileXML.DocumentElement.AppendChild(nodo);
                            NodocCampo.InnerText = CtrXml.XmlValue;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK);
            }
        }

        public void Save(string Base, Control.ControlCollection Controles)
        {
            // While the flag is set, nothing in the controls reaches the certificate.
            if (DisableSave) return;

            try
            {
                foreach (Control CtrActual in Controles)
                {
                    if (!(CtrActual is IXmlParse) && CtrActual.Controls != null && CtrActual.Controls.Count > 0)
                    {
                        this.Save(Base, CtrActual.Controls);
                    }
                    else
                    {
                        IXmlParse CtrXml = CtrActual as IXmlParse;
                        // Controls with XmlEnabled false are not written, but nodes from earlier
                        // saves stay in the document with their old text.
                        if (CtrXml != null && CtrXml.XmlEnabled)
                        {
                            // The section is the parent control's Name, so two containers with the
                            // same name share one section and their fields merge.
                            this.AddValue(Base, CtrActual.Parent.Name, CtrXml);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK);
            }
        }

        public void SaveCircuitos(string Name, DataGridView GridCircuitos)
        {
            // Builds or reuses Name/Grid under root; RemoveAll then drops earlier rows (and any
            // attributes), so the grid is rewritten whole.
            XmlNode RootGridCircuitos = this.CrearNodo(Name, this.root);
            RootGridCircuitos = this.CrearNodo("Grid", RootGridCircuitos);
            RootGridCircuitos.RemoveAll();
            for (int i = 0; i < GridCircuitos.Rows.Count; i++)
            {
                // The row index i keeps counting past the skipped new row. For example, two data
                // rows and three columns give Fila_0 and Fila_1, each with Col_0 to Col_2.
                if (GridCircuitos.Rows[i].IsNewRow)
                    continue;
                XmlNode RootPrincipal = CrearNodo("Fila_" + i.ToString(), RootGridCircuitos);
                for (int i2 = 0; i2 < GridCircuitos.ColumnCount; i2++)
                {
                    XmlNode NodoCelda = CrearNodo("Col_" + i2.ToString(), RootPrincipal);
                    object Valor = GridCircuitos.Rows[i].Cells[i2].Value;
                    // A tick set by a click may hold a bool (Mono sets one); it is written as the
                    // column's own TrueValue or FalseValue, which the cell and the writers read.
                    DataGridViewCheckBoxCell Casilla = GridCircuitos.Rows[i].Cells[i2] as DataGridViewCheckBoxCell;
                    if (Casilla != null && Valor is bool)
                        Valor = (bool)Valor ? Casilla.TrueValue : Casilla.FalseValue;
                    // A cell with a null value still gets its Col_ node, but it is left empty.
                    if (Valor != null)
                        NodoCelda.InnerText = Valor.ToString();
                }
            }
        }

        public void LoadCircuitos(string Name, DataGridView GridCircuitos)
        {
            // Any exception from clearing is ignored, and rows are then added after whatever
            // remains.
            try { GridCircuitos.Rows.Clear(); }
            catch { }
            // CrearNodo creates Name/Grid when it is absent, so loading a grid that was never
            // saved adds empty nodes to the certificate.
            XmlNode RootGridCircuitos = this.CrearNodo(Name, this.root);
            RootGridCircuitos = this.CrearNodo("Grid", RootGridCircuitos);
            // Rows are added in document order and cells are filled by position, not by the
            // numbers in the Fila_ and Col_ names.
            foreach (XmlNode NodoFila in RootGridCircuitos.ChildNodes)
            {
                int indexNodoActual = GridCircuitos.Rows.Add();
                int indexCelda = 0;
                foreach (XmlNode NodoCelda in NodoFila.ChildNodes)
                {
                    try
                    {
                        // Empty text leaves the cell at its default, so a value saved as null and
                        // one saved as "" both load as the default.
                        if (!string.IsNullOrEmpty(NodoCelda.InnerText))
                        {
                            // Mono shows a tick only for a bool, so a tick cell's TrueValue is read
                            // back as true; SaveCircuitos writes it as TrueValue again.
                            DataGridViewCheckBoxCell Casilla = GridCircuitos.Rows[indexNodoActual].Cells[indexCelda] as DataGridViewCheckBoxCell;
                            // string.Equals(object) is true only when TrueValue is a string with
                            // the same text; otherwise the raw text is assigned.
                            if (Casilla != null && NodoCelda.InnerText.Equals(Casilla.TrueValue))
                                Casilla.Value = true;
                            else
                                GridCircuitos.Rows[indexNodoActual].Cells[indexCelda].Value = NodoCelda.InnerText;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    indexCelda++;
                }
            }
        }

        /// <summary>
        /// True once the differentials grid has been saved in its full layout ("Completo").
        /// </summary>
        public bool GridCompleto
        {
            get
            {
                // The comparison is exact and case-sensitive; a missing field reads as "" and
                // gives false.
                return this.AccesoCertificado.GetValorString("TipoGridDiferenciales") == "Completo";
            }
        }

        public void LoadGrids(string Name, DataGridView Grid)
        {
            // Reads the grid with the same Fila_/Col_ layout that SaveCircuitos writes.
            this.LoadCircuitos(Name, Grid);
        }

        public void LoadGridsParcial(string Name, DataGridView Grid)
        {
            // A grid saved before the full layout may hold fewer Col_ cells per row. LoadCircuitos
            // fills the cells it finds by position and leaves the others at their defaults.
            this.LoadCircuitos(Name, Grid);
        }

        /// <summary>
        /// Comprueba que la imagen (la firma) no pasa de ancho x alto píxeles.
        /// </summary>
        public static bool Comprobar(int ancho, int alto, string file)
        {
            try
            {
                // The using block disposes the image, which releases the file. For example, with a
                // 200 x 100 limit a 201-pixel-wide image shows the message and returns false.
                using (System.Drawing.Image Imagen = System.Drawing.Image.FromFile(file))
                {
                    if (Imagen.Width <= ancho && Imagen.Height <= alto)
                        return true;
                }
                MessageBox.Show("La imagen no puede superar " + ancho + " x " + alto + " píxeles.", AppName.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // A missing file or one that is not an image shows the exception's message, and
                // the method returns false.
                MessageBox.Show(e.Message, AppName.Name, MessageBoxButtons.OK);
            }
            return false;
        }

        public void SaveToFile()
        {
            try
            {
                // Best effort: any failure writing the backup copy is swallowed.
                this.SaveToFile(backupFileName);
            }
            catch { }
        }

        public void SaveToFile(string File)
        {
            // Unlike the parameterless overload, errors here reach the caller.
            Certificado.Save(File);
        }

        public void LoadFromFile(string File)
        {
            // Clear creates and binds an empty document, Load replaces its content, and FileIni
            // binds root to the loaded root element. If Load throws, the second FileIni is skipped
            // and the exception reaches the caller.
            this.Clear();
            Certificado.Load(File);
            this.FileIni();
        }

        public virtual bool Individual
        {
            get
            {
                // The field is read through AccesoCertificado, so an active BaseCer is searched
                // first; the match is exact.
                return this.AccesoCertificado.GetValorString("TipoCertificado") == "Individual";
            }
        }

        internal void SetModoBloqueCertIndv(string p, bool p_2)
        {
            // The base is set only when p is not empty and p_2 is true; every other case clears
            // it, and reads go back to searching the whole document.
            if (!string.IsNullOrEmpty(p))
            {
                if (p_2)
                {
                    this.AccesoCertificado.SetBase(p);
                    return;
                }
            }

            this.AccesoCertificado.SetBase("");
            return;
        }

        internal object[] PotenciasDefecto(int index)
        {
            // The values are strings with a comma as decimal separator and are returned as list
            // items, not parsed; an index other than 0 to 3 yields a single empty string.
            if (index == 0)
                return new object[] { "1,27", "2,03", "2,54", "3,18", "4,06", "5,08", "6,35", "8", "10,16", "12,7", "15,88", "15,86", "20,32", "25,4", "31,75", "40", "50,8", "63,5", "80,01" };
            if (index == 1)
                return new object[] { "3,98", "6,37", "7,97", "9,96", "12,75", "15,93", "19,92", "25,1", "31,87", "39,84", "49,8", "63,74", "79,67", "99,59", "119,51", "125,49", "199,19", "250,97" };
            if (index == 2)
                return new object[] { "2,3", "3,68", "4,6", "5,75", "7,36", "9,2", "11,5", "14,49", "18,4", "23", "28,75", "36,8", "46", "57,5", "72,45", "92", "115", "144,9" };
            if (index == 3)
                return new object[] { "6,93", "11,09", "13,86", "17,32", "22,17", "27,71", "34,64", "43,65", "55,43", "69,28", "86,6", "110,85", "138,56", "173,21", "218,24", "277,13", "346,41", "436,48" };

            return new object[] { "" };
        }

        /// <summary>
        /// Stored either as a name or as a number (Madrid 0 to Generico 7). Generico has no
        /// exporter case in CertificadoToPdf.
        /// </summary>
        public enum LugarCertificado
        {
            Madrid,
            CastillaMancha,
            CastillaLeon,
            Andalucia,
            Canarias,
            Cataluña,
            Ceuta,
            Generico
        }

        /// <summary>
        /// Organismo de Control Autorizado.
        /// </summary>
        public class OCA
        {
        }

        /// <summary>
        /// The values are character codes (Nueva is 78, the code of 'N'). Enum.Parse accepts the
        /// name or that number, not the letter, so "N" is not a valid stored value.
        /// </summary>
        public enum MotivoCertificado
        {
            Nueva = 'N',
            Ampliacion = 'A',
            Modificacion = 'M',
            Reforma = 'R',
            CambioNombre = 'C',
            CambioTension = 'T'
        }

        /// <summary>
        /// Values run implicitly from 0 to 10, and GetUso's codes parse as numbers: "1" is
        /// ViviendaBasica, "3" LocalyOficinas and "6" OtrasInstalaciones. Almacen1 and Almacen2
        /// share one description, so GetDescription cannot tell them apart.
        /// </summary>
        public enum UsoInstalacion
        {
            [Description("Sin establecer")]
            SinEstablecer,
            [Description("Vivienda Básica")]
            ViviendaBasica,
            [Description("Vivienda Elevada")]
            ViviendaElevada,
            [Description("Local y Oficinas")]
            LocalyOficinas,
            [Description("Servicios Generales")]
            ServiciosGenerales,
            [Description("Garaje")]
            Garaje,
            [Description("Otras Instalaciones")]
            OtrasInstalaciones,
            [Description("Autoconsumo")]
            Autoconsumo,
            [Description("Recarga de Vehículo Eléctrico")]
            IRVE,
            [Description("Almacén")]
            Almacen1,
            [Description("Almacén")]
            Almacen2
        }

        /// <summary>
        /// Answers field queries on the root node it is given. BaseCer, when set through SetBase,
        /// makes GetValorString and GetUso look at one block first.
        /// </summary>
        public class CAccesoCertificado
        {
            /// <summary>
            /// Used only to ask Individual, which in turn reads through this same accessor.
            /// </summary>
            public CertificadoBase Base;
            public string BaseCer = "";
            /// <summary>
            /// This holds the root element handed to the constructor, not the outer class's static
            /// document of the same name.
            /// </summary>
            private XmlNode Certificado;

            public bool EspecificarUsoInstalacion()
            {
                string uso = this.GetUso();
                // True only for codes "3" and "6", which GetUso gives for LocalyOficinas and
                // OtrasInstalaciones when BaseCer is set.
                return uso != null && (uso == "3" || uso == "6");
            }

            public CAccesoCertificado(XmlNode Certificado, CertificadoBase Base)
            {
                this.Certificado = Certificado;
                this.BaseCer = "";
                this.Base = Base;
            }

            public bool ComMemoriaTecnia()
            {
                // Takes the first ConMemoria node two levels down, ignoring BaseCer; only the
                // exact text "Memoria" counts.
                XmlNode resultado = this.Certificado.SelectSingleNode("*/*/ConMemoria");
                return resultado != null && resultado.InnerText == "Memoria";
            }

            public bool ConMemoriaTecnica()
            {
                // Forwards to ComMemoriaTecnia.
                return this.ComMemoriaTecnia();
            }

            /// <summary>
            /// Provincia (o isla) de la instalación.
            /// </summary>
            public string ProvinciaCertificado()
            {
                // Only Castilla y León and Andalucía choose their office (a province) in the
                // wizard; the other regions keep the province the certificate already holds.
                LugarCertificado lc = this.PresentacionCertificado();
                if (lc == LugarCertificado.CastillaLeon || lc == LugarCertificado.Andalucia)
                    return this.GetValorString("CBPresentacion");
                // GetValorString returns "" rather than null when the field is missing.
                return this.GetValorString("InstProvincia");
            }

            public bool Individual
            {
                get
                {
                    // The base class reads TipoCertificado through this accessor, so an active
                    // BaseCer affects the answer.
                    return this.Base.Individual;
                }
            }

            public double TotalDerivIndvs()
            {
                double total = 0;
                // An individual certificate always counts as one derivation.
                if (this.Individual)
                {
                    total = 1;
                }
                else
                {
                    try
                    {
                        // These paths ignore BaseCer. A missing node throws
                        // NullReferenceException, which the empty catch absorbs, so the later
                        // counts are skipped: with NumVivElevadas 4, NumOtras 2 and no NumGarajes
                        // node, the result is 6.
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumVivElevadas").InnerText, 0);
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumOtras").InnerText, 0);
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumGarajes").InnerText, 0);
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumServicios").InnerText, 0);
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumLocales").InnerText, 0);
                        total += Utils.ConvertToDouble(this.Certificado.SelectSingleNode("*/*/NumViviendas").InnerText, 0);
                    }
                    catch (Exception)
                    {
                    }
                }

                return total;
            }

            public string GetUso()
            {
                string[] xPathSplit;
                // BaseCer must contain a '.', otherwise xPathSplit[1] throws
                // IndexOutOfRangeException. The second segment is searched for each use name in
                // this order, so for a BaseCer of "Bloque.GarajeNorte" the result is "5".
                if (!string.IsNullOrEmpty(this.BaseCer))
                {
                    xPathSplit = BaseCer.Split('.');
                    if (xPathSplit[1].IndexOf("ViviendaBasica") != -1)
                    {
                        return "1";
                    }
                    else if (xPathSplit[1].IndexOf("ViviendaElevada") != -1)
                    {
                        return "2";
                    }
                    else if (xPathSplit[1].IndexOf("LocalyOficinas") != -1)
                    {
                        return "3";
                    }
                    else if (xPathSplit[1].IndexOf("ServiciosGenerales") != -1)
                    {
                        return "4";
                    }
                    else if (xPathSplit[1].IndexOf("Garaje") != -1)
                    {
                        return "5";
                    }
                    else if (xPathSplit[1].IndexOf("OtrasInstalaciones") != -1)
                    {
                        return "6";
                    }

                    // With a BaseCer and no matching name, the result is "" rather than null;
                    // without a BaseCer, a missing CBUso gives null.
                    return "";
                }
                XmlNode resultado = this.Certificado.SelectSingleNode("*/*/CBUso");
                if (resultado != null)
                {
                    return resultado.InnerText;
                }
                return null;
            }

            public LugarCertificado PresentacionCertificado()
            {
                XmlNode resultado = this.Certificado.SelectSingleNode("*/*/LugarCertificado");
                // Madrid is the default when the field is missing. Text that is neither a member
                // name nor a number makes ValuesEnum.Set throw, and that is not caught here.
                LugarCertificado lc = LugarCertificado.Madrid;
                if (resultado != null)
                {
                    return (LugarCertificado)ValuesEnum.Set(lc, resultado.InnerText);
                }
                return lc;
            }

            public UsoInstalacion GetUsoInstalacion()
            {
                try
                {
                    UsoInstalacion ret = UsoInstalacion.ViviendaBasica;
                    string sUso = this.GetUso();
                    // GetUso's null or "" makes Enum.Parse throw, which gives SinEstablecer. A
                    // number with no member, such as "42", parses without error into an undefined
                    // value.
                    return (UsoInstalacion)ValuesEnum.Set(ret, sUso);
                }
                catch (Exception)
                {
                    return UsoInstalacion.SinEstablecer;
                }
            }

            public MotivoCertificado Motivo()
            {
                XmlNode resultado = this.Certificado.SelectSingleNode("*/*/Motivo");
                // Nueva when the node is missing; unparsable text throws to the caller.
                MotivoCertificado mc = MotivoCertificado.Nueva;
                if (resultado != null)
                {
                    mc = (MotivoCertificado)ValuesEnum.Set(mc, resultado.InnerText);
                }
                return mc;
            }

            /// <summary>
            /// Texto del motivo tal como lo ve el usuario.
            /// </summary>
            public string MotivoTextoUsuario()
            {
                switch (this.Motivo())
                {
                    case MotivoCertificado.Ampliacion: return "Ampliación";
                    case MotivoCertificado.Modificacion: return "Modificación";
                    case MotivoCertificado.Reforma: return "Reforma";
                    case MotivoCertificado.CambioNombre: return "Cambio de Nombre";
                    case MotivoCertificado.CambioTension: return "Cambio de tensión";
                }
                // Covers Nueva and any undefined value.
                return "Nueva";
            }

            internal string MotivoCer()
            {
                // The other motives use the first letter of their name (Ampliacion gives "A",
                // Nueva gives "N"); the two Cambio values would both give "C", so they get two
                // letters.
                MotivoCertificado mc = this.Motivo();
                if (mc == MotivoCertificado.CambioNombre)
                {
                    return "CN";
                }
                else if (mc == MotivoCertificado.CambioTension)
                {
                    return "CT";
                }
                else
                    return mc.ToString().Substring(0, 1).ToUpper();
            }

            public string GetValorString(string Base, string CampoName)
            {
                string datoFormateado = "";
                // Base is an XPath step under root, so the match is Base/any section/CampoName; a
                // missing field gives "".
                XmlNode resultado = this.Certificado.SelectSingleNode(Base + "/*/" + CampoName);

                if (resultado != null)
                {
                    return datoFormateado = resultado.InnerText;
                }

                return datoFormateado;
            }

            public string GetValorString(string CampoName)
            {
                string datoFormateado = "";
                XmlNode resultado = null;
                // With a BaseCer, the block is searched first. If the result is missing or empty,
                // the first match anywhere two levels down is used, so a block field left empty
                // takes the general value.
                if (!string.IsNullOrEmpty(this.BaseCer))
                {
                    datoFormateado = this.GetValorString(BaseCer, CampoName);
                }
                if (string.IsNullOrEmpty(datoFormateado))
                {
                    resultado = this.Certificado.SelectSingleNode("*/*/" + CampoName);

                    if (resultado != null)
                    {
                        return datoFormateado = resultado.InnerText;
                    }

                    return datoFormateado;
                }
                return datoFormateado;
            }
            public string GetValorStringCert(string CampoName)
            {
                string datoFormateado = this.GetValorString(CampoName);
                // Empty or missing values are shown as "NA".
                if (string.IsNullOrEmpty(datoFormateado))
                    datoFormateado = "NA";
                return datoFormateado;
            }

            public double GetValorDouble(string CampoName)
            {
                // NaN is returned when the conversion throws.
                double datoFormateado = double.NaN;
                try
                {
                    datoFormateado = Utils.ConvertToDouble(GetValorString(CampoName));
                }
                catch (Exception)
                {
                }


                return datoFormateado;
            }

            public string GetTensionLineaCertificado()
            {
                string TensionInst;
                // For an individual certificate the stored code maps to its display form, for
                // example "400230" to "400/230", and unknown codes give "230". Otherwise
                // Tension127230 "127" gives "230/127" and anything else "400/230".
                if (Individual)
                {
                    TensionInst = GetValorString("TensionLinea");
                    switch (TensionInst)
                    {
                        case "127": return "127";
                        case "230127": return "230/127";
                        case "230": return "230";
                        case "400230": return "400/230";
                    }
                    return "230";
                }

                TensionInst = GetValorString("Tension127230");
                switch (TensionInst)
                {
                    case "127": return "230/127";
                    case "230": return "400/230";
                }

                return "400/230";
            }

            public string GetTensionLineaMTD(string Tension)
            {
                // Stored codes and display forms are both accepted and reduced to the first
                // figure, so "230/127" gives "230" and "400/230" gives "400"; unknown text gives
                // "230".
                switch (Tension)
                {
                    case "127":
                        return "127";
                    case "230127":
                    case "230/127":
                        return "230";
                    case "230":
                        return "230";
                    case "400230":
                    case "400/230":
                        return "400";
                }
                return "230";
            }
            public string GetTensionAsilamientoMTD(string TensionAisla)
            {
                // Only these two exact spellings, spaces included, are reduced to their second
                // figure; any other text is returned unchanged.
                switch (TensionAisla)
                {

                    case "0,45 / 0,75":
                        {
                            TensionAisla = "0,75";
                            break;
                        }
                    case "0,6 / 1":
                        {
                            TensionAisla = "1";
                            break;
                        }
                }
                return TensionAisla;
            }

            internal string GetTensionLineaMTD()
            {
                // Uses the TensionLinea field, looked up in BaseCer first.
                return this.GetTensionLineaMTD(this.GetValorString("TensionLinea"));
            }

            public XmlNodeList GetGrid(string Name)
            {
                // Returns the Fila_ row nodes written by SaveCircuitos, or an empty list when the
                // grid is absent.
                return this.Certificado.SelectNodes(Name + "/Grid/*");
            }

            public List<object> GetTensionLGABloque(string TipoDeriv)
            {
                XmlNodeList nodos = GetGrid("GridDerivBloque");
                List<object> TensionesBloque = new List<object>();
                string TensionInst;
                foreach (XmlNode item in nodos)
                {
                    // Col_0 holds the row type and Col_2 the tension; a matching row must have a
                    // Col_2 node, which SaveCircuitos writes whenever the grid has at least three
                    // columns.
                    if (item.SelectSingleNode("Col_0") != null)
                        if
                        (
                            (
                                TipoDeriv == "LOC. / OFICINAS" &&
                                (
                                    item.SelectSingleNode("Col_0").InnerText == "OTRAS" ||
                                    item.SelectSingleNode("Col_0").InnerText == "GARAJE"
                                )
                            ) ||
                            item.SelectSingleNode("Col_0").InnerText == TipoDeriv
                        )
                        {
                            TensionInst = item.SelectSingleNode("Col_2").InnerText;
                            // Each tension is added once, in first-seen order.
                            if (TensionesBloque.IndexOf(TensionInst) == -1)
                                TensionesBloque.Add(TensionInst);
                        }
                }
                // Añadir 127, 230/127, 230 400/230
                if (TensionesBloque.Count == 0)
                {
                    TensionesBloque.AddRange(new string[] { "127", "230/127", "230", "400/230" });
                }
                else if (TensionesBloque.Count == 1 && TensionesBloque[0].ToString().IndexOf("/") != -1)
                {
                    // A single paired tension also offers its second figure: "400/230" yields the
                    // list "400/230", "230".
                    string TensionDer = TensionesBloque[0].ToString().Split('/')[1];
                    TensionesBloque.Add(TensionDer);
                }

                return TensionesBloque;
            }

            internal XmlNodeList getNumCerBloques()
            {
                if (this.Individual)
                    return null;
                // The path starts at the document root, so it returns the root element's children
                // whose names begin with "CertificadoBloque"; individual certificates give null.
                return this.Certificado.SelectNodes("/*/*[starts-with(name(),'CertificadoBloque')]");
            }

            internal void SetBase(string p)
            {
                this.BaseCer = p;
            }

            internal MotivoCertificado MotivoBloque()
            {
                // Reads only a Motivo node under a MotivoBloque section directly below root,
                // defaulting to Nueva.
                XmlNode resultado = this.Certificado.SelectSingleNode("*/MotivoBloque/Motivo");
                MotivoCertificado mc = MotivoCertificado.Nueva;
                if (resultado != null)
                {
                    mc = (MotivoCertificado)ValuesEnum.Set(mc, resultado.InnerText);
                }
                return mc;
            }
        }

        public class UsoServGenerales
        {
            public string Codigo { get; set; }

            public string Servicio { get; set; }
        }
    }

    /// <summary>
    /// Valores de enumerados guardados en el certificado.
    /// </summary>
    public static class ValuesEnum
    {
        /// <summary>
        /// Valor del tipo de Valor cuyo nombre o número es Texto; lanza una excepción si no lo es.
        /// </summary>
        public static object Set(Enum Valor, string Texto)
        {
            // Enum.Parse is case-sensitive and accepts a member name or any number, including one
            // with no member; "Canarias" and "4" both give LugarCertificado.Canarias. Null throws
            // ArgumentNullException, and empty or unknown text throws ArgumentException.
            return Enum.Parse(Valor.GetType(), Texto);
        }

        /// <summary>
        /// Texto del atributo Description del valor, o su nombre si no lo tiene.
        /// </summary>
        public static string GetDescription(this Enum Valor)
        {
            // An undefined value such as (UsoInstalacion)42 has ToString "42" and no field, so its
            // text "42" is returned.
            System.Reflection.FieldInfo Campo = Valor.GetType().GetField(Valor.ToString());
            DescriptionAttribute Descripcion = Campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(Campo, typeof(DescriptionAttribute));
            return Descripcion == null ? Valor.ToString() : Descripcion.Description;
        }
    }
}
