namespace Sofia
{
    /// <summary>
    /// Air counterpart of FactoresCorreccionTierra: the air temperature factor (CorrecTemp) and the
    /// single-layer grouping factor (CorrecAgrupacionUnica) applied to the required current.
    /// </summary>
    public class FactorCorreccionAire
    {
        /// <summary>
        /// Divides the current by the product of the air factors, so factors below 1 raise it.
        /// Example: XLPE at 40º and 2 circuits "Bandeja no perforada": 20 A / (1 × 0,85) = 23,53 A.
        /// </summary>
        public double GetFactorCorrecion(double Amperaje, string Aislamiento, string Temperatura, string TipoDeInstalacion,
            string TipoInstalacionAerea, string NCircuitos)
        {
            double AmperajeEntrada = Amperaje;

            double TotalFactoresCorrecion = new CorrecTemp(false).GetFactorCorreccion(Aislamiento, Temperatura)
                * new CorrecAgrupacionUnica().GetFactorCorreccion(NCircuitos, TipoDeInstalacion, TipoInstalacionAerea);

            Amperaje = Amperaje / TotalFactoresCorrecion;

            // A zero factor makes the division infinite; the input current is then returned
            // unchanged, as the ground correction does.
            if (double.IsInfinity(Amperaje) || double.IsNaN(Amperaje))
            {
                FormCalculos.AddLog("Sin factores de corrección aire aplicados");
                Amperaje = AmperajeEntrada;
            }
            else
                FormCalculos.AddLog(string.Format("Amperaje {0} -> {1}", AmperajeEntrada, Amperaje));

            return Amperaje;
        }
    }
}
