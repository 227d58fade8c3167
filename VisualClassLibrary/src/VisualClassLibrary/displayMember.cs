using Sofia.VisualClassLibrary.Common;
using System.Windows.Forms;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Chooses what a combo shows: the key, the value, or both.
    /// </summary>
    public enum displayMember
    {
        key, Value, ValueKey,
        // Other names the pages use: the key, the value, or the value with its key.
        Key = key, None = key, Desconocido = key, idMember = key, XmlValue = key, value2 = key,
        Text = Value, Textbox = Value, val = Value, datacontent = Value, Description = Value,
        Both = ValueKey
    }
}
