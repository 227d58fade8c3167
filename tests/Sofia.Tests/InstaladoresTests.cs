/*
 * Exercises installer records kept as XML files. One test writes an installer from the main form's
 * installer group box and reads it back three ways. The other writes dated installer files and
 * checks the expiry review and its per-user reminders. Each test instance has its own temporary
 * folder, created in the constructor and deleted in Dispose. The registry value InsaladoresDir is
 * shared state: its earlier value is read when the instance is built, then restored or removed on
 * dispose, so a test may point it at the temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// Installers: saved from and found again on the certificate page and the main menu, and the review of
    /// expiring cards with its reminders.
    /// </summary>
    public class InstaladoresTests : IDisposable
    {
        /// <summary>
        /// Unique per instance, and xUnit builds a new instance for each test, so tests never share
        /// installer files.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-inst-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before any test changes it; null means the value did not exist, which Dispose uses
        /// to choose between restoring and deleting.
        /// </summary>
        private readonly string DirAnterior = ControlRegistro.LeerDirectorio("InsaladoresDir", null);

        public InstaladoresTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            // Puts the user's setting back as it was found; the false argument lets the deletion
            // pass without error when the value is absent.
            if (DirAnterior != null)
                ControlRegistro.GrabarDirectorio("InsaladoresDir", DirAnterior);
            else
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Sofia").DeleteValue("InsaladoresDir", false);
            Directory.Delete(Dir, true);
        }

        [Fact]
        public void GrabarYBuscarInstaladorDesdeLaPaginaYElMenu()
        {
            // Created before the form so its timer already runs when startup shows message boxes;
            // disposed once the form is up, after which boxes are no longer answered.
            var cierre = new Mensajes();
            var form = new FormPrincipal(new Mutex(false), StartTests.Certificado(Dir, "Individual"));
            form.Show();
            // Lets the form finish loading and lets the message timer tick.
            Application.DoEvents();
            cierre.Dispose();
            // Single fails the test if the group box is missing or found more than once.
            var empresa = (GroupBox)form.Controls.Find("EmpresaInstaladora", true).Single();
            empresa.Controls["NombreInstalador"].Text = "Luis Gil";
            ((DateTimePicker)empresa.Controls["FecCaducaCertiInatalador"]).Value = new DateTime(2031, 1, 2);
            string xint = Path.Combine(Dir, "luis.xint");

            new FormInstalador().Grabar(xint, empresa, form.Certificado);
            var doc = new XmlDocument();
            doc.Load(xint);
            Assert.Equal("Instalador", doc.DocumentElement.Name);
            Assert.Equal("02/01/2031", doc.SelectSingleNode("*/FecCaducaCertiInatalador").InnerText);

            // Page button, then the main menu while the page is on screen
            empresa.Controls["NombreInstalador"].Text = "";
            // Reading with the group box passed in, as the page's button does, refills the cleared
            // name.
            new FormInstalador().Leer(xint, empresa, form.Certificado);
            Assert.Equal("Luis Gil", empresa.Controls["NombreInstalador"].Text);
            empresa.Controls["NombreInstalador"].Text = "";
            // This overload gets no group box, yet the assert shows it still fills the text box of
            // the page on screen.
            new FormInstalador(form.Certificado).Leer(xint, form.Certificado);
            Assert.Equal("Luis Gil", empresa.Controls["NombreInstalador"].Text);

            // Main menu with another page shown: the installer goes into the certificate
            var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
            // First throws if no node carries that page name, which fails the test.
            arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos).First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
            // The file gets a different name so the assert proves the value came from this read
            // and not from an earlier one.
            doc.SelectSingleNode("*/NombreInstalador").InnerText = "Eva Ruiz";
            doc.Save(xint);
            new FormInstalador(form.Certificado).Leer(xint, form.Certificado);
            Assert.Equal("Eva Ruiz", form.Certificado.AccesoCertificado.GetValorString(CertificadoBase.SeccionDatosAdministrativos, "NombreInstalador"));

            StartTests.Cerrar(form);
        }


        /// <summary>
        /// Writes a minimal installer file whose card and company expiry dates are today plus the
        /// given day counts, in day/month/year; a negative count gives a date already past. The
        /// name is used both as the file name and as the element text. The path is returned so a
        /// test can reopen the file.
        /// </summary>
        private string Instalador(string nombre, int diasCarnet, int diasEmpresa)
        {
            string file = Path.Combine(Dir, nombre + ".xint");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Instalador><NombreInstalador>" + nombre +
                "</NombreInstalador><NombreInstaladora>Electro SL</NombreInstaladora><FecCaducaCertiInatalador>" +
                DateTime.Today.AddDays(diasCarnet).ToString("dd/MM/yyyy") + "</FecCaducaCertiInatalador><FecCaducaCertiEmpresa>" +
                DateTime.Today.AddDays(diasEmpresa).ToString("dd/MM/yyyy") + "</FecCaducaCertiEmpresa></Instalador>");
            return file;
        }

        [Fact]
        public void RevisarCarnetsListaCaducadosYProximosYGuardaCuandoRecordar()
        {
            Instalador("Caducado", -10, 400);
            // Card far off, company due in 30 days: the test expects it listed as upcoming.
            string proximo = Instalador("Proximo", 400, 30);
            // Both dates far off, so it must not be listed.
            Instalador("Vigente", 400, 400);
            ControlRegistro.GrabarDirectorio("InsaladoresDir", Dir);

            var lista = new BuscarInstaladoresCaducados().Run(true);
            // Each entry's Nombre is the installer name, a line break and the company in
            // parentheses; sorting makes the check independent of file order.
            Assert.Equal(new[] { "Caducado\r\n(Electro SL)", "Proximo\r\n(Electro SL)" }, lista.Select(i => i.Nombre).OrderBy(n => n));

            var aviso = new FormAvisoCaducidad();
            // Runs once the dialog is on screen and its grid is bound, sets each row's reminder
            // choice as a user would, then closes the dialog.
            aviso.Shown += (s, e) =>
            {
                var grid = (DataGridView)aviso.Controls.Find("GridInstaladores", true).Single();
                foreach (DataGridViewRow fila in grid.Rows)
                    fila.Cells["Recordar"].Value = ((Instaladores)fila.DataBoundItem).Nombre.StartsWith("Caducado") ? "Tramitado" : "En una Semana";
                aviso.Close();
            };
            // The choices are written to the files by the time this returns, which the read below
            // checks.
            aviso.Mostrar(lista, true);

            var doc = new XmlDocument();
            doc.Load(proximo);
            // The attribute is per Windows user: the account name without backslashes, passed
            // through EncodeLocalName because account names can hold characters that XML names do
            // not allow.
            string atributo = XmlConvert.EncodeLocalName("Recodar_" + WindowsIdentity.GetCurrent().Name.Replace(@"\", ""));
            // En una Semana is stored as today plus seven days.
            Assert.Equal(DateTime.Today.AddDays(7).ToString("dd/MM/yyyy"), doc.DocumentElement.GetAttribute(atributo));

            // At start: the postponed one waits; the expired one stays listed, marked as in progress
            var inicio = new BuscarInstaladoresCaducados().Run(false);
            // Assert.Single fails unless exactly one entry came back, and returns that entry.
            var caducado = Assert.Single(inicio);
            Assert.True(caducado.Tramitado);
            Assert.Equal("Tramitado", caducado.Recordar);
        }
    }
}
