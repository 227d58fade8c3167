using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using System.Globalization;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Date picker read and written in XML as "dd/MM/yyyy"; the PDF writers cut day, month and
    /// year out of that text by position.
    /// </summary>
    public class DateTimePickerEx : DateTimePicker, IXmlParse
    {
        public string XmlNode
        {
            get { return this.Name; }
        }

        public string XmlValue
        {
            get { return this.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }
            set
            {
                DateTime d;
                if (DateTime.TryParseExact(value, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    this.Value = d;
            }
        }

        public bool XmlEnabled
        {
            get { return true; }
        }
    }
}
