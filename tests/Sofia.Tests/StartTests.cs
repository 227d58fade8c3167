using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// Start modes of Program.Main and the main window's jobs, through FormPrincipal as Main builds it.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-start-" + Guid.NewGuid().ToString("N"));

        private readonly Mensajes Avisos = new Mensajes();

        public StartTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Avisos.Dispose();
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Always writes cert.xsofia, so a second call on the same folder replaces the file.
        /// NumViviendas 2 gives the block certificate its two unit nodes.
        /// </summary>
        internal static string Certificado(string dir, string tipo, string lugar = "Madrid")
        {
            string file = Path.Combine(dir, "cert.xsofia");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Certificado Version=\"2.01.7\">" +
                "<DatosAdministrativos><Provincia><LugarCertificado>" + lugar + "</LugarCertificado></Provincia>" +
                "<Titular><NomTitular>Ana Pérez</NomTitular></Titular></DatosAdministrativos>" +
                "<DatosTecnicos><TipoDeInstalacion><TipoCertificado>" + tipo + "</TipoCertificado></TipoDeInstalacion>" +
                "<CertificadoProyecto><ConMemoria>Memoria</ConMemoria></CertificadoProyecto>" +
                "<DatosBloque><NumViviendas>2</NumViviendas></DatosBloque>" +
                "<UsoInstalacion><CBUso>1</CBUso></UsoInstalacion></DatosTecnicos></Certificado>");
            return file;
        }

        internal static Control Pagina(FormPrincipal form)
        {
            // Finds the single SplitContainer and returns the only control in Panel2, or null if
            // the panel is empty. Single throws if there is more than one control.
            return form.Controls.Find("BarraDespLateral", true).OfType<SplitContainer>().Single().Panel2.Controls.Cast<Control>().SingleOrDefault();
        }

        private static void Mostrar(FormPrincipal form)
        {
            form.Show();
            Application.DoEvents();
        }

        internal static void Cerrar(FormPrincipal form)
        {
            // AutoUpdate is static. It is set only around Close and Dispose, then reset to false
            // so that later forms and tests start without it.
            FormPrincipal.AutoUpdate = true;
            form.Close();
            form.Dispose();
            FormPrincipal.AutoUpdate = false;
        }

        [Fact]
        public void SinArgumentosMuestraLaIntroduccionEnEvaluacion()
        {
            var form = new FormPrincipal(new Mutex(false));
            Mostrar(form);
            Assert.IsType<Introduccion>(Pagina(form));
            Assert.Contains("Versión de evaluación", form.Text);
            Cerrar(form);
        }

        [Fact]
        public void ConFicheroMuestraElCertificadoYSuArbol()
        {
            var form = new FormPrincipal(new Mutex(false), Certificado(Dir, "Individual"));
            Mostrar(form);
            Assert.IsType<CertificadoPag>(Pagina(form));
            // The title starts with the file name without its extension.
            Assert.StartsWith("cert - ", form.Text);
            var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
            var textos = arbol.Nodes.Cast<TreeNode>().SelectMany(Todos).Select(n => n.Text).ToList();
            Assert.Contains("Certificado", textos);
            Assert.Contains(FormPrincipal.PagMemoriaTecnicaMTD3, textos);
            Cerrar(form);
        }

        internal static System.Collections.Generic.IEnumerable<TreeNode> Todos(TreeNode n)
        {
            // Returns the node followed by all its descendants, depth first, in tree order.
            return new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Todos));
        }

        [Fact]
        public void CadaNodoDelArbolAbreSuPaginaYLaGuardaAlSalir()
        {
            var form = new FormPrincipal(new Mutex(false), Certificado(Dir, "Bloque"));
            Mostrar(form);
            var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
            var nodos = arbol.Nodes.Cast<TreeNode>().SelectMany(Todos).ToList();
            // The two CertificadoNodo tags come from the two dwellings in the file.
            Assert.Equal(2, nodos.Count(n => n.Tag is CertificadoNodo));

            arbol.SelectedNode = nodos.First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD4);
            Assert.IsType<MTD4>(Pagina(form));
            arbol.SelectedNode = nodos.First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD5);
            Assert.IsType<MTD5>(Pagina(form));
            arbol.SelectedNode = nodos.First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
            Assert.IsType<MTD3>(Pagina(form));
            arbol.SelectedNode = nodos.First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD6);
            Assert.IsType<MTD6>(Pagina(form));

            // A block unit's page keeps its floor and door, and the node shows them.
            TreeNode unidad = nodos.First(n => n.Tag is CertificadoNodo);
            arbol.SelectedNode = unidad;
            var bloque = Assert.IsType<CertificadoBloque>(Pagina(form));
            // Floor and door are typed on the unit's page and are never saved explicitly.
            bloque.Controls.Find("NumPiso", true)[0].Text = "3";
            bloque.Controls.Find("NumPuerta", true)[0].Text = "B";
            // Leaving the unit for another node saves its page. The stored NumPiso and the node
            // text ending in " 3 B" show this.
            arbol.SelectedNode = nodos.First(n => n.Text == "Certificado Base");
            Assert.IsType<CertificadoPag>(Pagina(form));
            string nombre = CertificadoBloque.GetNombreCertificadoBloque((CertificadoNodo)unidad.Tag);
            Assert.Equal("3", form.Certificado.AccesoCertificado.GetValorString(nombre, "NumPiso"));
            Assert.EndsWith(" 3 B", unidad.Text);
            Cerrar(form);
        }

        [Fact]
        public void GenautoExportaElPdfJuntoAlCertificadoYCierraSinPreguntar()
        {
            string file = Certificado(Dir, "Individual");
            // With these flags, the form is expected to write the PDF next to the file and end up
            // closed or hidden once it is shown.
            var form = new FormPrincipal(new Mutex(false), file, true, false);
            Mostrar(form);
            Assert.True(File.Exists(Path.ChangeExtension(file, ".pdf")));
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void GrabarDosVecesElMismoCertificadoNoLoRepiteEnLaListaReciente()
        {
            string file = Certificado(Dir, "Individual");
            // The unique key keeps entries from other runs out of this list.
            var mru = new ControlUltimosAccesos<Proyectos>("AccesoProyectosTest" + Guid.NewGuid().ToString("N"));
            mru.AddListaValores(new Proyectos(file));
            mru.AddListaValores(new Proyectos(file));
            // Adding the same path twice leaves a single entry for it.
            Assert.Single(mru.GetListaValores().Where(p => p.path == file));
        }
    }
}
