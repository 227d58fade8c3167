/*
 * Draws one element of an electrical scheme as a PictureBox whose image depends on the element
 * type. Its caption shows a code and the element's poles and amperes. Elements form a tree: Add
 * creates a dependant one row lower, and the NivelAlto and NivelIzquierda setters reposition the
 * control in its parent immediately, counting columns leftwards from the parent's right edge.
 * ValorDerecha counts dependants recursively and reassigns columns to nested elements as it goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Sofia.Properties;

namespace Sofia
{
    public class ElementoEsquema : PictureBox
    {
        private TElementoEsquema Tipo;
        private TValorEsquema Propiedades;
        public ElementoEsquema ElementoMaestro;
        private System.ComponentModel.IContainer components;
        private Font DefaultFontControl;
        public List<ElementoEsquema> ElementosDependientes = new List<ElementoEsquema>();
        private int _NivelAlto;
        private int _NivelIzquierda;

        /// <summary>
        /// Propiedades stays at its default here, so OnPaint prints just "xA" for such an element.
        /// </summary>
        public ElementoEsquema()
        {
            DefaultFontControl = CrearDefaultFont();
            InitializeComponent();
        }

        public ElementoEsquema(Control Parent, ElementoEsquema ElementoMaestro, TElementoEsquema Tipo, TValorEsquema Propiedades, int NivelAlto, int NivelIzquierda)
        {
            DefaultFontControl = CrearDefaultFont();

            // Size must be set before the level setters below, because positioning uses Width and
            // Height. Parent must also be set first, since PosicionarComponente reads
            // Parent.Width.
            this.Size = Sofia.Properties.Resources.Automatico.Size;

            Bitmap Thumb = TomarImagen(Tipo);
            this.Image = Thumb;

            this.Parent = Parent;
            this.Tipo = Tipo;
            this.Propiedades = Propiedades;
            this.ElementoMaestro = ElementoMaestro;
            this.NivelAlto = NivelAlto;
            this.NivelIzquierda = NivelIzquierda;
        }


        private void PosicionarComponente(Control Parent, int NivelAlto, int NivelIzquierda)
        {
            // Example: a parent 400 wide, an element 40 wide and column 2 give 400 - 40 - 80 - 5 =
            // 275; row 1 with height 50 gives Top 70.
            this.Left = Parent.Width - Width - (Width * NivelIzquierda) - 5;
            this.Top = (NivelAlto * Height) + 20;

        }
        private static Bitmap TomarImagen(TElementoEsquema Tipo)
        {
            Bitmap arriba;
            // Automatico or the zero value gets the Automatico picture, and any other type gets
            // the Diferencial one. Each control receives its own Bitmap copy of the resource.
            if (Tipo == TElementoEsquema.Automatico || Tipo == 0)
            {
                arriba = new Bitmap(Resources.Automatico);
            }
            else if (Tipo == TElementoEsquema.Diferencia)
            {
                arriba = new Bitmap(Resources.Diferencial);
            }
            else
            {
                arriba = new Bitmap(Resources.Diferencial);
            }
            return arriba;
        }

        private static Font CrearDefaultFont()
        {
            return new Font(FontFamily.GenericSansSerif, 7);
        }


        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            pe.Graphics.DrawString(Propiedades.ToString(), DefaultFontControl, System.Drawing.Brushes.Black, new PointF(0, this.Height - 17));
            pe.Graphics.DrawString(this.Text, DefaultFontControl, System.Drawing.Brushes.Black, new PointF(0, this.Height - 25));
        }

        public override string Text
        {
            // The setter stores into base.Text, but the getter ignores that value. It returns the
            // short type name plus NivelAlto * NivelIzquierda + NivelIzquierda, so an Automatico
            // element at row 2, column 3 reads "PIA9".
            get { return Tipo.ShortString() + ((NivelAlto * _NivelIzquierda) + _NivelIzquierda).ToString(); }
            set { base.Text = value; }
        }
        public override string ToString()
        {
            return Text;
        }

        internal void Add(TElementoEsquema Tipo, TValorEsquema ValorEsquema)
        {
            // The child's column is computed before the child joins the list. This element is then
            // shifted by a count over its master's dependants, which is 0 for a root element.
            ElementoEsquema Nuevo = new ElementoEsquema(this.Parent, this, Tipo, ValorEsquema, NivelAlto + 1, ValorDerecha(ElementosDependientes));
            NivelIzquierda = NivelIzquierda + (ElementoMaestro == null ? 0 : ValorDerecha(ElementoMaestro.ElementosDependientes));
            ElementosDependientes.Add(Nuevo);
        }

        internal int ValorDerecha(List<ElementoEsquema> Elementos)
        {
            if (Elementos == null)
                return 0;

            // Counting starts from this element's own dependants, not from the list passed in.
            // Example: with dependants A (no children) and B (one child C), the count is 2, B adds
            // 1 and B's recursion returns 1, so B's column becomes 4 and 4 is returned.
            int Valor = ElementosDependientes.Count;
            foreach (ElementoEsquema Elemento in Elementos)
            {
                Valor += Elemento.ElementosDependientes.Count;
                if (Elemento.ElementosDependientes.Count() > 0)
                {
                    Valor += Elemento.ValorDerecha(Elemento.ElementosDependientes);
                    Elemento.NivelIzquierda = Valor;
                    Elemento.Invalidate();
                }


            }
            return Valor;
        }
        public int NivelAlto
        {
            get { return _NivelAlto; }
            set
            {
                _NivelAlto = value;
                PosicionarComponente(Parent, _NivelAlto, _NivelIzquierda);
            }
        }
        public int NivelIzquierda
        {
            get { return _NivelIzquierda; }
            set
            {
                _NivelIzquierda = value;
                PosicionarComponente(Parent, _NivelAlto, _NivelIzquierda);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    public static class TElementoEsquemaStrings
    {
        public static string ShortString(this TElementoEsquema Tipo)
        {
            if (Tipo == TElementoEsquema.Automatico)
                return "PIA";
            if (Tipo == TElementoEsquema.Diferencia)
                return "IDG";

            return Tipo.ToString();
        }
    }



    public struct TValorEsquema
    {
        public string Polos;
        public string Amperios;

        public TValorEsquema(string Polos, string Amperios)
        {
            this.Polos = Polos;
            this.Amperios = Amperios;
        }

        public override string ToString()
        {
            // Example: Polos "2" and Amperios "16" print as "2x16A".
            return Polos + "x" + Amperios + "A";

        }
    }

}
