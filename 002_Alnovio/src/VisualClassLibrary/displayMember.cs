using Sofia.VisualClassLibrary.Common;
using System.Windows.Forms;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Chooses what a combo shows: the key, the value, or both.
    /// </summary>
    public enum displayMember { key, Value, ValueKey }
}
