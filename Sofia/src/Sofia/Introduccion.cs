/*
 * Builds the start panel: a logo image loaded from a remote page with the program version and demo
 * flag, and a list of recent projects grouped by day. The list starts with two fixed entries
 * ("Nuevo..." and "Leer..."). These are followed by the projects read from the "AccesoProyectos"
 * store. Double-clicking an entry calls back into the main form. The day groups are created on
 * first use and kept in fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Sofia.Properties;

namespace Sofia
{
    public class Introduccion : UserControl
    {
        #region Componentes

        private ControlLicencias Licencia;
        private FormPrincipal Form;
        /// <summary>
        /// Null until GetGrupo first needs that day bucket; after that the same group object is
        /// reused.
        /// </summary>
        private ListViewGroup GrupoHoy;
        private ListViewGroup GrupoAyer;
        private ListViewGroup GrupoOtras;
        /// <summary>
        /// Desc is only the starting value; each loop pass in MontarListaAccesos overwrites it with
        /// Otros, Hoy or Ayer.
        /// </summary>
        private enum Ultimo { Desc, Otros, Hoy, Ayer };
        private IContainer components;
        private ListView ListaUltimosAccesos;
        private ColumnHeader Nombre;
        private PictureBox Imagen;

        #endregion Componentes

        #region Constructor

        /// <summary>
        /// Leaves Form and Licencia unset and skips loading the list, so only the designer layout
        /// is built.
        /// </summary>
        internal Introduccion()
        {
            InitializeComponent();
        }

        internal Introduccion(FormPrincipal Form,ControlLicencias Licencia)
        {
            this.Licencia = Licencia;
            this.Form = Form;
            // Must run before the lines below, since it creates Imagen and ListaUltimosAccesos.
            InitializeComponent();

            // The request carries VersionSofia.StrVersion and S or N from Licencia.Demo; if
            // loading fails, the PictureBox shows Resources.Logo as its ErrorImage.
            Imagen.ImageLocation = "http://portal.example/SofiaMainLogo.php?Version=" + VersionSofia.StrVersion+ "&Demo?=" + (Licencia.Demo ? "S" : "N");
            this.Dock = DockStyle.Fill;

            // Any error while filling the list is swallowed, leaving whatever items were added
            // before it.
            try
            {
                ListaUltimosAccesos.Scrollable = true;
                MontarListaAccesos();
            }
            catch { }
        }

        #endregion Constructor

        #region Carga Lista

        /// <summary>
        /// Items.Clear removes the item added by InitializeComponent before the fixed entries and
        /// projects are added.
        /// </summary>
        private void MontarListaAccesos()
        {
            ListaUltimosAccesos.Items.Clear();

            ListViewItem Lvi = new ListViewItem();
            Lvi.Text= "Nuevo...";
            Lvi.Font = new System.Drawing.Font(Lvi.Font, System.Drawing.FontStyle.Bold);
            Lvi.Name = "Nuevo";
            // Groups[0] is the "Proyectos" group from InitializeComponent; these entries carry no
            // Tag, so the double-click handler recognises them by text.
            Lvi.Group = ListaUltimosAccesos.Groups[0];
            ListaUltimosAccesos.Items.Add(Lvi);

            Lvi = new ListViewItem();
            Lvi.Text= "Leer...";
            Lvi.Font = new System.Drawing.Font(Lvi.Font, System.Drawing.FontStyle.Bold);
            Lvi.Name = "Leer";
            Lvi.Group = ListaUltimosAccesos.Groups[0];
            ListaUltimosAccesos.Items.Add(Lvi);


            //Cargas los proyectos.
            List<Proyectos> UltimosAccesos = new ControlUltimosAccesos<Proyectos>("AccesoProyectos").GetListaValores();
            Ultimo UltMostrado = Ultimo.Desc;
            foreach (Proyectos Proy in UltimosAccesos)
            {
                Lvi = new ListViewItem();
                string Texto = Proy.Nombre;
                // With today on the 10th, a project dated the 9th at any hour goes to Ayer and one
                // on the 10th to Hoy. Any other date, older or later, goes to Otros.
                if (Proy.Fecha.Date == DateTime.Today.AddDays(-1))
                {
                    UltMostrado = Ultimo.Ayer;
                }
                else if (Proy.Fecha.Date == DateTime.Today)
                {
                    UltMostrado = Ultimo.Hoy;
                }
                else
                {
                    UltMostrado = Ultimo.Otros;
                    // Only Otros entries get the long date prefix, because the Hoy and Ayer
                    // headers already name the day.
                    Texto = Proy.Fecha.ToLongDateString() + " , " + Texto;
                }
                Lvi.Text = Texto;
                // The double-click handler reads path from this Tag.
                Lvi.Tag = Proy;
                Lvi.Group= GetGrupo(UltMostrado);

                ListaUltimosAccesos.Items.Add(Lvi);
            }
        }

        /// <summary>
        /// Each group is added to the list the first time it is needed, after "Proyectos", so
        /// groups appear in order of first use; Desc falls through to the "Más de un día" group.
        /// </summary>
        private ListViewGroup GetGrupo(Ultimo ultMostrado)
        {
            if (ultMostrado == Ultimo.Hoy)
            {
                if (GrupoHoy == null) { GrupoHoy = ListaUltimosAccesos.Groups.Add("Hoy", "Hoy"); }
                return GrupoHoy;
            }
            else if (ultMostrado == Ultimo.Ayer)
            {
                if (GrupoAyer == null) { GrupoAyer = ListaUltimosAccesos.Groups.Add("Ayer", "Ayer"); }
                return GrupoAyer;
            }
            else
            {
                if (GrupoOtras == null) { GrupoOtras = ListaUltimosAccesos.Groups.Add("Más de un día", "Más de un día"); }
                return GrupoOtras;
            }
        }

        #endregion Carga Lista

        #region Eventos

        /// <summary>
        /// Opens the page through the shell with the same version and demo parameters; any failure
        /// is ignored.
        /// </summary>
        private void Imagen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo("http://portal.example/SofiaMainPage.php?Version=" + VersionSofia.StrVersion + "&Demo?=" + (Licencia.Demo ? "S" : "N")) { UseShellExecute = true });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the first selected item is checked, since MultiSelect is false. A tagged project
        /// opens its path, while untagged entries call Nuevo or the parameterless LeerCertificado,
        /// matched by text.
        /// </summary>
        private void ListaUltimosAccesos_DoubleClick(object sender, EventArgs e)
        {
            if (ListaUltimosAccesos.SelectedItems != null && ListaUltimosAccesos.SelectedItems.Count > 0)
            {
                if (ListaUltimosAccesos.SelectedItems[0].Tag != null && ListaUltimosAccesos.SelectedItems[0].Tag is Proyectos)
                {
                    Form.LeerCertificado((ListaUltimosAccesos.SelectedItems[0].Tag as Proyectos).path);
                }
                else if (ListaUltimosAccesos.SelectedItems[0].Tag == null && ListaUltimosAccesos.SelectedItems[0].Text.IndexOf("Nuevo") != -1)
                {
                    Form.Nuevo();
                }
                else if (ListaUltimosAccesos.SelectedItems[0].Tag == null && ListaUltimosAccesos.SelectedItems[0].Text.IndexOf("Leer") != -1)
                {
                    Form.LeerCertificado();
                }
            }        
        }

        #endregion Eventos

        #region Otros

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the 184-pixel logo above the list, both docked to the top, and sets up the
        /// one-column list with no header and the "Proyectos" group.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewGroup listViewGroup2 = new ListViewGroup("Proyectos", HorizontalAlignment.Left);
            ListViewItem listViewItem14 = new ListViewItem(new string[]{"","3e3e","e3e","e3e","e3e3","e3","e3e","e3"}, -1);
            this.ListaUltimosAccesos = new System.Windows.Forms.ListView();
            this.Nombre = new System.Windows.Forms.ColumnHeader();
            this.Imagen = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaUltimosAccesos
            // 
            this.ListaUltimosAccesos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Nombre});
            this.ListaUltimosAccesos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListaUltimosAccesos.Dock = System.Windows.Forms.DockStyle.Top;
            listViewGroup2.Header = "Proyectos";
            listViewGroup2.Name = "ProyectosRece";
            this.ListaUltimosAccesos.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.ListaUltimosAccesos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem14.Group = listViewGroup2;
            this.ListaUltimosAccesos.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem14});
            this.ListaUltimosAccesos.Location = new System.Drawing.Point(0, 184);
            this.ListaUltimosAccesos.MultiSelect = false;
            this.ListaUltimosAccesos.Name = "ListaUltimosAccesos";
            this.ListaUltimosAccesos.Size = new System.Drawing.Size(773, 357);
            this.ListaUltimosAccesos.TabIndex = 0;
            this.ListaUltimosAccesos.UseCompatibleStateImageBehavior = false;
            this.ListaUltimosAccesos.View = System.Windows.Forms.View.Details;
            this.ListaUltimosAccesos.DoubleClick += new System.EventHandler(this.ListaUltimosAccesos_DoubleClick);
            // 
            // Nombre
            // 
            this.Nombre.Text = "Nombre";
            this.Nombre.Width = 500;
            // 
            // Imagen
            // 
            this.Imagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imagen.Dock = System.Windows.Forms.DockStyle.Top;
            this.Imagen.ErrorImage = global::Sofia.Properties.Resources.Logo;
            this.Imagen.ImageLocation = "";
            this.Imagen.InitialImage = null;
            this.Imagen.Location = new System.Drawing.Point(0, 0);
            this.Imagen.Name = "Imagen";
            this.Imagen.Size = new System.Drawing.Size(773, 184);
            this.Imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Imagen.TabIndex = 1;
            this.Imagen.TabStop = false;
            this.Imagen.Click += new System.EventHandler(this.Imagen_Click);
            // 
            // Introduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ListaUltimosAccesos);
            this.Controls.Add(this.Imagen);
            this.Name = "Introduccion";
            this.Size = new System.Drawing.Size(773, 585);
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Otros
    }
}
