using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using System.ComponentModel;
using System.Globalization;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Text box that knows the kind of data it holds: free text, or a number written with "," or
    /// "." as decimal mark.
    /// </summary>
    public class EditControlForSofia : TextBox
    {
        private DataType _FieldType;

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataType FieldType
        {
            get { return _FieldType; }
            set { _FieldType = value; }
        }

        /// <summary>
        /// Text is always valid; a number is valid when it reads as Utils.ConvertToDouble reads it.
        /// </summary>
        public bool ContenidoOk()
        {
            double d;
            return _FieldType != DataType.TNumeric
                || Double.TryParse(this.Text.Replace(".", ","), NumberStyles.Float, CultureInfo.CreateSpecificCulture("es"), out d);
        }
    }

    public class TextBoxEx : EditControlForSofia, IXmlParse, IXMLOrder
    {
        private int _Order;

        #region IXmlParse Members

        public string XmlNode
        {
            get { return this.Name; }
        }

        public string XmlValue
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        #endregion

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event OnXmlEnabledHandler OnXmlEnabled;

        #region IXmlParse Members

        public bool XmlEnabled
        {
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
    }
}
