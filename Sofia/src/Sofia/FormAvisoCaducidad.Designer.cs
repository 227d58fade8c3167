namespace Sofia
{
    partial class FormAvisoCaducidad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.GridInstaladores = new System.Windows.Forms.DataGridView();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Caducidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaducidadEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recordar = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btAceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridInstaladores)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Los siguientes instaladores tienen el certificado caducado o próximo a caducar:";
            // 
            // GridInstaladores
            // 
            this.GridInstaladores.AllowUserToAddRows = false;
            this.GridInstaladores.AllowUserToDeleteRows = false;
            this.GridInstaladores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridInstaladores.AutoGenerateColumns = false;
            this.GridInstaladores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridInstaladores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombre,
            this.Caducidad,
            this.CaducidadEmpresa,
            this.Recordar});
            this.GridInstaladores.Location = new System.Drawing.Point(12, 32);
            this.GridInstaladores.Name = "GridInstaladores";
            this.GridInstaladores.RowHeadersVisible = false;
            this.GridInstaladores.Size = new System.Drawing.Size(600, 220);
            this.GridInstaladores.TabIndex = 1;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Nombre.HeaderText = "Instalador";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 230;
            // 
            // Caducidad
            // 
            this.Caducidad.DataPropertyName = "Caducidad";
            this.Caducidad.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Caducidad.HeaderText = "Caducidad";
            this.Caducidad.Name = "Caducidad";
            this.Caducidad.ReadOnly = true;
            this.Caducidad.Width = 90;
            // 
            // CaducidadEmpresa
            // 
            this.CaducidadEmpresa.DataPropertyName = "CaducidadEmpresa";
            this.CaducidadEmpresa.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.CaducidadEmpresa.HeaderText = "Caducidad empresa";
            this.CaducidadEmpresa.Name = "CaducidadEmpresa";
            this.CaducidadEmpresa.ReadOnly = true;
            this.CaducidadEmpresa.Width = 110;
            // 
            // Recordar
            // 
            this.Recordar.DataPropertyName = "Recordar";
            this.Recordar.HeaderText = "Recordar";
            this.Recordar.Items.AddRange(new object[] {
            "En el inicio de Sofía",
            "Mañana",
            "En una Semana",
            "En dos Semanas",
            "En tres Semanas",
            "Un Mes",
            "Dos Meses",
            "Tramitado"});
            this.Recordar.Name = "Recordar";
            this.Recordar.Width = 150;
            // 
            // btAceptar
            // 
            this.btAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAceptar.Location = new System.Drawing.Point(537, 262);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 2;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            // 
            // FormAvisoCaducidad
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 297);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.GridInstaladores);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "FormAvisoCaducidad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Caducidad de instaladores";
            ((System.ComponentModel.ISupportInitialize)(this.GridInstaladores)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView GridInstaladores;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Caducidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaducidadEmpresa;
        private System.Windows.Forms.DataGridViewComboBoxColumn Recordar;
        private System.Windows.Forms.Button btAceptar;
    }
}
