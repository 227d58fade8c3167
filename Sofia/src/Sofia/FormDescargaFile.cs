/*
 * Downloads a file over HTTP into a temporary file beside the destination, then replaces the
 * destination with it and starts it through the shell, waiting for it to exit if asked. The
 * download button runs the whole flow on the UI thread. The copy loop pumps messages so the cancel
 * button can set DialogResult to Abort, and it checks DialogResult after every byte. The
 * parameterless constructor leaves uri and Destino unset, so a download needs the three-argument
 * constructor.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Sofia.Properties;

namespace Sofia
{
	public class FormDescargaFile : Form
	{
		private string uri;
		private string Destino;
		private bool EsperarSalirApp;
		private System.ComponentModel.IContainer components;
		private PictureBox pictureBox1;
		private Label label3;
		private Button btCancel;
		protected Label label1;
		protected Label label2;
		protected Button Descargar;
		protected Button btBuscar;
		protected ProgressBar progressBar;

		public FormDescargaFile()
		{
			this.InitializeComponent();
		}

		public FormDescargaFile(string uri, string Destino, bool EsperarSalirApp)
		{
			this.uri = uri;
			this.Destino = Destino;
			this.EsperarSalirApp = EsperarSalirApp;

			this.InitializeComponent();
		}

		private void Descargar_Click(object sender, EventArgs e)
		{
			Stream recurso = null;
			FileStream destino = null;
			string pathTemporal = string.Empty;

			// Set to OK before copying because the loop and the final move both require it to stay
			// OK; a cancel during DoEvents switches it to Abort, which stops the copy and skips
			// the install.
			this.DialogResult = DialogResult.OK;

			try
			{
				this.progressBar.Visible = true;
				this.progressBar.Update();
				this.Descargar.Enabled = false;
				this.btBuscar.Enabled = false;

				recurso = UpdateManager.GetFileHttp(new Uri(this.uri));

				// Writing to Destino plus ".tmp" leaves any existing destination untouched until
				// the whole download has succeeded.
				pathTemporal = this.Destino + ".tmp";

				destino = File.Create(pathTemporal);

				int valor = recurso.ReadByte();
				int i = 0;

				while (valor != -1)
				{
					destino.WriteByte((byte)valor);
					valor = recurso.ReadByte();

					i++;

					try
					{
						// Every 400000 bytes the bar moves one step and wraps around. With Minimum
						// 0 and Maximum 100, byte 800000 gives value 2 and byte 40400000 gives 101
						// % 101, which is 0.
						if (i % 400000 == 0)
						{
							this.progressBar.Value = this.progressBar.Minimum + (i / 400000) % (this.progressBar.Maximum - this.progressBar.Minimum + 1);
							Application.DoEvents();
						}
					}
					catch
					{
					}

					if (this.DialogResult != DialogResult.OK)
					{
						break;
					}
				}

				destino.Flush();
				destino.Close();
				destino.Dispose();

				if (this.DialogResult == DialogResult.OK)
				{
					// File.Move throws if the target exists, so an older copy is deleted first.
					if (File.Exists(this.Destino))
					{
						File.Delete(this.Destino);
					}

					File.Move(pathTemporal, this.Destino);

					ProcessStartInfo inicio = new ProcessStartInfo(this.Destino);

					inicio.UseShellExecute = true;

					if (this.EsperarSalirApp)
					{
						Process.Start(inicio).WaitForExit();
					}
					else
					{
						Process.Start(inicio);
					}
				}
			}
			catch
			{
				MessageBox.Show("Problemas con la descarga.", "Sofia", MessageBoxButtons.OK, MessageBoxIcon.Hand);

				// Abort tells the caller that the download or the launch did not complete.
				this.DialogResult = DialogResult.Abort;
			}

			// Runs on every path to close both streams and remove the temporary file.
			try
			{
				if (recurso != null)
				{
					recurso.Close();
					recurso.Dispose();
				}

				if (destino != null)
				{
					destino.Close();
					destino.Dispose();
				}

				if (!string.IsNullOrEmpty(pathTemporal))
				{
					File.Delete(pathTemporal);
				}
			}
			catch
			{
			}

			this.progressBar.Visible = false;

			this.Close();
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void progressBar_Click(object sender, EventArgs e)
		{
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
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.Descargar = new Button();
			this.btBuscar = new Button();
			this.btCancel = new Button();
			this.progressBar = new ProgressBar();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = Resources.Help;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new Point(27, 23);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(26, 25);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(59, 23);
			this.label1.Name = "label1";
			this.label1.Size = new Size(181, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "No se encuentra Premeti.";
			// 
			// label2
			// 
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(59, 49);
			this.label2.Name = "label2";
			this.label2.Size = new Size(458, 39);
			this.label2.TabIndex = 2;
			this.label2.Text = "Sofia puede descargar el nuevo complemento para la realización de mediciones y presupuestos ( Versión demostrativa sin límite de usos).";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(59, 75);
			this.label3.Name = "label3";
			this.label3.Size = new Size(0, 13);
			this.label3.TabIndex = 3;
			// 
			// Descargar
			// 
			this.Descargar.Location = new Point(28, 139);
			this.Descargar.Name = "Descargar";
			this.Descargar.Size = new Size(192, 23);
			this.Descargar.TabIndex = 4;
			this.Descargar.Text = "Descargar e instalar Premeti";
			this.Descargar.UseVisualStyleBackColor = true;
			this.Descargar.Click += new EventHandler(this.Descargar_Click);
			// 
			// btBuscar
			// 
			this.btBuscar.Location = new Point(226, 139);
			this.btBuscar.Name = "btBuscar";
			this.btBuscar.Size = new Size(187, 23);
			this.btBuscar.TabIndex = 5;
			this.btBuscar.Text = "Buscar Premeti en mi PC";
			this.btBuscar.UseVisualStyleBackColor = true;
			this.btBuscar.Visible = false;
			// 
			// btCancel
			// 
			this.btCancel.Location = new Point(423, 139);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(95, 23);
			this.btCancel.TabIndex = 6;
			this.btCancel.Text = "Cancelar";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			// 
			// progressBar
			// 
			this.progressBar.Location = new Point(27, 100);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(490, 23);
			this.progressBar.Style = ProgressBarStyle.Continuous;
			this.progressBar.TabIndex = 7;
			this.progressBar.Visible = false;
			this.progressBar.Click += new EventHandler(this.progressBar_Click);
			// 
			// FormDescargaFile
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(546, 191);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btBuscar);
			this.Controls.Add(this.Descargar);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDescargaFile";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Sofia";
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
