using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sofia
{
	partial class Asistente
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelInferior = new System.Windows.Forms.Panel();
			this.panelInfIzq = new System.Windows.Forms.Panel();
			this.btCancelar = new System.Windows.Forms.Button();
			this.panelInfDerch = new System.Windows.Forms.Panel();
			this.btSiguiente = new System.Windows.Forms.Button();
			this.btAtras = new System.Windows.Forms.Button();
			this.panelContenedor = new System.Windows.Forms.ContainerControl();
			this.linea1 = new Sofia.Linea();
			this.panelInferior.SuspendLayout();
			this.panelInfIzq.SuspendLayout();
			this.panelInfDerch.SuspendLayout();
			this.panelContenedor.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelInferior
			// 
			this.panelInferior.Controls.Add(this.panelInfIzq);
			this.panelInferior.Controls.Add(this.panelInfDerch);
			this.panelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelInferior.Location = new System.Drawing.Point(0, 213);
			this.panelInferior.Name = "panelInferior";
			this.panelInferior.Size = new System.Drawing.Size(395, 37);
			this.panelInferior.TabIndex = 3;
			// 
			// panelInfIzq
			// 
			this.panelInfIzq.Controls.Add(this.btCancelar);
			this.panelInfIzq.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelInfIzq.Location = new System.Drawing.Point(0, 0);
			this.panelInfIzq.Name = "panelInfIzq";
			this.panelInfIzq.Size = new System.Drawing.Size(103, 37);
			this.panelInfIzq.TabIndex = 7;
			// 
			// btCancelar
			// 
			this.btCancelar.Location = new System.Drawing.Point(13, 8);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(75, 23);
			this.btCancelar.TabIndex = 5;
			this.btCancelar.Text = "Cancelar";
			this.btCancelar.UseVisualStyleBackColor = true;
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// panelInfDerch
			// 
			this.panelInfDerch.Controls.Add(this.btSiguiente);
			this.panelInfDerch.Controls.Add(this.btAtras);
			this.panelInfDerch.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelInfDerch.Location = new System.Drawing.Point(195, 0);
			this.panelInfDerch.Name = "panelInfDerch";
			this.panelInfDerch.Size = new System.Drawing.Size(200, 37);
			this.panelInfDerch.TabIndex = 6;
			// 
			// btSiguiente
			// 
			this.btSiguiente.Location = new System.Drawing.Point(106, 8);
			this.btSiguiente.Name = "btSiguiente";
			this.btSiguiente.Size = new System.Drawing.Size(75, 23);
			this.btSiguiente.TabIndex = 3;
			this.btSiguiente.Text = "Siguiente >";
			this.btSiguiente.UseVisualStyleBackColor = true;
			this.btSiguiente.Click += new System.EventHandler(this.btSiguiente_Click);
			// 
			// btAtras
			// 
			this.btAtras.Location = new System.Drawing.Point(16, 8);
			this.btAtras.Name = "btAtras";
			this.btAtras.Size = new System.Drawing.Size(75, 23);
			this.btAtras.TabIndex = 4;
			this.btAtras.Text = "< Anterior";
			this.btAtras.UseVisualStyleBackColor = true;
			this.btAtras.Click += new System.EventHandler(this.btAtras_Click);
			// 
			// panelContenedor
			// 
			this.panelContenedor.Controls.Add(this.linea1);
			this.panelContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContenedor.Location = new System.Drawing.Point(0, 0);
			this.panelContenedor.Name = "panelContenedor";
			this.panelContenedor.Size = new System.Drawing.Size(395, 213);
			this.panelContenedor.TabIndex = 0;
			// 
			// linea1
			// 
			this.linea1.AnchoLinea = 1F;
			this.linea1.ColorLinea = System.Drawing.Color.DarkGray;
			this.linea1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.linea1.Location = new System.Drawing.Point(0, 203);
			this.linea1.Name = "linea1";
			this.linea1.Size = new System.Drawing.Size(395, 10);
			this.linea1.TabIndex = 0;
			// 
			// Asistente
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelContenedor);
			this.Controls.Add(this.panelInferior);
			this.Name = "Asistente";
			this.Size = new System.Drawing.Size(395, 250);
			this.panelInferior.ResumeLayout(false);
			this.panelInfIzq.ResumeLayout(false);
			this.panelInfDerch.ResumeLayout(false);
			this.panelContenedor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
