/*
 * Unpacks named files from one byte array and turns one section of an XML help index stored inside
 * it into rows for a DataGridView. The array starts with a text header of NAME=offset,size
 * entries. The header table and the parsed index live in static fields, so they are built from the
 * first instance's data and shared by every later one. Each constructor picks the children of the
 * element "Help" plus the given ID. Fill then turns each child into a ListaSeleccionRow, whose
 * images are read back through LoadFromResource, and binds the rows to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace Sofia.VisualClassLibrary
{
    public class ListaSeleccionManager
    {
        /// <summary>
        /// Location of one packed file: Pos is its start counted from the end of the header, and
        /// Tamano is its length in bytes.
        /// </summary>
        public struct DataFile
        {
            public int Pos;
            public int Tamano;
        }

        /// <summary>
        /// Static, so the child list chosen by the most recently constructed instance is the one
        /// that Fill reads on every instance.
        /// </summary>
        static XmlNodeList HelpNodo;
        static XmlAttributeCollection HelpNodeAttrib;
        static XmlDocument CodigoXml;

        /// <summary>
        /// Keyed by upper-cased file name, plus the entry "TamanoHeader", whose Tamano holds the
        /// header length in bytes.
        /// </summary>
        static Dictionary<string, DataFile> Header;
        byte[] Data;
        DataGridView Grid;

        public ListaSeleccionManager(byte[] Data, string IDHelp)
        {
            this.Data = Data;

            // Built only once, from the data given to the first instance; the Data of later
            // instances is read through this same table.
            if (Header == null)
            {
                Header = CrearHeader();
            }

            // HelpIndex.xml is itself read out of the byte array, so Header must already exist;
            // once HelpNodo is set, the loaded document is reused.
            if (HelpNodo == null)
            {
                CodigoXml = new System.Xml.XmlDocument();
                CodigoXml.Load(LoadFromResource("HelpIndex.xml"));
            }

            HelpNodo = CodigoXml.DocumentElement.SelectNodes("Help" + IDHelp + "/*");
            // If no such element has children, SelectSingleNode returns null and the attributes are left null.
            XmlNode PrimerNodo = CodigoXml.DocumentElement.SelectSingleNode("Help" + IDHelp + "/*");
            HelpNodeAttrib = PrimerNodo != null ? PrimerNodo.Attributes : null;
        }

        private Dictionary<string, DataFile> CrearHeader()
        {
            Dictionary<string, DataFile> HashTableResource = new Dictionary<string, DataFile>();

            MemoryStream ms = new MemoryStream(Data);

            var sb = new StringBuilder();

            // Counts down on each zero byte and resets on any other byte, so the scan stops after
            // two zeros in a row, which end the header.
            int CountParada = 2;
            byte[] vector = new byte[1];
            foreach (var b in Data)
            {
                vector[0] = b;

                if (b == 0)
                {
                    CountParada--;
                }
                else
                {
                    CountParada = 2;
                }

                // Each byte is decoded alone and appended as one character, so sb.Length serves as
                // the header's byte length, terminating zeros included.
                sb.Append(Encoding.Default.GetString(vector));

                if (CountParada == 0)
                {
                    break;
                }
            }

            var HeaderFile = sb.ToString().Split('\0');

            HashTableResource.Add("TamanoHeader", new DataFile { Pos = 0, Tamano = sb.Length });

            // Entries without exactly one '=' are skipped, including the empty strings left by the
            // trailing zeros. Example: the header "A.XML=0,10\0B.PNG=10,20\0\0" is 24 bytes, so
            // B.PNG is read from offset 34 for 20 bytes.
            foreach (string s in HeaderFile)
            {
                string[] Splitreg = s.Split('=');

                if (Splitreg.Length == 2)
                {
                    string Key = Splitreg[0].Trim();
                    string[] Complete = Splitreg[1].Trim().Split(',');

                    // Keys are upper-cased here and LoadFromResource upper-cases the requested
                    // name, so lookup ignores case; a repeated name makes Add throw.
                    HashTableResource.Add(Key.ToUpper(), new DataFile { Pos = Convert.ToInt32(Complete[0]), Tamano = Convert.ToInt32(Complete[1]) });
                }
            }

            return HashTableResource;
        }

        public Stream LoadFromResource(string p)
        {
            MemoryStream ms = null;
            int OffSet;
            int Tamano;
            // A null or empty name yields null instead of a stream.
            if (!String.IsNullOrEmpty(p) && BuscarFichero(p.ToUpper(), out OffSet, out Tamano))
            {
                ms = new MemoryStream(Data, OffSet, Tamano);
                ms.Position = 0;
            }

            return ms;
        }

        private bool BuscarFichero(string p, out int OffSet, out int Tamano)
        {
            // Header offsets count from the header's end, so its length is added. An unknown name
            // makes the indexer throw KeyNotFoundException; false is never returned.
            int DesplazamientoHeader = Header["TamanoHeader"].Tamano;

            OffSet = Header[p].Pos + DesplazamientoHeader;
            Tamano = Header[p].Tamano;

            return true;
        }


        public List<ListaSeleccionRow> Fill(DataGridView Grid)
        {
            this.Grid = Grid;
            List<ListaSeleccionRow> registro = new List<ListaSeleccionRow>();

            // Set when any row's schema image loaded, which decides whether the schema column is
            // shown.
            bool Esquema = false;
            foreach (XmlNode p in HelpNodo)
            {
                ListaSeleccionRow r = new ListaSeleccionRow(p, this);
                if (r.ExisteEsquema)
                {
                    Esquema = true;
                }

                registro.Add(r);
            }

            Grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.DefaultCellStyle.Font = new Font(Grid.DefaultCellStyle.Font, FontStyle.Bold);
            Grid.RowHeadersVisible = false;

            // Columns are generated from the row's public properties; the indexes below assume the
            // order code, schema, photo, description.
            Grid.DataSource = registro;

            Grid.Columns[0].HeaderText = "Código";
            Grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);

            Grid.Columns[1].HeaderText = "Esquema";
            Grid.Columns[1].Visible =Esquema;

            Grid.Columns[2].HeaderText = "Fotografia";
            Grid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;

            Grid.Columns[3].HeaderText = "Descripción";
            Grid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            return registro;
        }

        /// <summary>
        /// The grid last filled by this list.
        /// </summary>
        public DataGridView GetGrid()
        {
            return Grid;
        }

        /// <summary>
        /// In the code column, shows the Text attribute of the row's Codigo element instead of the
        /// code when that attribute is non-empty; other cells keep default formatting.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                ListaSeleccionRow A = (sender as DataGridView).Rows[e.RowIndex].DataBoundItem as ListaSeleccionRow;
                if (!String.IsNullOrEmpty(A._DescripCodigo))
                {
                    e.Value = A._DescripCodigo;
                    e.FormattingApplied = true;
                    return;
                }
            }

            e.FormattingApplied = false;
        }



    }



    public class ListaSeleccionRow
    {
        private string _Codigo;
        internal string _DescripCodigo;
        private Image _Esquema;
        private Image _Foto;
        private string _Descripcion;


        ListaSeleccionManager Maestro;

        private bool _ExisteEsquema;

        [System.Xml.Serialization.XmlIgnore()]
        internal bool ExisteEsquema { get { return _ExisteEsquema; } }

        /// <summary>
        /// Any exception while reading the node is swallowed, so a row can keep only the fields
        /// read before the failure.
        /// </summary>
        public ListaSeleccionRow(XmlNode CodigoXml, ListaSeleccionManager Maestro)
        {
            try
            {
                this.Maestro = Maestro;
                LoadXmlData(CodigoXml);
            }
            catch (Exception)
            {
                
            }
        }

        private void LoadXmlData(XmlNode CodigoXml)
        {

            SetValue(CodigoXml, "Codigo", out _Codigo);
            string Esquema;
            SetValue(CodigoXml, "Esquema", out Esquema);
            string Foto;
            SetValue(CodigoXml, "Foto", out Foto);
            SetValue(CodigoXml, "Descripcion", out _Descripcion);

            _ExisteEsquema = false;
            if ( CodigoXml.SelectSingleNode("Codigo") != null)
            {
                foreach (XmlAttribute A in CodigoXml.SelectSingleNode("Codigo").Attributes)
                {
                    if (A.Name == "Text")
                    {
                        _DescripCodigo = A.InnerText;
                    }
                }
            }

            // A missing or unreadable schema image becomes a 1x1 placeholder, and only an image
            // that loads sets _ExisteEsquema.
            if (!String.IsNullOrEmpty(Esquema))
            {
                try
                {
                    _Esquema = new Bitmap(Maestro.LoadFromResource(Esquema));
                    _ExisteEsquema = true;
                }
                catch
                {
                    _Esquema = new Bitmap(1, 1);
                }
            }
            else
            {
                _Esquema = new Bitmap(1, 1);
            }

            // Foto
            try
            {
                // An empty Foto name makes LoadFromResource return null, so the Bitmap constructor
                // fails and the row also gets the 1x1 placeholder.
                _Foto = new Bitmap(Maestro.LoadFromResource(Foto));
            }
            catch
            {
                _Foto = new Bitmap(1, 1);
            }
        }

        //helpers
        void SetValue(XmlNode Node, string FieldName, out string Field) 
        {
            // A missing child element leaves n null, so reading InnerText throws, and the
            // constructor's catch stops the remaining fields from loading.
            XmlNode n = Node.SelectSingleNode(FieldName);
            Field = n.InnerText;
        }

        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        public Image Esquema
        {
            get { return _Esquema; }
            set { _Esquema = value; }
        }

        public Image Foto
        {
            get { return _Foto; }
            set { _Foto = value; }
        }

        
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        
    }

}
