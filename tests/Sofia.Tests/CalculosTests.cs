using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The calculation window (/CALC) and the correction tables it reads, checked against the
    /// regulation's values (ITC-BT-06/07/15/19, UNE-HD 60364-5-52).
    /// </summary>
    public class CalculosTests
    {
        static T C<T>(Form f, string n) where T : Control
        {
            return (T)typeof(FormCalculos).GetField(n, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        static string T(Form f, string n)
        {
            return C<Control>(f, n).Text;
        }

        /// <summary>
        /// Individual line, 400/230 V, 20 kW typed, 50 m, in tube: current and power, sections by
        /// current and by drop, real drop, maximum length and conduit; the log collects the factors.
        /// Then 400 A single-phase, past the 240 mm² row of table B1.
        /// </summary>
        [Fact]
        public void DerivacionTrifasica()
        {
            var log = typeof(FormCalculos).GetField("Log", BindingFlags.NonPublic | BindingFlags.Static);
            using (var f = new FormCalculos())
            {
                f.Show();
                log.SetValue(null, new StringBuilder());
                C<ComboBox>(f, "cbTensionLinea").SelectedIndex = 3;
                C<TextBox>(f, "tbLongitud").Text = "50";
                C<ComboBox>(f, "CbPotencia").Text = "20";
                C<Button>(f, "BtCalcular").PerformClick();

                Assert.True(C<RadioButton>(f, "rbTrifasico").Checked);
                Assert.Equal("32", T(f, "cbAmperaje"));          // 20000 / (√3 · 400) = 28,9 A -> 32 A
                Assert.Equal("22,17", T(f, "CbPotencia"));       // √3 · 400 · 32
                Assert.Equal("10", T(f, "tbSeccionIntensidad"));
                Assert.Equal("16", T(f, "tbSeccionCDT"));        // √3 · 50 · 32 / (48 · 4 V) = 14,4
                Assert.Equal("16", T(f, "tbSeccionMinima"));
                Assert.Equal("16", T(f, "CbSeccInstalada"));
                Assert.Equal("3,61", T(f, "cdtvreal"));
                Assert.Equal("55,43", T(f, "edLongMax"));
                Assert.Equal("50", T(f, "tbDiametroTubo"));      // ITC-BT-15, 16 mm² three-phase
                Assert.Contains("Factor corrección Aire: PVC 40º = 1", log.GetValue(null).ToString());

                // Single-phase 230 V, 92 kW, in tube on a wall (table B1): 400 A needs a section
                // past the 240 mm² row.
                C<ComboBox>(f, "cbTensionLinea").SelectedIndex = 2;
                C<ComboBox>(f, "CbPotencia").Text = "92";
                C<ComboBox>(f, "cbTipoInstalacion").SelectedIndex = 2;
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("400", T(f, "cbAmperaje"));
                Assert.Equal("300", T(f, "tbSeccionIntensidad"));
                f.Close();
            }
            log.SetValue(null, null);
        }

        /// <summary>
        /// Distribution network: buried (ITC-BT-07 grouping, ground temperature by insulation) with
        /// its neutral, then aerial with the messenger neutral (ITC-BT-06), which switches the
        /// conductor to aluminium.
        /// </summary>
        [Fact]
        public void RedDeDistribucion()
        {
            using (var f = new FormCalculos())
            {
                f.Show();
                C<RadioButton>(f, "rbRedDistribucion").Checked = true;
                C<RadioButton>(f, "rbEnterrado").Checked = true;
                C<ComboBox>(f, "cbMaterial").SelectedIndex = 0;          // the aerial default has switched it to Al
                C<ComboBox>(f, "cbAmperaje").SelectedIndex = 10;
                C<ComboBox>(f, "cbTipoInstalacion").SelectedIndex = 1;
                C<ComboBox>(f, "cbNumeroCircuitos").SelectedIndex = 2;
                C<ComboBox>(f, "cbDistanciaCircuitosTubos").SelectedIndex = 1;
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("176,06", T(f, "tbIntensidadFactorizada")); // 125 A / 0,71 (3 circuits, 0,2 m)
                Assert.Equal("50", T(f, "tbSeccionMinima"));
                Assert.Equal("16", T(f, "tbSeccionNeutro"));

                // One circuit of 63 A in ground at 35 ºC (ITC-BT-07 table A5): XLPE (90 ºC) 0,92,
                // PVC has no column and keeps 1.
                C<ComboBox>(f, "cbNumeroCircuitos").SelectedIndex = 0;
                C<ComboBox>(f, "cbAmperaje").SelectedIndex = 7;
                C<ComboBox>(f, "cbTemperatura").Text = "35";
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("63", T(f, "tbIntensidadFactorizada"));
                C<ComboBox>(f, "cbMaterialAislamiento").SelectedIndex = 2;
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("68,48", T(f, "tbIntensidadFactorizada"));

                C<RadioButton>(f, "rbAereo").Checked = true;
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("Al", T(f, "cbMaterial"));
                Assert.Equal("54,6", T(f, "tbSeccionNeutro"));
                f.Close();
            }
        }

        /// <summary>
        /// One value from each correction table the Correc* classes read, and the air and ground
        /// corrections built on them, with the codes the window's lists give.
        /// </summary>
        [Fact]
        public void FactoresDeCorreccion()
        {
            Assert.Equal(1.1, new CorrecTemp(false).GetFactorCorreccion("XLPE", "30"));
            Assert.Equal(0.81, new CorrecTemp(true).GetFactorCorreccion("PVC", "40"));
            Assert.Equal(0.55, new CorrecAgrupacionUnica().GetFactorCorreccion("5", "40-25_B_T2=Bajo tubo empotrado", "T"));
            Assert.Equal(0.8, new CorrecAgrupacionUnica().GetFactorCorreccion("2", "40-25_C_A3=Fijados bajo techo", "A"));
            Assert.Equal(0.65, new CorrecDirectaEnterrado("40-25_D_E1=Enterrado directamente").GetFactorCorreccion(3, "En contacto"));
            Assert.Equal(0.95, new CorrecDirectaEnterrado("40-25_D_E2=Enterrado en un conductor por cable").GetFactorCorreccion(2, "1 m"));
            Assert.Equal(0.85, new CorrecDirectaEnterrado("40-25_D_2").GetFactorCorreccion(4, "0,5 m"));

            Assert.Equal(23.53, Math.Round(new FactorCorreccionAire().GetFactorCorrecion(20, "XLPE", "40", "40-25_C_T5=En bandeja no perforada", "T", "2"), 2));
            Assert.Equal(38.46, Math.Round(new FactoresCorreccionTierra().GetFactorCorrecion(32, "PVC", "25", 0.5, "40-25_D_E1=Enterrado directamente", 3, "En contacto", false), 2));
        }

        /// <summary>
        /// Ampacities from the C4025 table: method D, PVC, three loaded conductors, copper 10 mm²,
        /// and method C, XLPE, two loaded conductors, aluminium 16 mm². Then the window's tables C
        /// (Z1, 160 A three-phase: 95 mm² carries 188 A) and G (XLPE at 45 ºC, 520,83 A: 185 mm²
        /// carries 550,5 A), and the certificate's aluminium PVC table B2 (50 A three-phase: 25 mm²).
        /// </summary>
        [Fact]
        public void IntensidadesAdmisibles()
        {
            var c = new C4025();
            Assert.Equal(47.5, c.GetValores("D", "PVC", true, false, true)[4]);
            Assert.Equal(76.0, c.GetValores("C", "XLPE", false, false, false)[5]);
            Assert.Equal(25, new CalculosSofia(null).GetCalculoSeccionPorIntensidad(true, "T.P.", false, 50, false, true, true));

            using (var f = new FormCalculos())
            {
                f.Show();
                C<ComboBox>(f, "cbTensionLinea").SelectedIndex = 3;
                C<TextBox>(f, "tbLongitud").Text = "5";
                C<ComboBox>(f, "cbTipoInstalacion").SelectedIndex = 4;      // 40-25_C_T5, en bandeja no perforada
                C<ComboBox>(f, "CbPotencia").Text = "100";
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("160", T(f, "cbAmperaje"));
                Assert.Equal("95", T(f, "tbSeccionIntensidad"));
                Assert.Equal("95", T(f, "SeccIntensidad"));

                C<RadioButton>(f, "rbAereo").Checked = true;
                var tipo = C<ComboBox>(f, "cbTipoInstalacion");
                tipo.SelectedIndex = tipo.Items.Count - 1;                    // 40-25_G_A9, sobre aisladores
                C<ComboBox>(f, "cbMaterialAislamiento").SelectedIndex = 2;
                C<ComboBox>(f, "cbTemperatura").Text = "45";
                C<ComboBox>(f, "CbPotencia").Text = "300";
                C<Button>(f, "BtCalcular").PerformClick();
                Assert.Equal("520,83", T(f, "tbIntensidadFactorizada"));
                Assert.Equal("185", T(f, "tbSeccionIntensidad"));
                Assert.Equal("185", T(f, "SeccIntensidad"));
                f.Close();
            }
        }
    }
}
