/*
 * Checks the PDF export for each region's writer and template, and for the evaluation output that
 * CertificadoToPdf produces without a licence. Certificado builds a certificate the way a user
 * would. It writes a file with the wizard choices and one interior circuit, opens the main window
 * on it, types the owner and site fields, saves and closes. It then reloads the file into a new
 * CertificadoBase. Writer and Plantilla map a place name to its writer class and template bytes.
 * Paginas counts pages with iTextSharp, and Texto extracts text with the external pdftotext tool,
 * so the assertions can look for typed values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Sofia.Properties;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// Export to PDF: each region's writer on its template, as CertificadoBase.CertificadoToPdf joins them.
    /// </summary>
    public class PdfTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder, removed recursively by Dispose.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-pdf-" + Guid.NewGuid().ToString("N"));

        public PdfTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// A certificate as the program makes it: the wizard's choices in the file, the owner, the
        /// site and the rest typed on the certificate page of the main window, then saved.
        /// </summary>
        private CertificadoBase Certificado(string lugar, bool memoria = false)
        {
            // This is one MTD5 row with all 33 Col_n elements. Only a few of them hold values, and
            // the rest are empty.
            string circuito = string.Concat(Enumerable.Range(0, 33).Select(i => "<Col_" + i + ">" +
                (i == 1 ? "ALUMBRADO" : i == 2 ? "5" : i == 3 ? "230" : i == 4 ? "1,5" : i == 5 ? "2,3" : i == 12 ? "10" : i == 27 ? "1" : "") + "</Col_" + i + ">"));
            string file = Path.Combine(Dir, "cert.xsofia");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Certificado Version=\"2.01.7\">" +
                "<DatosAdministrativos><Provincia><LugarCertificado>" + lugar + "</LugarCertificado>" +
                "<CBPresentacion>Valladolid</CBPresentacion></Provincia></DatosAdministrativos>" +
                "<DatosTecnicos><TipoDeInstalacion><TipoCertificado>Individual</TipoCertificado></TipoDeInstalacion>" +
                "<RegistroInstaAndalucia><edNumRegistro>42</edNumRegistro></RegistroInstaAndalucia><UsoInstalacion><CBUso>1</CBUso></UsoInstalacion>" +
                (memoria ? "<CertificadoProyecto><ConMemoria>Memoria</ConMemoria></CertificadoProyecto>" : "") + "</DatosTecnicos>" +
                "<MTD5><Grid><Fila_0>" + circuito + "</Fila_0></Grid></MTD5></Certificado>");

            FormPrincipal Principal;
            // The Mensajes instance lives only while the main window is being constructed.
            using (new Mensajes())
                Principal = new FormPrincipal(new Mutex(false), file);
            Principal.Show();
            // DoEvents lets the shown window load its first page before Pagina looks for it.
            Application.DoEvents();
            CertificadoPag Pag = (CertificadoPag)StartTests.Pagina(Principal);
            Pag.Controls.Find("NomTitular", true)[0].Text = "Ana Pérez";
            Pag.Controls.Find("NomVia", true)[0].Text = "Zarzuela";
            Pag.Controls.Find("edInspecFav", true)[0].Text = "OCA Norte";
            Pag.Controls.Find("CPNotifica", true)[0].Text = "28001";
            ((DateTimePicker)Pag.Controls.Find("FCertificado", true)[0]).Value = new DateTime(2026, 12, 14);
            ((ComboBox)Pag.Controls.Find("TensionLinea", true)[0]).SelectedIndex = 1;   // 230
            Pag.Controls.Find("Amperaje", true)[0].Text = "25";                        // 5,75 kW
            // What "Grabar" runs once the file is chosen.
            Pag.SaveData();
            // The certificate is saved over the same file, and then the window is closed.
            Principal.Certificado.SaveToFile(file);
            StartTests.Cerrar(Principal);

            // Reloading from disk means the export sees only what was actually saved.
            CertificadoBase c = new CertificadoBase();
            c.LoadFromFile(file);
            return c;
        }

        /// <summary>
        /// Any place name not listed falls to the Ceuta writer. The progress bar is a fresh one and
        /// is never shown.
        /// </summary>
        private static CertificadoPDF Writer(string lugar, CertificadoBase c, bool full)
        {
            ToolStripProgressBar barra = new ToolStripProgressBar();
            switch (lugar)
            {
                case "Madrid": return new CertificadoPDFMadrid(c, barra, full);
                case "CastillaMancha": return new CertificadoPDFCastillaLaMancha(c, barra, full);
                case "CastillaLeon": return new CertificadoPDFCastillaLeon(c, barra, full);
                case "Andalucia": return new CertificadoPDFAndalucia(c, barra, full);
                case "Canarias": return new CertificadoPDFCanarias(c, barra, full);
                case "Cataluña": return new CertificadoPDFCataluña(c, barra, full);
                default: return new CertificadoPDFCeuta(c, barra, full);
            }
        }

        /// <summary>
        /// Returns the template bytes for the same place names as Writer, with the same Ceuta
        /// default.
        /// </summary>
        private static byte[] Plantilla(string lugar)
        {
            switch (lugar)
            {
                case "Madrid": return Resources.Madrid;
                case "CastillaMancha": return Resources.CLM;
                case "CastillaLeon": return Resources.CYL;
                case "Andalucia": return Resources.Andalucia;
                case "Canarias": return Resources.Canarias;
                case "Cataluña": return Resources.Catalonia;
                default: return Resources.CEUTA;
            }
        }

        private static int Paginas(string pdf)
        {
            // Opens the file only to count its pages and closes it again.
            PdfReader r = new PdfReader(pdf);
            int n = r.NumberOfPages;
            r.Close();
            return n;
        }

        private static string Texto(string pdf)
        {
            // Needs pdftotext on the PATH. The "-" argument sends the text to standard output,
            // which is read to the end before WaitForExit so a full pipe cannot block the child
            // process.
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        /// <summary>
        /// Each row gives the place, the page count of the full export, the page count of the
        /// evaluation export, and a value expected in the text. For example, "5.750,00" is 230 V ×
        /// 25 A = 5750 W.
        /// </summary>
        [Theory]
        [InlineData("Madrid", 2, 1, "MADRID")]
        [InlineData("CastillaMancha", 5, 1, "5.750,00")]
        [InlineData("CastillaLeon", 8, 4, "Valladolid")]
        [InlineData("Andalucia", 6, 2, "000042")]
        [InlineData("Canarias", 12, 10, "14/diciembre/2026")]
        [InlineData("Cataluña", 5, 1, "28001")]
        [InlineData("Ceuta", 5, 1, "28001")]
        public void CadaRegionExportaSusCamposYSusPaginas(string lugar, int paginas, int paginasDemo, string valor)
        {
            string pdf = Path.Combine(Dir, lugar + ".pdf");
            CertificadoBase c = Certificado(lugar);
            // Export with full set to true must succeed and write the template's whole page count.
            Assert.True(Writer(lugar, c, true).Export(pdf, Plantilla(lugar)));
            Assert.Equal(paginas, Paginas(pdf));
            string texto = Texto(pdf);
            Assert.Contains(valor, texto);
            Assert.Contains("OCA Norte", texto);
            Assert.Contains("Ana Pérez", texto);
            Assert.Contains("Zarzuela", texto);

            // No licence next to the program: the evaluation output, which keeps the owner and the site too.
            Assert.True(c.CertificadoToPdf(new ControlLicencias(), pdf, new ToolStripProgressBar()));
            Assert.Equal(paginasDemo, Paginas(pdf));
            texto = Texto(pdf);
            Assert.Contains("Ana Pérez", texto);
            Assert.Contains("Zarzuela", texto);
        }

        [Fact]
        public void SinLicenciaSaleLaVersionDeEvaluacionYLosEsquemasSolos()
        {
            // With the technical memory, onlyEsquemas gives the schema page only.
            string pdf = Path.Combine(Dir, "madrid.pdf");
            CertificadoBase c = Certificado("Madrid", true);
            // With the technical memory and onlyEsquemas set, the output is a single page holding
            // the diagram. Without onlyEsquemas, the output has two pages.
            Assert.True(c.CertificadoToPdf(new ControlLicencias(), pdf, new ToolStripProgressBar(), true));
            Assert.Equal(1, Paginas(pdf));
            Assert.Contains("Esquema unifilar", Texto(pdf));
            Assert.True(c.CertificadoToPdf(new ControlLicencias(), pdf, new ToolStripProgressBar()));
            Assert.Equal(2, Paginas(pdf));
        }
    }
}
