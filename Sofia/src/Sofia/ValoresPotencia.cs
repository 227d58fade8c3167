/*
 * Carries two independent settable decimals, Amperios and Potencia, with no checks between them.
 */
namespace Sofia
{
    public class ValoresPotencia
    {
        public decimal Amperios { get; set; }
        public decimal Potencia { get; set; }
    }
}
