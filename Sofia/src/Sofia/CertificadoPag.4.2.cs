/*
 * Handles events for a certificate page: deleting a grid row, copying the current certificate's
 * data after confirmation, keeping the CGP and BTV combos from both holding values other than
 * "NA", applying the fuse value on leave, and detaching the Siguiente handler when the control is
 * disposed.
 */
using System;
using System.Windows.Forms;

namespace Sofia
{
	public partial class CertificadoPag : UserControl, ISofiaConsitente
	{
		private void EliminarLinea_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Focus must be on a grid, or nothing is deleted; any exception from the removal
				// is swallowed.
				DataGridView jaja = (ActiveControl as DataGridView);
				if (jaja!=null)
				{
					// A row is removed only when exactly one cell is selected.
					if (jaja.SelectedCells.Count == 1)
					{
						jaja.Rows.Remove(jaja.SelectedCells[0].OwningRow);
					}
				}
			}
			catch{}
		}

		private void BtCopiar_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Este proceso borrará los datos de los certificados actuales\n¿ Continuar ?","Confirmación", MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Saving first stores this page's edits before the copy replaces the certificate
				// data.
				SaveData();
				Form.CopiarDatosCertificadoActualACertificados();
			}
		}

		private void OrgInpescFav_Enter(object sender, System.EventArgs e)
		{
			
		}
		private void cbFusible_Leave(object sender, System.EventArgs e)
		{
			AplicarValorFusible();
		}

		private void CGP_TextChanged(object sender, System.EventArgs e)
		{
			if (CGP.Text != "NA"
				&& BTV.Text != "NA")
			{
				// If "NA" is not an item, IndexOf returns -1 and the selection is cleared.
				BTV.SelectedIndex = BTV.Items.IndexOf("NA");
			}
		}

		private void BTVChange(object sender, System.EventArgs e)
		{
			if (BTV.Text != "NA"
				&& CGP.Text != "NA")
			{
				CGP.SelectedIndex = CGP.Items.IndexOf("NA");
			}
		}

		private void CatEspInta_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// The handler is unhooked only when both the handler and the bar exist.
			if (OnSiguiente != null && Barra != null)
			{
				Barra.OnSiguienteClick -= OnSiguiente;
			}
		}
	}
}
