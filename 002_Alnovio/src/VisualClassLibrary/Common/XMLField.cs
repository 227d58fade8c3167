using System;
using System.Windows.Forms;

namespace Sofia.VisualClassLibrary.Common
{
    public enum DataType : int { TString, TNumeric }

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
