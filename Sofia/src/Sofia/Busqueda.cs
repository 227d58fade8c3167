/*
 * One search criterion: row or column index, sought text, comparison mode.
 */
namespace Sofia
{
    public class Busqueda
    {
        public int Key;
        public string Valor;
        internal CsvToTable.TipoBsuq Criterio;
    }
}
