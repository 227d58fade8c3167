/*
 * Sets up the download form for one installer saved in the temp folder and waits for its setup to
 * exit. It also shows the browse button, so the user can point to an existing executable instead
 * of downloading. Picking a file stores its folder through ControlRegistro under "DirPREMETI" and
 * closes with OK. Any other outcome closes with Abort.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Sofia.Properties;

namespace Sofia
{
	public class FormPrometi : FormDescargaFile
	{
		private System.ComponentModel.IContainer components;

		public FormPrometi() : base("http://www.descargas.example/download/SetupPREMETIvDemoTALRITEC.exe", Path.GetTempPath() + "\\SetupPREMETIvDemoTALRITEC.exe", true)
		{
			this.InitializeComponent();

			// Sets the range used by the base class's wrap-around progress step.
			this.progressBar.Maximum = 52535296;
		}

		private void btBuscar_Click(object sender, EventArgs e)
		{
			OpenFileDialog fd = new OpenFileDialog();

			fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
			fd.CheckFileExists = true;
			fd.FileName = "PREMETI.exe";
			fd.Filter = "Premeti|*.exe";
			fd.Multiselect = false;
			fd.RestoreDirectory = true;
			fd.Title = "Buscar PREMETI.exe";

			if (fd.ShowDialog() == DialogResult.OK && File.Exists(fd.FileName))
			{
				ControlRegistro.GrabarDirectorio("DirPREMETI", Path.GetDirectoryName(fd.FileName));

				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this.DialogResult = DialogResult.Abort;
			}

			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// btBuscar
			// 
			this.btBuscar.Visible = true;
			this.btBuscar.Click += new EventHandler(this.btBuscar_Click);
			// 
			// FormPrometi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 191);
			this.Name = "FormPrometi";
			this.Text = "Descargar ficheros";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
