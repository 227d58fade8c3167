/*
 * Builds the start panel: a picture requested with the version and demo flag, and a list offering
 * new, open and recently opened projects grouped by day. The constructor fills the list once
 * through MontarListaAccesos, which asks GetGrupo for each entry's group. A double-click sends the
 * selected entry back to the owning FormPrincipal according to its Tag and text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Sofia
{
    public partial class Introduccion : UserControl
    {
        FormPrincipal Form;
        ControlLicencias Licencia;

        /// <summary>
        /// Day bucket of a recent entry; Desc is only the starting value, and each loop pass
        /// replaces it.
        /// </summary>
        enum Ultimo { Desc, Otros, Hoy, Ayer };

        /// <summary>
        /// GetGrupo creates each of these on first use, so only groups that receive items exist.
        /// </summary>
        ListViewGroup GrupoHoy, GrupoAyer, GrupoOtras;

        internal Introduccion()
        {
            InitializeComponent();           
        }


       internal Introduccion(FormPrincipal Form, ControlLicencias Licencia)
        {
            this.Licencia = Licencia;
            this.Form = Form;
            InitializeComponent();

            // The demo flag becomes "S" or "N"; if the picture can't load, the PictureBox shows
            // the ErrorImage set in the designer.
            Imagen.ImageLocation = "http://portal.example/SofiaMainLogo.php?Version=" + VersionSofia.StrVersion + "Demo?=" + (Licencia.Demo ? "S" : "N");
            this.Dock = DockStyle.Fill;
            // Any failure while filling the list is swallowed, leaving whatever items were already
            // added.
            try
            {
                ListaUltimosAccesos.Scrollable = true;
                MontarListaAccesos();
            }
            catch
            {
            }
        }



        private void MontarListaAccesos()
        {
            // Removes the placeholder row set in the designer; groups are kept, including the
            // first one used just below.
            ListaUltimosAccesos.Items.Clear();
            ListViewItem Vitem = new ListViewItem();
            Vitem.Text = "Nuevo...";
            Vitem.Font = new Font(Vitem.Font, FontStyle.Bold);//agregue texto en negrita
            Vitem.Name = "Nuevo";
            // Groups[0] is the designer's "Proyectos" group. These two items carry no Tag, which
            // is how the double-click handler tells them apart from projects.
            Vitem.Group = ListaUltimosAccesos.Groups[0];
            ListaUltimosAccesos.Items.Add(Vitem);

            Vitem = new ListViewItem();
            Vitem.Text = "Leer...";
            Vitem.Font = new Font(Vitem.Font, FontStyle.Bold); //agregue texto en negrita
            Vitem.Name = "Leer";
            Vitem.Group = ListaUltimosAccesos.Groups[0];
            ListaUltimosAccesos.Items.Add(Vitem);



            ControlUltimosAccesos<Proyectos> ult = new ControlUltimosAccesos<Proyectos>("AccesoProyectos");
            List<Proyectos> ValoresLeidos = ult.GetListaValores();
            Ultimo ultMostrado = Ultimo.Desc;
            foreach (Proyectos Val in ValoresLeidos)
            {
                Vitem = new ListViewItem();
                Vitem.Text = Val.Nombre;
                // Comparison is by calendar day: an entry from late yesterday has a Date equal to
                // Today.AddDays(-1) and goes to Ayer under its bare name. Anything older, or later
                // than today, gets the long date prefixed and goes to the older group.
                if (Val.Fecha.Date == DateTime.Today.AddDays(-1))
                {
                    ultMostrado = Ultimo.Ayer;
                }
                else
                {
                    if (Val.Fecha.Date == DateTime.Today)
                    {
                        ultMostrado = Ultimo.Hoy;
                    }
                    else
                    {
                        ultMostrado = Ultimo.Otros;
                        Vitem.Text = Val.Fecha.ToLongDateString() + " , " + Val.Nombre;
                    }
                }
                Vitem.Tag = Val;
                Vitem.Group = GetGrupo(ultMostrado);
                ListaUltimosAccesos.Items.Add(Vitem);
            }
        }



        private ListViewGroup GetGrupo(Ultimo ultMostrado)
        {
            if (ultMostrado == Ultimo.Hoy)
            {
                // Items.Clear does not remove groups, so caching them here keeps a repeat call
                // from adding the same header twice.
                if (GrupoHoy == null)
                {
                    GrupoHoy = ListaUltimosAccesos.Groups.Add("Hoy", "Hoy");
                }
                return GrupoHoy;
            }
            if (ultMostrado == Ultimo.Ayer)
            {
                if (GrupoAyer == null)
                {
                    GrupoAyer = ListaUltimosAccesos.Groups.Add("Ayer", "Ayer");
                }
                return GrupoAyer;
            }
            if (GrupoOtras == null)
            {
                GrupoOtras = ListaUltimosAccesos.Groups.Add("Más de un día", "Más de un día");
            }
            return GrupoOtras;
        }
           



        private void Imagen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the page in the default handler with the same version and demo parameters;
                // any failure is ignored.
                System.Diagnostics.ProcessStartInfo sinfo = new System.Diagnostics.ProcessStartInfo("http://portal.example/SofiaMainPage.php?Version=" + VersionSofia.StrVersion + "Demo?=" + (Licencia.Demo ? "S" : "N"));
                sinfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(sinfo);
            }
            catch (Exception)
            {
            }
        }

        private void ListaUltimosAccesos_DoubleClick(object sender, EventArgs e)
        {
            if (ListaUltimosAccesos.SelectedItems != null && ListaUltimosAccesos.SelectedItems.Count > 0)
            {
                // Projects are checked first, so a recent project whose name contains "Nuevo" or
                // "Leer" still opens its own path.
                if (ListaUltimosAccesos.SelectedItems[0].Tag != null && ListaUltimosAccesos.SelectedItems[0].Tag is Proyectos)
                {
                    Form.LeerCertificado((ListaUltimosAccesos.SelectedItems[0].Tag as Proyectos).path);
                }
                else
                {
                    // Untagged items are matched by text, so renaming the fixed entries in
                    // MontarListaAccesos would stop these actions from firing.
                    if (ListaUltimosAccesos.SelectedItems[0].Tag == null && ListaUltimosAccesos.SelectedItems[0].Text.IndexOf("Nuevo") != -1)
                    {
                        Form.Nuevo();
                    }
                    else
                    {
                        if (ListaUltimosAccesos.SelectedItems[0].Tag == null && ListaUltimosAccesos.SelectedItems[0].Text.IndexOf("Leer") != -1)
                        {
                            Form.LeerCertificado();
                        }
                    }
                }

            }

        }

    }
}
