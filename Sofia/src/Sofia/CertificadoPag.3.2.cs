/*
 * Handles the form's automatic calculations and editing rules for an electrical installation
 * certificate. It derives the maximum line length from the allowed voltage drop, keeps the
 * dwelling, premises, industrial and budget grids consistent, and loads or saves installation and
 * holder data as XML files. Grid edits flow through CellEndEdit or RowValidated handlers into the
 * Calcular* methods. Those methods write per-row results into result columns and section totals
 * into labels, and LabTotalPresu_TextChanged sums the section labels into the summary. Most
 * figures come from CertificadoActual.Calculos, and the directories last used for the file dialogs
 * are remembered through ControlRegistro.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;
using iTextSharp.text.pdf;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        #region Calculos automaticos

        /// <summary>
        /// Computes L = (pct * conductivity * section * V²) / (k * P * 1000), with k = 100 for
        /// three-phase and 200 otherwise. For example, pct 1.5, conductivity 56, section 10, V 400,
        /// three-phase and P 10 give 134,400,000 / 1,000,000 = 134.4. When L falls short of the
        /// entered length, the next larger section is selected instead of showing L.
        /// </summary>
        private void MontarLongMax()
        {
            try
            {
                // Calculo de la longitud máxima
                double _LongMax = (Utils.ConvertToDouble(cdtvPorcen.Text, 0) * Conductividad() * Utils.ConvertToDouble(CbSeccIntalada.Text, 0) * (GetTensionLinea() * GetTensionLinea())) / ((Trifasico() ? 100 : 200) * Utils.ConvertToDouble(CbPotencia.Text) * 1000);

                // NaN comes from 0/0, e.g. when the power and a numerator factor are both zero; in
                // that case nothing is written and edLongMax keeps its previous text.
                if (!double.IsNaN(_LongMax))
                {

                    // Steps up only when a section is selected and it is not the last item. This
                    // branch leaves edLongMax untouched and relies on CalcularSeccYCaidaReal to
                    // recalculate with the larger section.
                    if (_LongMax < Utils.ConvertToDouble(edLongitud.Text) && CbSeccIntalada.SelectedIndex != -1 && CbSeccIntalada.SelectedIndex < CbSeccIntalada.Items.Count - 1)
                    {
                        CbSeccIntalada.SelectedIndex = CbSeccIntalada.SelectedIndex + 1;
                        CalcularSeccYCaidaReal();
                    }
                    else
                    {
                        edLongMax.Text = Truncar(_LongMax).ToString();
                    }
                }
            }
            catch (Exception )
            {
                // Any failure while reading the inputs or computing blanks the field rather than
                // leaving a stale length.
                edLongMax.Text = "";
            }
        }

        /// <summary>
        /// Truncates toward zero to two decimals rather than rounding: 134.456 → 13445.6 → 13445 →
        /// 134.45, and -1.239 → -1.23.
        /// </summary>
        private double Truncar(double nro)
        {
            double nro2 = nro * 100;
            double res = Math.Truncate(nro2) / 100;
            return res;
        }

        #endregion

        /// <summary>
        /// The combos are filled before indexes are set, because SelectedIndex values such as 4
        /// need at least five items or throw. MontarLongMax runs after cdtvPorcen is set so the
        /// percentage is available to the formula.
        /// </summary>
        internal void MontarValoresPorDefecto()
        {
            CambioIGA(null, null);
            MontarCombo();
            CbTipoInstalacion.SelectedIndex = 0;
            cdtvPorcen.SelectedIndex = 1;
            MontarLongMax();
            cbFusible.SelectedIndex = 4;
            TensionNomAisla.SelectedIndex = 0;
        }

        /// <summary>
        /// The wait cursor is restored in finally, so it comes back even if the lookup throws.
        /// </summary>
        private void btEmpresaInstaladora_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormInstalador f = new FormInstalador();
                f.Buscar(this.EmpresaInstaladora, this.CertificadoActual);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Despite the names, Cartucho holds IBase's value and Base holds ICartucho's, each parsed
        /// with a default of 0. IBase is therefore raised to ICartucho whenever ICartucho is
        /// larger: ICartucho 63 and IBase 40 make IBase 63.
        /// </summary>
        private void ICartucho_SelectedValueChanged(object sender, EventArgs e)
        {
            int Cartucho = IBase.Text.ToIntDef(0);
            int Base = ICartucho.Text.ToIntDef(0);
            if (Base > Cartucho)
            {
                IBase.Text = ICartucho.Text;
            }
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormInstalador f = new FormInstalador();
                // Mirrors the lookup handler above, but passes the same installer and certificate
                // to Grabar; the cursor is again restored in finally.
                f.Grabar(EmpresaInstaladora, this.CertificadoActual);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void TabCertificado_Selected(object sender, TabControlEventArgs e)
        {
            // Forces an immediate repaint of invalidated areas when the tab changes, instead of
            // waiting for the message loop.
            this.Update();
        }

        /// <summary>
        /// segComprobarValor suppresses the check while it is set, so selection changes made during
        /// ComprobarValor do not recurse. SegIndex remembers the last index checked: the first
        /// change (null) always checks, and repeated events for the same index are ignored.
        /// </summary>
        private void CBConducProtect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!segComprobarValor)
            {
                if (SegIndex == null || SegIndex.Value != CBConducProtect.SelectedIndex)
                {
                    ComprobarValor();

                    // Stored only after ComprobarValor returns, so a throwing check leaves the
                    // index eligible for another attempt.
                    SegIndex = CBConducProtect.SelectedIndex;
                }
            }
        }

        private void CbUnidad_TextChanged(object sender, EventArgs e)
        {
        }

        internal void InicializarNuevo()
        {
            Calcular();
        }

        private void CBSinConducProtec_CheckedChanged(object sender, EventArgs e)
        {
            // With "no protective conductor" checked, the conductor label, selector and force
            // option are all disabled together, and enabled again when it is unchecked.
            label84.Enabled = !CBSinConducProtec.Checked;
            CBConducProtect.Enabled = !CBSinConducProtec.Checked;
            CbForzarCondProtec.Enabled = !CBSinConducProtec.Checked;
        }

        private void textBoxEx2_TextChanged(object sender, EventArgs e)
        {
        }

        private void label95_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Row count changes resize the basic/elevated dwellings grid so it shows its rows without
        /// an internal scrollbar.
        /// </summary>
        private void RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FormBase.AutoSizeGrid(GridViviendaBasicaElevada);
        }

        private void RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            FormBase.AutoSizeGrid(GridViviendaBasicaElevada);
        }

        /// <summary>
        /// Despite the handler's name, it resizes the night-tariff grid, so it must stay wired to
        /// that grid's events.
        /// </summary>
        private void GridViviendaElevada_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FormBase.AutoSizeGrid(GridViviendaTarifaNocturna);
        }

        private void GridViviendaElevada_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            FormBase.AutoSizeGrid(GridViviendaTarifaNocturna);
        }

    

        /// <summary>
        /// Column 0 is the dwelling type, column 1 its power and column 2 the number of dwellings.
        /// A type already used on another row is blanked. A newly accepted type blanks the power,
        /// because the allowed powers depend on the type (see Potencia_OnNeedData).
        /// </summary>
        private void GridViviendaBasica_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                if (GridViviendaBasicaElevada.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    if (BuscarTipo(GridViviendaBasicaElevada, GridViviendaBasicaElevada.Rows[e.RowIndex].Cells[0].Value, e.RowIndex))
                    {
                        GridViviendaBasicaElevada.Rows[e.RowIndex].Cells[0].Value = null;
                    }
                    else
                    {
                        GridViviendaBasicaElevada.Rows[e.RowIndex].Cells[1].Value = null;
                    }
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                DataGridView Grid = GridViviendaBasicaElevada;
                ComprobarNumViviendas(e, Grid);
            }
        }

        /// <summary>
        /// Clears the count when its text is not a whole number, e.g. "3,5" or "abc"; an empty
        /// (null) count is left as is.
        /// </summary>
        private static void ComprobarNumViviendas(DataGridViewCellEventArgs e, DataGridView Grid)
        {
            int Aux;
            if (Grid.Rows[e.RowIndex].Cells[2].Value != null &&
                !int.TryParse(Grid.Rows[e.RowIndex].Cells[2].Value.ToString(), out Aux))
            {
                Grid.Rows[e.RowIndex].Cells[2].Value = null;
            }
        }

        /// <summary>
        /// Linear scan comparing string forms of column 0, skipping the row being edited and empty
        /// cells; it returns true at the first match. p must be non-null, which both callers check
        /// first.
        /// </summary>
        private bool BuscarTipo(DataGridView Grid, object p, int FilaActual)
        {
            string Nuevo = p.ToString();
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                if (FilaActual != i && Grid.Rows[i].Cells[0].Value != null)
                {
                    if (Grid.Rows[i].Cells[0].Value.ToString() == Nuevo)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Powers listed in both grids depend on the supply voltage, so a voltage change blanks
        /// every chosen power instead of keeping values from the other list.
        /// </summary>
        private void CambioTension(object sender, EventArgs e)
        {
            BorrarCombos(GridViviendaBasicaElevada);
            BorrarCombos(GridViviendaTarifaNocturna);
        }

        /// <summary>
        /// Column 1 must be a DataGridViewComboBoxColumn, otherwise the as-cast yields null and
        /// Items throws. The old items are replaced by the list for the selected voltage.
        /// </summary>
        private void MontarPotenciasNocturnas()
        {
            DataGridViewComboBoxColumn col = GridViviendaTarifaNocturna.Columns[1] as DataGridViewComboBoxColumn;
            col.Items.Clear();
            if (Tension127230.Checked)
            {
			    col.Items.AddRange(new object[] {"3,18", "4,06", "6,35", "8", "9,96", "12,75", "10,16", "15,93", "19,92", "25,1"});
            }
            else
            {
			    col.Items.AddRange(new object[] {"5,75", "7,36", "9.2", "11,5", "14,49", "17,32", "22,17", "27,71", "34,64", "43,65"});
            }
        }

        /// <summary>
        /// Touches only committed rows and leaves the trailing placeholder row as is; types and
        /// counts are kept.
        /// </summary>
        private static void BorrarCombos(DataGridView Grid)
        {
            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                if (!Grid.Rows[i].IsNewRow)
                {
                    Grid.Rows[i].Cells[1].Value = null;
                }
            }
        }

        /// <summary>
        /// Handling this event keeps the grid's default error dialog from appearing. Cancel stops
        /// the failing operation, such as a cell whose value is no longer in its combo's items
        /// after a list change.
        /// </summary>
        private void GridViviendaBasicaElevada_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void GridViviendaBasicaElevada_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Supplies the power choices for a row. A type containing "elevada" (any case) gets eight
        /// higher powers, any other type gets two basic ones, and each set has a variant for the
        /// 127/230 and other voltages. A row without a type throws on ToString; the exception is
        /// swallowed and Valores stays null.
        /// </summary>
        private void Potencia_OnNeedData(object sender, DataGridViewCellEventArgs e, out object[] Valores)
        {
            Valores = null;
            try
            {
                string Aux = GridViviendaBasicaElevada.Rows[e.RowIndex].Cells[0].Value.ToString();

                int pos = Aux.IndexOf("elevada", StringComparison.OrdinalIgnoreCase);
                if (pos != -1)
                {
                    if (Tension127230.Checked)
                    {
                        Valores = new object[]{"6,35", "8", "10,16", "15,93", "17,32", "19,92", "22,17", "25,1"};
                    }
                    else
                    {
                        Valores = new object[] { "9.2", "11,5", "14,49", "17,32", "22,17", "27,71", "34,64", "43,65" };
                    }
                }
                else
                {
                    if (Tension127230.Checked)
                    {
                        Valores = new object[] { "3,18", "4,06" };
                    }
                    else
                    {
                        Valores = new object[] { "5,75", "7,36" };
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the count column is validated here; unlike the basic/elevated grid, duplicate types
        /// are not checked in this grid.
        /// </summary>
        private void GridViviendaTarifaNocturna_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                DataGridView Grid = GridViviendaTarifaNocturna;
                ComprobarNumViviendas(e, Grid);
            }
        }

        private void GridViviendaBasicaElevada_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void GridsViviendaRowValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalcularViviendas();
        }

        /// <summary>
        /// For each grid, the mean maximum power (power in column 1, count in column 2) is
        /// multiplied by a simultaneity coefficient from the counts; the last argument selects the
        /// night-tariff variant. For example, a mean of 5.75 with a coefficient of 3.8 shows 21.85.
        /// Every intermediate figure is displayed with two decimals.
        /// </summary>
        private void CalcularViviendas()
        {
            double MediaVivElevadas = this.CertificadoActual.Calculos.MediaPotenciasMaximasViviendas(GridViviendaBasicaElevada, 1, 2);
            MediaVivElevBas.Text = MediaVivElevadas.ToString("#0.00");

            double MediaVivNocturnas = this.CertificadoActual.Calculos.MediaPotenciasMaximasViviendas(GridViviendaTarifaNocturna, 1, 2);
            LabelMediaNocturna.Text = MediaVivNocturnas.ToString("#0.00");

            double CoefSimul = this.CertificadoActual.Calculos.GetCoefSimul(GridViviendaBasicaElevada, 2, false);
            LabelCoefSimul.Text = CoefSimul.ToString("#0.00");

            double CoefSimulNoc = this.CertificadoActual.Calculos.GetCoefSimul(GridViviendaTarifaNocturna, 2, true);
            NocturnasCoefSimul.Text = CoefSimulNoc.ToString("#0.00");


            double Media1 = CoefSimul * MediaVivElevadas;
            double Media2 = CoefSimulNoc * MediaVivNocturnas;

            LabCargaTotalViviendas.Text = Media1.ToString("#0.00");
            LabelNocturnaTotal.Text = Media2.ToString("#0.00");
        }

        private void PotAscensores_TextChanged(object sender, EventArgs e)
        {
            // Sums all six general-service fields whichever one raised the event; blank or
            // unparsable fields count as 0, so 4,5 and 2 with the rest empty shows 6,50.
            double Res = Utils.ConvertToDouble(PotAscensores.Text, 0) +
                        Utils.ConvertToDouble(GruposPresion.Text, 0) +
                        Utils.ConvertToDouble(Alumbrado.Text, 0) +
                        Utils.ConvertToDouble(FrioCalor.Text, 0) +
                        Utils.ConvertToDouble(Pisicinas.Text, 0) +
                        Utils.ConvertToDouble(OtrosRITI.Text, 0);

            LabTotalSerGenerales.Text = Res.ToString("0.00");
        }

        private void PotRealCalculoVNatural_TextChanged(object sender, EventArgs e)
        {
            CalcularGaraje();
        }

        /// <summary>
        /// Each ventilation group (natural, forced) gets a subtotal only when at least one of its
        /// three fields has text; otherwise its subtotal is forced to 0 so it adds nothing to the
        /// total. When all six fields are empty, nothing is calculated and the displays are reset.
        /// </summary>
        private void CalcularGaraje()
        {
            if (!string.IsNullOrEmpty(PotRealCalculoVNatural.Text)||
                        !string.IsNullOrEmpty(PotSupTotalVNatura.Text) ||
                        !string.IsNullOrEmpty(PotOtrosSisVNatura.Text) ||
                        !string.IsNullOrEmpty(PotRealCalcVForzada.Text) ||
                        !string.IsNullOrEmpty(SupTotalVForzada.Text) ||
                        !string.IsNullOrEmpty(PotOtrosSisVForzada.Text))
            {
                // Results are cleared first, so a group without input ends up blank instead of
                // keeping a previous subtotal.
                TotVForzada.Text = "";
                TotGarVNat.Text = "";
                LabTotPrevGaraje.Text = "0,00";
                double PotVNat;
                double PotVFo;
                CertificadoActual.Calculos.CalcularTotalesGaraje(Utils.ConvertToDouble(PotRealCalculoVNatural.Text, 0),
                                                    Utils.ConvertToDouble(PotSupTotalVNatura.Text, 0),
                                                    Utils.ConvertToDouble(PotOtrosSisVNatura.Text, 0),
                                                    Utils.ConvertToDouble(PotRealCalcVForzada.Text, 0),
                                                    Utils.ConvertToDouble(SupTotalVForzada.Text, 0),
                                                    Utils.ConvertToDouble(PotOtrosSisVForzada.Text, 0),
                        out PotVNat,
                        out PotVFo);

                if (!string.IsNullOrEmpty(PotRealCalculoVNatural.Text) ||
                   !string.IsNullOrEmpty(PotSupTotalVNatura.Text) ||
                   !string.IsNullOrEmpty(PotOtrosSisVNatura.Text))
                {
                    TotGarVNat.Text = PotVNat.ToString("0.00");
                }
                else
                {
                    PotVNat = 0;
                }
                
                if (!string.IsNullOrEmpty(PotRealCalcVForzada.Text) ||
                   !string.IsNullOrEmpty(SupTotalVForzada.Text) ||
                   !string.IsNullOrEmpty(PotOtrosSisVForzada.Text))
                {
                    TotVForzada.Text = PotVFo.ToString("0.00");
                }
                else
                {
                    PotVFo = 0;
                }

                LabTotPrevGaraje.Text = (PotVNat + PotVFo).ToString("0.00");
            }
            else
            {
                TotVForzada.Text = "";
                TotGarVNat.Text = "";
                LabTotPrevGaraje.Text = "0,00";
            }
        }        

        /// <summary>
        /// Shared by several grids; resizes whichever grid raised the event.
        /// </summary>
        private void LocGridRemove(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            FormBase.AutoSizeGrid(sender as DataGridView);
        }

        private void LocGridAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            FormBase.AutoSizeGrid(sender as DataGridView);
        }

        /// <summary>
        /// A row with a type gets its power calculated; a row without one has its null type
        /// replaced by an empty string. Exceptions, e.g. from a row that no longer exists, are
        /// swallowed.
        /// </summary>
        private void GridLocOfInd_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    if (GridLocOfInd.Rows[e.RowIndex].Cells[0].Value != null && 
                        !string.IsNullOrEmpty(GridLocOfInd.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        CalcularLocOfInd(e.RowIndex);
                    }
                    else
                    {
                        GridLocOfInd.Rows[e.RowIndex].Cells[0].Value = "";
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The arguments are not in column order: the type (column 0) is followed by columns 1, 4,
        /// 2 and 3, in that order. The result goes to column 5 as text with two decimals, then the
        /// grand total is rebuilt from every row.
        /// </summary>
        private void CalcularLocOfInd(int Row)
        {
            GridLocOfInd.Rows[Row].Cells[5].Value = CertificadoActual.Calculos.CalculoPotenciaTotalLocalesBloque(
                                                                GridLocOfInd.Rows[Row].Cells[0].Value,
                                                                GetColumnDoubleValue(GridLocOfInd, Row, 1),
                                                                GetColumnDoubleValue(GridLocOfInd, Row, 4),
                                                                GetColumnDoubleValue(GridLocOfInd, Row, 2),
                                                                GetColumnDoubleValue(GridLocOfInd, Row, 3)).ToString("0.00");

            CalcularTotalLocOfInd();
        }

        /// <summary>
        /// Sums column 5 over committed rows; rows without a result add nothing.
        /// </summary>
        private void CalcularTotalLocOfInd()
        {
            double Res = 0;
            foreach (DataGridViewRow r in GridLocOfInd.Rows)
            {
                if (!r.IsNewRow && r.Cells[5].Value != null)
                {
                    Res += Utils.ConvertToDouble(r.Cells[5].Value.ToString());
                }
            }
            LabTotalLocOfInd.Text = Res.ToString("0.00");
        }

        /// <summary>
        /// A duplicate type is blanked. Otherwise column 2 gets a default of 125 when the type
        /// contains "INDUSTRIAS" and 100 otherwise.
        /// </summary>
        private void GridLocOfInd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0 && GridLocOfInd.Rows[e.RowIndex].Cells[0].Value != null)
            {
                if( BuscarTipo(GridLocOfInd, GridLocOfInd.Rows[e.RowIndex].Cells[0].Value, e.RowIndex))
                {
                    GridLocOfInd.Rows[e.RowIndex].Cells[0].Value = null;
                }
                else
                {
                    string Tipo = GridLocOfInd.Rows[e.RowIndex].Cells[0].Value.ToString();
                    if (Tipo.ToUpper().IndexOf("INDUSTRIAS") != -1)
                    {
                        GridLocOfInd.Rows[e.RowIndex].Cells[2].Value = "125";
                    }
                    else
                    {
                        GridLocOfInd.Rows[e.RowIndex].Cells[2].Value = "100";
                    }
                }

                
            }
            // Edits to column 2 are held at a minimum: 125 for types containing "INDUSTRIA" and
            // 100 for others, so 80 for offices becomes 100 and 110 for an industry becomes 125.
            // The checks use the singular "INDUSTRIA" while the default above uses the plural, so
            // a type with only the singular gets 100 by default and 125 after an edit.
            if (e.RowIndex >= 0 && e.ColumnIndex == 2 && GridLocOfInd.Rows[e.RowIndex].Cells[0].Value != null)
            {
                bool EsIndustria = GridLocOfInd.Rows[e.RowIndex].Cells[0].Value.ToString().ToUpper().IndexOf("INDUSTRIA") != -1;
                double Val = GetColumnDoubleValue(GridLocOfInd, e.RowIndex, 2);

                if (!EsIndustria && Val < 100)
                {
                    GridLocOfInd.Rows[e.RowIndex].Cells[2].Value = "100";
                    return;
                }

                if (EsIndustria && Val < 125)
                {
                    GridLocOfInd.Rows[e.RowIndex].Cells[2].Value = "125";
                    return;
                }
                
            }

        }

        /// <summary>
        /// The placeholder row reaches index 4 only once four rows are committed, so refusing edits
        /// there limits the grid to four data rows.
        /// </summary>
        private void GridInsInd_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (GridInsInd.Rows[e.RowIndex].IsNewRow && e.RowIndex >= 4)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Ctrl+Delete removes the row of the first selected cell. Errors are swallowed, such as
        /// having no selection or trying to remove the uncommitted placeholder row.
        /// </summary>
        private void GridViviendaBasicaElevada_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete && e.Control && sender is DataGridView)
                {
                    DataGridView Grid = sender as DataGridView;
                    Grid.Rows.Remove(Grid.Rows[Grid.SelectedCells[0].RowIndex]);
                }
            }
            catch { }
        }

      
        
 
        
        private void GridInsInd_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    CalcularGridInsInd(e.RowIndex);
                }
                catch { }
            }
        }

        /// <summary>
        /// Column 4 holds the row total of columns 1 to 3; empty or unparsable cells count as 0.
        /// The grid total is then rebuilt.
        /// </summary>
        private void CalcularGridInsInd(int Row)
        {
            GridInsInd.Rows[Row].Cells[4].Value = (GetColumnDoubleValue(GridInsInd, Row, 1) + 
                                                   GetColumnDoubleValue(GridInsInd, Row, 2) + 
                                                   GetColumnDoubleValue(GridInsInd, Row, 3)).ToString("0.00");

            CalcularTotalOtrasInsInd();
        }

        /// <summary>
        /// Sums column 4 over committed rows into the industrial/agricultural total label.
        /// </summary>
        private void CalcularTotalOtrasInsInd()
        {
            double Res = 0;
            foreach (DataGridViewRow r in GridInsInd.Rows)
            {
                if (!r.IsNewRow && r.Cells[4].Value != null)
                {
                    Res += Utils.ConvertToDouble(r.Cells[4].Value.ToString());
                }
            }
            LabTotalPrevIndAgra.Text = Res.ToString("0.00");
        }

        private void GridPresupuesto_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Never throws. It returns 0 for a row or column out of range, a null cell, text that
        /// fails to convert, or any exception, such as from a negative row index.
        /// </summary>
        private double GetColumnDoubleValue(DataGridView Grid, int Row, int Col)
        {
            try
            {
                if (Grid.Rows.Count > Row &&
                    Grid.Columns.Count > Col &&
                    Grid.Rows[Row].Cells[Col].Value != null)
                {
                    return Utils.ConvertToDouble(Grid.Rows[Row].Cells[Col].Value.ToString(), 0);
                }
                return 0;
            }
            catch { }
            return 0;
        }

        private void GridPresupuesto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                CalcularPresupuesto();
            }
        }

        /// <summary>
        /// Walks every row, including the trailing placeholder whose empty cells add 0. Each row
        /// writes the sum of columns 1 to 6 into column 7 and adds it to the budget total.
        /// </summary>
        private void CalcularPresupuesto()
        {
            try
            {

                double TotalPre = 0;

                for (int i = 0; i < GridPresupuesto.Rows.Count; i++)
                {
                    double Tot = GetColumnDoubleValue(GridPresupuesto, i, 1) +
                                GetColumnDoubleValue(GridPresupuesto, i, 2) +
                                GetColumnDoubleValue(GridPresupuesto, i, 3) +
                                GetColumnDoubleValue(GridPresupuesto, i, 4) +
                                GetColumnDoubleValue(GridPresupuesto, i, 5) +
                                GetColumnDoubleValue(GridPresupuesto, i, 6);


                    TotalPre += Tot;
                    GridPresupuesto.Rows[i].Cells[7].Value = Tot.ToString("0.00");
                }

                LabTotalPresu.Text = TotalPre.ToString("0.00");
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the summary from the five section labels whichever control raised it. Each
        /// value is re-displayed in its summary label, and the grand total adds dwellings
        /// (basic/elevated plus night tariff), general services, garage, premises and other
        /// installations.
        /// </summary>
        private void LabTotalPresu_TextChanged(object sender, EventArgs e)
        {
            double VivTot = Utils.ConvertToDouble(LabCargaTotalViviendas.Text, 0) + Utils.ConvertToDouble(LabelNocturnaTotal.Text, 0);
            TotalViviendas.Text = VivTot.ToString("0.00");

            double SG = Utils.ConvertToDouble(LabTotalSerGenerales.Text, 0);
            TotalSg.Text = SG.ToString("0.00");

            double Garaje = Utils.ConvertToDouble(LabTotPrevGaraje.Text, 0);
            TotalGaraje.Text = Garaje.ToString("0.00");

            double Locales = Utils.ConvertToDouble(LabTotalLocOfInd.Text, 0);
            TotalLocOfic.Text = Locales.ToString("0.00");

            double Otras = Utils.ConvertToDouble(LabTotalPrevIndAgra.Text, 0);
            TotalOtras.Text = Otras.ToString("0.00");

            Totales.Text = (VivTot + SG + Garaje + Locales + Otras).ToString("0.00");
        }

        /// <summary>
        /// On leaving either real-calculation field, non-empty text below 100 is replaced: natural
        /// ventilation becomes 10 and forced ventilation 20, e.g. 50 in the forced field becomes
        /// 20. Text that converts to the default 0 is also replaced; empty text is left alone. The
        /// garage totals are then recalculated.
        /// </summary>
        private void SalirPotRealCalculo(object sender, EventArgs e)
        {
            if (sender == PotRealCalculoVNatural)
            {
                if (!string.IsNullOrEmpty(PotRealCalculoVNatural.Text) && Utils.ConvertToDouble(PotRealCalculoVNatural.Text, 0) < 100)
                {
                    PotRealCalculoVNatural.Text = "10";
                }
            }

            if (sender == PotRealCalcVForzada)
            {
                if (!string.IsNullOrEmpty(PotRealCalcVForzada.Text) && Utils.ConvertToDouble(PotRealCalcVForzada.Text, 0) < 100)
                {
                    PotRealCalcVForzada.Text = "20";
                }
            }
            CalcularGaraje();
        }

        /// <summary>
        /// On OK, the chosen voltage-drop percentage is written into cdtvPorcen; cancelling leaves
        /// it unchanged.
        /// </summary>
        private void HelpCaida_Click(object sender, EventArgs e)
        {
            FormListaSeleccion Form = new FormListaSeleccion();
            Form.Title = "Porcentaje de caida de tensión maxima";
            Form.LoadGrid("1");
            DialogResult res = Form.ShowDialog();
            if (res == DialogResult.OK)
            {
                Form.Selected(cdtvPorcen);
            }
        }

        private void helpSisConMasas_Click(object sender, EventArgs e)
        {
            FormListaSeleccion Form = new FormListaSeleccion();
            Form.Title = "Sistemas de conexión del neutro y de las masas";
            Form.LoadGrid("SisCxmas");
            DialogResult res = Form.ShowDialog();
            if (res == DialogResult.OK)
            {
                Form.Selected(Distribucion);
            }
        }

        /// <summary>
        /// The selected code decides the three route checkboxes. The code lists do not overlap, so
        /// at most one box ends up checked, and a code found in none of them clears all three. The
        /// selection is then written into CbTipoInstalacion.
        /// </summary>
        private void helpITCBT20_Click(object sender, EventArgs e)
        {
            FormListaSeleccion Form = new FormListaSeleccion();
            Form.Title = "Instalación de enlace (ITC-BT-20)";
            Form.LoadGrid("Enlace");
            DialogResult res = Form.ShowDialog();
            if (res == DialogResult.OK)
            {
                ListaSeleccionRow sel = Form.Selected();
                List<string> TipoCond = new List<string>(new string[] { "D.E.E.", "I.H.C.", "MOLD.", "C.E.P." });
                List<string> TipoTubo = new List<string>(new string[] { "T.P.", "ENTR.", "C.P.", "BANDJ." });
                List<string> TipoAereo = new List<string>(new string[] { "F.D.P.", "AEREO" });
                Conducto.Checked = TipoCond.IndexOf(sel.Codigo) != -1;
                Tubo.Checked = TipoTubo.IndexOf(sel.Codigo) != -1;
                Aereo.Checked = TipoAereo.IndexOf(sel.Codigo) != -1;
                Form.Selected(CbTipoInstalacion);
            }
        }

        /// <summary>
        /// With the meters in a "LOCAL", any situation containing "FACHADA" is rejected by clearing
        /// it. Clearing raises this handler again, but the empty text no longer matches, so it
        /// stops there.
        /// </summary>
        private void Situacion_TextChanged(object sender, EventArgs e)
        {
            if (Contadores.Text.ToUpper() == "LOCAL" && Situacion.Text.ToUpper().IndexOf("FACHADA") != -1)
            {
                Situacion.SelectedIndex = -1;
                Situacion.Text = "";
            }
        }

        /// <summary>
        /// The cursor is changed only after the dialog closes. A failure to save the directory is
        /// caught separately, so it never triggers the "cannot read" message.
        /// </summary>
        private void btBuscarInstalacion_Click(object sender, EventArgs e)
        {
            OpenFileDialog Fic = new OpenFileDialog();
            Fic.InitialDirectory = ControlRegistro.LeerDirectorio("InstalacionDir", Application.StartupPath + "\\Instalaciones");
            Fic.RestoreDirectory = true;
            Fic.Filter = "Instalaciones Sofía|*.xinsta";
            if (Fic.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {

                    this.CertificadoActual.LeerXml(Fic.FileName, "Instalacion", Instalacion.Controls);
                    Invalidate();

                    try
                    {
                        ControlRegistro.GrabarDirectorio("InstalacionDir", System.IO.Path.GetDirectoryName(Fic.FileName));
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("No se puede leer el fichero seleccionado");
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void btguardInsta_Click(object sender, EventArgs e)
        {
            // Taking focus first makes the control being edited lose focus, so its leave and
            // validation handlers run before the values are saved.
            this.Select();
            SaveFileDialog Fic = new SaveFileDialog();
            Fic.InitialDirectory = ControlRegistro.LeerDirectorio("InstalacionDir", Application.StartupPath + "\\Instalaciones");
            Fic.RestoreDirectory = true;
            Fic.Filter = "Instalaciones Sofía|*.xinsta";
            // Instalacion must contain a control named NomVia; the Controls indexer returns null
            // otherwise and Text throws.
            Fic.Title = "Grabar Instalación " + Instalacion.Controls["NomVia"].Text;
            if (Fic.ShowDialog() == DialogResult.OK)
            {
                this.CertificadoActual.SaveXml(Fic.FileName, "Instalacion", Instalacion.Controls);

                try
                {
                    ControlRegistro.GrabarDirectorio("InstalacionDir", System.IO.Path.GetDirectoryName(Fic.FileName));
                }
                catch (Exception)
                {
                }
            }
        }

        private void btBuscarTitular_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                BuscarTitular(CertificadoActual, Titular);
                Invalidate();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Static, taking the certificate and container as parameters, so it relies on no instance
        /// fields of this control. The directory is remembered only after a successful read.
        /// </summary>
        internal static void BuscarTitular(CertificadoBase CertificadoActual, Control Titular)
        {
            OpenFileDialog Fic = new OpenFileDialog();
            Fic.InitialDirectory = ControlRegistro.LeerDirectorio("TitularDir", Application.StartupPath + "\\Titulares");
            Fic.RestoreDirectory = true;
            Fic.Filter = "Titulares Sofía|*.xtit";
            if (Fic.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CertificadoActual.LeerXml(Fic.FileName, "Titular", Titular.Controls);

                    try
                    {
                        ControlRegistro.GrabarDirectorio("TitularDir", System.IO.Path.GetDirectoryName(Fic.FileName));
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("No se puede leer el fichero seleccionado");
                }
            }
        }

        /// <summary>
        /// Saves the holder data the same way installations are saved, using the titular directory
        /// and extension; Titular must contain a control named NomTitular.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Select();
            SaveFileDialog Fic = new SaveFileDialog();
            Fic.InitialDirectory = ControlRegistro.LeerDirectorio("TitularDir", Application.StartupPath + "\\Titulares");
            Fic.RestoreDirectory = true;
            Fic.Filter = "Titulares Sofía|*.xtit";
            Fic.Title = "Grabar Titular " + Titular.Controls["NomTitular"].Text;
            if (Fic.ShowDialog() == DialogResult.OK)
            {
                this.CertificadoActual.SaveXml(Fic.FileName, "Titular", Titular.Controls);

                try
                {
                    ControlRegistro.GrabarDirectorio("TitularDir", System.IO.Path.GetDirectoryName(Fic.FileName));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
