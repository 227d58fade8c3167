/*
 * Parses semicolon-separated text into header rows and data rows, then searches them. The first
 * FilasTitulos lines go to HeaderColumnas and the rest to Datos, each row stored as its index
 * paired with (column index, cell text) pairs. BuscarColumna picks the columns whose header cells
 * meet the criteria, and BuscarDato picks the first data row that holds a given cell.
 * BuscarDatoFilaColumna joins the two to read one number. The tables hold data only after LoadCsv,
 * which the three-argument constructor runs.
 */
using Sofia.VisualClassLibrary.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sofia
{
    internal class CsvToTable
    {
        protected int FilasTitulos { get; set; }

        protected int ColumnasResultados { get; set; }

        protected bool Cargado;

        /// <summary>
        /// Data row indices restart at 0 after the header lines, so Key is the position within the
        /// data, not within the whole text.
        /// </summary>
        public List<KeyValuePair<int, KeyValuePair<int, string>[]>> Datos = new List<KeyValuePair<int, KeyValuePair<int, string>[]>>();

        public List<KeyValuePair<int, KeyValuePair<int, string>[]>> HeaderColumnas = new List<KeyValuePair<int, KeyValuePair<int, string>[]>>();

        /// <summary>
        /// Leaves both tables empty and Cargado false until a subclass calls LoadCsv.
        /// </summary>
        protected CsvToTable()
        {
            this.FilasTitulos = 0;
            this.ColumnasResultados = 0;
        }

        protected virtual void LoadCsv(string Csv, int FilasTitulos, int ColumnasResultados)
        {
            // Blank lines are dropped, and a text that uses bare LF endings stays a single line.
            string[] Todo = Csv.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            string[] Contenido = Todo.Skip(FilasTitulos).ToArray();

            for (int i = 0; i < Contenido.Length; i++)
            {
                MontarDatos(i, Contenido[i], this.Datos);
            }

            string[] Cabecera = Todo.Take(FilasTitulos).ToArray();

            for (int i = 0; i < Cabecera.Length; i++)
            {
                MontarDatos(i, Cabecera[i], this.HeaderColumnas);
            }

            this.FilasTitulos = FilasTitulos;
            this.ColumnasResultados = ColumnasResultados;

            this.Cargado = true;
        }

        protected CsvToTable(string Csv, int FilasTitulos, int ColumnasResultados)
        {
            this.LoadCsv(Csv, FilasTitulos, ColumnasResultados);
        }

        private void MontarDatos(int Fila, string Columnas, List<KeyValuePair<int, KeyValuePair<int, string>[]>> Data)
        {
            // No quoting is handled, so a semicolon inside a cell splits it; empty cells are kept
            // as empty strings.
            string[] columnas = Columnas.Split(';');

            List<KeyValuePair<int, string>> Cols = new List<KeyValuePair<int, string>>();

            for (int j = 0; j < columnas.Length; j++)
            {
                Cols.Add(new KeyValuePair<int, string>(j, columnas[j]));
            }

            Data.Add(new KeyValuePair<int, KeyValuePair<int, string>[]>(Fila, Cols.ToArray()));
        }

        protected object BuscarColumna(Busqueda[] Params)
        {
            List<int> Encontrados = new List<int>();

            // Only header rows whose index is a Params key are tested. Each row's matches are taken
            // whole before they are added, so later rows add only columns an earlier row matched
            // and element 0 comes from the first matched header row.
            int Sum = this.HeaderColumnas.Where(a =>
            {
                // The header row's index picks its criterion; if Params has duplicate keys, only
                // the first criterion for that row is used.
                Busqueda Param = BuscarEnParam(Params, a.Key);

                if (Param != null)
                {
                    Encontrados.AddRange(
                        a.Value.Where(b => BuscarEnParam(Param, b.Value)).Select(c => c.Key).Where(b => (Encontrados.Count == 0) || Encontrados.Contains(b)).ToList()
                    );
                    return true;
                }

                return false;
            }).Select(d => d.Key).Count();

            return Encontrados.ToArray();
        }

        protected string BuscarDato(Busqueda Param, int Columna)
        {
            // Param.Key names the column to look in. On no match, FirstOrDefault yields a default
            // pair whose null Value fails the check below, giving an empty string.
            KeyValuePair<int, KeyValuePair<int, string>[]> Row = this.Datos.Where(a => a.Value.Any(b => b.Key == Param.Key && b.Value == Param.Valor)).FirstOrDefault();

            if ((Row.Key >= 0) && (Row.Value != null) && (Row.Value.Length > Columna))
            {
                return Row.Value[Columna].Value;
            }

            return string.Empty;
        }

        private Busqueda BuscarEnParam(Busqueda[] Params, int Key)
        {
            if (Params.Any(a => Key == a.Key))
            {
                return Params.FirstOrDefault(a => a.Key == Key);
            }

            return null;
        }

        private bool BuscarEnParam(Busqueda Busq, string Value)
        {
            double DVal;
            double BD;

            // Numbers are compared only when both the cell and the sought text parse in the
            // current culture; otherwise the texts must be equal. For sought 25 with
            // InmediatoSuperior, cells 16, 25 and 35 give false, true, true.
            if (double.TryParse(Value, out DVal) && double.TryParse(Busq.Valor, out BD))
            {
                switch (Busq.Criterio)
                {
                    case TipoBsuq.Igualdad:
                        return BD == DVal;
                    case TipoBsuq.InmediatoInferior:
                        return DVal <= BD;
                    case TipoBsuq.InmediatoSuperior:
                        return DVal >= BD;
                }
            }
            return Busq.Valor == Value;
        }

        public double BuscarDatoFilaColumna(string Fila, string Columna, TipoBsuq TipoBusqColumna)
        {
            // Stays 1 when no column matches.
            double Res = 1;

            Busqueda[] Elementos = new Busqueda[] { new Busqueda { Key = 0, Valor = Columna, Criterio = TipoBusqColumna } };

            object Columnas = BuscarColumna(Elementos);

            if ((Columnas is int[]) && ((Columnas as int[]).Length > 0))
            {
                Busqueda Param = new Busqueda { Key = 0, Valor = Fila };
                // Takes the first matching column in column order. For Columna 25 under
                // InmediatoInferior with headers 16, 25 and 35, both 16 and 25 match and the
                // column of 16 is used. The row is found by exact text in column 0.
                string Valor = BuscarDato(Param, (Columnas as int[])[0]);

                Res = Utils.ConvertToDouble(Valor, 1);
            }
            
            return Res;
        }

        internal enum TipoBsuq
        {
            Igualdad = 0,
            InmediatoSuperior = 1,
            InmediatoInferior = 2
        }
    }
}
