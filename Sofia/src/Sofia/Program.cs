/*
 * Starts the Windows Forms application. It installs a UI-thread exception handler and creates a
 * named startup mutex. It then picks the form to run from the command-line arguments, and every
 * FormPrincipal it creates receives that mutex. VersionSofia holds the executing assembly's
 * version as a string, computed once when the type is first used.
 */
using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary;
using System.Xml.Serialization;
using Sofia;
using System.Reflection;
using System.Threading;

namespace Sofia
{
	public class VersionSofia
	{
		public static string StrVersion = getMyAssemblyVersion();

		public override string ToString()
		{
			return VersionSofia.StrVersion;
		}
		private static string getMyAssemblyVersion()
        {
			System.Version v= System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			return string.Format("{0}.{1}{2}.{3}",v.Major,v.Minor, v.Build, v.Revision);
        }
		public VersionSofia()
		{
		}
	}

	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			bool primeraInstancia;
			// primeraInstancia is true only if this process created the mutex, which it then owns.
			var mut = new Mutex(true, "Sofia_Startup", out primeraInstancia);
			try
			{
			// Only the no-argument path checks primeraInstancia; with arguments a window opens even
			// when another instance holds the mutex.
			if (args.Length >= 1 && args[0] == "/CALC")
			{
				Application.Run(new FormCalculos());
			}
			else if (args.Length >= 1 && args[0] == "/UPDATE")
			{
				mut.Close();
				Application.Run(new FormUpdate());
			}
			else if (args.Length >= 1 && !string.IsNullOrEmpty(args[0]))
			{
				// "/GENAUTO" and "/GENESQUEMAS" differ only in FormPrincipal's last flag. Without
				// a non-empty second argument, the switch itself is passed to FormPrincipal as its
				// string argument.
				if (args.Length > 1 && args[0] == "/GENAUTO" && !string.IsNullOrEmpty(args[1]))
				{
					Application.Run(new FormPrincipal(mut, args[1], true, false));
					Application.Exit();
				}
				else
				{
						if (args.Length > 1 && args[0] == "/GENESQUEMAS" && !string.IsNullOrEmpty(args[1]))
						{
							Application.Run(new FormPrincipal(mut, args[1], true,true));
							Application.Exit();
						}
						else
						{
							Application.Run(new FormPrincipal(mut, args[0]));
						}
				}
			}
			else if (primeraInstancia)
			{
				// With no arguments, or an empty first argument, while another process holds the
				// mutex, no form runs and Main returns.
				Application.Run(new FormPrincipal(mut));
			}

			}
			catch (Exception ex)
			{
				// A startup exception closes the mutex and shows only its message.
				mut.Close();
				MessageBox.Show(ex.Message, AppName.Name, MessageBoxButtons.OK);
				
			}
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(e.Exception.Message, AppName.Name, MessageBoxButtons.OK);
		}
	}
}
