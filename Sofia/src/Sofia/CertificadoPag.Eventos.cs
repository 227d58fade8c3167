/*
 * Handles the events of a certificate page: it loads and saves the installation and holder
 * sections as XML files through CertificadoActual, and remembers the last folder used for each
 * through ControlRegistro. It also keeps the CGP and BTV choices exclusive and mirrors the first
 * differential row of the grid into the AmperajeDif and SensiDif combos. While
 * cbIgualEmplazamiento is checked, it copies the installation address into the holder fields, and
 * it works out peak power from the panel fields. Every handler reads or writes the same
 * CertificadoActual and the page's controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using Sofia.VisualClassLibrary;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// Reads a *.xinsta file into the controls of the Instalacion panel. The folder is read and
        /// stored under the key "InstalacionDir", with the Instalaciones folder under the startup
        /// path as the default.
        /// </summary>
        private void btBuscarInstalacion_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.InitialDirectory = ControlRegistro.LeerDirectorio("InstalacionDir", Application.StartupPath + @"\Instalaciones");
            Dlg.RestoreDirectory = true;
            Dlg.Filter = "Instalaciones Sofía|*.xinsta";
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                // The wait cursor is set only after the dialog returns OK. Exceptions are caught
                // inside, so the reset below runs on both paths.
                this.Cursor = Cursors.WaitCursor;
				try
				{
					CertificadoActual.LeerXml(Dlg.FileName, "Instalacion", this.Instalacion.Controls);
					Invalidate();
					// The inner try keeps a failure to store the folder from reaching the outer
					// catch, which would wrongly report the file as unreadable.
					try { ControlRegistro.GrabarDirectorio("InstalacionDir", Path.GetDirectoryName(Dlg.FileName)); }
					catch (Exception) { }
				}
				catch (Exception) { System.Windows.Forms.MessageBox.Show("No se puede leer el fichero seleccionado"); }
			}
			this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the Instalacion panel's controls to a *.xinsta file, using the same folder key as
        /// loading.
        /// </summary>
        private void btguardInsta_Click(object sender, EventArgs e)
        {
            this.Select();
            SaveFileDialog Dlg = new SaveFileDialog();
            Dlg.InitialDirectory = ControlRegistro.LeerDirectorio("InstalacionDir", Application.StartupPath + @"\Instalaciones");
            Dlg.RestoreDirectory = true;
            Dlg.Filter = "Instalaciones Sofía|*.xinsta";
            // The dialog title shows the street name currently typed in NomVia.
            Dlg.Title = "Grabar Instalación " + this.Instalacion.Controls["NomVia"].Text;
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                CertificadoActual.SaveXml (Dlg.FileName, "Instalacion", this.Instalacion.Controls);
                try { ControlRegistro.GrabarDirectorio("InstalacionDir", Path.GetDirectoryName(Dlg.FileName)); }
                catch (Exception) { }
            }
        }

		/// <summary>
		/// The cursor is restored in finally, so it is reset even if BuscarTitular throws.
		/// </summary>
		private void btBuscarTitular_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				BuscarTitular(CertificadoActual, Titular);
				Invalidate();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Static so that any page can load a *.xtit file into its own holder panel and
		/// certificate. It follows the same pattern as the installation load, under the key
		/// "TitularDir".
		/// </summary>
		internal static void BuscarTitular(CertificadoBase CertificadoActual, Control Titular)
		{
			OpenFileDialog Dlg = new OpenFileDialog();
			Dlg.InitialDirectory = ControlRegistro.LeerDirectorio("TitularDir", Application.StartupPath + @"\Titulares");
			Dlg.RestoreDirectory = true;
			Dlg.Filter = "Titulares Sofía|*.xtit";
			if (Dlg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					CertificadoActual.LeerXml(Dlg.FileName, "Titular", Titular.Controls);
					try { ControlRegistro.GrabarDirectorio("TitularDir", Path.GetDirectoryName(Dlg.FileName)); }
					catch (Exception) { }
				}
				catch (Exception) { System.Windows.Forms.MessageBox.Show("No se puede leer el fichero seleccionado"); }
			}
		}

		/// <summary>
		/// Saves the Titular panel to a *.xtit file. It mirrors the installation save, with the
		/// title taken from NomTitular.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.Select();
			SaveFileDialog Dlg = new SaveFileDialog();
			Dlg.InitialDirectory = ControlRegistro.LeerDirectorio("TitularDir", Application.StartupPath + @"\Titulares");
			Dlg.RestoreDirectory = true;
			Dlg.Filter = "Titulares Sofía|*.xtit";
			Dlg.Title = "Grabar Titular " + Titular.Controls["NomTitular"].Text;
			if (Dlg.ShowDialog() == DialogResult.OK)
			{
				CertificadoActual.SaveXml(Dlg.FileName, "Titular", Titular.Controls);
				try { ControlRegistro.GrabarDirectorio("TitularDir", Path.GetDirectoryName(Dlg.FileName)); }
				catch (Exception) { }
			}
		}

        /// <summary>
        /// No is the default button, so pressing Enter does not overwrite the certificates.
        /// </summary>
        private void BtCopiar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Este proceso borrará los datos de los certificados actuales\n¿ Continuar ?",
                "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // SaveData runs first, so whatever it stores is in place before Form copies the
                // current certificate's data to the certificates.
                SaveData();
                Form.CopiarDatosCertificadoActualACertificados();
            }
        }

      
        private void cbFusible_Leave(object sender, EventArgs e)
        {
            AplicarValorFusible();
        }

        /// <summary>
        /// CGP and BTV are exclusive. When both hold a value other than "NA", the combo not being
        /// edited is set to "NA". For example, with BTV set and CGP changed to a value, BTV becomes
        /// "NA".
        /// </summary>
        private void CGP_TextChanged(object sender, EventArgs e)
        {
            if (CGP.Text != "NA" && BTV.Text != "NA")
            {
                BTV.SelectedIndex = BTV.Items.IndexOf("NA");
            }
        }

        /// <summary>
        /// This is the counterpart of CGP_TextChanged: a value in BTV forces CGP back to "NA".
        /// </summary>
        private void BTVChange(object sender, EventArgs e)
        {
            if (BTV.Text != "NA" && CGP.Text != "NA")
            {
                CGP.SelectedIndex = CGP.Items.IndexOf("NA");
            }
        }

        /// <summary>
        /// The value "ALUM EXT 7" shows the lamp and support fields and renames the description
        /// label to a luminaire count. Any other value hides them and restores "Descripción".
        /// </summary>
        private void CBTipoLocal_TextChanged(object sender, EventArgs e)
        {
            if (this.CBTipoLocal.XmlValue == "ALUM EXT 7")
            {
                this.EdTipLamp.Visible = true;
                this.LAbTipLamp.Visible = true;
				LabTipSop.Visible = true;
				EdSop.Visible = true;
				this.labDescrip.Text = "Nº luminarias";
            }
            else
            {
                this.EdTipLamp.Visible = false;
                this.LAbTipLamp.Visible = false;
				LabTipSop.Visible = false;
				EdSop.Visible = false;
				this.labDescrip.Text = "Descripción";
            }
            // The two extra fields show from the ninth item of CBTipoLocal on (index 8). With no
            // selection, the index is -1 and they stay hidden.
            this.EdptoLocaAnd.Visible = this.CBTipoLocal.SelectedIndex >= 8;
            this.Potandprev.Visible = this.CBTipoLocal.SelectedIndex >= 8;
        }

        /// <summary>
        /// The chosen image path is stored in EdFirma only if CertificadoBase.Comprobar accepts it
        /// for the sizes 220 and 65.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Filter = "ficheros imagenes|*.bmp;*.tif;*.jpg;*.png";
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                if (CertificadoBase.Comprobar(220, 65, Dlg.FileName))
                {
                    EdFirma.Text = Dlg.FileName;
                }
            }
        }

       

		/// <summary>
		/// Only row 0 drives the combos. Column 1 maps an intensity of 25, 40, 63 or 100 to indices
		/// 0–3, so 63 selects index 2. Column 2 maps a sensitivity of 10, 30, 50, 300, 500 or 1000
		/// to indices 0–5. Other values leave the combo unchanged, and conversion errors are
		/// swallowed.
		/// </summary>
		private void GridIntDifCata_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex == 0)
				{
					int col = e.ColumnIndex;
					if (col == 1)
					{
						int intens = Convert.ToInt32(GridIntDifCata.Rows[0].Cells["ColIntensidad"].Value);
						switch (intens)
						{
						case 25:
							AmperajeDif.SelectedIndex = 0;
							break;
						case 40:
							AmperajeDif.SelectedIndex = 1;
							break;
						case 63:
							AmperajeDif.SelectedIndex = 2;
							break;
						case 100:
							AmperajeDif.SelectedIndex = 3;
							break;
						default:
							break;
						}
					}
					else if (col == 2)
					{
						int sens = Convert.ToInt32(GridIntDifCata.Rows[0].Cells["ColSensibilidad"].Value);
						switch (sens)
						{
						case 10:
							SensiDif.SelectedIndex = 0;
							break;
						case 30:
							SensiDif.SelectedIndex = 1;
							break;
						case 50:
							SensiDif.SelectedIndex = 2;
							break;
						case 300:
							SensiDif.SelectedIndex = 3;
							break;
						case 500:
							SensiDif.SelectedIndex = 4;
							break;
						case 1000:
							SensiDif.SelectedIndex = 5;
							break;
						default:
							break;
						}
					}
				}
			}
			catch { }// no hacer nada.
		}

		/// <summary>
		/// Grid data errors are ignored rather than thrown.
		/// </summary>
		private void GridIntDifCata_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
			e.Cancel = false;
		}

        private void checkBoxEx3_CheckedChanged(object sender, EventArgs e)
        {
        }

       
        /// <summary>
        /// Every edit of the power factor goes through CambioIGA.
        /// </summary>
        private void CosFI_TextChanged(object sender, EventArgs e)
        {
            CambioIGA(sender, e);
        }

        /// <summary>
        /// Values outside 0.1–1 inclusive are replaced by "1". For example, 1.2 becomes 1, while
        /// 0.85 is kept.
        /// </summary>
        private void CosFI_Leave(object sender, EventArgs e)
        {
            double valor = Utils.ConvertToDouble(CosFI.Text, -1);
            if(valor < 0.1 || valor > 1)
            {
                CosFI.Text = "1";
            }
        }

        /// <summary>
        /// The new row is named from the count before adding, so with two rows it becomes "DIF3".
        /// It gets the defaults 2x, 40 and 30.
        /// </summary>
        private void btAddDif_Click(object sender, EventArgs e)
        {
            GridIntDifCata.Rows.Add(new object[] {"DIF" + (GridIntDifCata.RowCount + 1).ToString()});
            GridIntDifCata.Rows[GridIntDifCata.RowCount - 1].Cells["ColNumeroPolos"].Value = "2x";
            GridIntDifCata.Rows[GridIntDifCata.RowCount - 1].Cells["ColIntensidad"].Value = "40";
            GridIntDifCata.Rows[GridIntDifCata.RowCount - 1].Cells["ColSensibilidad"].Value = "30";

            // numero_diferenciales is kept equal to the grid's row count after every add or
            // remove.
            CertificadoActual.numero_diferenciales = GridIntDifCata.Rows.Count;
        }

        /// <summary>
        /// The row removed is either the row of the first selected cell, when no whole row is
        /// selected, or the single selected row. When several rows are selected, nothing is
        /// removed.
        /// </summary>
        private void btSubDif_Click(object sender, EventArgs e)
        {
            if (GridIntDifCata.Rows.Count > 0)
            {
                if (GridIntDifCata.SelectedRows.Count == 0 && GridIntDifCata.SelectedCells.Count > 0)
                {
                    GridIntDifCata.Rows.RemoveAt(GridIntDifCata.SelectedCells[0].RowIndex);
                }
                else if (GridIntDifCata.SelectedRows.Count == 1)
                {
                    GridIntDifCata.Rows.RemoveAt(GridIntDifCata.SelectedRows[0].Index);
                }
            }

            CertificadoActual.numero_diferenciales = GridIntDifCata.Rows.Count;
        }

        /// <summary>
        /// Loads the observations section from a partial certificate (*.xsofia) with
        /// LeerXmlParcial. No folder is remembered here.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.RestoreDirectory = true;
            Dlg.Filter = "Certificados parciales|*.xsofia";
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CertificadoActual.LeerXmlParcial(Dlg.FileName, "ObsercionesCertificado", this.ObsercionesCertificado.Controls);
                }
                catch (Exception) { System.Windows.Forms.MessageBox.Show("No se puede leer el fichero seleccionado"); }
            }
        }

        /// <summary>
        /// Keeps the text from when the field got focus, to serve as the old value on LostFocus.
        /// </summary>
        private void tbPotenciaInversor_GotFocus(object sender, EventArgs e)
        {            
            tbPotenciaInversor_tmp = tbPotenciaInversor.Text;
        }

        /// <summary>
        /// Raises the global change event with the old and new text on every focus loss, even when
        /// the text did not change.
        /// </summary>
        private void tbPotenciaInversor_LostFocus(object sender, EventArgs e)
        {
            GlobalEvents.FirePotenciaInversorChanged(
                this, 
                new ValueChangedEventArgs(tbPotenciaInversor_tmp, tbPotenciaInversor.Text));            
        }


        /// <summary>
        /// When checked, copies the installation address into the holder fields and locks them, and
        /// label15 takes label8's text. When unchecked, it unlocks the fields and resets the label,
        /// but leaves the copied values in place.
        /// </summary>
        private void cbIgualEmplazamiento_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                cbTipoViaTitular.Text = TipVia.Text;
                DireccionTitular.Text = NomVia.Text;
                tbNumViaTitular.Text = NumViaInsta.Text;
                tbPuertaViaTitular.Text = NumPuerta.Text;
                ProvinciaTitular.Text = InstProvincia.Text;
                TitularMunicipio.Text = InstMunicipio.Text;
                CPTitular.Text = NumCP.Text;
                label15.Text = label8.Text;

                cbTipoViaTitular.Enabled = false;
                DireccionTitular.Enabled = false;
                tbNumViaTitular.Enabled = false;
                tbPuertaViaTitular.Enabled = false;
                ProvinciaTitular.Enabled = false;
                TitularMunicipio.Enabled = false;
                CPTitular.Enabled = false;
            }
            else
            {
                label15.Text = "Provincia";
                cbTipoViaTitular.Enabled = true;
                DireccionTitular.Enabled = true;
                tbNumViaTitular.Enabled = true;
                tbPuertaViaTitular.Enabled = true;
                ProvinciaTitular.Enabled = true;
                TitularMunicipio.Enabled = true;
                CPTitular.Enabled = true;
            }
        }

        /// <summary>
        /// This and the handlers below keep each holder field in step with its installation field
        /// while the checkbox is checked.
        /// </summary>
        private void TipVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                cbTipoViaTitular.Text = TipVia.Text;
            }
        }

        private void NomVia_TextChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                DireccionTitular.Text = NomVia.Text;
            }
        }

        private void NumViaInsta_TextChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                tbNumViaTitular.Text = NumViaInsta.Text;
            }
        }

        private void NumPuerta_TextChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                tbPuertaViaTitular.Text = NumPuerta.Text;
            }
        }

        private void InstMunicipio_TextChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                TitularMunicipio.Text = InstMunicipio.Text;
            }
        }

        private void NumCP_TextChanged(object sender, EventArgs e)
        {
            if (cbIgualEmplazamiento.Checked)
            {
                CPTitular.Text = NumCP.Text;
            }
        }

        /// <summary>
        /// Each text change writes the type into the technical data section under
        /// UsoInstalacion/Tipo.
        /// </summary>
        private void TipoLocalOInstalacion_TextChanged(object sender, EventArgs e)
        {
            CertificadoActual.AddValue(CertificadoBase.SeccionDatosTecnicos, "UsoInstalacion", "Tipo", TipoLocalOInstalacion.Text);
        }

        /// <summary>
        /// All three inputs recompute peak power.
        /// </summary>
        private void tbNStrings_TextChanged(object sender, EventArgs e)
        {
            calcularPotenciaPico();
        }

        private void tbNPaneles_TextChanged(object sender, EventArgs e)
        {
            calcularPotenciaPico();
        }

        private void tbWpPorPanel_TextChanged(object sender, EventArgs e)
        {
            calcularPotenciaPico();
        }

        /// <summary>
        /// Peak kW is the number of panels times Wp per panel, divided by 1000. For example, 13 ×
        /// 375 = 4875 gives 4.875, shown as "4,88". The Replace turns a point into a comma. If
        /// either field is not an integer, the result is cleared.
        /// </summary>
        private void calcularPotenciaPico()
        {
            int n;
            int wpPorPanel;
            if (int.TryParse(tbNPaneles.Text, out n) && int.TryParse(tbWpPorPanel.Text, out wpPorPanel))
            {
                var kwPico = (n * wpPorPanel) / 1000.0;
                tbPotenciaPico.Text = string.Format("{0:0.##}", kwPico).Replace('.', ',');
            }
            else
            {
                tbPotenciaPico.Text = "";
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
			
			// Detaches OnSiguiente from Barra's OnSiguienteClick, when both are set, so Barra no
			// longer calls into this page.
			if ((OnSiguiente != null) && (Barra != null)) { Barra.OnSiguienteClick -= OnSiguiente; }
        }
    }
}
