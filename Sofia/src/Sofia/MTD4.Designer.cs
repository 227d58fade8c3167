namespace Sofia
{
    partial class MTD4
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
            this.GBEnlace = new System.Windows.Forms.GroupBox();
            this.GridEnlace = new System.Windows.Forms.DataGridView();
            this.Tramo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumTubos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tension = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Intensidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Potencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumConductores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaidaTension = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Material = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TensionAislamiento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TipoInstalacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PotenciaMaxima = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fusible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Diferencial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeccionConducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiametroTubo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CosFi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoAislamiento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FactorCorreccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntensidadCorregida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaidaTensionAcumulada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntensidadCortocircuito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBEnlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEnlace)).BeginInit();
            this.SuspendLayout();
            // 
            // GBEnlace
            // 
            this.GBEnlace.AutoSize = true;
            this.GBEnlace.Controls.Add(this.GridEnlace);
            this.GBEnlace.Dock = System.Windows.Forms.DockStyle.Top;
            this.GBEnlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBEnlace.Location = new System.Drawing.Point(0, 0);
            this.GBEnlace.Name = "GBEnlace";
            this.GBEnlace.Size = new System.Drawing.Size(762, 130);
            this.GBEnlace.TabIndex = 0;
            this.GBEnlace.TabStop = false;
            this.GBEnlace.Text = "Instalación de enlace";
            // 
            // GridEnlace
            // 
            this.GridEnlace.AllowUserToAddRows = false;
            this.GridEnlace.AllowUserToDeleteRows = false;
            this.GridEnlace.AllowUserToResizeRows = false;
            this.GridEnlace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridEnlace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tramo,
            this.NumTubos,
            this.Tension,
            this.Intensidad,
            this.Potencia,
            this.NumConductores,
            this.Seccion,
            this.Longitud,
            this.CaidaTension,
            this.Material,
            this.TensionAislamiento,
            this.TipoInstalacion,
            this.PotenciaMaxima,
            this.Fusible,
            this.IGA,
            this.Diferencial,
            this.SeccionConducto,
            this.DiametroTubo,
            this.CosFi,
            this.TipoAislamiento,
            this.FactorCorreccion,
            this.IntensidadCorregida,
            this.CaidaTensionAcumulada,
            this.IntensidadCortocircuito});
            this.GridEnlace.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridEnlace.Location = new System.Drawing.Point(3, 16);
            this.GridEnlace.MultiSelect = false;
            this.GridEnlace.Name = "GridEnlace";
            this.GridEnlace.RowHeadersVisible = false;
            this.GridEnlace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridEnlace.Size = new System.Drawing.Size(756, 111);
            this.GridEnlace.TabIndex = 0;
            this.GridEnlace.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridEnlace_DataError);
            // 
            // Tramo
            // 
            this.Tramo.HeaderText = "Tramo";
            this.Tramo.Name = "Tramo";
            this.Tramo.ReadOnly = true;
            this.Tramo.Width = 90;
            // 
            // NumTubos
            // 
            this.NumTubos.HeaderText = "Nº tubos";
            this.NumTubos.Name = "NumTubos";
            this.NumTubos.Width = 45;
            // 
            // Tension
            // 
            this.Tension.HeaderText = "Tensión (V)";
            this.Tension.Items.AddRange(new object[] {
            "127",
            "230",
            "230/127",
            "400/230"});
            this.Tension.Name = "Tension";
            this.Tension.Width = 70;
            // 
            // Intensidad
            // 
            this.Intensidad.HeaderText = "Intensidad (A)";
            this.Intensidad.Name = "Intensidad";
            this.Intensidad.Width = 60;
            // 
            // Potencia
            // 
            this.Potencia.HeaderText = "Potencia (kW)";
            this.Potencia.Name = "Potencia";
            this.Potencia.Width = 60;
            // 
            // NumConductores
            // 
            this.NumConductores.HeaderText = "Nº Conduc.";
            this.NumConductores.Name = "NumConductores";
            this.NumConductores.Width = 48;
            // 
            // Seccion
            // 
            this.Seccion.HeaderText = "Sección (mm²)";
            this.Seccion.Name = "Seccion";
            this.Seccion.Width = 55;
            // 
            // Longitud
            // 
            this.Longitud.HeaderText = "L. max. (m)";
            this.Longitud.Name = "Longitud";
            this.Longitud.Width = 50;
            // 
            // CaidaTension
            // 
            this.CaidaTension.HeaderText = "c.d.t. %";
            this.CaidaTension.Name = "CaidaTension";
            this.CaidaTension.Width = 50;
            // 
            // Material
            // 
            this.Material.HeaderText = "Material";
            this.Material.Items.AddRange(new object[] {
            "Cu",
            "Al"});
            this.Material.Name = "Material";
            this.Material.Width = 60;
            // 
            // TensionAislamiento
            // 
            this.TensionAislamiento.HeaderText = "Aisl. Tens. nom. (kV)";
            this.TensionAislamiento.Items.AddRange(new object[] {
            "0,45 / 0,75",
            "0,6 / 1"});
            this.TensionAislamiento.Name = "TensionAislamiento";
            this.TensionAislamiento.Width = 85;
            // 
            // TipoInstalacion
            // 
            this.TipoInstalacion.HeaderText = "Tipo (ITC-BT-02)";
            this.TipoInstalacion.Name = "TipoInstalacion";
            this.TipoInstalacion.Width = 70;
            // 
            // PotenciaMaxima
            // 
            this.PotenciaMaxima.HeaderText = "P. max. instalada (kW)";
            this.PotenciaMaxima.Name = "PotenciaMaxima";
            this.PotenciaMaxima.Width = 60;
            // 
            // Fusible
            // 
            this.Fusible.HeaderText = "Fusible seguridad (A)";
            this.Fusible.Name = "Fusible";
            this.Fusible.Width = 60;
            // 
            // IGA
            // 
            this.IGA.HeaderText = "IGA (A)";
            this.IGA.Name = "IGA";
            this.IGA.Width = 50;
            // 
            // Diferencial
            // 
            this.Diferencial.HeaderText = "Diferencial (A)";
            this.Diferencial.Name = "Diferencial";
            this.Diferencial.Width = 60;
            // 
            // SeccionConducto
            // 
            this.SeccionConducto.HeaderText = "Sección conducto";
            this.SeccionConducto.Name = "SeccionConducto";
            this.SeccionConducto.Width = 60;
            // 
            // DiametroTubo
            // 
            this.DiametroTubo.HeaderText = "Diámetro de tubo o Sección bandeja";
            this.DiametroTubo.Name = "DiametroTubo";
            this.DiametroTubo.Width = 70;
            // 
            // CosFi
            // 
            this.CosFi.HeaderText = "Cos ϕ";
            this.CosFi.Name = "CosFi";
            this.CosFi.Width = 50;
            // 
            // TipoAislamiento
            // 
            this.TipoAislamiento.HeaderText = "Tipo Aislamiento";
            this.TipoAislamiento.Items.AddRange(new object[] {
            "PVC",
            "XLPE",
            "XLPE (A+)",
            "EPR",
            "EPR (A+)",
            "Z1",
            "RZ1"});
            this.TipoAislamiento.Name = "TipoAislamiento";
            this.TipoAislamiento.Width = 85;
            // 
            // FactorCorreccion
            // 
            this.FactorCorreccion.HeaderText = "Factor de corrección";
            this.FactorCorreccion.Name = "FactorCorreccion";
            this.FactorCorreccion.Width = 60;
            // 
            // IntensidadCorregida
            // 
            this.IntensidadCorregida.HeaderText = "Intensidad corregida (A)";
            this.IntensidadCorregida.Name = "IntensidadCorregida";
            this.IntensidadCorregida.Width = 60;
            // 
            // CaidaTensionAcumulada
            // 
            this.CaidaTensionAcumulada.HeaderText = "Caída de tensión acumulada %";
            this.CaidaTensionAcumulada.Name = "CaidaTensionAcumulada";
            this.CaidaTensionAcumulada.Width = 60;
            // 
            // IntensidadCortocircuito
            // 
            this.IntensidadCortocircuito.HeaderText = "Intensidad de cortocircuito (A)";
            this.IntensidadCortocircuito.Name = "IntensidadCortocircuito";
            this.IntensidadCortocircuito.Width = 70;
            // 
            // MTD4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.GBEnlace);
            this.Name = "MTD4";
            this.Size = new System.Drawing.Size(762, 365);
            this.GBEnlace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEnlace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GBEnlace;
        private System.Windows.Forms.DataGridView GridEnlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tramo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumTubos;
        private System.Windows.Forms.DataGridViewComboBoxColumn Tension;
        private System.Windows.Forms.DataGridViewTextBoxColumn Intensidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Potencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumConductores;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaidaTension;
        private System.Windows.Forms.DataGridViewComboBoxColumn Material;
        private System.Windows.Forms.DataGridViewComboBoxColumn TensionAislamiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoInstalacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn PotenciaMaxima;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fusible;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Diferencial;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeccionConducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiametroTubo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CosFi;
        private System.Windows.Forms.DataGridViewComboBoxColumn TipoAislamiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactorCorreccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntensidadCorregida;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaidaTensionAcumulada;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntensidadCortocircuito;
    }
}
