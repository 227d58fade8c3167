using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Sofia.Tests
{
    /// <summary>
    /// The update and licence server stand-in (stubs/SofiaServer) on a free 127.0.0.1 port, offering
    /// version 2.01.8 made of a copy of the program's own files; UrlServidor points at it.
    /// </summary>
    public class ServidorLocal : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "sofia-upd-" + Guid.NewGuid().ToString("N"));
        public readonly string Nueva;
        private readonly Process Servidor;

        public ServidorLocal()
        {
            // The runner shadow-copies the assemblies: the build folder is the CodeBase one, and the
            // volume-serial stand-in must sit beside the copy of Sofia.exe that runs.
            string bin = Path.GetDirectoryName(new Uri(typeof(FormUpdate).Assembly.CodeBase).LocalPath);
            string stubs = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs"));
            string sombra = Path.GetDirectoryName(typeof(FormUpdate).Assembly.Location);
            if (!File.Exists(Path.Combine(sombra, "libkernel32.so")))
                File.Copy(Path.Combine(stubs, "kernel32/libkernel32.so"), Path.Combine(sombra, "libkernel32.so"));
            Nueva = Path.Combine(Dir, "nueva");
            Directory.CreateDirectory(Nueva);
            foreach (string f in Directory.GetFiles(bin))
                if (!Path.GetFileName(f).StartsWith("xunit") && !Path.GetFileName(f).StartsWith("Sofia.Tests"))
                    File.Copy(f, Path.Combine(Nueva, Path.GetFileName(f)));

            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string exe = Path.Combine(stubs, "SofiaServer/bin/Debug/net48/SofiaServer.exe");
            Servidor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + puerto + " 2.01.8 \"" + Nueva + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Servidor.OutputDataReceived += (s, e) => { };
            Servidor.BeginOutputReadLine();
            string url = "http://127.0.0.1:" + puerto + "/";
            Properties.Settings.Default["UrlServidor"] = url;
            for (int i = 0; i < 100; i++)
            {
                try { new WebClient().DownloadData(url + "app/download/Sofia.Update.php"); return; }
                catch (WebException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            if (!Servidor.HasExited)
                Servidor.Kill();
            Servidor.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// Licence key check, registration against the stand-in (always refused) and the update in two
    /// phases, as FormRegistro, FormPrincipal and Program /UPDATE run them.
    /// </summary>
    public class LicenciaTests : IClassFixture<ServidorLocal>
    {
        private readonly ServidorLocal Srv;

        public LicenciaTests(ServidorLocal srv)
        {
            Srv = srv;
        }

        [Fact]
        public void ClaveConGrupoDeControl()
        {
            // FormRegistro checks the five groups typed: the 20 characters and the check group.
            var licencia = new ControlLicencias();
            Assert.True(licencia.GetCheck("7K2QABCDEFGH9XYZMNOP", "3ZG4"));
            Assert.False(licencia.GetCheck("7K2QABCDEFGH9XYZMNOP", "3ZG5"));
            Assert.False(licencia.GetCheck("8K2QABCDEFGH9XYZMNOP", "3ZG4"));
        }

        [Fact]
        public void ComparacionDeVersiones()
        {
            var um = new UpdateManager(new ControlLicencias());
            Assert.Equal("2.01.7", VersionSofia.StrVersion);
            Assert.True(um.esVersionMasActual("2.01.7", "2.01.10"));
            Assert.True(um.esVersionMasActual("2.01.7", "2.02.0"));
            Assert.True(um.esVersionMasActual("2.01.7", "3.00.0"));
            Assert.False(um.esVersionMasActual("2.01.7", "2.01.7"));
            Assert.False(um.esVersionMasActual("2.01.7", "2.00.9"));
            Assert.False(um.esVersionMasActual("2.01.7", "1.09.9"));
            Assert.True(um.esVersionIdentica("2.01.7", "2.1.7"));
            Assert.False(um.esVersionIdentica("2.01.7", "2.01.8"));
        }

        [Fact]
        public void RegistroRechazadoNoDejaLicencia()
        {
            // Menu "Registrar Sofía...": the six boxes, then Registrar; the stand-in refuses every key.
            using (var frm = new FormRegistro(new ControlLicencias()))
            using (var mensajes = new Mensajes())
            {
                frm.Show();
                string[] cajas = { "EdKey", "textBox1", "textBox2", "textBox3", "textBox4", "textBox5" };
                string[] clave = "7K2Q-ABCD-EFGH-9XYZ-MNOP-3ZG4".Split('-');
                for (int i = 0; i < 6; i++)
                    ((TextBox)frm.Controls.Find(cajas[i], false)[0]).Text = clave[i];
                typeof(FormRegistro).GetMethod("EdKey_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                var registrar = (Button)frm.Controls.Find("btRegistro", false)[0];
                Assert.True(registrar.Enabled);
                registrar.PerformClick();

                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Contains("Código de error: F00F-ERROR-0001", Assert.Single(mensajes.Textos));
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "Licencia.bin")));
                Assert.True(new ControlLicencias().Demo);
            }
        }

        [Fact]
        public void ActualizacionCompleta()
        {
            // Installed copy in Dir/inst: an old Sofia.exe; the update is downloaded into inst/Update.
            string inst = Path.Combine(Srv.Dir, "inst"), upd = Path.Combine(inst, "Update");
            Directory.CreateDirectory(upd);
            File.WriteAllText(Path.Combine(inst, "Sofia.exe"), "antigua");
            UpdateManager.PathUpdate = upd + Path.DirectorySeparatorChar;
            UpdateManager.FileLocalUpdate = UpdateManager.PathUpdate + "version.update";

            // Check at start (FormPrincipal.Actualizador): the same version finds nothing...
            VersionSofia.StrVersion = "2.01.8";
            try { Assert.Null(new UpdateManager(new ControlLicencias()).BuscarNuevaVersion(new ToolStripStatusLabel())); }
            finally { VersionSofia.StrVersion = "2.01.7"; }
            Assert.False(File.Exists(UpdateManager.FileLocalUpdate));
            // ...a newer one downloads every file of the list.
            Assert.NotNull(new UpdateManager(new ControlLicencias()).BuscarNuevaVersion(new ToolStripStatusLabel()));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Srv.Nueva, "Sofia.exe")), File.ReadAllBytes(Path.Combine(upd, "Sofia.exe.upd")));
            Assert.StartsWith("Version=2.01.8", File.ReadAllText(UpdateManager.FileLocalUpdate));

            // Phase 1 without its final Process.Start: the files get their names, Update.now is written.
            typeof(UpdateManager).GetMethod("RenombrarFicheros", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(File.Exists(Path.Combine(upd, "Update.now")));

            // Phase 2: Update\Sofia.exe /UPDATE copies the files, keeping the old ones in Update\Backup.
            var fase2 = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(upd, "Sofia.exe") + "\" /UPDATE") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 600 && File.Exists(Path.Combine(upd, "Update.now")); i++)
                    Thread.Sleep(100);
                Thread.Sleep(500);
                Assert.False(File.Exists(Path.Combine(upd, "Update.now")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(Srv.Nueva, "Sofia.exe")), File.ReadAllBytes(Path.Combine(inst, "Sofia.exe")));
                Assert.Equal("antigua", File.ReadAllText(Path.Combine(upd, "Backup", "Sofia.exe_" + DateTime.Now.ToString("yyyyMMdd"))));
            }
            finally
            {
                fase2.Kill();
                fase2.WaitForExit();
            }
        }
    }
}
