/*
 * Checks the extended WinForms controls and the helpers that the certificate pages use, some on a
 * live main form and some on controls built alone. The help-button test pairs a WinForms timer
 * with Responder: Elegir stores the wanted code in the timer's Tag and clicks the button, the
 * button opens a modal list, and on a later tick Responder picks the row with that code and
 * accepts it. The other tests set XmlValue or Text, then check what each control reads back, its
 * checked state or its visibility, and how text becomes numbers and dates.
 */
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
        /// Answers the dialogs a page opens: in a help list, chooses the row with this code and accepts; closes any
        /// other modal box (the evaluation notice).
        /// </summary>
        private static void Responder(string codigo)
        {
            // ToList copies the open forms first, because closing a form while enumerating
            // Application.OpenForms would change the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FormListaSeleccion lista = f as FormListaSeleccion;
                // Any modal box that is not a help list is closed, so it cannot keep the list from
                // being answered.
                if (lista == null) { f.Close(); continue; }
                DataGridView grid = lista.Lista.GetGrid();
                // Rows are matched on the Codigo of their bound ListaSeleccionRow, not on the text
                // shown.
                DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((ListaSeleccionRow)r.DataBoundItem).Codigo == codigo);
                if (fila != null) grid.CurrentCell = fila.Cells[0];
                // Setting DialogResult closes the modal list; with no matching row it is
                // cancelled, so the test then fails on its assert instead of waiting forever.
                lista.DialogResult = fila != null ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        private static void Elegir(Control pagina, string boton, string codigo, System.Windows.Forms.Timer t)
        {
            Button b = (Button)pagina.Controls.Find(boton, true).Single();
            // Brings forward every tab page that holds the button, from the innermost outward,
            // because PerformClick does nothing on a button that cannot be selected.
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            Application.DoEvents();
            // Set before the click because the click blocks in the list's modal loop, and the
            // timer reads this tag during that loop.
            t.Tag = codigo;
            b.PerformClick();
        }

        [Fact]
        public void BotonesDeAyuda_PonenElCodigoElegidoEnSuCombo()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sofia-lib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A WinForms timer ticks on the UI thread, and it keeps ticking inside the modal loops
            // that the clicks start.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) => Responder((string)t.Tag);
            t.Start();
            var form = new FormPrincipal(new Mutex(false), StartTests.Certificado(dir, "Individual"));
            // The finally block stops the timer, closes the form and removes the folder even when
            // an assert fails.
            try
            {
                form.Show();
                Application.DoEvents();
                Control pagina = StartTests.Pagina(form);
                Assert.IsType<CertificadoPag>(pagina);
                Elegir(pagina, "HelpBtBTV", "4", t);
                Assert.Equal("4", ((ComboBoxEx)pagina.Controls.Find("BTV", true)[0]).XmlValue);
                Elegir(pagina, "helpITCBT20", "BANDJ.", t);
                Assert.Equal("BANDJ.", ((ComboBoxEx)pagina.Controls.Find("CbTipoInstalacion", true)[0]).XmlValue);

                var arbol = form.Controls.Find("Arbol", true).OfType<TreeView>().Single();
                arbol.SelectedNode = arbol.Nodes.Cast<TreeNode>().SelectMany(StartTests.Todos).First(n => n.Text == FormPrincipal.PagMemoriaTecnicaMTD3);
                // The page is looked up again because selecting the node puts a different page on
                // screen.
                pagina = StartTests.Pagina(form);
                Elegir(pagina, "helpButtom1", "3", t);
                Assert.Equal("3", ((ComboBoxEx)pagina.Controls.Find("CbUbica", true)[0]).XmlValue);
            }
            finally
            {
                t.Stop();
                StartTests.Cerrar(form);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// With ModoPropiedadValor, items are key=text strings. XmlValue reads and writes the key,
        /// so setting 2 selects the second item, index 1. DisplayValue gives the text, then text
        /// and key as Entresuelo (2), then the key alone. A key that is not among the items clears
        /// the selection to -1.
        /// </summary>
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

        /// <summary>
        /// Controles names sibling controls in the same parent whose visibility follows the box;
        /// NoExiste has no control and is passed over without error. S checks the box and N clears
        /// it; any other text leaves the box clear, so it reads back as N.
        /// </summary>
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

        /// <summary>
        /// Setting XmlNode on one button gives the same node to the other buttons in the panel.
        /// XmlValue written through any button checks the button whose Value matches, and reading
        /// it gives the Value of the checked button.
        /// </summary>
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

        /// <summary>
        /// The editing combo is filled per row by OnNeedData, whose handler returns the items
        /// through an out parameter. The form is shown so that the grid can begin an edit. Choosing
        /// index 1 stores 400 in the cell, and editing the cell again preselects that same index.
        /// </summary>
        [Fact]
        public void ComboBoxColumnEx_EditaLaCeldaConLosValoresDeSuFila()
        {
            // As MTD5's grids: the column asks for each row's items through OnNeedData.
            using (Form f = new Form())
            {
                DataGridView g = new DataGridView();
                ComboBoxColumnEx col = new ComboBoxColumnEx { Name = "Tension" };
                col.OnNeedData += (object s, DataGridViewCellEventArgs e, out object[] v) => { v = new object[] { "230", "400" }; };
                g.Columns.Add(col);
                f.Controls.Add(g);
                f.Show();
                // Row 0 is the grid's new-row placeholder, which exists because AllowUserToAddRows
                // is true by default.
                g.CurrentCell = g.Rows[0].Cells[0];
                Assert.True(g.BeginEdit(true));
                ComboBoxEditingControl cb = Assert.IsType<ComboBoxEditingControl>(g.EditingControl);
                cb.SelectedIndex = 1;
                g.EndEdit();
                Assert.Equal("400", g.Rows[0].Cells[0].Value);
                g.CurrentCell = g.Rows[0].Cells[0];
                g.BeginEdit(true);
                Assert.Equal(1, ((ComboBoxEditingControl)g.EditingControl).SelectedIndex);
            }
        }

        /// <summary>
        /// Both comma and point work as the decimal separator, and text that is not a number,
        /// including NA, gives 0. The extension forms take a default: ToIntDef returns it when the
        /// text is not a whole number, as 20x0 shows.
        /// </summary>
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

        /// <summary>
        /// ContenidoOk checks Text against FieldType: with Float, 12,5 and 12.5 pass and a word
        /// fails, and with Texto anything passes. XmlValue returns the text as it was typed.
        /// </summary>
        [Fact]
        public void TextBoxEx_ContenidoOk_SegunElTipo()
        {
            TextBoxEx ed = new TextBoxEx();
            // As CertificadoPag.DatosTecnicos.Designer.cs sets it.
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

        /// <summary>
        /// XmlValue uses day/month/year with two-digit day and month, so the four-digit year always
        /// starts at index 6, which is what Substring(6, 4) relies on.
        /// </summary>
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

        /// <summary>
        /// Loads each list id the program opens and requires more than one row, each with a
        /// nonempty Codigo, because help lists are matched on that code; the id is the failure
        /// message, so a failure names the list.
        /// </summary>
        [Fact]
        public void ListaSeleccion_CargaCadaListaQueAbreElPrograma()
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
        }
    }
}
