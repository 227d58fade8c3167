/*
 * Runs the technical-data calculations of the certificate page. It keeps the line voltage,
 * amperage and power consistent with each other, and from them derives the cable section by
 * voltage drop and by current, the installed section, the protective conductor, the tube diameter,
 * the fuse and the maximum line length. Most of the work happens in event handlers that read form
 * controls, call CertificadoActual.Calculos for the formulas and write results into other
 * controls, whose own change events can start further recalculation. The flags Seg,
 * segComprobarValor and SegIndex keep those chains from re-entering Calcular and ComprobarValor.
 * Other handlers open modal selection lists, show or hide controls for Andalucia and Canarias
 * presentations, and look up or save installer data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using Sofia.VisualClassLibrary;
using System.Xml;
using System.Web;
using ICSharpCode.SharpZipLib.Zip;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        private void TabDatosTecnicos_Enter(object sender, EventArgs e)
        {
            // An individual certificate takes the power straight from CbPotencia. The Canarias
            // field gets it times 1000, so 9.2 becomes 9200.
            if (CertificadoActual.AccesoCertificado.Individual)
            {
                PotMax.Text = CbPotencia.Text;
                PotMaxCanarias.Text = (Utils.ConvertToDouble(PotMax.Text, 0) * 1000).ToString();
            }
            else
            {
                // A collective certificate scans the rows of grid MTD4 instead. The first row
                // having any child with text "L.G.A I" and a Col_4 child supplies PotMax, and the
                // scan stops there. If no row matches, PotMax keeps its previous text.
                XmlNodeList nodo = CertificadoActual.AccesoCertificado.GetGrid("MTD4");
                foreach (XmlNode item in nodo)
                {
                    foreach (XmlNode item1 in item)
                    {
                        if (item1.InnerText == "L.G.A I" & item["Col_4"] != null)
                        {
                            PotMax.Text = item["Col_4"].InnerText;
                            return;
                        }
                    }
                }
            }
        }

        private void Temporalidad_Leave(object sender, System.EventArgs e)
        {
            // The notice is shown only when a value is present, is not "NA" and passes the
            // control's own content check, so leaving the field empty or with "NA" stays silent.
            if (!string.IsNullOrEmpty(Temporalidad.Text) && Temporalidad.Text != "NA")
            {
                if (Temporalidad.ContenidoOk())
                {
                    MessageBox.Show("Requiere Hoja de ruta\r\n\r\nTiempos estimados\r\n\r\nFeriantes\t\t12 meses\r\nTerrazas\t\t12 meses\r\nHelados\t\t6 meses\r\nFiestas\t\tTiempo solicitado\r\nOtros\t\tTiempo solicitado\r\n\r\n", AppName.Name + " - Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void helpButtom1_Click(object sender, EventArgs e)
        {
            AbrirListaSeleccion("Caja general de protección", "12", CGP);
        }

        /// <summary>
        /// Shared by the help buttons. The list dialog is modal and only writes the chosen entry
        /// into the target combo when the user confirms with OK; cancelling leaves the combo
        /// untouched.
        /// </summary>
        private void AbrirListaSeleccion(string Title, string HelpIndex, ComboBoxEx Combo)
        {
            FormListaSeleccion lt = new FormListaSeleccion();
            lt.Title = Title;
            lt.LoadGrid(HelpIndex);
            if (lt.ShowDialog() == DialogResult.OK)
            {
                lt.Selected(Combo);
            }
        }

        private void HelpBtBTV_Click(object sender, EventArgs e)
        {
            AbrirListaSeleccion("Base Tripolar Vertical (nº Salidas)", "13", BTV);
        }

        private void helpButtom2_Click(object sender, EventArgs e)
        {
            AbrirListaSeleccion("Contadores (Ubicación y Sistema)", "16", Contadores);
        }

        private void CertificadoPag_Leave(object sender, EventArgs e)
        {
            // Leaving the whole page saves, so any edit is persisted once focus moves elsewhere.
            SaveData();
        }

        private void CIF_TextChanged(object sender, EventArgs e)
        {
            // The letter is recomputed on every text change, so the label follows partial input
            // while the user types.
            LabTitularNif.Text = "(" + LetraNIF(CIF.Text).ToString() + ")";
        }

        private void DNITitularRespresentante_TextChanged(object sender, EventArgs e)
        {
            labelNifRepre.Text = "(" + LetraNIF(DNITitularRespresentante.Text).ToString() + ")";
        }

        private void Conducto_CheckedChanged(object sender, EventArgs e)
        {
            MontarCombo();
        }

        public void MontarCombo()
        {
            // The default index per mode (3, 0, 1) needs the matching list to have at least that
            // many entries. With no mode checked, the combo stays empty. Refresh rebuilds the
            // codes before the selection computes the section from them.
            CbTipoInstalacion.Items.Clear();
            if (Conducto.Checked)
            {
                CbTipoInstalacion.Items.AddRange(CertificadoActual.GetValoresConducto());
                CbTipoInstalacion.Refresh();
                CbTipoInstalacion.SelectedIndex = 3;
            }
            else if (Tubo.Checked)
            {
                CbTipoInstalacion.Items.AddRange(CertificadoActual.GetValorTubo());
                CbTipoInstalacion.Refresh();
                CbTipoInstalacion.SelectedIndex = 0;
            }
            else if (Aereo.Checked)
            {
                CbTipoInstalacion.Items.AddRange(CertificadoActual.GetValorAreo());
                CbTipoInstalacion.Refresh();
                CbTipoInstalacion.SelectedIndex = 1;
            }
            CbTipoInstalacion.Refresh();
        }

        private void TensionLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the voltage invalidates the power list. The amperage text is remembered
            // first so it can be reselected after the amperage list is rebuilt.
            CbPotencia.Text = "";
            CbPotencia.Items.Clear();
            string mYAmperaje = Amperaje.Text;
            MontarValoresComboAmpPot();
            if (CertificadoActual != null)
            {
                // Fixed power lists apply to basic dwellings, and to elevated dwellings only when
                // the line is single-phase (index 0 or 2 per Trifasico). Every other case falls
                // back to the certificate's default list for the selected voltage index.
                if (CertificadoActual.AccesoCertificado.Individual)
                {
                    if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica || ((CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaElevada) & !Trifasico()))
                    {
                        CbPotencia.Items.Clear();
                        if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)
                        {
                            if (TensionLinea.SelectedIndex == 2)
                            {
                                CbPotencia.Items.AddRange(new object[]
                                {
                                    "5,75",
                                    "7,36"
                                });
                            }
                            else if (TensionLinea.SelectedIndex == 0)
                            {
                                CbPotencia.Items.AddRange(new object[]
                                {
                                    "3,18",
                                    "4,06"
                                });
                            }
                            else
                            {
                                MontarPotenciasDefecto();
                            }
                        }
                        else if (TensionLinea.SelectedIndex == 2)
                        {
                            CbPotencia.Items.AddRange(new object[]
                            {
                                "9,2",
                                "11,5",
                                "14,49"
                            });
                        }
                        else if (TensionLinea.SelectedIndex == 0)
                        {
                            CbPotencia.Items.AddRange(new object[]
                            {
                                "5,08",
                                "6,35",
                                "8"
                            });
                        }
                        else
                        {
                            MontarPotenciasDefecto();
                        }
                    }
                    else
                    {
                        MontarPotenciasDefecto();
                    }
                }
                else
                {
                    MontarPotenciasDefecto();
                }
            }
            else
            {
                MontarPotenciasDefecto();
            }
            // If the previous amperage no longer exists in the rebuilt list, IndexOf gives -1 and
            // the first entry is chosen instead. CambioIGA then recomputes the power from that
            // amperage.
            Amperaje.SelectedIndex = Amperaje.Items.IndexOf(mYAmperaje);
            if (Amperaje.SelectedIndex == -1)
            {
                Amperaje.SelectedIndex = 0;
            }
            CambioIGA(this, null);
        }

        private void MontarPotenciasDefecto()
        {
            // Appends rather than replaces. Callers clear CbPotencia beforehand, and nothing is
            // added while no certificate is loaded.
            if (CertificadoActual != null)
            {
                int index = TensionLinea.SelectedIndex;
                CbPotencia.Items.AddRange(CertificadoActual.PotenciasDefecto(index));
            }
        }

        private void TensionLinea_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CertificadoActual != null && CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.ViviendaBasica)
            {
                // Basic dwellings only allow voltage indexes 0 and 2, the single-phase ones. Any
                // other choice is forced to 2, and that assignment raises the selection events
                // again.
                if (TensionLinea.SelectedIndex != 0 && TensionLinea.SelectedIndex != 2)
                {
                    TensionLinea.SelectedIndex = 2;
                }
            }
        }

        private void CalcularSeccyCdtRea(object sender, EventArgs e)
        {
            CalcularSeccYCaidaReal();
            LabPotCalcReadOnly.Text = CbPotencia.XmlValue;
        }

        private void CalcularSeccYCaidaReal()
        {
            // The permitted drop in volts is the line voltage times the percentage. For example,
            // 230 V at 3 % gives 6.90.
            Cdtv.Text = (GetTensionLinea() * Utils.ConvertToDouble(cdtvPorcen.Text) / 100.0).ToString("0.00");
            // The section by drop needs length, power and percentage. If any is empty the field is
            // cleared, and so is a NaN result.
            if ((!(string.IsNullOrEmpty(edLongitud.Text) || string.IsNullOrEmpty(CbPotencia.Text) || string.IsNullOrEmpty(cdtvPorcen.Text))))
            {
                double dSec = CalculoSeccion();
                if (!(double.IsNaN(dSec)))
                {
                    SeccPorCaida.Text = dSec.ToString();
                }
                else { SeccPorCaida.Text = ""; }
            }
            else
            {
                SeccPorCaida.Text = "";
            }
            // The real drop and maximum length are refreshed in both branches, because they depend
            // on the installed section, not on the computed one.
            CaidaTensionReal();
            MontarLongMax();
        }

        private double CalculoSeccion()
        {
            // Any exception, or a missing certificate, yields 0. Because 0 is not NaN, the caller
            // then shows "0" rather than an empty field.
            try
            {
                if (CertificadoActual != null)
                {
                    return CertificadoActual.Calculos.CalculoSeccion(Trifasico(), Utils.ConvertToDouble(edLongitud.Text), Utils.ConvertToDouble(CbPotencia.Text), GetTensionLinea(), Utils.ConvertToDouble(cdtvPorcen.Text), Conductividad(), false);
                }
                return 0;
            }
            catch (Exception) { }
            return 0;
        }

        private double Conductividad()
        {
            // Returns 48 unless CBConductiv is checked, then 56. The same value feeds the section,
            // the real drop and the maximum length, so all three stay consistent.
            if (CBConductiv.Checked == false)
            {
                return 48;
            }
            else
            {
                return 56;
            }
        }

        private void CalculoSeccPorIntensidad(object sender, EventArgs e)
        {
            if (CertificadoActual != null)
            {
                // Order matters: the section by current is written first, the tube diameter is
                // then derived from the installed section, and the fuse is finally raised to cover
                // the amperage.
                double IntensidadAdmisible = CertificadoActual.Calculos.GetCalculoSeccionPorIntensidad(Trifasico(), CbTipoInstalacion.XmlValue, RBUnipolar.Checked, Utils.ConvertToDouble(Amperaje.XmlValue), true, true, false);
                SeccIntesidad.Text = IntensidadAdmisible.ToString();
                CalcularDiametroTubo();
                AplicarValorFusible();
            }
        }

        private void AplicarValorFusible()
        {
            try
            {
                // Picks the first fuse rating that is at least the amperage. With ratings 10, 16,
                // 20, 25 and 18 A, it picks 20. If no rating is large enough, the loop leaves the
                // last rating, and 63 is only kept when the list is empty.
                double Amper = Utils.ConvertToDouble(Amperaje.XmlValue);
                double Valor = 63;
                for (int i = 0; i < cbFusible.Items.Count; i++)
                {
                    Valor = Utils.ConvertToDouble(cbFusible.Items[i].ToString());
                    if (Valor >= Amper)
                    {
                        break;
                    }
                }
                // The fuse is only raised, never lowered, so a larger rating chosen by hand
                // survives.
                if (Utils.ConvertToDouble(cbFusible.XmlValue) < Valor)
                {
                    cbFusible.XmlValue = Valor.ToString();
                }
            }
            catch (Exception) { }
        }

        private void CambioIGA(object sender, EventArgs e)
        {
            try
            {
                // Power in kW is V × I × cos φ, times √3 for three-phase, divided by 1000 and
                // rounded to two decimals. For example, 230 V, 16 A, cos φ 1 gives 3.68, and
                // three-phase 400 V at 16 A gives 11.09.
                double RaizDeTres = Trifasico() ? Math.Sqrt(3) : 1;
                double Equivalencia = Math.Round(GetTensionLinea() * Utils.ConvertToDouble(Amperaje.XmlValue) * RaizDeTres * Utils.ConvertToDouble(CosFI.Text, 1) / 1000, 2);
                CbPotencia.Text = Equivalencia.ToString();
            }
            catch (Exception) { }
            // Runs even when the power computation throws, so the fuse still follows the amperage.
            AplicarValorFusible();
        }

        private bool Trifasico()
        {
            // Indexes 1 and 3 count as three-phase; every other index, including -1 for no
            // selection, counts as single-phase.
            return TensionLinea.SelectedIndex == 1 || TensionLinea.SelectedIndex == 3;
        }

        private void CbPotencia_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The inverse of CambioIGA with cos φ fixed at 1: I = P × 1000 / (V × √3 for
                // three-phase), rounded to whole amperes. For example, 3.68 kW at 230 V gives 16.
                double RaizDeTres = (TensionLinea.SelectedIndex == 1 || TensionLinea.SelectedIndex == 3) ? Math.Sqrt(3) : 1;
                double Equivalencia = Math.Round(Utils.ConvertToDouble(CbPotencia.Text) / RaizDeTres / GetTensionLinea() * 1000, 0);
                // CosFI is reset to 1 because the amperage derived here assumes a unit power
                // factor.
                CosFI.Text = "1";
                Amperaje.XmlValue = Equivalencia.ToString();
            }
            catch (Exception) { }
        }

        private void SeccPorCaida_TextChanged(object sender, EventArgs e)
        {
            MontarSeccionInstalada();
        }

        private void MontarSeccionInstalada()
        {
            if (!(string.IsNullOrEmpty(SeccPorCaida.Text) || string.IsNullOrEmpty(SeccIntesidad.Text)))
            {
                try
                {
                    double SecPorCaida = Utils.ConvertToDouble(SeccPorCaida.Text);
                    double SecPorIntensidad = Utils.ConvertToDouble(SeccIntesidad.Text);
                    double FSeccIntalada = Utils.ConvertToDouble(CbSeccIntalada.Text, 0);
                    // The installed section must satisfy both criteria, so the larger of the two
                    // is looked up by its exact text. A value with no matching entry leaves the
                    // selection unchanged.
                    double MayorSec = SecPorCaida > SecPorIntensidad ? SecPorCaida : SecPorIntensidad;
                    if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.IRVE || CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.Autoconsumo)
                    {
                        // For IRVE and self-consumption, a forced section is never overridden.
                        if (!CbForzar.Checked)
                        {
                            int idx = CbSeccIntalada.Items.IndexOf(MayorSec.ToString());
                            if (idx != -1 && idx != CbSeccIntalada.SelectedIndex)
                            {
                                CbSeccIntalada.SelectedIndex = idx;
                            }
                        }
                    }
                    else
                    {
                        // For other uses, a forced section is still raised when the required
                        // section exceeds it, but it is never lowered.
                        if ((!CbForzar.Checked) | (MayorSec > FSeccIntalada))
                        {
                            int idx = CbSeccIntalada.Items.IndexOf(MayorSec.ToString());
                            if (idx != -1 && idx != CbSeccIntalada.SelectedIndex)
                            {
                                CbSeccIntalada.SelectedIndex = idx;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        private void CbSeccIntalada_TextChanged(object sender, EventArgs e)
        {
            // The flag is set while ComprobarValor changes the selections, which keeps its own
            // edits from starting another recalculation here.
            if (!segComprobarValor)
            {
                Calcular();
                ComprobarValor();
            }
        }

        private void ComprobarValor()
        {
            if (segComprobarValor)
            {
                return;
            }
            segComprobarValor = true;
            // Without forcing, the protective conductor simply mirrors the installed section's
            // index. With forcing, it must be at least half the phase section (6, 10 and 16 need
            // the full size, and 35 needs at least 16). For example, 25 requires 12.5, so the
            // first size of 12.5 or more is chosen.
            double v1 = Utils.ConvertToDouble(CbSeccIntalada.Text);
            double v2 = Utils.ConvertToDouble(CBConducProtect.Text);
            double vp = v1 / 2;
            if ((!(CbForzarCondProtec.Checked)))
            {
                if (CbSeccIntalada.SelectedIndex != -1 && CBConducProtect.SelectedIndex != CbSeccIntalada.SelectedIndex)
                {
                    CBConducProtect.SelectedIndex = CbSeccIntalada.SelectedIndex;
                }
            }
            else
            {
                if (v1 == 6 || v1 == 10 || v1 == 16)
                {
                    vp = v1;
                }
                if (v1 == 35)
                {
                    // The sizes are read from CbSeccIntalada's items while CBConducProtect's index
                    // is set. The code relies on both combos listing the same sizes in the same
                    // order.
                    if (CBConducProtect.SelectedIndex != -1 && Utils.ConvertToDouble(CbSeccIntalada.Items[CBConducProtect.SelectedIndex].ToString()) < 16)
                    {
                        for (int i = 0; i < CBConducProtect.Items.Count; i++)
                        {
                            if (Utils.ConvertToDouble(CbSeccIntalada.Items[i].ToString()) >= 16 && CBConducProtect.SelectedIndex != i)
                            {
                                CBConducProtect.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else if (v2 < vp)
                {
                    for (int i = 0; i < CBConducProtect.Items.Count; i++)
                    {
                        if (Utils.ConvertToDouble(CbSeccIntalada.Items[i].ToString()) >= vp && CBConducProtect.SelectedIndex != i)
                        {
                            CBConducProtect.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            // The flag is cleared only on normal exit; an exception thrown above would leave it
            // set.
            segComprobarValor = false;
        }

        public void Calcular()
        {
            // Seg stops re-entry: selections changed inside these steps raise events that call
            // Calcular again. Finally clears it even when a step throws.
            if (!Seg)
            {
                Seg = true;
                try
                {
                    MontarSeccionInstalada();
                    CaidaTensionReal();
                    CalcularDiametroTubo();
                    MontarLongMax();

                }
                finally { Seg = false; }
            }
        }

        private void CalcularDiametroTubo()
        {
            if (Tubo.Checked)
            {
                // The first two installed sections share the smallest tube. Above that, the tube
                // index trails the section index by one and is capped at the last diameter. For
                // example, section index 5 gives tube index 4.
                if (CbSeccIntalada.SelectedIndex == 0 || CbSeccIntalada.SelectedIndex == 1)
                {
                    EdDiamTubo.SelectedIndex = 0;
                }
                else if (CbSeccIntalada.SelectedIndex >= 0)
                {
                    int index = CbSeccIntalada.SelectedIndex - 1;
                    if (index >= EdDiamTubo.Items.Count)
                    {
                        EdDiamTubo.SelectedIndex = EdDiamTubo.Items.Count - 1;
                    }
                    else
                    {
                        EdDiamTubo.SelectedIndex = CbSeccIntalada.SelectedIndex - 1;
                    }
                }
            }
            else
            {
                // Without tube installation the diameter is deselected, and its controls are
                // disabled below.
                EdDiamTubo.SelectedIndex = -1;
            }
            labelDiametro.Enabled = Tubo.Checked;
            EdDiamTubo.Enabled = Tubo.Checked;
        }

        private void CaidaTensionReal()
        {
            try
            {
                if (CertificadoActual != null)
                {
                    double actual = CertificadoActual.Calculos.CalculoCaidaTensionReal(Trifasico(), Utils.ConvertToDouble(edLongitud.Text, 0), Utils.ConvertToDouble(CbPotencia.Text), Conductividad(), Utils.ConvertToDouble(CbSeccIntalada.Text), GetTensionLinea());
                    // Any exception clears the field. With no certificate loaded, the previous
                    // text stays.
                    cdtvreal.Text = actual.ToString("0.00");
                }
            }
            catch (Exception) { cdtvreal.Text = ""; }
        }

        private void MontarLongMax()
        {
            try
            {
                // Maximum length = percentage × conductivity × section × V² / (k × P × 1000),
                // where k is 100 for three-phase and 200 for single-phase. For example, 3 %, 56, 6
                // mm², 230 V, 5.75 kW single-phase gives about 46.37, shown truncated as 46.36.
                double longMax = Utils.ConvertToDouble(cdtvPorcen.Text, 0) * Conductividad() * Utils.ConvertToDouble(CbSeccIntalada.Text, 0) * (GetTensionLinea() * GetTensionLinea());
                double raizcuadrada = Trifasico() ? 100 : 200;
                longMax = longMax / (raizcuadrada * Utils.ConvertToDouble(CbPotencia.Text) * 1000);
                // A NaN result leaves the displayed maximum unchanged.
                if (!(double.IsNaN(longMax)))
                {
                    // If the line is longer than the section allows, the next larger section is
                    // selected and the whole calculation reruns. That rerun calls this method
                    // again, so the section keeps stepping up until the length fits or the last
                    // section is reached.
                    if ((longMax < Utils.ConvertToDouble(edLongitud.Text)) && (CbSeccIntalada.SelectedIndex != -1 && CbSeccIntalada.SelectedIndex < CbSeccIntalada.Items.Count - 1))
                    {
                        CbSeccIntalada.SelectedIndex = CbSeccIntalada.SelectedIndex + 1;
                        CalcularSeccYCaidaReal();
                    }
                    else
                    {
                        edLongMax.Text = Truncar(longMax).ToString();
                    }
                }
            }
            catch (Exception) { edLongMax.Text = ""; }
        }

        private double Truncar(double nro)
        {
            // Truncates, not rounds, to two decimals: 46.368 becomes 46.36. Negative values move
            // toward zero.
            return (Math.Truncate(nro * 100) / 100);
        }

        internal void MontarValoresPorDefecto()
        {
            // The power is derived from the current amperage first. The type combo is then
            // rebuilt, and its per-mode default is overridden with the first entry.
            CambioIGA(null, null);
            MontarCombo();
            CbTipoInstalacion.SelectedIndex = 0;
            if (CertificadoActual.AccesoCertificado.GetUsoInstalacion() == CertificadoBase.UsoInstalacion.IRVE)
            {
                // IRVE gets an extra 5 % option appended. Index 1 then needs at least two entries,
                // and the fuse index needs at least five.
                cdtvPorcen.Items.Add((5.0));
            }
            cdtvPorcen.SelectedIndex = 1;
            MontarLongMax();
            cbFusible.SelectedIndex = 4;
            TensionNomAisla.SelectedIndex = 0;
        }

        private void btEmpresaInstaladora_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, even if the lookup throws.
                Cursor = Cursors.WaitCursor;
                FormInstalador Buscar = new FormInstalador();
                Buscar.Buscar(EmpresaInstaladora, CertificadoActual);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void ICartucho_SelectedValueChanged(object sender, EventArgs e)
        {
            // The base rating must not be below the cartridge. An exact match is copied; otherwise
            // the first larger base is chosen, and if none is larger the base stays as is. Text
            // that is not a number counts as 0.
            int valIBase = IBase.Text.ToIntDef(0);
            int valICartucho = ICartucho.Text.ToIntDef(0);
            if (valICartucho > valIBase)
            {
                if (IBase.Items.IndexOf(ICartucho.Text) != -1)
                {
                    IBase.Text = ICartucho.Text;
                }
                else
                {
                    for (int i = 0; i < IBase.Items.Count; i++)
                    {
                        if (IBase.Items[i].ToString().ToIntDef(0) > valICartucho)
                        {
                            IBase.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormInstalador Buscar = new FormInstalador();
                Buscar.Grabar(EmpresaInstaladora, CertificadoActual);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void TabCertificado_Selected(object sender, TabControlEventArgs e)
        {
            this.Update();
            // With no certificate loaded, neither the Andalucia nor the Canarias layout applies.
            var presentacion = CertificadoActual == null ? false : CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Andalucia;
            label48.Visible = !presentacion;
            Acometida.Visible = !presentacion;
            Acometida.TabStop = !presentacion;
            label52.Text = presentacion ? "Intensidad interruptor general maniobra" : "Situación";
            Contadores.Visible = !presentacion;
            Situacion.Visible = !presentacion;
            CBTIpoAnd.Visible = presentacion;
            EdContaAnda.Visible = presentacion;
            label128.Visible = presentacion;
            EdInteAnd.Visible = presentacion;
            var canarias = CertificadoActual != null && CertificadoActual.AccesoCertificado.PresentacionCertificado() == CertificadoBase.LugarCertificado.Canarias;
            panelRedEquiponencialCanarias.Visible = canarias;
            panelSuministroCanarias.Visible = canarias;
            if (!presentacion)
            {
                labTipoLocal.Visible = false;
                CBTipoLocal.Visible = false;
                labDescrip.Visible = false;
                EdDescripAnd.Visible = false;
                EdTipLamp.Visible = false;
                LAbTipLamp.Visible = false;
                LabTipSop.Visible = false;
                EdSop.Visible = false;
                EdptoLocaAnd.Visible = false;
                Potandprev.Visible = false;
            }
            else
            {
                // In Andalucia, group A shows local type and description only for garages and
                // other installations, while other groups always show them. Lamp, support,
                // location and foreseen-power fields are hidden in all three branches.
                if (CertificadoActual.AccesoCertificado.GetValorString("CbGrupo") == "A")
                {
                    var uso = CertificadoActual.AccesoCertificado.GetUsoInstalacion();
                    var andMostrarElementos = uso == CertificadoBase.UsoInstalacion.Garaje || uso == CertificadoBase.UsoInstalacion.OtrasInstalaciones;
                    labTipoLocal.Visible = andMostrarElementos;
                    CBTipoLocal.Visible = andMostrarElementos;
                    labDescrip.Visible = andMostrarElementos;
                    EdDescripAnd.Visible = andMostrarElementos;
                    EdTipLamp.Visible = false;
                    LAbTipLamp.Visible = false;
                    LabTipSop.Visible = false;
                    EdSop.Visible = false;
                    EdptoLocaAnd.Visible = false;
                    Potandprev.Visible = false;
                }
                else
                {
                    labTipoLocal.Visible = true;
                    CBTipoLocal.Visible = true;
                    labDescrip.Visible = true;
                    EdDescripAnd.Visible = true;
                    EdTipLamp.Visible = false;
                    LAbTipLamp.Visible = false;
                    LabTipSop.Visible = false;
                    EdSop.Visible = false;
                    EdptoLocaAnd.Visible = false;
                    Potandprev.Visible = false;
                }
            }
        }

        private void CBConducProtect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!segComprobarValor)
            {
                // SegIndex remembers the last index checked, so repeated events for the same
                // selection do not rerun the check.
                if (!SegIndex.HasValue || SegIndex.Value != CBConducProtect.SelectedIndex)
                {
                    ComprobarValor();
                    SegIndex = CBConducProtect.SelectedIndex;
                }
            }
        }

        internal void InicializarNuevo()
        {
            Calcular();
        }

        private void CBSinConducProtec_CheckedChanged(object sender, EventArgs e)
        {
            // Without a protective conductor, its size combo and forcing option are disabled
            // together.
            label84.Enabled = !CBSinConducProtec.Checked;
            CBConducProtect.Enabled = !CBSinConducProtec.Checked;
            CbForzarCondProtec.Enabled = !CBSinConducProtec.Checked;
        }

        private void HelpCaida_Click(object sender, EventArgs e)
        {
            FormListaSeleccion lt = new FormListaSeleccion();
            lt.Title = "Porcentaje de caida de tensión maxima";
            // Same modal pattern as AbrirListaSeleccion, written inline for a combo of another
            // type.
            lt.LoadGrid("1");
            if (lt.ShowDialog() == DialogResult.OK)
            {
                lt.Selected(cdtvPorcen);
            }
        }

        private void helpSisConMasas_Click(object sender, EventArgs e)
        {
            FormListaSeleccion lt = new FormListaSeleccion();
            lt.Title = "Sistemas de conexión del neutro y de las masas";
            lt.LoadGrid("SisCxmas");
            if (lt.ShowDialog() == DialogResult.OK)
            {
                lt.Selected(Distribucion);
            }
        }

        private void helpITCBT20_Click(object sender, EventArgs e)
        {
            FormListaSeleccion lt = new FormListaSeleccion();
            lt.Title = "Instalación de enlace (ITC-BT-20)";
            lt.LoadGrid("Enlace");
            if (lt.ShowDialog() == DialogResult.OK)
            {
                ListaSeleccionRow sel = lt.Selected();
                // The locals shadow the radio-button fields, hence this. below. Each code sets its
                // matching mode, and a code in none of the lists unchecks all three.
                List<string> Conducto = new List<string>(new string[] { "D.E.E.", "I.H.C.", "MOLD.", "C.E.P." });
                List<string> Tubo = new List<string>(new string[] { "T.P.", "ENTR.", "C.P.", "BANDJ." });
                List<string> Aereo = new List<string>(new string[] { "F.D.P.", "AEREO" });
                this.Conducto.Checked = Conducto.IndexOf(sel.Codigo) == -1 ? false : true;
                this.Tubo.Checked = Tubo.IndexOf(sel.Codigo) == -1 ? false : true;
                this.Aereo.Checked = Aereo.IndexOf(sel.Codigo) == -1 ? false : true;
                // The mode is set before the selection is copied, so the type combo can hold the
                // matching list first.
                lt.Selected(CbTipoInstalacion);
            }
        }

        private void Situacion_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
