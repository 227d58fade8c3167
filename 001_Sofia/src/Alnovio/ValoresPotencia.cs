using System.Drawing;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Security;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using Alnovio.VisualClassLibrary;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
namespace Alnovio
{
    /// <summary>
    /// Pairs a current with its matching power; either value stays zero until set.
    /// </summary>
    public class ValoresPotencia
    {
        /// <summary>
        /// Current in amperes; decimal keeps base-ten table values exact.
        /// </summary>
        public decimal Amperios { get; set; }
        public decimal Potencia { get; set; }
    }
}
