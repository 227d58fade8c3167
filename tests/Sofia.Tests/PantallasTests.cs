/*
 * Opens screens that no menu reaches, directly, the way their callers would. A one-shot local HTTP
 * server records the multipart upload. Servir picks a free port and answers exactly one request on
 * a background task. It passes the request's content type and body to a callback, which the test
 * then checks after waiting on that task. The upload tests also redirect a static backup file name
 * and a stored setting, and restore both in finally blocks. The last test drives the diagram
 * element chooser through its list, radio buttons and cancel button.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// Screens that no menu opens, opened as a caller would: the TALRITEC upload, the download form and the
    /// choice of a new single-line diagram element.
    /// </summary>
    public class PantallasTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder. Dispose deletes it recursively,
        /// together with every file Fichero wrote there.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-pant-" + Guid.NewGuid().ToString("N"));

        public PantallasTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Answers one request on 127.0.0.1 with the given body and hands over its content type and body.
        /// </summary>
        private static string Servir(byte[] respuesta, Action<string, string> recibido, out Task servido)
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped right
            // away so that HttpListener can take that same port.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port + "/";
            libre.Stop();
            var http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            // The task serves a single request and then stops the listener. Any later request to
            // this URL therefore finds nobody listening.
            servido = Task.Run(() =>
            {
                var ctx = http.GetContext();
                // The callback runs before the reply is written. By the time Wait on the task
                // returns true, the caller's variables are already set.
                recibido(ctx.Request.ContentType, new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                ctx.Response.ContentLength64 = respuesta.Length;
                ctx.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
                ctx.Response.Close();
                http.Stop();
            });
            return url;
        }

        /// <summary>
        /// Writes the text into the test folder and returns the full path, which is used as an
        /// upload attachment.
        /// </summary>
        private string Fichero(string nombre, string texto)
        {
            string file = Path.Combine(Dir, nombre);
            File.WriteAllText(file, texto);
            return file;
        }

        [Fact]
        public void HttpUploadFileEnviaCamposYFicherosSaltandoLasRutasVacias()
        {
            string xml = Fichero("cert.xml", "<Certificado/>"), pdf = Fichero("plano.pdf", "PDF-1");
            string tipo = null, cuerpo = null;
            Task servido;
            string url = Servir(Encoding.UTF8.GetBytes("ABCDEF123456"), (t, c) => { tipo = t; cuerpo = c; }, out servido);

            // The middle path is empty. That file is skipped entirely, and its field name never
            // appears, while the other two keep their own names.
            string respuesta = HttpHelper.HttpUploadFile(url + "upload.php", new[] { xml, "", pdf }, new[] { "xsofia", "attachment1", "attachment2" },
                new[] { "application/xml", "application/octet-stream", "application/octet-stream" }, new NameValueCollection { { "email", "ana@correo.es" } });

            // Waits up to 10 s for the server task. True means the request arrived and was
            // answered.
            Assert.True(servido.Wait(10000));
            Assert.Equal("ABCDEF123456", respuesta);
            // The boundary is read from the content type after the fixed prefix. The expected body
            // puts text fields first, then each non-empty file with its filename and content type,
            // and ends with the closing boundary followed by "--".
            string limite = tipo.Substring("multipart/form-data; boundary=".Length);
            Assert.Equal("--" + limite + "\r\nContent-Disposition: form-data; name=\"email\"\r\n\r\nana@correo.es\r\n" +
                "--" + limite + "\r\nContent-Disposition: form-data; name=\"xsofia\"; filename=\"cert.xml\"\r\nContent-Type: application/xml\r\n\r\n<Certificado/>\r\n" +
                "--" + limite + "\r\nContent-Disposition: form-data; name=\"attachment2\"; filename=\"plano.pdf\"\r\nContent-Type: application/octet-stream\r\n\r\nPDF-1\r\n" +
                "--" + limite + "--\r\n", cuerpo);
            // Nobody listening any more: empty answer
            Assert.Equal("", HttpHelper.HttpUploadFile(url, new[] { xml }, new[] { "xsofia" }, new[] { "application/xml" }, new NameValueCollection()));
        }

        [Fact]
        public void TramitarTALRITECSubeElCertificadoLaLicenciaYLosAdjuntos()
        {
            var cert = new CertificadoBase();
            // The default place in StartTests.Certificado is what the "place" field is checked
            // against below.
            cert.LoadFromFile(StartTests.Certificado(Dir, "Individual"));
            // The backup file name is static. It is pointed at the temp folder and the certificate
            // is saved there, because the upload sends that file. The old name is restored in
            // finally.
            string anterior = CertificadoBase.backupFileName;
            CertificadoBase.backupFileName = Path.Combine(Dir, "Sofia.CpySeg.xml");
            cert.SaveToFile(CertificadoBase.backupFileName);
            // A fresh ControlLicencias is set as the static licence. With it, the form reports
            // licenseDemo as True.
            FormPrincipal.Licencia = new ControlLicencias();
            string cuerpo = null;
            Task servido;
            // The stored service URL is pointed at the local server for this test. Reload in
            // finally discards the change.
            Properties.Settings.Default["UrlGestoria"] = Servir(Encoding.UTF8.GetBytes("ocupado"), (t, c) => cuerpo = c, out servido);
            // The Mensajes instance is held for the whole test and disposed in finally.
            var cierre = new Mensajes();
            try
            {
                var form = new FormTramitarTALRITEC(cert);
                form.Controls.Find("txtEmail", true)[0].Text = "ana@correo.es";
                form.Controls.Find("txtFileName2", true)[0].Text = Fichero("plano.pdf", "PDF-1");
                // The private click handler is invoked by reflection with a null sender, so the
                // send runs without showing the form.
                typeof(FormTramitarTALRITEC).GetMethod("btnSend_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                Assert.True(servido.Wait(10000));
                Assert.Contains("name=\"email\"\r\n\r\nana@correo.es\r\n", cuerpo);
                Assert.Contains("name=\"place\"\r\n\r\nMadrid\r\n", cuerpo);
                Assert.Contains("name=\"licenseDemo\"\r\n\r\nTrue\r\n", cuerpo);
                Assert.Contains("name=\"xsofia\"; filename=\"Sofia.CpySeg.xml\"", cuerpo);
                Assert.Contains("name=\"attachment2\"; filename=\"plano.pdf\"\r\nContent-Type: application/octet-stream\r\n\r\nPDF-1\r\n", cuerpo);
                // The first attachment box was left empty, so no attachment1 part is sent.
                Assert.DoesNotContain("attachment1", cuerpo);
                form.Dispose();
            }
            finally
            {
                cierre.Dispose();
                CertificadoBase.backupFileName = anterior;
                Properties.Settings.Default.Reload();
            }
        }

        [Fact]
        public void SeleccionarElementoNuevoDelEsquema()
        {
            var panel = new Panel { Width = 400, Height = 300 };
            // An IGA element on a bare panel gets one dependent Diferencia element, so the
            // chooser's list has two entries.
            var iga = new ElementoEsquema(panel, null, TElementoEsquema.IGA, new TValorEsquema("2", "40"), 0, 0);
            iga.Add(TElementoEsquema.Diferencia, new TValorEsquema("2", "40"));
            var form = new FormSelectNewItemcs(iga);
            form.Show();
            var lista = (ListBox)form.Controls.Find("ListaMaestro", true).Single();
            // The list shows the master first and then its dependents, each by its Text.
            Assert.Equal(new[] { iga.Text, iga.ElementosDependientes[0].Text }, lista.Items.Cast<FormSelectNewItemcs.ListaElementos>().Select(e => e.Name));

            // Choosing index 1 makes the dependent the master. The radio button picks the type of
            // the new element.
            lista.SelectedIndex = 1;
            ((RadioButton)form.Controls.Find("Circuito", true).Single()).Checked = true;
            FormSelectNewItemcs.ListaElementos? maestro;
            TElementoEsquema tipo;
            TValorEsquema datos;
            // SelectedItem returns true and fills all three out values once something is chosen.
            Assert.True(form.SelectedItem(out maestro, out tipo, out datos));
            Assert.Same(iga.ElementosDependientes[0], maestro.Value.Elemento);
            Assert.Equal(TElementoEsquema.Circuito, tipo);
            ((RadioButton)form.Controls.Find("Difirencial", true).Single()).Checked = true;
            // Switching the radio button changes the reported type without choosing the list entry
            // again.
            form.SelectedItem(out maestro, out tipo, out datos);
            Assert.Equal(TElementoEsquema.Diferencia, tipo);

            // Cancelar leaves nothing chosen
            ((Button)form.Controls.Find("button2", true).Single()).PerformClick();
            Assert.False(form.SelectedItem(out maestro, out tipo, out datos));
        }
    }
}
