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
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-pag-" + Guid.NewGuid().ToString("N"));
        private FormPrincipal Principal;

        public CertificadoPagTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Cerrar();
            Directory.Delete(Dir, true);
        }

        private void Cerrar()
        {
            FormPrincipal.AutoUpdate = true;
            Principal.Close();
            Principal.Dispose();
            FormPrincipal.AutoUpdate = false;
        }

        /// <summary>
        /// Reads a certificate of that region into the main window and shows its page, as
        /// LeerCertificado and Mostrar do.
        /// </summary>
        private CertificadoPag Abrir(string lugar, string tipo = "Individual", string uso = "1")
        {
            if (Principal != null) Cerrar();
            Principal = new FormPrincipal(new Mutex(false));
            Principal.Show();
            Principal.Certificado.LoadFromFile(StartTests.Certificado(Dir, tipo, lugar));
            Principal.Certificado.AddValue(CertificadoBase.SeccionDatosTecnicos, "UsoInstalacion", "CBUso", uso);
            return Mostrar();
        }

        private CertificadoPag Mostrar()
        {
            var panel = Principal.Controls.Find("BarraDespLateral", true).OfType<SplitContainer>().Single().Panel2;
            foreach (Control c in panel.Controls.Cast<Control>().ToList())
            {
                if (c is ISofiaConsitente) (c as ISofiaConsitente).SaveData();
                c.Parent = null;
            }
            var Pag = new CertificadoPag(Principal, Principal.Certificado) { Parent = panel };
            Pag.Refresh();
            Application.DoEvents();
            return Pag;
        }

        private static T Campo<T>(Control Pagina, string Nombre) where T : Control
        {
            return (T)Pagina.Controls.Find(Nombre, true)[0];
        }

        private static bool Visible(Control Pagina, string Nombre)
        {
            Control c = Campo<Control>(Pagina, Nombre);
            TabPage tab = null;
            for (Control p = c; p != null; p = p.Parent) if (p is TabPage) { tab = (TabPage)p; break; }
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
            return c.Visible;
        }

        [Fact]
        public void DerivacionIndividualCalculaSeccionesYLongitudMaxima()
        {
            CertificadoPag Pag = Abrir("Madrid", uso: "6");
            Campo<ComboBox>(Pag, "TensionLinea").SelectedIndex = 3;
            Campo<ComboBox>(Pag, "Amperaje").Text = "100";
            Campo<ComboBox>(Pag, "cdtvPorcen").SelectedIndex = 1;    // 1 %
            Campo<TextBox>(Pag, "edLongitud").Text = "30";
            string[] n = { "TensionLinea", "Amperaje", "CbPotencia", "Cdtv", "SeccPorCaida", "SeccIntesidad", "CbSeccIntalada", "edLongMax", "cdtvreal", "EdDiamTubo", "cbFusible", "CBConducProtect", "CbTipoInstalacion", "RBUnipolar", "CosFI" };
            File.WriteAllText("/tmp/cp_vals.txt", string.Join("\n", n.Select(x => x + "=" + Campo<Control>(Pag, x).Text)));
        }

        [Fact]
        public void Explorar()
        {
            var sb = new System.Text.StringBuilder();
            string[] w = { "PotAmpModif", "InstProvincia", "label8", "EdCUPS", "tbPotenciaRealPrevista", "panel3", "cbSobretensiones", "panelSuministroCanarias", "EdPotAInsta", "GBProyectoCAT", "CBMod1", "CbMaterialAislaIndv", "CBTIpoAnd", "CBIndustrial", "Notificaciones", "OrgInpescFav", "BtCopiar", "label46", "MOhmAsila" };
            foreach (string tipo in new[] { "Individual", "Bloque" })
            foreach (string lugar in new[] { "Madrid", "CastillaMancha", "CastillaLeon", "Andalucia", "Canarias", "Cataluña", "Ceuta" })
            {
                try
                {
                    CertificadoPag Pag = Abrir(lugar, tipo);
                    sb.Append(tipo + " " + lugar + ": " + Principal.Certificado.AccesoCertificado.PresentacionCertificado() + " " + Campo<Control>(Pag, "textComunidadAutonoma").Text + "\n");
                    foreach (string x in w)
                    {
                        var f = Pag.Controls.Find(x, true);
                        sb.Append("   " + x + "=" + (f.Length == 0 ? "-" : Visible(Pag, x) + " " + f[0].Text) + "\n");
                    }
                }
                catch (Exception e) { sb.Append(tipo + " " + lugar + " EXC " + e + "\n"); }
            }
            File.WriteAllText("/tmp/cp_explore.txt", sb.ToString());
        }
    }
}
