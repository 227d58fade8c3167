// Stand-in for CAEManager.exe of SEE Building, the outside CAD program that "Esquemas y planos >
// Editor" starts (FormPrincipal.editorToolStripMenuItem_Click). It is not the real editor: it only
// opens a window saying that it was started, with its arguments. Point the registry value
// HKCU\Software\Sofia\DirSeeBuilding at the folder that holds the built CAEManager.exe.
using System;
using System.Windows.Forms;

static class CAEManager
{
    [STAThread]
    static void Main(string[] args)
    {
        Console.WriteLine("CAEManager (stand-in) started. Arguments: " + string.Join(" ", args));
        Form ventana = new Form { Text = "SEE Building - CAEManager (stand-in)", Width = 480, Height = 160 };
        ventana.Controls.Add(new Label
        {
            Dock = DockStyle.Fill,
            Text = "CAEManager (stand-in of SEE Building) started.\r\nArguments: " + (args.Length == 0 ? "(none)" : string.Join(" ", args))
        });
        Application.Run(ventana);
    }
}
