/*
 * A combo box with a property/value mode. In that mode each item string of the form "key=value" is
 * parsed into a ClaveValor in a list kept parallel to Items. Items are owner-drawn, showing key,
 * value or both depending on whether the list is dropped down, and Value reads and writes the key.
 * With the mode off, Value works on the plain item text. XML access goes through Name and Value.
 * The focused combo gets a different background. TextChanged is raised once whenever Text or the
 * selection leaves the text different from the last one announced. The parallel list is rebuilt
 * only when the mode is switched on or on Refresh, so indices line up with Items only after one of
 * those runs on the filled Items.
 */
using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Drawing;

namespace Sofia.VisualClassLibrary
{    
    /// <summary>
    /// Clase para almacenar los valores del combo, en modo DataSource
    /// </summary>
    [Serializable]
    internal class ClaveValor
    {
        string _Key;
        string _Value;

        #region Propiedades

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public string ValueKey
        {
            // Key "01" and Value "Red" give "Red (01)".
            get { return _Value + " (" + _Key + ")"; }
        }

        #endregion

        #region Constructores

        public ClaveValor(string Key, string Value)
        {
            this._Value = Value;
            this._Key = Key;
        }

        /// <summary>
        /// Acepta como valor de entrada una cadena separada por el caracter indicado para 
        /// separar los valores
        /// </summary>
        /// <param name="ParClaveValor"></param>
        public ClaveValor(string ParClaveValor, char Separator)
        {
            string[] aPar = null;
            try
            {
                // With separator '=', "01=Red" gives key "01" and value "Red". "Red" splits into
                // one part and "a=b=c" into three, and both fall back to using the first part as
                // key and value.
                aPar = ParClaveValor.Split(Separator);
                if (aPar.Count() == 2)
                {
                    _Key = aPar[0];
                    _Value = aPar[1];
                }
                else
                {
                    MontarValoresDefecto(aPar);
                }
            }
            catch (Exception)
            {
                // A null input makes Split throw before aPar is assigned, so null arrives here and
                // key and value stay null.
                MontarValoresDefecto(aPar);
            }
        }

        private void MontarValoresDefecto(string[] Valores)
        {
            if (Valores != null)
            {
                _Key = Valores[0];
                _Value = Valores[0];
            }
        }

        #endregion

        /// <summary>
        /// Compares by key alone, against either a plain string or another ClaveValor. This lets
        /// ListaValores.IndexOf with a key string find the matching entry.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is String)
            {
                return (string)obj == this._Key;
            }
            else
            {
                return obj is ClaveValor && ((ClaveValor)obj)._Key == this._Key;                
            }            
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Devuelve el valor de la propiedad deseada
        /// </summary>
        /// <param name="Field"></param>
        /// <returns></returns>
        public string ToString(displayMember Field)
        {
            // Any other displayMember value falls back to the key.
            switch (Field)
            {
                case displayMember.key:
                    return this._Key;
                case displayMember.Value:
                    return this._Value;
                case displayMember.ValueKey:
                    return this.ValueKey;
                default:
                    return this._Key;
            }
        }
    }

    public class ComboBoxEx : ComboBox, IXmlParse, IXMLOrder
    {
        private bool _ModoPropiedadValor;
        private displayMember _DisplayFieldDroped;
        private displayMember _DisplayFieldTextBox;
        private int _Order;
        private IContainer components;

        /// <summary>
        /// Draws the field chosen by DisplayFieldDropped while the list is open and by
        /// DisplayFieldTextBox otherwise. Index -1 gets only the background and focus rectangle.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            if (e.Index != -1)
            {
                e.Graphics.DrawString(DisplayValue(e.Index, DroppedDown ? _DisplayFieldDroped : _DisplayFieldTextBox), e.Font,
                    new Pen(e.ForeColor).Brush, e.Bounds);
            }
        }

        /// <summary>
        /// In property/value mode, entry i is the parsed form of Items[i], filled by PreparaCombo.
        /// </summary>
        private ArrayList ListaValores = new ArrayList();

        public ComboBoxEx()
            : base()
        {
            // Setting false selects DrawMode.Normal, but InitializeComponent runs next and
            // switches to OwnerDrawFixed. A new combo therefore starts owner-drawn with the mode
            // off.
            ModoPropiedadValor = false;
            InitializeComponent();
        }

        /// <summary>
        /// Propiedad que indica cual es la propiedad que se muestra con el control
        /// desplegado
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public displayMember DisplayFieldDropped
        {
            get { return _DisplayFieldDroped; }
            set
            {
                _DisplayFieldDroped = value;
            }
        }

        /// <summary>
        /// Propiedad que indica cual es la propiedad que se muestra en la caja de texto
        /// con el control sin desplegar
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public displayMember DisplayFieldTextBox
        {
            get { return _DisplayFieldTextBox; }
            set
            {
                _DisplayFieldTextBox = value;
            }
        }

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ModoPropiedadValor
        {
            get { return _ModoPropiedadValor; }
            set
            {
                _ModoPropiedadValor = value;
                // Turning the mode off returns to system drawing and leaves ListaValores as it
                // was. Turning it on switches to owner drawing and rebuilds the list.
                if (!_ModoPropiedadValor)
                {
                    this.DrawMode = DrawMode.Normal;                    
                }
                else
                {
                    this.DrawMode = DrawMode.OwnerDrawFixed;
                    PreparaCombo(value);
                }
            }
        }

        private void PreparaCombo(bool Modo)
        {
            // Miramos si estamos en  DesignTime
            if (Modo && !this.DesignMode)
            {
                this.ListaValores.Clear();
                // The foreach casts each item to string, so a non-string item throws. For example,
                // "01=Red" is stored as key "01" and value "Red".
                foreach (string sValor in this.Items)
                {
                    this.ListaValores.Add(new ClaveValor(sValor, '='));
                }
            }
            else
            {
                this.DataSource = null;
            }
        }

        /// <summary>
        /// Último texto del que se ha avisado con TextChanged.
        /// </summary>
        private string _TextoAvisado = "";

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // The base setter can already raise TextChanged, which records the text.
                // AvisarCambioTexto then finds nothing new, so the event is not raised twice.
                base.Text = value;
                AvisarCambioTexto();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Runs before the base raises SelectedIndexChanged, so TextChanged handlers see the
            // new text first.
            AvisarCambioTexto();
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Every TextChanged, whether raised by the framework or by AvisarCambioTexto, records
            // the text it announced.
            _TextoAvisado = this.Text;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Mono no avisa con TextChanged cuando cambia la selección de una lista DropDownList, ni
        /// cuando el texto vuelve al del último elemento elegido; .NET sí. Avisa una sola vez si el
        /// texto no es el del último aviso.
        /// </summary>
        private void AvisarCambioTexto()
        {
            if (this.Text != _TextoAvisado)
                OnTextChanged(EventArgs.Empty);
        }

        public override void Refresh()
        {
            base.Refresh();
            // Re-parses Items so ListaValores matches items added since the mode was switched on.
            if (this.ModoPropiedadValor)
                PreparaCombo(this.ModoPropiedadValor);
        }


        /// <summary>
        /// Uses the parsed entry when the mode is on and the index lies within ListaValores.
        /// Otherwise it uses the item's display text, and it falls back to the current Text for an
        /// index outside Items. For item "01=Red" with Field Value, the mode on gives "Red" and the
        /// mode off gives "01=Red".
        /// </summary>
        public string DisplayValue(int Idx, displayMember Field)
        {
            // Si estamos en modo PROPIEDAD/VALOR el Idx es vlido
            if (_ModoPropiedadValor && Idx >= 0 && Idx < this.ListaValores.Count)
            {
                return ((ClaveValor)this.ListaValores[Idx]).ToString(Field);
            }
            else
            {
                // Si el idx es valido, devolvemos el valor interno
                if (Idx >= 0 && Idx < this.Items.Count)                
                    return this.GetItemText(this.Items[Idx]);
            }

            return this.Text;
        }

        #region ModoPropiedadValor = TRUE

        public string Value
        {
            // With the mode on and a selection inside ListaValores this returns the key, "01" for
            // "01=Red". Otherwise it returns the visible Text.
            get
            {
                //Sucede solo cuando ModoPropiedadValor es true
                if (_ModoPropiedadValor  && this.SelectedIndex != -1 && this.SelectedIndex < this.ListaValores.Count)                
                    return ((ClaveValor)this.ListaValores[this.SelectedIndex]).Key;
                else
                    return this.Text;
            }
            set
            {
                if (_ModoPropiedadValor)
                {
                    // Finds the entry by key through ClaveValor.Equals. An unknown key gives -1,
                    // which clears the selection. A found key is also assigned to Text, which goes
                    // through the Text override and its change notice.
                    int iPosicion = this.ListaValores.IndexOf(value);
                    this.SelectedIndex = iPosicion;
                    
                    // Si es un valor valido mostramos su valor
                    if (iPosicion != -1)
                        this.Text = value;
                }
                else
                {
                    // With the mode off a null is ignored. A value equal to an item selects that
                    // item, and any other value is written to Text.
                    if (value != null)
                    {
                        int nPos = this.Items.IndexOf(value);

                        if (nPos != -1)                        
                            this.SelectedIndex = nPos;
                        else
                            this.Text = value;
                    }
                }
                // Repaints so the owner drawing shows the new selection.
                this.Invalidate();
            }
        }
        #endregion

        #region IXmlParse Members

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The focused combo gets a light green background, which OnLostFocus resets to the
            // system window color.
            this.BackColor = Color.FromArgb(192, 255, 192);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.BackColor = Color.FromKnownColor(KnownColor.Window);
        }

        public string XmlNode
        {
            get { return this.Name; }
        }

        public string XmlValue
        {
            get
            {
                // XML values go through Value, so in property/value mode the stored value is the
                // key, not the text shown.
                return this.Value;
            }
            set
            {
                this.Value = value;
            }
        }
        #endregion

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event OnXmlEnabledHandler OnXmlEnabled;

        #region IXmlParse Members

        public bool XmlEnabled
        {
            // With no handler the combo counts as enabled for XML.
            get { return OnXmlEnabled == null ? true : OnXmlEnabled(this); }
        }

        #endregion

        #region IXMLOrder Members

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int XMLOrder
        {
            get { return _Order; }
            set { _Order = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ResumeLayout(false);
        }
    }
}
