using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Numeric box read and written in XML as the text of its value.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown, IXmlParse
    {
        public string XmlNode
        {
            get { return this.Name; }
        }

        public string XmlValue
        {
            get { return this.Value.ToString(); }
            set
            {
                decimal d;
                if (Decimal.TryParse(value, out d))
                    this.Value = Math.Max(this.Minimum, Math.Min(this.Maximum, d));
            }
        }

        public bool XmlEnabled
        {
            get { return true; }
        }
    }
}
