using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The control library as the pages use it: XML values of the controls, number reading and the help lists.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Clicks a help button and, in the list it opens, chooses the row with that code and accepts.
        /// </summary>
        private static void Elegir(Control pagina, string boton, string codigo)
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                FormListaSeleccion lista = Application.OpenForms.OfType<FormListaSeleccion>().FirstOrDefault();
                if (lista == null) return;
                t.Stop();
                DataGridView grid = lista.Lista.GetGrid();
                DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((ListaSeleccionRow)r.DataBoundItem).Codigo == codigo);
                if (fila != null) grid.CurrentCell = fila.Cells[0];
                lista.DialogResult = fila != null ? DialogResult.OK : DialogResult.Cancel;
            };
            t.Start();
            ((Button)pagina.Controls.Find(boton, true).Single()).PerformClick();
            t.Stop();
        }

        [Fact]
        public void BotonesDeAyuda_PonenElCodigoElegidoEnSuCombo()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sofia-lib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var form = new FormPrincipal(new Mutex(false), StartTests.Certificado(dir, "Individual"));
            try
            {
                form.Show();
                Application.DoEvents();
                Control pagina = form.Controls.Find("BarraDespLateral", true).OfType<SplitContainer>().Single().Panel2.Controls[0];
                Assert.IsType<CertificadoPag>(pagina);
                Elegir(pagina, "HelpBtBTV", "4");
                Assert.Equal("4", ((ComboBoxEx)pagina.Controls.Find("BTV", true)[0]).XmlValue);
                Elegir(pagina, "helpITCBT20", "BANDJ.");
                Assert.Equal("BANDJ.", ((ComboBoxEx)pagina.Controls.Find("CbTipoInstalacion", true)[0]).XmlValue);

                var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().SelectMany(Todos).First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
                pagina = form.Controls.Find("BarraDespLateral", true).OfType<SplitContainer>().Single().Panel2.Controls[0];
                Elegir(pagina, "helpButtom1", "3");
                Assert.Equal("3", ((ComboBoxEx)pagina.Controls.Find("CbUbica", true)[0]).XmlValue);
            }
            finally
            {
                FormPrincipal.AutoUpdate = true;
                form.Close();
                form.Dispose();
                FormPrincipal.AutoUpdate = false;
                Directory.Delete(dir, true);
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Todos(TreeNode n)
        {
            return new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Todos));
        }

        [Fact]
        public void ComboBoxEx_ClaveValor_GuardaLaClaveYMuestraElValor()
        {
            // As MTD3's CbLugar: "key=value" items, shown through the pages' own displayMember names.
            ComboBoxEx cb = new ComboBoxEx();
            cb.Items.AddRange(new object[] { "1=Planta Baja", "2=Entresuelo", "3=1º Sótano" });
            cb.ModoPropiedadValor = true;
            cb.XmlValue = "2";
            Assert.Equal(1, cb.SelectedIndex);
            Assert.Equal("2", cb.XmlValue);
            Assert.Equal("Entresuelo", cb.DisplayValue(1, displayMember.Text));
            Assert.Equal("Entresuelo (2)", cb.DisplayValue(1, displayMember.Both));
            Assert.Equal("2", cb.DisplayValue(1, displayMember.None));
            cb.XmlValue = "9";
            Assert.Equal(-1, cb.SelectedIndex);
        }

        [Fact]
        public void CheckBoxEx_SN_MuestraYOcultaSusControles()
        {
            Panel p = new Panel();
            CheckBoxEx ck = new CheckBoxEx();
            TextBoxEx ed = new TextBoxEx { Name = "EdObs" };
            p.Controls.Add(ck);
            p.Controls.Add(ed);
            ck.Controles = new string[] { "EdObs", "NoExiste" };
            ck.XmlValue = "S";
            Assert.True(ck.Checked);
            Assert.True(ed.Visible);
            ck.XmlValue = "N";
            Assert.Equal("N", ck.XmlValue);
            Assert.False(ed.Visible);
            ck.XmlValue = "X";
            Assert.Equal("N", ck.XmlValue);
        }

        [Fact]
        public void RadioButtonEx_ElGrupoDaElValorDelMarcado()
        {
            Panel p = new Panel();
            RadioButtonEx nueva = new RadioButtonEx { Value = "Nueva" };
            RadioButtonEx ampliacion = new RadioButtonEx { Value = "Ampliacion" };
            p.Controls.Add(nueva);
            p.Controls.Add(ampliacion);
            nueva.XmlNode = "Motivo";
            Assert.Equal("Motivo", ampliacion.XmlNode);
            nueva.XmlValue = "Ampliacion";
            Assert.True(ampliacion.Checked);
            Assert.Equal("Ampliacion", nueva.XmlValue);
            ampliacion.XmlValue = "Nueva";
            Assert.False(ampliacion.Checked);
            Assert.Equal("Nueva", ampliacion.XmlValue);
        }

        [Fact]
        public void ConvertToDouble_LeeComaYPunto()
        {
            Assert.Equal(1.5, Utils.ConvertToDouble("1,5"));
            Assert.Equal(1.5, Utils.ConvertToDouble("1.5"));
            Assert.Equal(0, Utils.ConvertToDouble("NA"));
            Assert.Equal(0, Utils.ConvertToDouble("abc"));
            Assert.Equal(2.25, "2,25".ConvertToDouble(0));
            Assert.Equal(12, "12".ToIntDef(0));
            Assert.Equal(2000, "20x0".ToIntDef(2000));
        }

        [Fact]
        public void TextBoxEx_ContenidoOk_SegunElTipo()
        {
            TextBoxEx ed = new TextBoxEx();
            // As CertificadoPag.3.Designer.cs sets it.
            ((EditControlForSofia)ed).FieldType = DataType.Float;
            ed.XmlValue = "12,5";
            Assert.True(ed.ContenidoOk());
            ed.Text = "12.5";
            Assert.True(ed.ContenidoOk());
            ed.Text = "doce";
            Assert.False(ed.ContenidoOk());
            ed.FieldType = DataType.Texto;
            Assert.True(ed.ContenidoOk());
            Assert.Equal("doce", ed.XmlValue);
        }

        [Fact]
        public void DateTimePickerEx_FechaComoDiaMesAno()
        {
            DateTimePickerEx f = new DateTimePickerEx { Name = "FCertificado" };
            f.Value = new DateTime(2009, 8, 5);
            Assert.Equal("05/08/2009", f.XmlValue);
            f.XmlValue = "24/12/2020";
            Assert.Equal(new DateTime(2020, 12, 24), f.Value.Date);
            // The PDF writers cut the parts out by position.
            Assert.Equal(2020, f.XmlValue.Substring(6, 4).ToIntDef(0));
        }

        [Fact]
        public void ListaSeleccion_CargaLasListasYPoneElCodigoEnElCombo()
        {
            foreach (string id in new[] { "1", "12", "13", "16", "SisCxmas", "Enlace", "Contador" })
            {
                using (FormListaSeleccion lista = new FormListaSeleccion())
                {
                    lista.LoadGrid(id);
                    DataGridView grid = lista.Lista.GetGrid();
                    Assert.True(grid.Rows.Count > 1, id);
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False(string.IsNullOrEmpty(((ListaSeleccionRow)r.DataBoundItem).Codigo)));
                }
            }

            // As helpITCBT20 on CertificadoPag: the chosen row's code goes into CbTipoInstalacion.
            using (FormListaSeleccion lista = new FormListaSeleccion())
            {
                lista.Title = "Instalación de enlace (ITC-BT-20)";
                lista.LoadGrid("Enlace");
                DataGridView grid = lista.Lista.GetGrid();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((ListaSeleccionRow)r.DataBoundItem).Codigo == "BANDJ.").Cells[0];
                ComboBoxEx cb = new ComboBoxEx();
                cb.Items.AddRange(new object[] { "T.P.=Bajo Tubo Protector", "BANDJ.=En bandeja" });
                cb.ModoPropiedadValor = true;
                lista.Selected(cb);
                Assert.Equal("BANDJ.", lista.Selected().Codigo);
                Assert.Equal("BANDJ.", cb.XmlValue);
                Assert.Equal(1, cb.SelectedIndex);
            }
        }
    }
}
