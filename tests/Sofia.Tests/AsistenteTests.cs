/*
 * xUnit tests that drive the new-certificate wizard through its private controls. They press Next
 * page by page, checking the page that appears and then what the finished certificate stores. One
 * helper reads private fields of FormAsistente by reflection, one opens the wizard with a region
 * chosen, and one presses Next and asserts that the expected panel is visible. The last test
 * drives the wizard from a timer while the main window creates a new certificate, so values on the
 * page open at that moment must not leak into it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The new-certificate wizard (FormAsistente) driven page by page as a user does, then Finalizar.
    /// </summary>
    public class AsistenteTests
    {
        /// <summary>
        /// Looks up a private instance field by name; a misspelt name makes GetField return null
        /// and the call fail with a NullReferenceException.
        /// </summary>
        private static T Campo<T>(FormAsistente frm, string nombre)
        {
            return (T)typeof(FormAsistente).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        private static FormAsistente Abrir(CertificadoBase cert, int region)
        {
            var frm = new FormAsistente(cert, new ControlLicencias());
            // The form is shown and pumped once so its load handling runs before the region combo
            // is set; as the assertions confirm, region 0 is Madrid and region 3 is Andalucía.
            frm.Show();
            Application.DoEvents();
            Campo<ComboBoxEx>(frm, "LugarCertificado").SelectedIndex = region;
            return frm;
        }

        /// <summary>
        /// Passing null skips the panel check; the last press uses it, since that press finishes
        /// the wizard and sets DialogResult.
        /// </summary>
        private static void Siguiente(FormAsistente frm, string panel)
        {
            Campo<Asistente>(frm, "Asistente").DoSiguienteClick();
            if (panel != null)
                Assert.True(Campo<Panel>(frm, panel).Visible, panel);
        }

        [Fact]
        public void IndividualAndaluciaGuardaMotivoGrupoFamiliaYRegistro()
        {
            var cert = new CertificadoBase();
            using (var frm = Abrir(cert, 3))
            {
                // Andalucía shows a territorial delegation page before the project page, while
                // Madrid, in the next test, goes straight to CertificadoProyecto.
                Siguiente(frm, "DelegacionTerritorial");
                Campo<ComboBoxEx>(frm, "CBPresentacion").SelectedIndex = 6;
                Siguiente(frm, "CertificadoProyecto");
                Siguiente(frm, "TipoDeInstalacion");
                Siguiente(frm, "MotivoMAD");
                Campo<RadioButtonEx>(frm, "RBAmpliacionM").Checked = true;
                Siguiente(frm, "UsoAndalucia");
                Campo<ComboBoxEx>(frm, "CbGrupo").SelectedIndex = 0;
                Campo<ComboBoxEx>(frm, "cbFamilias").SelectedIndex = 1;
                Siguiente(frm, "RegistroInstaAndalucia");
                Campo<RadioButtonEx>(frm, "RbTipoAndaluciaB").Checked = true;
                Siguiente(frm, null);

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                var acc = cert.AccesoCertificado;
                Assert.Equal(CertificadoBase.LugarCertificado.Andalucia, acc.PresentacionCertificado());
                Assert.True(acc.Individual);
                Assert.Equal(CertificadoBase.MotivoCertificado.Ampliacion, acc.Motivo());
                Assert.Equal("A", acc.GetValorString("CbGrupo"));
                // Combo indexes become stored codes: group 0 is "A", family 1 is "A2" and
                // presentation 6 is "MÁLAGA".
                Assert.Equal("A2", acc.GetValorString("cbFamilias"));
                Assert.Equal("B", acc.GetValorString("TipoRegAndalucia"));
                Assert.Equal("MÁLAGA", acc.GetValorString("CBPresentacion"));
            }
        }

        [Fact]
        public void BloqueMadridExigeInstalacionesYGuardaRecuentos()
        {
            var cert = new CertificadoBase();
            using (var frm = Abrir(cert, 0))
            {
                Siguiente(frm, "CertificadoProyecto");
                Siguiente(frm, "TipoDeInstalacion");
                Campo<RadioButtonEx>(frm, "RBBloque").Checked = true;
                Siguiente(frm, "MotivoBloque");
                Campo<RadioButtonEx>(frm, "RBReformaBloque").Checked = true;
                Siguiente(frm, "DatosBloque");
                // With every installation count at zero the finishing press throws, so the wizard
                // stays open until some count is set.
                var ex = Assert.Throws<Exception>(() => Siguiente(frm, null));
                Assert.Equal("Debe especificar el número de instalaciones", ex.Message);

                Campo<NumericUpDownEx>(frm, "NumViviendas").Value = 3;
                Campo<NumericUpDownEx>(frm, "NumGarajes").Value = 1;
                Siguiente(frm, null);

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                var acc = cert.AccesoCertificado;
                Assert.Equal(CertificadoBase.LugarCertificado.Madrid, acc.PresentacionCertificado());
                // A reform chosen on the block page is stored as MotivoCertificado.Modificacion,
                // and the untouched count of locales is still written, as "0".
                Assert.False(acc.Individual);
                Assert.Equal(CertificadoBase.MotivoCertificado.Modificacion, acc.MotivoBloque());
                Assert.Equal("3", acc.GetValorString("NumViviendas"));
                Assert.Equal("1", acc.GetValorString("NumGarajes"));
                Assert.Equal("0", acc.GetValorString("NumLocales"));
            }

            // A modification lists only general services in the tree, always with one node.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xsofia");
            // Saving to a temporary file lets a real main window open the certificate and build
            // its tree from it.
            cert.SaveToFile(file);
            using (new Mensajes())
            using (var form = new FormPrincipal(new Mutex(false), file))
            {
                var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
                var bloques = arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos).Where(n => n.Tag is CertificadoNodo).ToList();
                Assert.Equal(new[] { "Servicios generales" }, bloques.Select(n => n.Text.Trim()));
                Assert.Contains(arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos), n => n.Text == "Certificado Base");
            }
            File.Delete(file);
        }

        [Fact]
        public void NuevoNoTomaLosValoresDeLaPaginaAbierta()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (new Mensajes())
            using (var form = new FormPrincipal(new Mutex(false), StartTests.Certificado(dir, "Individual")))
            using (var Reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                form.Show();
                var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
                // Opening the MTD3 page and typing 5 in EdPlantas leaves an unsaved value on the
                // open page, and the new certificate must not inherit it.
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos).First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
                Application.DoEvents();
                form.Controls.Find("EdPlantas", true).Single().Text = "5";

                // Fichero > Nueva certificación, Madrid individual, Siguiente until Finalizar.
                Reloj.Tick += (s, e) =>
                {
                    foreach (FormAsistente frm in Application.OpenForms.OfType<FormAsistente>().ToList())
                        Campo<Asistente>(frm, "Asistente").DoSiguienteClick();
                };
                // The timer is started before Nuevo because the wizard is pressed through from its
                // ticks while Nuevo runs; each tick presses Next on every open wizard, and
                // stopping the timer afterwards keeps it off later forms.
                Reloj.Start();
                form.Nuevo();
                Reloj.Stop();
                Assert.Equal("", form.Certificado.AccesoCertificado.GetValorString("EdPlantas"));
                // The new Vivienda Básica certificate shows the power of its current: 25 A at 230 V.
                Control Pag = StartTests.Pagina(form);
                Assert.Equal("25", Pag.Controls.Find("Amperaje", true)[0].Text);
                // 25 A × 230 V / 1000 = 5,75 kW, written with a decimal comma.
                Assert.Equal("5,75", Pag.Controls.Find("CbPotencia", true)[0].Text);
                StartTests.Cerrar(form);
            }
            Directory.Delete(dir, true);
        }
    }
}
