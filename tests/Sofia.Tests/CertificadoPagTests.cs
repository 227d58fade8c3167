/*
 * xUnit tests for the certificate page as the main window shows it. Each test writes a generated
 * certificate into a temporary folder owned by the test instance, opens it in FormPrincipal and
 * works the page's controls by name. Helpers find controls by recursive search and bring a
 * control's tab page to the front before asking whether it is visible. Another helper leaves the
 * page for another tree node and comes back, so saving on leave and loading on return both run.
 * The tests check computed electrical fields, region-specific fields, copies to block units, saved
 * XML fragments, differential rows and help lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The certificate page (CertificadoPag) as the main window opens it for a read certificate.
    /// </summary>
    public class CertificadoPagTests : IDisposable
    {
        /// <summary>
        /// Unique per instance; xUnit builds a new instance for each test and calls Dispose after
        /// it, so every test gets its own folder.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-pag-" + Guid.NewGuid().ToString("N"));
        private FormPrincipal Principal;

        public CertificadoPagTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            // The main window is closed first, then the folder is removed with everything the test
            // wrote.
            Cerrar();
            Directory.Delete(Dir, true);
        }

        private void Cerrar()
        {
            StartTests.Cerrar(Principal);
        }

        /// <summary>
        /// Opens a certificate of that region and use in the main window, as Sofia.exe file does.
        /// </summary>
        private CertificadoPag Abrir(string lugar, string tipo = "Individual", string uso = "1", string file = null)
        {
            // Only one main window lives at a time, so opening another closes the previous one
            // first.
            if (Principal != null) Cerrar();
            if (file == null)
            {
                file = StartTests.Certificado(Dir, tipo, lugar);
                // The usage code is set by rewriting the generated XML text, which only changes
                // files holding exactly "<CBUso>1<"; a file passed in is opened as it is, and
                // lugar, tipo and uso are ignored.
                File.WriteAllText(file, File.ReadAllText(file).Replace("<CBUso>1<", "<CBUso>" + uso + "<"));
            }
            using (new Mensajes())
                Principal = new FormPrincipal(new Mutex(false), file);
            Principal.Show();
            // Pumping messages lets the window finish building the selected page before it is
            // returned.
            Application.DoEvents();
            return Pagina();
        }

        private CertificadoPag Pagina()
        {
            return (CertificadoPag)StartTests.Pagina(Principal);
        }

        /// <summary>
        /// Leaves the page for another one of the tree and comes back to it.
        /// </summary>
        private CertificadoPag Volver()
        {
            var arbol = Principal.Controls.Find("Arbol", true).OfType<TreeView>().Single();
            var nodos = arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos).ToList();
            // If nothing is selected yet, the page to come back to is the certificate node, whose
            // text differs between individual and base certificates.
            TreeNode pagina = arbol.SelectedNode ?? nodos.First(n => n.Text == "Certificado" || n.Text == "Certificado Base");
            arbol.SelectedNode = nodos.First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
            // Selecting MTD3 and then the page again makes the page save as it is left and be
            // rebuilt from the certificate on return.
            arbol.SelectedNode = pagina;
            Application.DoEvents();
            return Pagina();
        }


        private static T Campo<T>(Control Pagina, string Nombre) where T : Control
        {
            // Takes the first match of a recursive search; a missing name throws
            // IndexOutOfRangeException rather than returning null.
            return (T)Pagina.Controls.Find(Nombre, true)[0];
        }

        private static bool Visible(Control Pagina, string Nombre)
        {
            Control c = Campo<Control>(Pagina, Nombre);
            TabPage tab = null;
            // A control on an unselected tab reports Visible as false, so its TabPage is selected
            // first; the control must sit inside some TabPage, or tab stays null.
            for (Control p = c; p != null; p = p.Parent) if (p is TabPage) { tab = (TabPage)p; break; }
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
            return c.Visible;
        }

        [Fact]
        public void DerivacionIndividualCalculaPotenciaSeccionesYLongitudMaxima()
        {
            CertificadoPag Pag = Abrir("Madrid", uso: "6");
            Campo<ComboBox>(Pag, "TensionLinea").SelectedIndex = 3;   // 400/230, three-phase
            Campo<ComboBox>(Pag, "Amperaje").Text = "100";
            Campo<ComboBox>(Pag, "cdtvPorcen").SelectedIndex = 1;     // 1 %
            Campo<TextBox>(Pag, "edLongitud").Text = "30";
            // P = 400 × 100 × √3 / 1000; drop allowed 400 × 1 %
            Assert.Equal("69,28", Campo<ComboBox>(Pag, "CbPotencia").Text);
            Assert.Equal("4,00", Campo<TextBox>(Pag, "Cdtv").Text);
            // by drop: 100 × 30 × 69,28 × 1000 / (400² × 1 × 48) = 27,06 -> 35
            Assert.Equal("35", Campo<TextBox>(Pag, "SeccPorCaida").Text);
            // by current: tube, single-core PVC, three loaded conductors: 110 A >= 100 A -> 35
            Assert.Equal("35", Campo<TextBox>(Pag, "SeccIntesidad").Text);
            // Both criteria give 35 and 35 is installed. The real drop is 0,7732 % of 400 V = 3,09
            // V, under the 4,00 V allowed. The maximum length is 38,799… m, shown as 38,79 because
            // it is truncated, not rounded.
            Assert.Equal("35", Campo<ComboBox>(Pag, "CbSeccIntalada").Text);
            // real drop: 100 × 30 × 69280 / (48 × 35 × 400²) % of 400 V
            Assert.Equal("3,09", Campo<TextBox>(Pag, "cdtvreal").Text);
            // max length: 1 × 48 × 35 × 400² / (100 × 69,28 × 1000), truncated
            Assert.Equal("38,79", Campo<TextBox>(Pag, "edLongMax").Text);
            Assert.Equal("75", Campo<ComboBox>(Pag, "EdDiamTubo").Text);
            Assert.Equal("100", Campo<ComboBox>(Pag, "cbFusible").Text);
            // The fuse follows the 100 A current, and the protective conductor follows the 35 mm²
            // phase section.
            Assert.Equal("35", Campo<ComboBox>(Pag, "CBConducProtect").Text);

            // A longer line needs a larger section: 60 m -> 54,12 mm² -> 70, and the protective
            // conductor follows it.
            Campo<TextBox>(Pag, "edLongitud").Text = "60";
            Assert.Equal("70", Campo<ComboBox>(Pag, "CbSeccIntalada").Text);
            Assert.Equal("70", Campo<ComboBox>(Pag, "CBConducProtect").Text);
            // Forced, the protective conductor may be half the phase section, and no less.
            Campo<CheckBox>(Pag, "CbForzarCondProtec").Checked = true;
            Campo<ComboBox>(Pag, "CBConducProtect").Text = "25";
            // Half of 70 is 35, so the typed 25 is raised to 35.
            Assert.Equal("35", Campo<ComboBox>(Pag, "CBConducProtect").Text);
            Campo<CheckBox>(Pag, "CbForzar").Checked = true;
            Campo<ComboBox>(Pag, "CbSeccIntalada").Text = "95";
            Assert.Equal("95", Campo<ComboBox>(Pag, "CbSeccIntalada").Text);
            // With 95 forced, half is 47,5, and the protective conductor becomes the next size,
            // 50.
            Assert.Equal("50", Campo<ComboBox>(Pag, "CBConducProtect").Text);
        }

        /// <summary>
        /// A choice from a list recomputes at once, and cos φ put back to 1 on leaving its field
        /// gives back the power for 1.
        /// </summary>
        [Fact]
        public void ListasYCosFiRecalculanAlCambiar()
        {
            CertificadoPag Pag = Abrir("Madrid", uso: "6");
            Campo<ComboBox>(Pag, "TensionLinea").SelectedIndex = 3;   // 400/230
            // 400 × 63 × √3 / 1000 = 43,647 kW, shown as 43,65.
            Campo<ComboBox>(Pag, "Amperaje").Text = "63";             // 43,65 kW
            Campo<TextBox>(Pag, "edLongitud").Text = "20";
            Campo<ComboBox>(Pag, "cdtvPorcen").SelectedIndex = 2;     // 1,5 %
            // drop allowed 400 × 1,5 %; by drop: 100 × 20 × 43,65 × 1000 / (400² × 1,5 × 48) = 7,58 -> 10
            Assert.Equal("6,00", Campo<TextBox>(Pag, "Cdtv").Text);
            Assert.Equal("10", Campo<TextBox>(Pag, "SeccPorCaida").Text);
            // 42,22 matches an installed 16 mm² section rather than the 10 by drop: 1,5 × 48 × 16
            // × 400² / (100 × 43,65 × 1000) = 42,227, truncated.
            Assert.Equal("42,22", Campo<TextBox>(Pag, "edLongMax").Text);
            // The "Conducto" option selects C.E.P., and the section by current is that of its code.
            Campo<RadioButton>(Pag, "Conducto").Checked = true;
            Assert.Equal("C.E.P.", ((ComboBoxEx)Campo<Control>(Pag, "CbTipoInstalacion")).XmlValue);
            Assert.Equal("16", Campo<TextBox>(Pag, "SeccIntesidad").Text);
            Campo<ComboBox>(Pag, "CGP").SelectedIndex = 3;            // E–9
            Assert.Equal("NA", Campo<ComboBox>(Pag, "BTV").Text);

            Assert.True(Visible(Pag, "CosFI"));
            // Focusing the field first means that moving focus to edLongitud afterwards counts as
            // leaving it.
            Campo<TextBox>(Pag, "CosFI").Focus();
            Campo<TextBox>(Pag, "CosFI").Text = "1,5";
            // 43,65 × 1,5 = 65,47: the typed factor applies at once, before it is reset.
            Assert.Equal("65,47", Campo<ComboBox>(Pag, "CbPotencia").Text);
            Campo<TextBox>(Pag, "edLongitud").Focus();
            Application.DoEvents();
            // On leaving, 1,5 is put back to 1, and the power and maximum length return to their
            // values for 1.
            Assert.Equal("1", Campo<TextBox>(Pag, "CosFI").Text);
            Assert.Equal("43,65", Campo<ComboBox>(Pag, "CbPotencia").Text);
            Assert.Equal("42,22", Campo<TextBox>(Pag, "edLongMax").Text);
        }

        [Fact]
        public void CadaRegionMuestraSusCampos()
        {
            // Each Abrir closes the previous window, so every region is checked on a freshly
            // opened page.
            var Pag = Abrir("Madrid");
            Assert.Equal("Comunidad de Madrid", Campo<Control>(Pag, "textComunidadAutonoma").Text);
            // Madrid fixes the province: the field is hidden yet still holds MADRID.
            Assert.False(Visible(Pag, "InstProvincia"));
            Assert.Equal("MADRID", Campo<Control>(Pag, "InstProvincia").Text);
            Assert.True(Visible(Pag, "PotAmpModif"));
            Pag = Abrir("CastillaMancha");
            Assert.True(Visible(Pag, "EdCUPS"));
            Assert.Equal("999999", Campo<Control>(Pag, "MOhmAsila").Text);
            Pag = Abrir("CastillaLeon");
            Assert.True(Visible(Pag, "CBIndustrial"));
            Pag = Abrir("Andalucia");
            Assert.True(Visible(Pag, "CBMod1"));
            Assert.True(Visible(Pag, "CBTIpoAnd"));
            Assert.True(Visible(Pag, "CbMaterialAislaIndv"));
            Pag = Abrir("Canarias");
            // Canarias relabels the province field and shows its own supply panel.
            Assert.Equal("Isla", Campo<Control>(Pag, "label8").Text);
            Assert.True(Visible(Pag, "panel3"));
            Assert.True(Visible(Pag, "panelSuministroCanarias"));
            Pag = Abrir("Cataluña");
            Assert.True(Visible(Pag, "EdPotAInsta"));
            Assert.Equal("Empresa comercializadora", Campo<Control>(Pag, "OrgInpescFav").Text);
            Pag = Abrir("Ceuta");
            Assert.Equal("CEUTA", Campo<Control>(Pag, "InstProvincia").Text);
        }

        [Fact]
        public void BloqueCopiaLoQueMuestraASusCertificados()
        {
            // A block certificate has no calculations tab and offers the copy to its units.
            CertificadoPag Pag = Abrir("Madrid", "Bloque");
            // Controls.Find returns an empty array for a missing name, so the absence of the tab
            // is checked without Campo, which would throw.
            Assert.Empty(Pag.Controls.Find("DatosCalculos", true));
            Assert.True(Visible(Pag, "BtCopiar"));
            Campo<Control>(Pag, "NomTitular").Text = "Comunidad Alcalá 3";
            using (new Mensajes(DialogResult.Yes))
                Campo<Button>(Pag, "BtCopiar").PerformClick();
            // The generated block certificate has two unit certificates, and after the copy each
            // must carry the holder name typed on the block page.
            var bloques = Principal.Certificado.AccesoCertificado.getNumCerBloques();
            Assert.Equal(2, bloques.Count);
            foreach (System.Xml.XmlNode b in bloques)
                Assert.Equal("Comunidad Alcalá 3", Principal.Certificado.AccesoCertificado.GetValorString(b.Name, "NomTitular"));
        }

        [Fact]
        public void InstalacionYTitularSeGuardanYSeLeenDeSusFicheros()
        {
            CertificadoPag Pag = Abrir("Madrid");
            Campo<Control>(Pag, "NomVia").Text = "Alcalá";
            Campo<Control>(Pag, "NumCP").Text = "28014";
            Campo<Control>(Pag, "NomTitular").Text = "Luis Gómez";
            Campo<Control>(Pag, "CIF").Text = "12345678";
            Assert.Equal("(Z)", Campo<Control>(Pag, "LabTitularNif").Text);
            string insta = Path.Combine(Dir, "a.xinsta"), tit = Path.Combine(Dir, "a.xtit");
            // What "Guardar..." and "Buscar..." of each group run once the file is chosen.
            Principal.Certificado.SaveXml(insta, "Instalacion", Campo<Control>(Pag, "Instalacion").Controls);
            Principal.Certificado.SaveXml(tit, "Titular", Campo<Control>(Pag, "Titular").Controls);

            // The reopened page comes from a fresh certificate with its own holder name, so the
            // values checked afterwards can only come from the two files.
            Pag = Abrir("Madrid");
            Assert.Equal("Ana Pérez", Campo<Control>(Pag, "NomTitular").Text);
            Principal.Certificado.LeerXml(insta, "Instalacion", Campo<Control>(Pag, "Instalacion").Controls);
            Principal.Certificado.LeerXml(tit, "Titular", Campo<Control>(Pag, "Titular").Controls);
            Assert.Equal("Alcalá", Campo<Control>(Pag, "NomVia").Text);
            Assert.Equal("28014", Campo<Control>(Pag, "NumCP").Text);
            Assert.Equal("Luis Gómez", Campo<Control>(Pag, "NomTitular").Text);
            Assert.Equal("12345678", Campo<Control>(Pag, "CIF").Text);
        }

        [Fact]
        public void DiferencialesMasYMenosLlevanLaCuentaYSeConservan()
        {
            CertificadoPag Pag = Abrir("Cataluña");
            var Grid = Campo<DataGridView>(Pag, "GridIntDifCata");
            // The grid may already hold rows, so counts are checked relative to n.
            int n = Grid.Rows.Count;
            Assert.True(Visible(Pag, "btAddDif"));
            Campo<Button>(Pag, "btAddDif").PerformClick();
            Campo<Button>(Pag, "btAddDif").PerformClick();
            Assert.Equal(n + 2, Principal.Certificado.numero_diferenciales);
            // The second row added is named DIF(n+2), after the new row count, and gets a default
            // intensity of 40.
            Assert.Equal("DIF" + (n + 2), Grid.Rows[n + 1].Cells[0].Value);
            Assert.Equal("40", Grid.Rows[n + 1].Cells["ColIntensidad"].Value);
            // The current cell picks the row that the minus button removes.
            Grid.CurrentCell = Grid.Rows[n].Cells[0];
            Campo<Button>(Pag, "btSubDif").PerformClick();
            Assert.Equal(n + 1, Principal.Certificado.numero_diferenciales);

            // Both the row count and the certificate's counter must survive a round trip through
            // another page.
            Pag = Volver();
            Assert.Equal(n + 1, Campo<DataGridView>(Pag, "GridIntDifCata").Rows.Count);
            Assert.Equal(n + 1, Principal.Certificado.numero_diferenciales);
        }

        [Fact]
        public void LosValoresSeGuardanAlSalirYSeMuestranAlVolver()
        {
            CertificadoPag Pag = Abrir("Madrid", uso: "6");
            Campo<ComboBox>(Pag, "TensionLinea").SelectedIndex = 3;
            Campo<ComboBox>(Pag, "Amperaje").Text = "63";
            Campo<TextBox>(Pag, "edLongitud").Text = "25";
            Campo<Control>(Pag, "NomVia").Text = "Mayor";
            Campo<Control>(Pag, "NombreInstalador").Text = "Instalaciones Sur";
            Campo<Control>(Pag, "ObsCertificado").Text = "Sin observaciones";
            Pag = Volver();
            // The line voltage comes back as code=text, here 400230=400/230.
            Assert.Equal("400230=400/230", Campo<Control>(Pag, "TensionLinea").Text);
            Assert.Equal("63", Campo<Control>(Pag, "Amperaje").Text);
            Assert.Equal("25", Campo<Control>(Pag, "edLongitud").Text);
            Assert.Equal("Mayor", Campo<Control>(Pag, "NomVia").Text);
            Assert.Equal("Instalaciones Sur", Campo<Control>(Pag, "NombreInstalador").Text);

            // The certificate file keeps them too, and "Leer datos" takes the observations of
            // another (partial) certificate.
            string file = Path.Combine(Dir, "b.xsofia");
            Principal.Certificado.SaveToFile(file);
            Pag = Abrir("Madrid");
            // LeerXmlParcial reads only the observations section of the saved file, into the
            // observations group of a page opened on another certificate.
            Principal.Certificado.LeerXmlParcial(file, "ObsercionesCertificado", Campo<Control>(Pag, "ObsercionesCertificado").Controls);
            Assert.Equal("Sin observaciones", Campo<Control>(Pag, "ObsCertificado").Text);
            Pag = Abrir(null, file: file);
            Assert.Equal("63", Campo<Control>(Pag, "Amperaje").Text);
            Assert.Equal("Mayor", Campo<Control>(Pag, "NomVia").Text);
            // The certificate read back shows its power and section by drop, and keeps a typed power.
            Assert.Equal("43,65", Campo<ComboBox>(Pag, "CbPotencia").Text);
            Assert.Equal("16", Campo<TextBox>(Pag, "SeccPorCaida").Text);
            // The typed 40 is saved by SaveData and then written to the file, and reopening must
            // show 40 rather than the 43,65 computed from the current.
            Campo<ComboBox>(Pag, "CbPotencia").Text = "40";
            Pag.SaveData();
            Principal.Certificado.SaveToFile(file);
            Pag = Abrir(null, file: file);
            Assert.Equal("40", Campo<ComboBox>(Pag, "CbPotencia").Text);

            // An IRVE installation rebuilds both section lists on opening, and keeps the forced
            // protective conductor it was left with.
            Pag = Abrir("Madrid", uso: "8");
            Campo<ComboBox>(Pag, "TensionLinea").SelectedIndex = 3;
            Campo<ComboBox>(Pag, "Amperaje").Text = "63";
            Campo<TextBox>(Pag, "edLongitud").Text = "25";
            Campo<CheckBox>(Pag, "CbForzarCondProtec").Checked = true;
            Campo<ComboBox>(Pag, "CBConducProtect").Text = "25";
            Pag = Volver();
            Assert.Equal("25", Campo<ComboBox>(Pag, "CBConducProtect").Text);
        }

        /// <summary>
        /// The help buttons open their list; the chosen row's code goes into the field.
        /// </summary>
        [Fact]
        public void AyudasPonenElCodigoElegido()
        {
            CertificadoPag Pag = Abrir("Madrid", uso: "6");
            using (var Reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Codigo is set before each click because the tick handler reads it to pick the
                // row, and Filas records how many rows the list showed.
                string Codigo = null;
                int Filas = 0;
                Reloj.Tick += (s, e) =>
                {
                    foreach (FormListaSeleccion f in Application.OpenForms.OfType<FormListaSeleccion>().ToList())
                    {
                        var Grid = Campo<DataGridView>(f, "Grid");
                        Filas = Grid.Rows.Count;
                        // Selecting the row whose ListaSeleccionRow has that code and setting
                        // DialogResult closes the modal list with that row chosen.
                        Grid.CurrentCell = Grid.Rows.Cast<DataGridViewRow>().First(r => ((ListaSeleccionRow)r.DataBoundItem).Codigo == Codigo).Cells[0];
                        f.DialogResult = DialogResult.OK;
                    }
                };
                Reloj.Start();
                Codigo = "ENTR.";
                Assert.True(Visible(Pag, "helpITCBT20"));
                Campo<Button>(Pag, "helpITCBT20").PerformClick();
                // More than one row shows the list was filled, and choosing ENTR. also switches
                // the installation to Tubo.
                Assert.True(Filas > 1);
                Assert.True(Campo<RadioButton>(Pag, "Tubo").Checked);
                Assert.Equal("ENTR.", ((ComboBoxEx)Campo<Control>(Pag, "CbTipoInstalacion")).XmlValue);
                Codigo = "TN-S";
                Assert.True(Visible(Pag, "helpSisConMasas"));
                Campo<Button>(Pag, "helpSisConMasas").PerformClick();
                Assert.Equal("TN-S", ((ComboBoxEx)Campo<Control>(Pag, "Distribucion")).XmlValue);
            }
        }
    }
}
