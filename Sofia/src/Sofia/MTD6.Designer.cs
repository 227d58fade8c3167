namespace Sofia
{
    partial class MTD6
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GBMemoriaDescriptiva = new System.Windows.Forms.GroupBox();
            this.lDocumentacion = new System.Windows.Forms.Label();
            this.CbEsquema = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.Croquis = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.Planos = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.cbCalculosJustificativos = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.CbOtros = new Sofia.VisualClassLibrary.CheckBoxEx();
            this.lTextoEsquema = new System.Windows.Forms.Label();
            this.EdTextoEsquema = new Sofia.VisualClassLibrary.TextBoxEx();
            this.lPathUnifilar = new System.Windows.Forms.Label();
            this.PathFileUnifilar = new Sofia.VisualClassLibrary.TextBoxEx();
            this.BtUnifilar = new System.Windows.Forms.Button();
            this.lTextoCroquis = new System.Windows.Forms.Label();
            this.TextoCroquis = new Sofia.VisualClassLibrary.TextBoxEx();
            this.lPathCroquis = new System.Windows.Forms.Label();
            this.PathFileCroquis = new Sofia.VisualClassLibrary.TextBoxEx();
            this.BtCroquis = new System.Windows.Forms.Button();
            this.GBMemoriaDescriptiva.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBMemoriaDescriptiva
            // 
            this.GBMemoriaDescriptiva.Controls.Add(this.lDocumentacion);
            this.GBMemoriaDescriptiva.Controls.Add(this.CbEsquema);
            this.GBMemoriaDescriptiva.Controls.Add(this.Croquis);
            this.GBMemoriaDescriptiva.Controls.Add(this.Planos);
            this.GBMemoriaDescriptiva.Controls.Add(this.cbCalculosJustificativos);
            this.GBMemoriaDescriptiva.Controls.Add(this.CbOtros);
            this.GBMemoriaDescriptiva.Controls.Add(this.lTextoEsquema);
            this.GBMemoriaDescriptiva.Controls.Add(this.EdTextoEsquema);
            this.GBMemoriaDescriptiva.Controls.Add(this.lPathUnifilar);
            this.GBMemoriaDescriptiva.Controls.Add(this.PathFileUnifilar);
            this.GBMemoriaDescriptiva.Controls.Add(this.BtUnifilar);
            this.GBMemoriaDescriptiva.Controls.Add(this.lTextoCroquis);
            this.GBMemoriaDescriptiva.Controls.Add(this.TextoCroquis);
            this.GBMemoriaDescriptiva.Controls.Add(this.lPathCroquis);
            this.GBMemoriaDescriptiva.Controls.Add(this.PathFileCroquis);
            this.GBMemoriaDescriptiva.Controls.Add(this.BtCroquis);
            this.GBMemoriaDescriptiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBMemoriaDescriptiva.Location = new System.Drawing.Point(3, 3);
            this.GBMemoriaDescriptiva.Name = "GBMemoriaDescriptiva";
            this.GBMemoriaDescriptiva.Size = new System.Drawing.Size(650, 355);
            this.GBMemoriaDescriptiva.TabIndex = 0;
            this.GBMemoriaDescriptiva.TabStop = false;
            this.GBMemoriaDescriptiva.Text = "Memoria descriptiva";
            // 
            // lDocumentacion
            // 
            this.lDocumentacion.AutoSize = true;
            this.lDocumentacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lDocumentacion.Location = new System.Drawing.Point(16, 22);
            this.lDocumentacion.Name = "lDocumentacion";
            this.lDocumentacion.Size = new System.Drawing.Size(300, 16);
            this.lDocumentacion.TabIndex = 0;
            this.lDocumentacion.Text = "Documentación que se acompaña";
            // 
            // CbEsquema
            // 
            this.CbEsquema.AutoSize = true;
            this.CbEsquema.Location = new System.Drawing.Point(24, 44);
            this.CbEsquema.Name = "CbEsquema";
            this.CbEsquema.Size = new System.Drawing.Size(180, 17);
            this.CbEsquema.TabIndex = 1;
            this.CbEsquema.Text = "Esquema unifilar";
            this.CbEsquema.UseVisualStyleBackColor = true;
            // 
            // Croquis
            // 
            this.Croquis.AutoSize = true;
            this.Croquis.Location = new System.Drawing.Point(24, 66);
            this.Croquis.Name = "Croquis";
            this.Croquis.Size = new System.Drawing.Size(180, 17);
            this.Croquis.TabIndex = 2;
            this.Croquis.Text = "Croquis de trazado";
            this.Croquis.UseVisualStyleBackColor = true;
            // 
            // Planos
            // 
            this.Planos.AutoSize = true;
            this.Planos.Location = new System.Drawing.Point(24, 88);
            this.Planos.Name = "Planos";
            this.Planos.Size = new System.Drawing.Size(180, 17);
            this.Planos.TabIndex = 3;
            this.Planos.Text = "Planos";
            this.Planos.UseVisualStyleBackColor = true;
            // 
            // cbCalculosJustificativos
            // 
            this.cbCalculosJustificativos.AutoSize = true;
            this.cbCalculosJustificativos.Location = new System.Drawing.Point(240, 44);
            this.cbCalculosJustificativos.Name = "cbCalculosJustificativos";
            this.cbCalculosJustificativos.Size = new System.Drawing.Size(200, 17);
            this.cbCalculosJustificativos.TabIndex = 4;
            this.cbCalculosJustificativos.Text = "Cálculos justificativos";
            this.cbCalculosJustificativos.UseVisualStyleBackColor = true;
            // 
            // CbOtros
            // 
            this.CbOtros.AutoSize = true;
            this.CbOtros.Location = new System.Drawing.Point(240, 66);
            this.CbOtros.Name = "CbOtros";
            this.CbOtros.Size = new System.Drawing.Size(200, 17);
            this.CbOtros.TabIndex = 5;
            this.CbOtros.Text = "Otros";
            this.CbOtros.UseVisualStyleBackColor = true;
            // 
            // lTextoEsquema
            // 
            this.lTextoEsquema.AutoSize = true;
            this.lTextoEsquema.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lTextoEsquema.Location = new System.Drawing.Point(16, 118);
            this.lTextoEsquema.Name = "lTextoEsquema";
            this.lTextoEsquema.Size = new System.Drawing.Size(300, 16);
            this.lTextoEsquema.TabIndex = 6;
            this.lTextoEsquema.Text = "Esquema unifilar de la instalación";
            // 
            // EdTextoEsquema
            // 
            this.EdTextoEsquema.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
            this.EdTextoEsquema.Multiline = true;
            this.EdTextoEsquema.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EdTextoEsquema.Location = new System.Drawing.Point(24, 137);
            this.EdTextoEsquema.Name = "EdTextoEsquema";
            this.EdTextoEsquema.Size = new System.Drawing.Size(600, 60);
            this.EdTextoEsquema.TabIndex = 7;
            // 
            // lPathUnifilar
            // 
            this.lPathUnifilar.AutoSize = true;
            this.lPathUnifilar.Location = new System.Drawing.Point(24, 206);
            this.lPathUnifilar.Name = "lPathUnifilar";
            this.lPathUnifilar.Size = new System.Drawing.Size(150, 16);
            this.lPathUnifilar.TabIndex = 8;
            this.lPathUnifilar.Text = "Imagen del esquema unifilar";
            // 
            // PathFileUnifilar
            // 
            this.PathFileUnifilar.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
            this.PathFileUnifilar.Location = new System.Drawing.Point(180, 203);
            this.PathFileUnifilar.Name = "PathFileUnifilar";
            this.PathFileUnifilar.Size = new System.Drawing.Size(414, 20);
            this.PathFileUnifilar.TabIndex = 9;
            // 
            // BtUnifilar
            // 
            this.BtUnifilar.Location = new System.Drawing.Point(600, 202);
            this.BtUnifilar.Name = "BtUnifilar";
            this.BtUnifilar.Size = new System.Drawing.Size(24, 22);
            this.BtUnifilar.TabIndex = 10;
            this.BtUnifilar.Text = "...";
            this.BtUnifilar.UseVisualStyleBackColor = true;
            this.BtUnifilar.Click += new System.EventHandler(this.BtUnifilar_Click);
            // 
            // lTextoCroquis
            // 
            this.lTextoCroquis.AutoSize = true;
            this.lTextoCroquis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lTextoCroquis.Location = new System.Drawing.Point(16, 236);
            this.lTextoCroquis.Name = "lTextoCroquis";
            this.lTextoCroquis.Size = new System.Drawing.Size(300, 16);
            this.lTextoCroquis.TabIndex = 11;
            this.lTextoCroquis.Text = "Croquis de trazado";
            // 
            // TextoCroquis
            // 
            this.TextoCroquis.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
            this.TextoCroquis.Multiline = true;
            this.TextoCroquis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextoCroquis.Location = new System.Drawing.Point(24, 255);
            this.TextoCroquis.Name = "TextoCroquis";
            this.TextoCroquis.Size = new System.Drawing.Size(600, 60);
            this.TextoCroquis.TabIndex = 12;
            // 
            // lPathCroquis
            // 
            this.lPathCroquis.AutoSize = true;
            this.lPathCroquis.Location = new System.Drawing.Point(24, 324);
            this.lPathCroquis.Name = "lPathCroquis";
            this.lPathCroquis.Size = new System.Drawing.Size(150, 16);
            this.lPathCroquis.TabIndex = 13;
            this.lPathCroquis.Text = "Imagen del croquis";
            // 
            // PathFileCroquis
            // 
            this.PathFileCroquis.FieldType = Sofia.VisualClassLibrary.Common.DataType.dString;
            this.PathFileCroquis.Location = new System.Drawing.Point(180, 321);
            this.PathFileCroquis.Name = "PathFileCroquis";
            this.PathFileCroquis.Size = new System.Drawing.Size(414, 20);
            this.PathFileCroquis.TabIndex = 14;
            // 
            // BtCroquis
            // 
            this.BtCroquis.Location = new System.Drawing.Point(600, 320);
            this.BtCroquis.Name = "BtCroquis";
            this.BtCroquis.Size = new System.Drawing.Size(24, 22);
            this.BtCroquis.TabIndex = 15;
            this.BtCroquis.Text = "...";
            this.BtCroquis.UseVisualStyleBackColor = true;
            this.BtCroquis.Click += new System.EventHandler(this.BtCroquis_Click);
            // 
            // MTD6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBMemoriaDescriptiva);
            this.Name = "MTD6";
            this.Size = new System.Drawing.Size(664, 365);
            this.GBMemoriaDescriptiva.ResumeLayout(false);
            this.GBMemoriaDescriptiva.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBMemoriaDescriptiva;
        private System.Windows.Forms.Label lDocumentacion;
        private Sofia.VisualClassLibrary.CheckBoxEx CbEsquema;
        private Sofia.VisualClassLibrary.CheckBoxEx Croquis;
        private Sofia.VisualClassLibrary.CheckBoxEx Planos;
        private Sofia.VisualClassLibrary.CheckBoxEx cbCalculosJustificativos;
        private Sofia.VisualClassLibrary.CheckBoxEx CbOtros;
        private System.Windows.Forms.Label lTextoEsquema;
        private Sofia.VisualClassLibrary.TextBoxEx EdTextoEsquema;
        private System.Windows.Forms.Label lPathUnifilar;
        private Sofia.VisualClassLibrary.TextBoxEx PathFileUnifilar;
        private System.Windows.Forms.Button BtUnifilar;
        private System.Windows.Forms.Label lTextoCroquis;
        private Sofia.VisualClassLibrary.TextBoxEx TextoCroquis;
        private System.Windows.Forms.Label lPathCroquis;
        private Sofia.VisualClassLibrary.TextBoxEx PathFileCroquis;
        private System.Windows.Forms.Button BtCroquis;
    }
}
