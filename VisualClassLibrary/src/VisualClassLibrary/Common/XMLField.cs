using System;
using System.Windows.Forms;

namespace Sofia.VisualClassLibrary.Common
{
    public enum DataType : int
    {
        TString, TNumeric,
        // Other names the pages use for the same two kinds: text, and numbers (decimal or integer).
        String = TString, Texto = TString, Text = TString, Characters = TString, dtstring = TString, dtString = TString, dString = TString,
        Float = TNumeric, Decimal = TNumeric, dDecimal = TNumeric, Numeric = TNumeric, Numerico = TNumeric,
        Int = TNumeric, Integer = TNumeric, dtInt = TNumeric, dtInteger = TNumeric
    }

    /// <summary>
    /// Returns whether the sender takes part in XML reading and writing.
    /// </summary>
    public delegate bool OnXmlEnabledHandler(Object e);

    /// <summary>
    /// A control bound to one named XML node, read and written as text.
    /// </summary>
    public interface IXmlParse
    {
        string XmlNode { get; }
        string XmlValue { get; set; }
        bool XmlEnabled { get; }
    }

    public interface IXMLOrder
    {
        int XMLOrder { get; set; }
    }
}
