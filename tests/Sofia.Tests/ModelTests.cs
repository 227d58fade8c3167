/*
 * Tests CertificadoBase in memory and on disk. Pages are built as panels of the extended controls
 * plus two-column grids; values go in through Save, SaveCircuitos and AddValue, and come back
 * through Load, LoadGrids, LoadCircuitos and the CAccesoCertificado reader. Each test instance has
 * its own temporary folder, which Dispose removes. The reading tests pin down the rules: a block
 * section wins over the certificate only where its value is not empty, a partial read fills only
 * the named group, and place, reason, use and province are derived from the stored text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The certificate model: a certificate saved from its controls and grids and read back, and
    /// what CAccesoCertificado reads from it.
    /// </summary>
    public class ModelTests : IDisposable
    {
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-model-" + Guid.NewGuid().ToString("N"));

        public ModelTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Builds a panel named Datos with one control of each kind, using the certificate page's
        /// names, and sets the controls from the arguments; the use combo is always set to key 8.
        /// XmlNode is set after the radio buttons are in the panel, because the node is shared
        /// through their parent.
        /// </summary>
        private static Panel Pagina(string nombre, string motivo, bool picas, DateTime fecha)
        {
            Panel Datos = new Panel { Name = "Datos" };
            TextBoxEx Nombre = new TextBoxEx { Name = "NomTitular", Text = nombre };
            ComboBoxEx Uso = new ComboBoxEx { Name = "CBUso" };
            Uso.Items.AddRange(new object[] { "1=Vivienda Básica", "8=IRVE" });
            Uso.ModoPropiedadValor = true;
            CheckBoxEx Picas = new CheckBoxEx { Name = "CBPicas", Checked = picas };
            RadioButtonEx Nueva = new RadioButtonEx { Name = "RBNueva", Value = "Nueva" };
            RadioButtonEx Ampliacion = new RadioButtonEx { Name = "RBAmpliacion", Value = "Ampliacion" };
            DateTimePickerEx Fecha = new DateTimePickerEx { Name = "FCertificado", Value = fecha };
            Datos.Controls.AddRange(new Control[] { Nombre, Uso, Picas, Nueva, Ampliacion, Fecha });
            Nueva.XmlNode = "Motivo";
            (motivo == "Nueva" ? Nueva : Ampliacion).Checked = true;
            Uso.Value = "8";
            return Datos;
        }

        /// <summary>
        /// AllowUserToAddRows is off, so Rows.Count counts only data rows in the asserts.
        /// </summary>
        private static DataGridView Grid(params string[][] filas)
        {
            DataGridView Grid = new DataGridView { AllowUserToAddRows = false };
            Grid.Columns.Add("ColNombre", "Nombre");
            Grid.Columns.Add("ColIntensidad", "Intensidad");
            foreach (string[] fila in filas)
                Grid.Rows.Add(fila);
            return Grid;
        }

        [Fact]
        public void NuevoCertificadoGuardadoYLeidoDeFichero()
        {
            string file = Path.Combine(Dir, "nuevo.xsofia");
            CertificadoBase Cert = new CertificadoBase();
            Cert.Save(CertificadoBase.SeccionDatosTecnicos, Pagina("Ana Pérez", "Ampliacion", true, new DateTime(2024, 3, 5)).Controls);
            // The second row has an empty intensity, which reads back as null.
            Cert.SaveCircuitos("GridIntDifCata", Grid(new[] { "DIF1", "40" }, new[] { "DIF2", "" }));
            // Marks the grid as Completo, which the later Load reports as GridCompleto true.
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "GridIntDifCata", "TipoGridDiferenciales", "Completo");
            Cert.SaveToFile(file);
            // Saved again without a path; the assert then finds the data in the file named by
            // backupFileName.
            Cert.SaveToFile();
            Assert.Contains("Ana Pérez", File.ReadAllText(CertificadoBase.backupFileName));

            CertificadoBase Leido = new CertificadoBase();
            Leido.LoadFromFile(file);
            // Built with other values so that each assert proves its value came from the file.
            Panel Datos = Pagina("", "Nueva", false, DateTime.Today);
            // The old row must be replaced, leaving exactly the two saved rows.
            DataGridView Dif = Grid(new[] { "viejo", "1" });
            Leido.Load(CertificadoBase.SeccionDatosTecnicos, Datos.Controls);
            Assert.True(Leido.GridCompleto);
            Leido.LoadGrids("GridIntDifCata", Dif);

            Assert.Equal("Ana Pérez", Datos.Controls["NomTitular"].Text);
            Assert.Equal("8", ((ComboBoxEx)Datos.Controls["CBUso"]).Value);
            Assert.True(((CheckBoxEx)Datos.Controls["CBPicas"]).Checked);
            Assert.True(((RadioButtonEx)Datos.Controls["RBAmpliacion"]).Checked);
            Assert.False(((RadioButtonEx)Datos.Controls["RBNueva"]).Checked);
            Assert.Equal(new DateTime(2024, 3, 5), ((DateTimePickerEx)Datos.Controls["FCertificado"]).Value);
            Assert.Equal(2, Dif.Rows.Count);
            Assert.Equal("DIF1", Dif.Rows[0].Cells[0].Value);
            Assert.Equal("40", Dif.Rows[0].Cells[1].Value);
            Assert.Equal("DIF2", Dif.Rows[1].Cells[0].Value);
            Assert.Null(Dif.Rows[1].Cells[1].Value);
            // Key 8 reads back as IRVE, and the checked Ampliacion button reads back as that
            // reason.
            Assert.Equal(CertificadoBase.UsoInstalacion.IRVE, Leido.AccesoCertificado.GetUsoInstalacion());
            Assert.Equal(CertificadoBase.MotivoCertificado.Ampliacion, Leido.AccesoCertificado.Motivo());
        }

        [Fact]
        public void GridGuardadoDeNuevoSinFilasBorradas()
        {
            CertificadoBase Cert = new CertificadoBase();
            Cert.SaveCircuitos("MTD4", Grid(new[] { "a", "1" }, new[] { "b", "2" }));
            Cert.SaveCircuitos("MTD4", Grid(new[] { "c", "3" }));
            DataGridView Leido = Grid();
            Cert.LoadCircuitos("MTD4", Leido);
            Assert.Equal(1, Leido.Rows.Count);
            Assert.Equal("c", Leido.Rows[0].Cells[0].Value);
            Assert.False(Cert.GridCompleto);
        }

        /// <summary>
        /// Only the ObsercionesCertificado element is read, so NomTitular, stored under another
        /// element, leaves its text box unchanged.
        /// </summary>
        [Fact]
        public void CertificadoParcialLlenaSoloSuGrupo()
        {
            string file = Path.Combine(Dir, "parcial.xsofia");
            File.WriteAllText(file, "<Certificado><DatosTecnicos><ObsercionesCertificado><ObsCertificado>Obra nueva</ObsCertificado></ObsercionesCertificado>" +
                "<Otro><NomTitular>No</NomTitular></Otro></DatosTecnicos></Certificado>");
            GroupBox Obs = new GroupBox();
            Obs.Controls.Add(new TextBoxEx { Name = "ObsCertificado" });
            Obs.Controls.Add(new TextBoxEx { Name = "NomTitular", Text = "Ana" });
            new CertificadoBase().LeerXmlParcial(file, "ObsercionesCertificado", Obs.Controls);
            Assert.Equal("Obra nueva", Obs.Controls["ObsCertificado"].Text);
            Assert.Equal("Ana", Obs.Controls["NomTitular"].Text);
        }

        /// <summary>
        /// The reader starts in certificate mode. After SetModoBloqueCertIndv, GetValorString takes
        /// the block's value and falls back to the certificate's when the block's is empty, as
        /// NumPuerta shows, while GetValorStringCert reads only the certificate and gives NA for a
        /// missing key. Acceso was taken before the switch and still follows it.
        /// </summary>
        [Fact]
        public void LecturaPrimeroDelBloqueLuegoDelCertificado()
        {
            CertificadoBase Cert = new CertificadoBase();
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "Potencia", "5,75");
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Datos", "NumPuerta", "A");
            Cert.AddValue("CertificadoBloque.ViviendaBasica1", "Datos", "Potencia", "9,2");
            Cert.AddValue("CertificadoBloque.ViviendaBasica1", "Datos", "NumPuerta", "");
            CertificadoBase.CAccesoCertificado Acceso = Cert.AccesoCertificado;

            Assert.Equal("5,75", Acceso.GetValorString("Potencia"));
            Cert.SetModoBloqueCertIndv("CertificadoBloque.ViviendaBasica1", true);
            Assert.Equal("9,2", Acceso.GetValorString("Potencia"));
            Assert.Equal("A", Acceso.GetValorString("NumPuerta"));
            // No CBUso was stored, yet in block mode the use reads as ViviendaBasica.
            Assert.Equal(CertificadoBase.UsoInstalacion.ViviendaBasica, Acceso.GetUsoInstalacion());
            Assert.Equal("NA", Acceso.GetValorStringCert("Titular"));
            Cert.SetModoBloqueCertIndv("CertificadoBloque.ViviendaBasica1", false);
            Assert.Equal("5,75", Acceso.GetValorString("Potencia"));
        }

        /// <summary>
        /// Each row gives the stored place, reason and use, where null means not stored, followed
        /// by the expected results. Place accepts a name or a number (4 gives Canarias), and with
        /// nothing stored it is Madrid. Reason yields a short code and a user text. Use accepts a
        /// key or a name, and empty or unknown text gives SinEstablecer. The province comes from
        /// InstProvincia except for CastillaLeon, which reads CBPresentacion.
        /// </summary>
        [Theory]
        [InlineData("Cataluña", "CambioNombre", "8", CertificadoBase.LugarCertificado.Cataluña, "CN", "Cambio de Nombre", CertificadoBase.UsoInstalacion.IRVE, "LLEIDA")]
        [InlineData("4", "Reforma", "Autoconsumo", CertificadoBase.LugarCertificado.Canarias, "R", "Reforma", CertificadoBase.UsoInstalacion.Autoconsumo, "LLEIDA")]
        [InlineData(null, null, "", CertificadoBase.LugarCertificado.Madrid, "N", "Nueva", CertificadoBase.UsoInstalacion.SinEstablecer, "LLEIDA")]
        [InlineData("CastillaLeon", "Ampliacion", "Garaje?", CertificadoBase.LugarCertificado.CastillaLeon, "A", "Ampliación", CertificadoBase.UsoInstalacion.SinEstablecer, "SORIA")]
        public void LugarMotivoYUsoDeLosValoresGuardados(string lugar, string motivo, string uso, CertificadoBase.LugarCertificado Lugar, string Cer, string Texto, CertificadoBase.UsoInstalacion Uso, string Provincia)
        {
            CertificadoBase Cert = new CertificadoBase();
            // Both province sources are always stored, so each row shows which source was chosen.
            Cert.AddValue("DatosCYL", "DelegacionTerritorial", "CBPresentacion", "SORIA");
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "Instalacion", "InstProvincia", "LLEIDA");
            if (lugar != null)
                Cert.AddValue(CertificadoBase.SeccionDatosAdministrativos, "Provincia", "LugarCertificado", lugar);
            if (motivo != null)
                Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "MotivoMAD", "Motivo", motivo);
            Cert.AddValue(CertificadoBase.SeccionDatosTecnicos, "UsoInstalacion", "CBUso", uso);

            Assert.Equal(Lugar, Cert.AccesoCertificado.PresentacionCertificado());
            Assert.Equal(Cer, Cert.AccesoCertificado.MotivoCer());
            Assert.Equal(Texto, Cert.AccesoCertificado.MotivoTextoUsuario());
            Assert.Equal(Uso, Cert.AccesoCertificado.GetUsoInstalacion());
            Assert.Equal(Provincia, Cert.AccesoCertificado.ProvinciaCertificado());
        }
    }
}
