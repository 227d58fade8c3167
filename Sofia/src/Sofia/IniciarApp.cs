/*
 * Starts the system calculator, or opens Mtd6.docx from the application's startup folder when that
 * file exists.
 */
using System.Diagnostics;
using System.IO;

namespace Sofia
{
    internal static class IniciarApp
    {
        public static void RunCalc()
        {
            var start = new ProcessStartInfo();
            start.FileName = "calc.exe";
            // Shell execution lets the system locate calc.exe itself.
            start.UseShellExecute = true;

            Process.Start(start);
        }

        public static void RunMtd6File()
        {
            var root = System.Windows.Forms.Application.StartupPath;
            var file = root + "\\Mtd6.docx";

            // When the file is absent, nothing happens.
            if(File.Exists(file))
            {
                Process.Start(file);
            }
        }
    }
}
