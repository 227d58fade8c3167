/*
 * Declares column indexes for the MTD5 grid as one part of that partial user control. The public
 * static fields give indexes 20 to 32 written in hexadecimal. The protected enum names the circuit
 * columns 0 to 21.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Sofia
{
	public partial class MTD5 : global::System.Windows.Forms.UserControl, ISofiaConsitente, IGrid
	{
        /// <summary>
        /// 0x14 is 20 and 0x15 is 21, the same values as the enum's NoUsed and NoUSed2. No field
        /// takes 0x18 (24), which lies between COL_CargaSimul and COL_CondNeutro.
        /// </summary>
        public static readonly int COL_PorCadTens = 0x14;
        public static readonly int COL_Cos = 0x15;
        public static readonly int COL_Tipus = 0x16;
        public static readonly int COL_CargaSimul = 0x17;
        public static readonly int COL_CondNeutro = 0x19;
        public static readonly int COL_ConProtec = 0x1a;
        public static readonly int COL_Diferencial = 0x1b;
        public static readonly int COL_PotReceptores = 0x1c;
        public static readonly int COL_FactorCorreccion = 0x1d;
        public static readonly int COL_IntensidadCorregida = 0x1e;
        public static readonly int COL_CaidaTensionAcumulada = 0x1f;
        public static readonly int COL_IntensidadCortocircuito = 0x20;
        /// <summary>
        /// Being protected and nested, this enum can be used only inside MTD5 and classes derived
        /// from it.
        /// </summary>
        protected enum ColCircuito
        {
            ColCircuito = 0,
            ColNombre = 1,
            ColUsoAlumbrado = 2,
            ColTension = 3,
            ColIntensidad = 4,
            ColPotencia = 5,
            ColNodos = 6,
            ColSeccion = 7,
            ColLmax = 8,
            ColCaidaT = 9,
            ColMaterial = 10,
            ColVAisla = 11,
            ColTipo = 12,
            ColPmax = 13,
            ColTMax = 14,
            ColNombServGenerales = 15,
            Forzar = 16,
            ColTipoAisla = 17,
            ColCaidaTPorcen = 18,
            ColCaidaTPorcenBis = 19,
            NoUsed = 20,
            NoUSed2 = 21
        }
	}
}
