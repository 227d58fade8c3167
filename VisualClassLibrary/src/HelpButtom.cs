using System.Windows.Forms;

namespace Sofia
{
	/// <summary>
	/// Small button that opens a help list beside the field it helps to fill.
	/// </summary>
	public class HelpButtom : Button
	{
	}
}
