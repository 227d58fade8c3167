/*
 * Binds the measuring-point and protection panel of a certificate to the certificate object of the
 * host form. Each time the control gets a new parent, LoadData finds that certificate, fills the
 * group box controls from its section and then fills in the supply counts. For an individual
 * certificate the counts come from the single supply's power; otherwise they are the sums of the
 * GridDerivBloque rows. It also gives the poles, fuse and breaking capacity combos default values.
 * SaveData writes the group box controls back into the same section and saves the certificate
 * file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using System.Xml;
using Sofia.VisualClassLibrary.Common;


namespace Sofia
{
    public partial class MTD3 : UserControl, ISofiaConsitente
    {

        /// <summary>
        /// Set by the second constructor, but LoadData replaces it with the host form's certificate
        /// whenever the control sits on a form.
        /// </summary>
        private CertificadoBase CertificadoActual = null;
        public MTD3()
        {
            InitializeComponent();
        }
        public MTD3(CertificadoBase CertificadoActual)
        {
            InitializeComponent();
            this.CertificadoActual = CertificadoActual;
        }
        /// <summary>
        /// LoadData runs on every parent change; until the control is placed on a form, FindForm
        /// returns null and nothing is loaded.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            LoadData();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        #region ISofiaConsitente Members

        /// <summary>
        /// Does nothing when no certificate is attached; otherwise it stores every control in the
        /// group box under the section key and then writes the file.
        /// </summary>
        public void SaveData()
        {
            if (CertificadoActual != null)
            {
                CertificadoActual.Save(CertificadoBase.SeccionPuntoMedidayProteccion, GBPuntosProteccion.Controls);
                CertificadoActual.SaveToFile();
            }
        }

        public void LoadData()
        {

            Form frm = this.FindForm();
            if (frm != null)
            {
                //Busco el objeto que implemente la interfaz certificado.
                if (!(frm is ICertificado))
                    CertificadoActual = null;
                else
                    CertificadoActual = (frm as ICertificado).Certificado;
                if (CertificadoActual != null)
                {
                    CertificadoActual.Load(CertificadoBase.SeccionPuntoMedidayProteccion, GBPuntosProteccion.Controls);
                    if (String.IsNullOrEmpty(this.Monofasicos.Text))
                    {
                        //Si no es trifasico le pongo un valor, para que si está deshabilitado en envíe algo.
                        if (!CertificadoActual.AccesoCertificado.Individual || CertificadoActual.Calculos.Trifasico())
                            MontarTrifasica();
                        else
                            //Se pone como monofásico para que en caso de ser deshabilitado no de error en el XML
                            this.Monofasicos.Text = "1";
                    }
                    else
                        MontarTrifasica();
                }
                // The defaults below read CertificadoActual without a null check, so any exception
                // here is swallowed and the remaining defaults are skipped.
                try
                {
                    //Si esta deshabilitado pongo un valor por defecto
                    if (this.CBPolosMan.SelectedIndex == -1)
                        this.CBPolosMan.SelectedIndex = CertificadoActual.Calculos.Trifasico() ? 1 : 0;
                    // The combo is editable by default and is locked back to a list only in the
                    // non-individual case below.
                    this.cbFusibleMtd3.DropDownStyle = ComboBoxStyle.DropDown;
                    //Si esta deshabilitado pongo un valor por defecto
                    if (String.IsNullOrEmpty(this.cbFusibleMtd3.Text) || !CertificadoActual.AccesoCertificado.Individual)
                    {
                        // An individual certificate takes its fuse value from the "cbFusible"
                        // field. Any other certificate is fixed to "250" and cannot be edited.
                        if(CertificadoActual.AccesoCertificado.Individual)
                            this.cbFusibleMtd3.Text = CertificadoActual.AccesoCertificado.GetValorString("cbFusible");
                        else
                        {
                            this.cbFusibleMtd3.Text = "250";
                            this.cbFusibleMtd3.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                     }
                    // Without a saved breaking capacity the second item is the default.
                    if (this.CbPoderCorte.SelectedIndex == -1)
                        this.CbPoderCorte.SelectedIndex = 1;
                }
                catch (Exception) { }
                
            }
        }

        /// <summary>
        /// Bulk certificates get counts computed from the grid, so their four count boxes become
        /// read-only; individual ones stay editable.
        /// </summary>
        private void MontarTrifasica()
        {
            if(CertificadoActual.AccesoCertificado.Individual)
                ValoresIndividual();
            else
                MontarValoresBloque();
            Monofasicos.ReadOnly = !CertificadoActual.AccesoCertificado.Individual;
            Mem15kw.ReadOnly = !CertificadoActual.AccesoCertificado.Individual;
            May43.ReadOnly = !CertificadoActual.AccesoCertificado.Individual;
            Entre15y43.ReadOnly = !CertificadoActual.AccesoCertificado.Individual;
        }
        /// <summary>
        /// Le pone los valores en caso de certificado individual, al ser trifásico lo normal es que tenga algo puesto.
        /// </summary>
        private void ValoresIndividual()
        {
            double Potencia = CertificadoActual.Calculos.GetPotencia();
            if (CertificadoActual.Calculos.Trifasico())
            {
                // Fills a slot only when that slot is still empty, so a value the user entered is
                // kept. Example: a three-phase supply of 20 kW with Entre15y43 empty clears all
                // four boxes and sets Entre15y43 to "1". A single-phase supply changes nothing
                // here.
                if (Potencia <= 15 && String.IsNullOrEmpty(Mem15kw.Text))
                {
                    // Clearing first leaves the "1" in exactly one power category.
                    Limpiar();
                    this.Mem15kw.Text = "1";
                    return;
                }
                else if (Potencia > 43.65 && String.IsNullOrEmpty(May43.Text))
                {
                    Limpiar();
                    this.May43.Text = "1";
                    return;
                }
                else if (Potencia > 15 && Potencia <= 43.65 && String.IsNullOrEmpty(Entre15y43.Text))
                {
                    Limpiar();
                    this.Entre15y43.Text = "1";
                    return;
                }
            }
        }
        /// <summary>
        /// Calcula los valores en caso de una derivación Bloque
        /// </summary>
        private void MontarValoresBloque()
        {
            // Each row uses Col_1 as the supply count, Col_2 as the connection type and Col_4 as
            // the power in kW. Rows with any of these blank are skipped.
            XmlNodeList nodos = CertificadoActual.AccesoCertificado.GetGrid("GridDerivBloque");
            int Monofasico = 0;
            int PotenciaMenor = 0;
            int PotenciaMayor = 0;
            int PotenciaMedia = 0;
            foreach (XmlNode nodo in nodos)
            {
                string TipoConexion = nodo.SelectSingleNode("Col_2").InnerText.Trim();
                string nSuministros = nodo.SelectSingleNode("Col_1").InnerText.Trim();
                string Potencia = nodo.SelectSingleNode("Col_4").InnerText.Trim();
                if (!String.IsNullOrEmpty(TipoConexion) && !String.IsNullOrEmpty(nSuministros) && !String.IsNullOrEmpty(Potencia))
                {
                    bool Trif = CertificadoActual.Calculos.Trifasico(TipoConexion);
                    // A count that does not parse counts as 0, and an unparsable power counts as
                    // 0.0 and lands in the up-to-15 kW bucket.
                    int NSum = nSuministros.ToIntDef(0);
                    double Pot = Sofia.VisualClassLibrary.Common.Utils.ConvertToDouble(Potencia, 0.0);
                    // Example: rows (2, single-phase, 5) and (3, three-phase, 20) give Monofasicos
                    // "2" and Entre15y43 "3", with the other two boxes empty.
                    if (!Trif)
                        Monofasico += NSum;
                    else if (Pot <= 15)
                        PotenciaMenor += NSum;
                    else if (Pot > 43.65)
                        PotenciaMayor += NSum;
                    else
                        PotenciaMedia += NSum;
                }

            }
            this.Mem15kw.Text = ToStringControlado(PotenciaMenor);
            this.May43.Text = ToStringControlado(PotenciaMayor);
            this.Entre15y43.Text = ToStringControlado(PotenciaMedia);
            this.Monofasicos.Text = ToStringControlado(Monofasico);

        }
        /// <summary>
        /// Zero or negative totals become an empty string, so unused categories show a blank box
        /// instead of "0".
        /// </summary>
        public string ToStringControlado(int Valor)
        {
            if (Valor <= 0)
                return "";
            return Valor.ToString();
        }

        private void Limpiar()
        {
            this.Monofasicos.Text = "";
            this.Mem15kw.Text = "";
            this.May43.Text = "";
            this.Entre15y43.Text = "";
        }
        #endregion

        private void textBoxEx3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the "Contador" selection list with its first column fixed at 85 pixels and
        /// wrapped. CbUbica changes only when the dialog returns OK.
        /// </summary>
        private void helpButtom1_Click(object sender, EventArgs e)
        {
            FormListaSeleccion frm = new FormListaSeleccion();
            frm.Title = "Ubicación interruptor general de maniobra";
            frm.LoadGrid("Contador");
            frm.Lista.GetGrid().Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            frm.Lista.GetGrid().Columns[0].Width = 85;
            frm.Lista.GetGrid().Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                frm.Selected(this.CbUbica);
            }

        }

    }
}
