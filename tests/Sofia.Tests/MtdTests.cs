/*
 * Checks that each technical report page writes what the user enters into the shared certificate
 * and shows it again when a new page opens on the same data. The tests build a page, place it
 * under one FormBase and edit its controls by name. SaveData copies the values into the
 * certificate, and a second page on that certificate proves they were kept. The constructor seeds
 * the technical data that MTD3 uses to compute its power band. Every test reads and writes only
 * that one certificate, so the order of calls matters: edit the page, call SaveData, then open
 * another page.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Sofia.VisualClassLibrary;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The technical report pages MTD3..MTD6: each one filled, left (SaveData, as FormPrincipal.Mostrar
    /// does) and opened again on the same certificate, through the main window's base form.
    /// </summary>
    public class MtdTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// FormBase and certificate, and Dispose releases them.
        /// </summary>
        private readonly FormBase Principal = new FormBase();

        private CertificadoBase Cert { get { return Principal.Certificado; } }

        public MtdTests()
        {
            // Clear runs first so that the three seeded values are the only data. Among them, "20"
            // is the power in kW that the MTD3 test expects to land in the 15..43,65 kW band.
            Cert.Clear();
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "TipoCertificado", "Individual");
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "TensionLinea", "400230");
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "CbPotencia", "20");
        }

        public void Dispose()
        {
            Principal.Dispose();
        }

        /// <summary>
        /// Shows the page as FormPrincipal.Mostrar does: setting Parent loads it.
        /// </summary>
        private T Abrir<T>(T Pagina) where T : Control
        {
            // MTD5 is built without a certificate, yet its rows are read back from Cert. It
            // therefore depends on this parent being set before SaveData.
            Pagina.Parent = Principal;
            return Pagina;
        }

        private static T Campo<T>(Control Pagina, string Nombre) where T : Control
        {
            // Find searches child controls at every depth. If no control has that name, indexing
            // [0] throws, and the test fails with that exception.
            return (T)Pagina.Controls.Find(Nombre, true)[0];
        }

        [Fact]
        public void MedidaYProteccionConservaSusValores()
        {
            MTD3 Pagina = Abrir(new MTD3(Cert));
            // Three-phase, 20 kW: the single supply falls in the 15..43,65 kW band.
            Assert.Equal("1", Campo<TextBox>(Pagina, "Entre15y43").Text);
            Assert.Equal("", Campo<TextBox>(Pagina, "Mem15kw").Text);
            Campo<TextBox>(Pagina, "edMarcaModelo").Text = "ABB S750";
            // Index 2 of the breaking-capacity list must read back as the text "10" on the
            // reopened page.
            Campo<ComboBox>(Pagina, "CbPoderCorte").SelectedIndex = 2;
            Pagina.SaveData();

            // This is a new page on the same certificate, so every value it shows must come from
            // the SaveData above.
            MTD3 Otra = Abrir(new MTD3(Cert));
            Assert.Equal("ABB S750", Campo<TextBox>(Otra, "edMarcaModelo").Text);
            Assert.Equal("10", Campo<ComboBox>(Otra, "CbPoderCorte").Text);
            Assert.Equal("1", Campo<TextBox>(Otra, "Entre15y43").Text);

            // 10 kW falls under 15 kW, and stays there when the page is opened again.
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "CbPotencia", "10");
            // Rewriting CbPotencia alone does not move the band fields. A page has to load with
            // the new power and save, and only then does the next page show the "under 15 kW"
            // band.
            Abrir(new MTD3(Cert)).SaveData();
            Otra = Abrir(new MTD3(Cert));
            Assert.Equal("1", Campo<TextBox>(Otra, "Mem15kw").Text);
            Assert.Equal("", Campo<TextBox>(Otra, "Entre15y43").Text);
        }

        [Fact]
        public void InstalacionDeEnlaceGuardaLosTresTramos()
        {
            MTD4 Pagina = Abrir(new MTD4(Cert));
            DataGridView Grid = Campo<DataGridView>(Pagina, "GridEnlace");
            // The page starts with exactly three fixed rows, named in its first column.
            Assert.Equal(new[] { "Acometida", "L.G.A I", "L.G.A.II" }, new[] { Grid.Rows[0].Cells[0].Value, Grid.Rows[1].Cells[0].Value, Grid.Rows[2].Cells[0].Value });
            // Only the middle row is edited, in columns 1, 4 and 23.
            Grid.Rows[1].Cells[1].Value = "1";
            Grid.Rows[1].Cells[4].Value = "34,64";
            Grid.Rows[1].Cells[23].Value = "6000";
            Pagina.SaveData();

            // GetGrid returns the stored rows in order. Each row holds Col_n children named by
            // column index.
            XmlNodeList Filas = Cert.AccesoCertificado.GetGrid("MTD4");
            // All three rows are stored, even the two that were never edited.
            Assert.Equal(3, Filas.Count);
            Assert.Equal("34,64", Filas[1]["Col_4"].InnerText);
            Assert.Equal("6000", Filas[1]["Col_23"].InnerText);

            DataGridView Otra = Campo<DataGridView>(Abrir(new MTD4(Cert)), "GridEnlace");
            Assert.Equal(3, Otra.Rows.Count);
            Assert.Equal("L.G.A I", Otra.Rows[1].Cells[0].Value);
            Assert.Equal("34,64", Otra.Rows[1].Cells[4].Value);
        }

        [Fact]
        public void InstalacionInteriorCalculaYGuardaSusCircuitos()
        {
            MTD5 Pagina = Abrir(new MTD5());
            DataGridView Grid = Campo<DataGridView>(Pagina, "GridCircuitos");
            int Fila = Grid.Rows.Add();
            DataGridViewCellCollection Celdas = Grid.Rows[Fila].Cells;
            Celdas[1].Value = "ALUMBRADO";
            // Current, voltage, section, length and conductor go in column by column. The computed
            // cells are then checked once the "Uso Alumbrado" tick comes last.
            Celdas[0].Value = "16";
            Celdas[3].Value = "230";
            Celdas[7].Value = "2,5";
            Celdas[8].Value = "20";
            Celdas[10].Value = "Cu";
            Celdas[2].Value = true;     // "Uso Alumbrado" ticked by a click, as Mono leaves it
            // 230 V x 16 A = 3,68 kW, phase + neutral + protection; 2·20·3680/(56·2,5·230) V.
            Assert.Equal("16", Celdas[4].Value);
            // 230 V × 16 A = 3680 W, shown in kW as "3,68". Column 4 repeats the 16 A, and column
            // 6 counts three conductors.
            Assert.Equal("3,68", Celdas[5].Value);
            Assert.Equal("3", Celdas[6].Value);
            // Voltage drop: 2·20·3680 = 147200, and 56·2,5·230 = 32200, so the result is 4,571,
            // shown as "4,57" V.
            Assert.Equal("4,57", Celdas[9].Value);
            // 4,571 V out of 230 V is 1,987 %, rounded to "1,99".
            Assert.Equal("1,99", Celdas[20].Value);
            Campo<TextBox>(Pagina, "tbUsoAlmacen").Text = "Ferretería";
            Pagina.SaveData();

            XmlNodeList Filas = Cert.AccesoCertificado.GetGrid("MTD5");
            Assert.Equal(1, Filas.Count);
            Assert.Equal("ALUMBRADO", Filas[0]["Col_1"].InnerText);
            Assert.Equal("3,68", Filas[0]["Col_5"].InnerText);
            // The ticked checkbox is stored as the column's TrueValue "3", not as "True".
            Assert.Equal("3", Filas[0]["Col_2"].InnerText);  // the column's TrueValue
            // A saved row always has 33 column elements, Col_0 to Col_32, whether or not the cells
            // are empty.
            Assert.Equal(33, Filas[0].ChildNodes.Count);

            MTD5 Otra = Abrir(new MTD5());
            DataGridView Leido = Campo<DataGridView>(Otra, "GridCircuitos");
            Assert.Equal("ALUMBRADO", Leido.Rows[0].Cells[1].Value);
            Assert.Equal("4,57", Leido.Rows[0].Cells[9].Value);
            // On reading, the stored "3" turns back into a ticked cell with the value true.
            Assert.Equal<object>(true, Leido.Rows[0].Cells[2].Value);  // shown ticked
            Assert.Equal("Ferretería", Campo<TextBox>(Otra, "tbUsoAlmacen").Text);
            Otra.ClearGrid();
            // After ClearGrid the grid holds a single row.
            Assert.Equal(1, Leido.Rows.Count);
        }

        [Fact]
        public void InstalacionInteriorTotalesDeLocalesYAlmacenes()
        {
            MTD5 Pagina = Abrir(new MTD5());
            // Two premises of 25 m² at 100 W/m² stay at the 3,45 kW minimum each; one industry of
            // 200 m² at 125 W/m² gives 25 kW.
            Campo<TextBox>(Pagina, "tbSupLocales").Text = "50";
            Campo<TextBox>(Pagina, "tbNumLocales").Text = "2";
            Campo<TextBox>(Pagina, "tbNumIndustrias").Text = "1";
            Campo<TextBox>(Pagina, "tbSupIndustrias").Text = "200";
            // Two premises sharing 50 m² have 25 m² each, and 25 × 100 W = 2500 W, which is below
            // the 3450 W minimum. Each one counts as 3,45 kW, giving "6,90" kW.
            Assert.Equal("6,90", Campo<TextBox>(Pagina, "tbPotTotalLocales").Text);
            // One industry of 200 m² at 125 W/m² gives 25000 W, or "25,00" kW. Added to 6,90 this
            // makes the "31,90" in the label.
            Assert.Equal("25,00", Campo<TextBox>(Pagina, "tbPotTotalIndustrias").Text);
            Assert.Equal("31,90", Campo<Label>(Pagina, "lbTotalLocalesIndustrias").Text);

            Campo<TextBox>(Pagina, "tbNumAlmacenes").Text = "1";
            Campo<TextBox>(Pagina, "tbPotAlmacenes").Text = "50";
            Campo<TextBox>(Pagina, "tbSupAlmacenes").Text = "100";
            // One store × 50 W/m² × 100 m² = 5000 W, shown as "5,00" kW.
            Assert.Equal("5,00", Campo<TextBox>(Pagina, "tbPotTotalAlmacenes").Text);
            Pagina.SaveData();
            // SaveData stores the computed totals under their control names, not only the fields
            // the user typed.
            Assert.Equal("5,00", Cert.AccesoCertificado.GetValorString("tbPotTotalAlmacenes"));
            Assert.Equal("6,90", Cert.AccesoCertificado.GetValorString("tbPotTotalLocales"));
        }

        [Fact]
        public void MemoriaDescriptivaConservaSusValores()
        {
            MTD6 Pagina = Abrir(new MTD6(Cert));
            Campo<CheckBox>(Pagina, "CbEsquema").Checked = true;
            Campo<CheckBox>(Pagina, "cbCalculosJustificativos").Checked = true;
            Campo<TextBox>(Pagina, "TextoCroquis").Text = "Trazado por fachada";
            Campo<TextBox>(Pagina, "PathFileUnifilar").Text = "/tmp/unifilar.png";
            Pagina.SaveData();
            // A ticked box is stored as "S". Planos was never ticked, so it is stored as "N".
            Assert.Equal("S", Cert.AccesoCertificado.GetValorString("CbEsquema"));
            Assert.Equal("N", Cert.AccesoCertificado.GetValorString("Planos"));

            MTD6 Otra = Abrir(new MTD6(Cert));
            Assert.True(Campo<CheckBox>(Otra, "CbEsquema").Checked);
            Assert.True(Campo<CheckBox>(Otra, "cbCalculosJustificativos").Checked);
            // Croquis stays unticked even though its text box was filled. The text and the tick
            // are kept apart.
            Assert.False(Campo<CheckBox>(Otra, "Croquis").Checked);
            Assert.Equal("Trazado por fachada", Campo<TextBox>(Otra, "TextoCroquis").Text);
            Assert.Equal("/tmp/unifilar.png", Campo<TextBox>(Otra, "PathFileUnifilar").Text);
        }
    }
}
