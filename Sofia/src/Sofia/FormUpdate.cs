/*
 * Shows a dialog that runs UpdateManager.UpdateVersionFASE2 on a BackgroundWorker once the window
 * is on screen, then reports either success or the exception message. The worker stores the
 * returned path in RunApp, which the UI thread reads only after completion, because BtOk appears
 * only then. Clicking BtOk launches RunApp when it is not empty, opens the release notes if that
 * box is checked, and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Runs the second phase of the update on a background worker and shows the result.
    /// </summary>
    public class FormUpdate : FormBaseDialog
    {
        /// <summary>
        /// Por si hay que arrancar el setup
        /// </summary>
        private string RunApp = "";

        public FormUpdate()
        {
            InitializeComponent();
            label2.Text = "Actualizando " + AppName.Name + " a versión " + VersionSofia.StrVersion + ". Espere por favor...";
        }

        private void FormUpdate_Shown(object sender, EventArgs e)
        {
            FormPrincipal.PrimerPlano(this);
            // Started from Shown so the window is on screen before the update begins.
            ProcesoBack.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls. A null Result means success; an
        /// exception message in Result means failure.
        /// </summary>
        private void ProcesoBack_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // If the update throws, this assignment never happens and RunApp keeps its empty
                // initial value, so BtOk launches nothing.
                RunApp = UpdateManager.UpdateVersionFASE2();
                if (!String.IsNullOrEmpty(RunApp))
                {
                    // e.Result starts as null anyway, so an empty RunApp also ends as success.
                    e.Result = null;
                }
            }
            catch (Exception ex)
            {
                e.Result = ex.Message;
            }
        }

        private void ProcesoBack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BtOk stays hidden until the worker finishes, so the dialog cannot be accepted in the
            // middle of the update.
            BtOk.Visible = true;
            // DoWork catches every exception, so e.Error stays null and reading e.Result here does
            // not throw.
            if (e.Result == null)
            {
                label2.Text = "Actualización finalizada con exito a versión " + VersionSofia.StrVersion;
            }
            else
            {
                label2.Text = "Error en la actualización: " + e.Result.ToString();
            }
            progressBar1.Visible = false;
            BtOk.Visible = true;
        }

        private void BtOk_Click_1(object sender, EventArgs e)
        {
            // The setup is launched before the release notes. A failure when opening the notes is
            // ignored so that Close still runs.
            if (!String.IsNullOrEmpty(RunApp))
            {
                // Separadores del sistema: en Mono la carpeta del programa se deduce de esta ruta.
                System.Diagnostics.Process.Start(RunApp.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }

            if (CbVerNotas.Checked)
            {
                try
                {
                    System.Diagnostics.Process.Start(Properties.Settings.Default.UrlServidor + "NotasVersion.html");
                }
                catch (Exception)
                {
                }
            }
            // BtOk's DialogResult is OK, which also ends a modal dialog; Close covers the case
            // where the form was shown without ShowDialog.
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1, label1 and pictureBox1 come from FormBaseDialog and are only adjusted here. The
        /// two SetChildIndex calls leave panel1 in front of panel2.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcesoBack = new System.ComponentModel.BackgroundWorker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CbVerNotas = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.BtOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.UseWaitCursor = false;
            // 
            // label1
            // 
            this.label1.Size = new System.Drawing.Size(186, 24);
            this.label1.Text = "Actualización Sofía";
            this.label1.UseWaitCursor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.UseWaitCursor = false;
            // 
            // ProcesoBack
            // 
            this.ProcesoBack.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProcesoBack_DoWork);
            this.ProcesoBack.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ProcesoBack_RunWorkerCompleted);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.CbVerNotas);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.BtOk);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(12, 73);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.panel2.Size = new System.Drawing.Size(528, 177);
            this.panel2.TabIndex = 2;
            // 
            // CbVerNotas
            // 
            this.CbVerNotas.AutoSize = true;
            this.CbVerNotas.Location = new System.Drawing.Point(175, 97);
            this.CbVerNotas.Name = "CbVerNotas";
            this.CbVerNotas.Size = new System.Drawing.Size(191, 17);
            this.CbVerNotas.TabIndex = 8;
            this.CbVerNotas.Text = "Mostrar notas de versión al finalizar";
            this.CbVerNotas.UseVisualStyleBackColor = true;
            this.CbVerNotas.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(130, 50);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(271, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 5;
            this.progressBar1.Value = 100;
            // 
            // BtOk
            // 
            this.BtOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtOk.Location = new System.Drawing.Point(228, 120);
            this.BtOk.Name = "BtOk";
            this.BtOk.Size = new System.Drawing.Size(75, 23);
            this.BtOk.TabIndex = 7;
            this.BtOk.Text = "Aceptar";
            this.BtOk.UseVisualStyleBackColor = true;
            this.BtOk.Visible = false;
            this.BtOk.Click += new System.EventHandler(this.BtOk_Click_1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(88, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(354, 127);
            this.label2.TabIndex = 6;
            this.label2.Text = "S";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 262);
            this.Controls.Add(this.panel2);
            this.Name = "FormUpdate";
            this.ShowInTaskbar = true;
            this.Text = "Sofía";
            this.TopMost = true;
            this.UseWaitCursor = false;
            this.Shown += new System.EventHandler(this.FormUpdate_Shown);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker ProcesoBack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtOk;
        private System.Windows.Forms.CheckBox CbVerNotas;
    }
}
