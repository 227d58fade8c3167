namespace Sofia
{
    partial class CertificadoPag
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificadoPag));
            this.TotGarVNat.Text = "0";
            this.TotGarVNat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TotVForzada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotVForzada.Location = new System.Drawing.Point(522, 81);
            this.TotVForzada.Name = "TotVForzada";
            this.TotVForzada.Size = new System.Drawing.Size(67, 19);
            this.TotVForzada.TabIndex = 19;
            this.TotVForzada.Text = "0";
            this.TotVForzada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PotOtrosSisVForzada
            // 
            this.PotOtrosSisVForzada.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.PotOtrosSisVForzada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotOtrosSisVForzada.Location = new System.Drawing.Point(438, 80);
            this.PotOtrosSisVForzada.Name = "PotOtrosSisVForzada";
            this.PotOtrosSisVForzada.Size = new System.Drawing.Size(78, 20);
            this.PotOtrosSisVForzada.TabIndex = 12;
            this.PotOtrosSisVForzada.XmlValue = "";
            this.PotOtrosSisVForzada.TextChanged += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            this.PotOtrosSisVForzada.Leave += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            // 
            // SupTotalVForzada
            // 
            this.SupTotalVForzada.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.SupTotalVForzada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupTotalVForzada.Location = new System.Drawing.Point(354, 80);
            this.SupTotalVForzada.Name = "SupTotalVForzada";
            this.SupTotalVForzada.Size = new System.Drawing.Size(78, 20);
            this.SupTotalVForzada.TabIndex = 11;
            this.SupTotalVForzada.XmlValue = "";
            this.SupTotalVForzada.TextChanged += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            this.SupTotalVForzada.Leave += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            // 
            // PotRealCalcVForzada
            // 
            this.PotRealCalcVForzada.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.PotRealCalcVForzada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotRealCalcVForzada.Location = new System.Drawing.Point(236, 80);
            this.PotRealCalcVForzada.Name = "PotRealCalcVForzada";
            this.PotRealCalcVForzada.Size = new System.Drawing.Size(108, 20);
            this.PotRealCalcVForzada.TabIndex = 10;
            this.PotRealCalcVForzada.XmlValue = "";
            this.PotRealCalcVForzada.Leave += new System.EventHandler(this.SalirPotRealCalculo);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(6, 83);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(217, 13);
            this.label114.TabIndex = 9;
            this.label114.Text = "Ventilazión forzada ( Min. 3,45kW, 20 W/m²)";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(51, 55);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(172, 13);
            this.label113.TabIndex = 8;
            this.label113.Text = "Ventilación Natural ( min. 10 W/m²)";
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(435, 19);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(81, 30);
            this.label112.TabIndex = 7;
            this.label112.Text = "Potencia Otros Sistemas (kW)";
            // 
            // PotOtrosSisVNatura
            // 
            this.PotOtrosSisVNatura.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.PotOtrosSisVNatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotOtrosSisVNatura.Location = new System.Drawing.Point(438, 52);
            this.PotOtrosSisVNatura.Name = "PotOtrosSisVNatura";
            this.PotOtrosSisVNatura.Size = new System.Drawing.Size(78, 20);
            this.PotOtrosSisVNatura.TabIndex = 6;
            this.PotOtrosSisVNatura.XmlValue = "";
            this.PotOtrosSisVNatura.TextChanged += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            this.PotOtrosSisVNatura.Leave += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(348, 19);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(81, 29);
            this.label111.TabIndex = 5;
            this.label111.Text = "Superficie Total ( m² )";
            // 
            // PotSupTotalVNatura
            // 
            this.PotSupTotalVNatura.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.PotSupTotalVNatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotSupTotalVNatura.Location = new System.Drawing.Point(354, 52);
            this.PotSupTotalVNatura.Name = "PotSupTotalVNatura";
            this.PotSupTotalVNatura.Size = new System.Drawing.Size(78, 20);
            this.PotSupTotalVNatura.TabIndex = 4;
            this.PotSupTotalVNatura.XmlValue = "";
            this.PotSupTotalVNatura.TextChanged += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            this.PotSupTotalVNatura.Leave += new System.EventHandler(this.PotRealCalculoVNatural_TextChanged);
            // 
            // label109
            // 
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(234, 19);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(112, 29);
            this.label109.TabIndex = 3;
            this.label109.Text = "Potencia Real Calculo ( W/m²)";
            // 
            // PotRealCalculoVNatural
            // 
            this.PotRealCalculoVNatural.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.PotRealCalculoVNatural.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotRealCalculoVNatural.Location = new System.Drawing.Point(236, 52);
            this.PotRealCalculoVNatural.Name = "PotRealCalculoVNatural";
            this.PotRealCalculoVNatural.Size = new System.Drawing.Size(108, 20);
            this.PotRealCalculoVNatural.TabIndex = 2;
            this.PotRealCalculoVNatural.XmlValue = "";
            this.PotRealCalculoVNatural.Leave += new System.EventHandler(this.SalirPotRealCalculo);
            // 
            // ServGenerales
            // 
            this.ServGenerales.Controls.Add(this.helpButtom3);
            this.ServGenerales.Controls.Add(this.LabTotalSerGenerales);
            this.ServGenerales.Controls.Add(this.label110);
            this.ServGenerales.Controls.Add(this.label108);
            this.ServGenerales.Controls.Add(this.OtrosRITI);
            this.ServGenerales.Controls.Add(this.label107);
            this.ServGenerales.Controls.Add(this.Pisicinas);
            this.ServGenerales.Controls.Add(this.label106);
            this.ServGenerales.Controls.Add(this.Alumbrado);
            this.ServGenerales.Controls.Add(this.label103);
            this.ServGenerales.Controls.Add(this.GruposPresion);
            this.ServGenerales.Controls.Add(this.label99);
            this.ServGenerales.Controls.Add(this.FrioCalor);
            this.ServGenerales.Controls.Add(this.label95);
            this.ServGenerales.Controls.Add(this.PotAscensores);
            this.ServGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.ServGenerales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServGenerales.Location = new System.Drawing.Point(6, 307);
            this.ServGenerales.Name = "ServGenerales";
            this.ServGenerales.Size = new System.Drawing.Size(695, 75);
            this.ServGenerales.TabIndex = 4;
            this.ServGenerales.TabStop = false;
            this.ServGenerales.Text = "Servicios generales ( Potencias Previstas kW)";
            // 
            // LabTotalSerGenerales
            // 
            this.LabTotalSerGenerales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabTotalSerGenerales.Location = new System.Drawing.Point(598, 42);
            this.LabTotalSerGenerales.Name = "LabTotalSerGenerales";
            this.LabTotalSerGenerales.Size = new System.Drawing.Size(84, 19);
            this.LabTotalSerGenerales.TabIndex = 17;
            this.LabTotalSerGenerales.Text = "0,00";
            this.LabTotalSerGenerales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabTotalSerGenerales.TextChanged += new System.EventHandler(this.LabTotalPresu_TextChanged);
            // 
            // label110
            // 
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(592, 26);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(90, 13);
            this.label110.TabIndex = 16;
            this.label110.Text = "Potencia Prevista";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(347, 25);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(74, 13);
            this.label108.TabIndex = 11;
            this.label108.Text = "Otros (R.I.T.I.)";
            // 
            // OtrosRITI
            // 
            this.OtrosRITI.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.OtrosRITI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OtrosRITI.Location = new System.Drawing.Point(350, 41);
            this.OtrosRITI.Name = "OtrosRITI";
            this.OtrosRITI.Size = new System.Drawing.Size(59, 20);
            this.OtrosRITI.TabIndex = 10;
            this.OtrosRITI.XmlValue = "";
            this.OtrosRITI.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(287, 25);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(46, 13);
            this.label107.TabIndex = 9;
            this.label107.Text = "Piscinas";
            // 
            // Pisicinas
            // 
            this.Pisicinas.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.Pisicinas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pisicinas.Location = new System.Drawing.Point(285, 41);
            this.Pisicinas.Name = "Pisicinas";
            this.Pisicinas.Size = new System.Drawing.Size(59, 20);
            this.Pisicinas.TabIndex = 8;
            this.Pisicinas.XmlValue = "";
            this.Pisicinas.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(224, 26);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(57, 13);
            this.label106.TabIndex = 7;
            this.label106.Text = "Alumbrado";
            // 
            // Alumbrado
            // 
            this.Alumbrado.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.Alumbrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Alumbrado.Location = new System.Drawing.Point(222, 41);
            this.Alumbrado.Name = "Alumbrado";
            this.Alumbrado.Size = new System.Drawing.Size(59, 20);
            this.Alumbrado.TabIndex = 6;
            this.Alumbrado.XmlValue = "";
            this.Alumbrado.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(154, 26);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(62, 13);
            this.label103.TabIndex = 5;
            this.label103.Text = "G. Prension";
            // 
            // GruposPresion
            // 
            this.GruposPresion.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.GruposPresion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GruposPresion.Location = new System.Drawing.Point(157, 41);
            this.GruposPresion.Name = "GruposPresion";
            this.GruposPresion.Size = new System.Drawing.Size(59, 20);
            this.GruposPresion.TabIndex = 4;
            this.GruposPresion.XmlValue = "";
            this.GruposPresion.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(89, 26);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(59, 13);
            this.label99.TabIndex = 3;
            this.label99.Text = "Frio / Calor";
            // 
            // FrioCalor
            // 
            this.FrioCalor.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.FrioCalor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrioCalor.Location = new System.Drawing.Point(92, 41);
            this.FrioCalor.Name = "FrioCalor";
            this.FrioCalor.Size = new System.Drawing.Size(59, 20);
            this.FrioCalor.TabIndex = 2;
            this.FrioCalor.XmlValue = "";
            this.FrioCalor.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(21, 26);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(62, 13);
            this.label95.TabIndex = 1;
            this.label95.Text = "Ascensores";
            // 
            // PotAscensores
            // 
            this.PotAscensores.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.PotAscensores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotAscensores.Location = new System.Drawing.Point(24, 41);
            this.PotAscensores.Name = "PotAscensores";
            this.PotAscensores.Size = new System.Drawing.Size(59, 20);
            this.PotAscensores.TabIndex = 0;
            this.PotAscensores.XmlValue = "";
            this.PotAscensores.TextChanged += new System.EventHandler(this.PotAscensores_TextChanged);
            // 
            // Viviendas
            // 
            this.Viviendas.AutoSize = true;
            this.Viviendas.Controls.Add(this.panel2);
            this.Viviendas.Controls.Add(this.panel1);
            this.Viviendas.Dock = System.Windows.Forms.DockStyle.Top;
            this.Viviendas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Viviendas.Location = new System.Drawing.Point(6, 165);
            this.Viviendas.Name = "Viviendas";
            this.Viviendas.Size = new System.Drawing.Size(695, 142);
            this.Viviendas.TabIndex = 2;
            this.Viviendas.TabStop = false;
            this.Viviendas.Text = "Viviendas";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.LabelNocturnaTotal);
            this.panel2.Controls.Add(this.NocturnasCoefSimul);
            this.panel2.Controls.Add(this.LabelMediaNocturna);
            this.panel2.Controls.Add(this.GridViviendaTarifaNocturna);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(3, 103);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 36);
            this.panel2.TabIndex = 3;
            // 
            // LabelNocturnaTotal
            // 
            this.LabelNocturnaTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelNocturnaTotal.Location = new System.Drawing.Point(595, 9);
            this.LabelNocturnaTotal.Name = "LabelNocturnaTotal";
            this.LabelNocturnaTotal.Size = new System.Drawing.Size(84, 19);
            this.LabelNocturnaTotal.TabIndex = 18;
            this.LabelNocturnaTotal.Text = "0";
            this.LabelNocturnaTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelNocturnaTotal.TextChanged += new System.EventHandler(this.LabTotalPresu_TextChanged);
            // 
            // NocturnasCoefSimul
            // 
            this.NocturnasCoefSimul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NocturnasCoefSimul.Location = new System.Drawing.Point(487, 9);
            this.NocturnasCoefSimul.Name = "NocturnasCoefSimul";
            this.NocturnasCoefSimul.Size = new System.Drawing.Size(75, 19);
            this.NocturnasCoefSimul.TabIndex = 17;
            this.NocturnasCoefSimul.Text = "0";
            this.NocturnasCoefSimul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelMediaNocturna
            // 
            this.LabelMediaNocturna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelMediaNocturna.Location = new System.Drawing.Point(377, 9);
            this.LabelMediaNocturna.Name = "LabelMediaNocturna";
            this.LabelMediaNocturna.Size = new System.Drawing.Size(75, 19);
            this.LabelMediaNocturna.TabIndex = 16;
            this.LabelMediaNocturna.Text = "0";
            this.LabelMediaNocturna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GridViviendaTarifaNocturna
            // 
            this.GridViviendaTarifaNocturna.AllowUserToResizeRows = false;
            this.GridViviendaTarifaNocturna.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridViviendaTarifaNocturna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViviendaTarifaNocturna.ColumnHeadersVisible = false;
            this.GridViviendaTarifaNocturna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewComboBoxColumn2,
            this.dataGridViewTextBoxColumn1});
            this.GridViviendaTarifaNocturna.ContextMenuStrip = this.MenuEliminacionLinea;
            this.GridViviendaTarifaNocturna.Location = new System.Drawing.Point(0, 0);
            this.GridViviendaTarifaNocturna.Name = "GridViviendaTarifaNocturna";
            this.GridViviendaTarifaNocturna.RowHeadersVisible = false;
            this.GridViviendaTarifaNocturna.RowHeadersWidth = 20;
            this.GridViviendaTarifaNocturna.Size = new System.Drawing.Size(311, 33);
            this.GridViviendaTarifaNocturna.TabIndex = 1;
            this.GridViviendaTarifaNocturna.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridViviendaElevada_RowsAdded);
            this.GridViviendaTarifaNocturna.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViviendaTarifaNocturna_CellEndEdit);
            this.GridViviendaTarifaNocturna.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridsViviendaRowValidated);
            this.GridViviendaTarifaNocturna.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridViviendaBasicaElevada_DataError);
            this.GridViviendaTarifaNocturna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViviendaBasicaElevada_KeyDown);
            this.GridViviendaTarifaNocturna.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridViviendaElevada_RowsRemoved);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dataGridViewComboBoxColumn1.HeaderText = "Tipo";
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "NOCTURNA 1",
            "NOCTURNA 2",
            "NOCTURNA 3"});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.HeaderText = "Potencia";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº de viviendas";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 110;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.LabCargaTotalViviendas);
            this.panel1.Controls.Add(this.label105);
            this.panel1.Controls.Add(this.LabelCoefSimul);
            this.panel1.Controls.Add(this.label101);
            this.panel1.Controls.Add(this.MediaVivElevBas);
            this.panel1.Controls.Add(this.label97);
            this.panel1.Controls.Add(this.GridViviendaBasicaElevada);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 87);
            this.panel1.TabIndex = 0;
            // 
            // LabCargaTotalViviendas
            // 
            this.LabCargaTotalViviendas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabCargaTotalViviendas.Location = new System.Drawing.Point(595, 49);
            this.LabCargaTotalViviendas.Name = "LabCargaTotalViviendas";
            this.LabCargaTotalViviendas.Size = new System.Drawing.Size(84, 19);
            this.LabCargaTotalViviendas.TabIndex = 15;
            this.LabCargaTotalViviendas.Text = "0";
            this.LabCargaTotalViviendas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabCargaTotalViviendas.TextChanged += new System.EventHandler(this.LabTotalPresu_TextChanged);
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(598, 27);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(78, 13);
            this.label105.TabIndex = 14;
            this.label105.Text = "Carga Total";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelCoefSimul
            // 
            this.LabelCoefSimul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelCoefSimul.Location = new System.Drawing.Point(487, 49);
            this.LabelCoefSimul.Name = "LabelCoefSimul";
            this.LabelCoefSimul.Size = new System.Drawing.Size(75, 19);
            this.LabelCoefSimul.TabIndex = 13;
            this.LabelCoefSimul.Text = "0";
            this.LabelCoefSimul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(484, 14);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(80, 26);
            this.label101.TabIndex = 12;
            this.label101.Text = "Coeficiente Simultaneidad";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MediaVivElevBas
            // 
            this.MediaVivElevBas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MediaVivElevBas.Location = new System.Drawing.Point(377, 49);
            this.MediaVivElevBas.Name = "MediaVivElevBas";
            this.MediaVivElevBas.Size = new System.Drawing.Size(75, 19);
            this.MediaVivElevBas.TabIndex = 11;
            this.MediaVivElevBas.Text = "0";
            this.MediaVivElevBas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(365, 14);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(100, 26);
            this.label97.TabIndex = 10;
            this.label97.Text = "Media aritmética Potencias Máximas";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridViviendaBasicaElevada
            // 
            this.GridViviendaBasicaElevada.AllowUserToResizeRows = false;
            this.GridViviendaBasicaElevada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViviendaBasicaElevada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.GridViviendaBasicaElevada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViviendaBasicaElevada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoViv,
            this.Potencia,
            this.Nviv});
            this.GridViviendaBasicaElevada.ContextMenuStrip = this.MenuEliminacionLinea;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViviendaBasicaElevada.DefaultCellStyle = dataGridViewCellStyle12;
            this.GridViviendaBasicaElevada.Location = new System.Drawing.Point(0, 0);
            this.GridViviendaBasicaElevada.Name = "GridViviendaBasicaElevada";
            this.GridViviendaBasicaElevada.RowHeadersVisible = false;
            this.GridViviendaBasicaElevada.RowHeadersWidth = 20;
            this.GridViviendaBasicaElevada.Size = new System.Drawing.Size(311, 84);
            this.GridViviendaBasicaElevada.TabIndex = 0;
            this.GridViviendaBasicaElevada.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.RowsAdded);
            this.GridViviendaBasicaElevada.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViviendaBasica_CellEndEdit);
            this.GridViviendaBasicaElevada.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridsViviendaRowValidated);
            this.GridViviendaBasicaElevada.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridViviendaBasicaElevada_DataError);
            this.GridViviendaBasicaElevada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViviendaBasicaElevada_KeyDown);
            this.GridViviendaBasicaElevada.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.RowsRemoved);
            // 
            // TipoViv
            // 
            this.TipoViv.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.TipoViv.HeaderText = "Tipo";
            this.TipoViv.Items.AddRange(new object[] {
            "BASICA 1",
            "BASICA 2",
            "BASICA 3",
            "ELEVADA 1",
            "ELEVADA 2",
            "ELEVADA 3"});
            this.TipoViv.Name = "TipoViv";
            // 
            // Potencia
            // 
            this.Potencia.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.none;
            this.Potencia.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.none;
            this.Potencia.DropDownWidth = 100;
            this.Potencia.HeaderText = "Potencia";
            this.Potencia.ModoPropiedadValor = false;
            this.Potencia.Name = "Potencia";
            this.Potencia.OnNeedData += new Sofia.VisualClassLibrary.ComboBoxColumnEx.NeedData(this.Potencia_OnNeedData);
            // 
            // Nviv
            // 
            this.Nviv.HeaderText = "Nº de viviendas";
            this.Nviv.Name = "Nviv";
            this.Nviv.Width = 110;
            // 
            // ResuCarg
            // 
            this.ResuCarg.Controls.Add(this.Totales);
            this.ResuCarg.Controls.Add(this.label104);
            this.ResuCarg.Controls.Add(this.TotalGaraje);
            this.ResuCarg.Controls.Add(this.label102);
            this.ResuCarg.Controls.Add(this.TotalOtras);
            this.ResuCarg.Controls.Add(this.label100);
            this.ResuCarg.Controls.Add(this.TotalLocOfic);
            this.ResuCarg.Controls.Add(this.label98);
            this.ResuCarg.Controls.Add(this.TotalSg);
            this.ResuCarg.Controls.Add(this.label96);
            this.ResuCarg.Controls.Add(this.TotalViviendas);
            this.ResuCarg.Controls.Add(this.label94);
            this.ResuCarg.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResuCarg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResuCarg.Location = new System.Drawing.Point(6, 102);
            this.ResuCarg.Name = "ResuCarg";
            this.ResuCarg.Size = new System.Drawing.Size(695, 63);
            this.ResuCarg.TabIndex = 1;
            this.ResuCarg.TabStop = false;
            this.ResuCarg.Text = "Resumen  potencias";
            // 
            // Totales
            // 
            this.Totales.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.Totales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Totales.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.Totales.Location = new System.Drawing.Point(585, 38);
            this.Totales.Name = "Totales";
            this.Totales.ReadOnly = true;
            this.Totales.Size = new System.Drawing.Size(75, 20);
            this.Totales.TabIndex = 11;
            this.Totales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Totales.XmlValue = "";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(514, 41);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(65, 13);
            this.label104.TabIndex = 10;
            this.label104.Text = "Total (Kw)";
            // 
            // TotalGaraje
            // 
            this.TotalGaraje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalGaraje.Location = new System.Drawing.Point(360, 38);
            this.TotalGaraje.Name = "TotalGaraje";
            this.TotalGaraje.Size = new System.Drawing.Size(75, 19);
            this.TotalGaraje.TabIndex = 9;
            this.TotalGaraje.Text = "0";
            this.TotalGaraje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(292, 41);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(62, 13);
            this.label102.TabIndex = 8;
            this.label102.Text = "Garaje (Kw)";
            // 
            // TotalOtras
            // 
            this.TotalOtras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalOtras.Location = new System.Drawing.Point(135, 38);
            this.TotalOtras.Name = "TotalOtras";
            this.TotalOtras.Size = new System.Drawing.Size(75, 19);
            this.TotalOtras.TabIndex = 7;
            this.TotalOtras.Text = "0";
            this.TotalOtras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(11, 41);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(118, 13);
            this.label100.TabIndex = 6;
            this.label100.Text = "Otas Instalaciones (Kw)";
            // 
            // TotalLocOfic
            // 
            this.TotalLocOfic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalLocOfic.Location = new System.Drawing.Point(585, 16);
            this.TotalLocOfic.Name = "TotalLocOfic";
            this.TotalLocOfic.Size = new System.Drawing.Size(75, 19);
            this.TotalLocOfic.TabIndex = 5;
            this.TotalLocOfic.Text = "0";
            this.TotalLocOfic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(462, 21);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(117, 13);
            this.label98.TabIndex = 4;
            this.label98.Text = "Locales y Oficinas (Kw)";
            // 
            // TotalSg
            // 
            this.TotalSg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalSg.Location = new System.Drawing.Point(360, 16);
            this.TotalSg.Name = "TotalSg";
            this.TotalSg.Size = new System.Drawing.Size(75, 19);
            this.TotalSg.TabIndex = 3;
            this.TotalSg.Text = "0";
            this.TotalSg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(231, 21);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(123, 13);
            this.label96.TabIndex = 2;
            this.label96.Text = "Servicios generales (Kw)";
            // 
            // TotalViviendas
            // 
            this.TotalViviendas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalViviendas.Location = new System.Drawing.Point(135, 16);
            this.TotalViviendas.Name = "TotalViviendas";
            this.TotalViviendas.Size = new System.Drawing.Size(75, 19);
            this.TotalViviendas.TabIndex = 1;
            this.TotalViviendas.Text = "0";
            this.TotalViviendas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TotalViviendas.Click += new System.EventHandler(this.label95_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(52, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(77, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Viviendas (Kw)";
            // 
            // ResBloque
            // 
            this.ResBloque.Controls.Add(this.label93);
            this.ResBloque.Controls.Add(this.LocBloq);
            this.ResBloque.Controls.Add(this.label92);
            this.ResBloque.Controls.Add(this.VivBloque);
            this.ResBloque.Controls.Add(this.LAbelFontParentGrid);
            this.ResBloque.Controls.Add(this.PlantasBloque);
            this.ResBloque.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResBloque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResBloque.Location = new System.Drawing.Point(6, 53);
            this.ResBloque.Name = "ResBloque";
            this.ResBloque.Size = new System.Drawing.Size(695, 49);
            this.ResBloque.TabIndex = 0;
            this.ResBloque.TabStop = false;
            this.ResBloque.Text = "Resumen del bloque";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(466, 26);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(70, 13);
            this.label93.TabIndex = 5;
            this.label93.Text = "Nº de locales";
            // 
            // LocBloq
            // 
            this.LocBloq.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.LocBloq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocBloq.Location = new System.Drawing.Point(542, 19);
            this.LocBloq.MaxLength = 2;
            this.LocBloq.Name = "LocBloq";
            this.LocBloq.Size = new System.Drawing.Size(60, 20);
            this.LocBloq.TabIndex = 4;
            this.LocBloq.XmlValue = "";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(233, 26);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(132, 13);
            this.label92.TabIndex = 3;
            this.label92.Text = "Nº de viviendas por planta";
            // 
            // VivBloque
            // 
            this.VivBloque.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.VivBloque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VivBloque.Location = new System.Drawing.Point(371, 19);
            this.VivBloque.MaxLength = 3;
            this.VivBloque.Name = "VivBloque";
            this.VivBloque.Size = new System.Drawing.Size(67, 20);
            this.VivBloque.TabIndex = 2;
            this.VivBloque.XmlValue = "";
            this.VivBloque.TextChanged += new System.EventHandler(this.textBoxEx2_TextChanged);
            // 
            // LAbelFontParentGrid
            // 
            this.LAbelFontParentGrid.AutoSize = true;
            this.LAbelFontParentGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAbelFontParentGrid.Location = new System.Drawing.Point(32, 26);
            this.LAbelFontParentGrid.Name = "LAbelFontParentGrid";
            this.LAbelFontParentGrid.Size = new System.Drawing.Size(124, 13);
            this.LAbelFontParentGrid.TabIndex = 1;
            this.LAbelFontParentGrid.Text = "Nº de plantas del edificio";
            // 
            // PlantasBloque
            // 
            this.PlantasBloque.FieldType = Sofia.VisualClassLibrary.Common.DataType.integer;
            this.PlantasBloque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlantasBloque.Location = new System.Drawing.Point(162, 19);
            this.PlantasBloque.MaxLength = 2;
            this.PlantasBloque.Name = "PlantasBloque";
            this.PlantasBloque.Size = new System.Drawing.Size(51, 20);
            this.PlantasBloque.TabIndex = 0;
            this.PlantasBloque.XmlValue = "";
            // 
            // TensionDeAlimentacion
            // 
            this.TensionDeAlimentacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(236)))), ((int)(((byte)(115)))));
            this.TensionDeAlimentacion.Controls.Add(this.Tension230400);
            this.TensionDeAlimentacion.Controls.Add(this.Tension127230);
            this.TensionDeAlimentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.TensionDeAlimentacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TensionDeAlimentacion.Location = new System.Drawing.Point(6, 6);
            this.TensionDeAlimentacion.Name = "TensionDeAlimentacion";
            this.TensionDeAlimentacion.Size = new System.Drawing.Size(695, 47);
            this.TensionDeAlimentacion.TabIndex = 3;
            this.TensionDeAlimentacion.TabStop = false;
            this.TensionDeAlimentacion.Text = "Tensión de alimentación";             
            // 
            // Tension230400
            // 
            this.Tension230400.AutoSize = true;
            this.Tension230400.Checked = true;
            this.Tension230400.Location = new System.Drawing.Point(380, 15);
            this.Tension230400.Name = "Tension230400";
            this.Tension230400.Size = new System.Drawing.Size(81, 17);
            this.Tension230400.TabIndex = 1;
            this.Tension230400.TabStop = true;
            this.Tension230400.Text = "230 / 400";
            this.Tension230400.UseVisualStyleBackColor = true;
            this.Tension230400.Value = "230";
            this.Tension230400.XmlNode = "Tension127230";
            this.Tension230400.XmlValue = "230";
            this.Tension230400.CheckedChanged += new System.EventHandler(this.CambioTension);
            // 
            // Tension127230
            // 
            this.Tension127230.AutoSize = true;
            this.Tension127230.Location = new System.Drawing.Point(238, 15);
            this.Tension127230.Name = "Tension127230";
            this.Tension127230.Size = new System.Drawing.Size(81, 17);
            this.Tension127230.TabIndex = 0;
            this.Tension127230.Text = "127 / 230";
            this.Tension127230.UseVisualStyleBackColor = true;
            this.Tension127230.Value = "127";
            this.Tension127230.XmlNode = "Tension127230";
            this.Tension127230.XmlValue = "230";
            this.Tension127230.CheckedChanged += new System.EventHandler(this.CambioTension);
            // 
            // comboBoxColumnEx1
            // 
            this.comboBoxColumnEx1.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.none;
            this.comboBoxColumnEx1.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.none;
            this.comboBoxColumnEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxColumnEx1.DropDownWidth = 100;
            this.comboBoxColumnEx1.HeaderText = "Potencia";
            this.comboBoxColumnEx1.ModoPropiedadValor = false;
            this.comboBoxColumnEx1.Name = "comboBoxColumnEx1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Nº de viviendas";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 110;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(401, 86);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(34, 13);
            this.label119.TabIndex = 25;
            this.label119.Text = "Portal";
            // 
            // edPortal
            // 
            this.edPortal.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.edPortal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edPortal.Location = new System.Drawing.Point(445, 83);
            this.edPortal.Name = "edPortal";
            this.edPortal.Size = new System.Drawing.Size(42, 20);
            this.edPortal.TabIndex = 6;
            this.edPortal.XmlValue = "";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(313, 85);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(40, 13);
            this.label121.TabIndex = 23;
            this.label121.Text = "Bloque";
            // 
            // edBloque
            // 
            this.edBloque.FieldType = Sofia.VisualClassLibrary.Common.DataType.numeric;
            this.edBloque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edBloque.Location = new System.Drawing.Point(353, 83);
            this.edBloque.Name = "edBloque";
            this.edBloque.Size = new System.Drawing.Size(42, 20);
            this.edBloque.TabIndex = 5;
            this.edBloque.XmlValue = "";
            // 
            // helpSisConMasas
            // 
            this.helpSisConMasas.BackColor = System.Drawing.Color.White;
            this.helpSisConMasas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpSisConMasas.BackgroundImage")));
            this.helpSisConMasas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.helpSisConMasas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpSisConMasas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpSisConMasas.Location = new System.Drawing.Point(634, 305);
            this.helpSisConMasas.Name = "helpSisConMasas";
            this.helpSisConMasas.Size = new System.Drawing.Size(24, 23);
            this.helpSisConMasas.TabIndex = 53;
            this.helpSisConMasas.TabStop = false;
            this.helpSisConMasas.UseVisualStyleBackColor = true;
            this.helpSisConMasas.Click += new System.EventHandler(this.helpSisConMasas_Click);
            // 
            // helpButtom2
            // 
            this.helpButtom2.BackColor = System.Drawing.Color.White;
            this.helpButtom2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButtom2.BackgroundImage")));
            this.helpButtom2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.helpButtom2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpButtom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpButtom2.Location = new System.Drawing.Point(196, 234);
            this.helpButtom2.Name = "helpButtom2";
            this.helpButtom2.Size = new System.Drawing.Size(24, 23);
            this.helpButtom2.TabIndex = 35;
            this.helpButtom2.TabStop = false;
            this.helpButtom2.UseVisualStyleBackColor = true;
            this.helpButtom2.Click += new System.EventHandler(this.helpButtom2_Click);
            // 
            // HelpBtBTV
            // 
            this.HelpBtBTV.BackColor = System.Drawing.Color.White;
            this.HelpBtBTV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpBtBTV.BackgroundImage")));
            this.HelpBtBTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HelpBtBTV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HelpBtBTV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpBtBTV.Location = new System.Drawing.Point(634, 142);
            this.HelpBtBTV.Name = "HelpBtBTV";
            this.HelpBtBTV.Size = new System.Drawing.Size(24, 23);
            this.HelpBtBTV.TabIndex = 32;
            this.HelpBtBTV.TabStop = false;
            this.HelpBtBTV.UseVisualStyleBackColor = true;
            this.HelpBtBTV.Click += new System.EventHandler(this.HelpBtBTV_Click);
            // 
            // helpButtom1
            // 
            this.helpButtom1.BackColor = System.Drawing.Color.White;
            this.helpButtom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButtom1.BackgroundImage")));
            this.helpButtom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.helpButtom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpButtom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpButtom1.Location = new System.Drawing.Point(492, 142);
            this.helpButtom1.Name = "helpButtom1";
            this.helpButtom1.Size = new System.Drawing.Size(24, 23);
            this.helpButtom1.TabIndex = 31;
            this.helpButtom1.TabStop = false;
            this.helpButtom1.UseVisualStyleBackColor = true;
            this.helpButtom1.Click += new System.EventHandler(this.helpButtom1_Click);
            // 
            // HelpCaida
            // 
            this.HelpCaida.BackColor = System.Drawing.Color.White;
            this.HelpCaida.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpCaida.BackgroundImage")));
            this.HelpCaida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HelpCaida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HelpCaida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpCaida.Location = new System.Drawing.Point(143, 27);
            this.HelpCaida.Name = "HelpCaida";
            this.HelpCaida.Size = new System.Drawing.Size(24, 23);
            this.HelpCaida.TabIndex = 32;
            this.HelpCaida.TabStop = false;
            this.HelpCaida.UseVisualStyleBackColor = true;
            this.HelpCaida.Click += new System.EventHandler(this.HelpCaida_Click);
            // 
            // helpITCBT20
            // 
            this.helpITCBT20.BackColor = System.Drawing.Color.White;
            this.helpITCBT20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpITCBT20.BackgroundImage")));
            this.helpITCBT20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.helpITCBT20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpITCBT20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpITCBT20.Location = new System.Drawing.Point(298, 59);
            this.helpITCBT20.Name = "helpITCBT20";
            this.helpITCBT20.Size = new System.Drawing.Size(24, 23);
            this.helpITCBT20.TabIndex = 33;
            this.helpITCBT20.TabStop = false;
            this.helpITCBT20.UseVisualStyleBackColor = true;
            this.helpITCBT20.Click += new System.EventHandler(this.helpITCBT20_Click);
            // 
            // helpButtom3
            // 
            this.helpButtom3.BackColor = System.Drawing.Color.White;
            this.helpButtom3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButtom3.BackgroundImage")));
            this.helpButtom3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.helpButtom3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpButtom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpButtom3.Location = new System.Drawing.Point(416, 38);
            this.helpButtom3.Name = "helpButtom3";
            this.helpButtom3.Size = new System.Drawing.Size(176, 25);
            this.helpButtom3.TabIndex = 34;
            this.helpButtom3.TabStop = false;
            this.helpButtom3.Text = "Asistente factor de corrección";
            this.helpButtom3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpButtom3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.helpButtom3.UseVisualStyleBackColor = true;
            this.helpButtom3.Click += new System.EventHandler(this.helpButtom3_Click);
            // 
            // CertificadoPag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.TabCertificado);
            this.DoubleBuffered = true;
            this.Name = "CertificadoPag";
            this.Size = new System.Drawing.Size(718, 1485);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.Leave += new System.EventHandler(this.CertificadoPag_Leave);
            this.TabCertificado.ResumeLayout(false);
            this.DatosAdmin.ResumeLayout(false);
            this.DatosAdmin.PerformLayout();
            this.OrgInpescFav.ResumeLayout(false);
            this.OrgInpescFav.PerformLayout();
            this.Distribuidora.ResumeLayout(false);
            this.Distribuidora.PerformLayout();
            this.EmpresaInstaladora.ResumeLayout(false);
            this.EmpresaInstaladora.PerformLayout();
            this.CategoriaInstalador.ResumeLayout(false);
            this.CategoriaInstalador.PerformLayout();
            this.CategoriaEmpresa.ResumeLayout(false);
            this.CategoriaEmpresa.PerformLayout();
            this.Titular.ResumeLayout(false);
            this.Titular.PerformLayout();
            this.Notificaciones.ResumeLayout(false);
            this.Notificaciones.PerformLayout();
            this.Instalacion.ResumeLayout(false);
            this.Instalacion.PerformLayout();
            this.TabDatosTecnicos.ResumeLayout(false);
            this.DatosTecnicos.ResumeLayout(false);
            this.DatosTecnicos.PerformLayout();
            this.UsoInstalacion.ResumeLayout(false);
            this.UsoInstalacion.PerformLayout();
            this.Caracteristicas.ResumeLayout(false);
            this.Caracteristicas.PerformLayout();
            this.CertificadoEmpresa.ResumeLayout(false);
            this.CertificadoEmpresa.PerformLayout();
            this.ObsercionesCertificado.ResumeLayout(false);
            this.ObsercionesCertificado.PerformLayout();
            this.DatosCalculos.ResumeLayout(false);
            this.PuestaATierra.ResumeLayout(false);
            this.PuestaATierra.PerformLayout();
            this.SeccioProtecciones.ResumeLayout(false);
            this.SeccioProtecciones.PerformLayout();
            this.Longitud.ResumeLayout(false);
            this.Longitud.PerformLayout();
            this.CalculoTipoInstalacion.ResumeLayout(false);
            this.CalculoTipoInstalacion.PerformLayout();
            this.PanelCable.ResumeLayout(false);
            this.PanelCable.PerformLayout();
            this.DatosEsquema.ResumeLayout(false);
            this.DatosEsquema.PerformLayout();
            this.PrevCargas.ResumeLayout(false);
            this.PrevCargas.PerformLayout();
            this.GBPresupuesto.ResumeLayout(false);
            this.GBPresupuesto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPresupuesto)).EndInit();
            this.GbOtrasInstInd.ResumeLayout(false);
            this.GbOtrasInstInd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInsInd)).EndInit();
            this.MenuEliminacionLinea.ResumeLayout(false);
            this.LocComerciales.ResumeLayout(false);
            this.LocComerciales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLocOfInd)).EndInit();
            this.GbGaraje.ResumeLayout(false);
            this.GbGaraje.PerformLayout();
            this.ServGenerales.ResumeLayout(false);
            this.ServGenerales.PerformLayout();
            this.Viviendas.ResumeLayout(false);
            this.Viviendas.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViviendaTarifaNocturna)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViviendaBasicaElevada)).EndInit();
            this.ResuCarg.ResumeLayout(false);
            this.ResuCarg.PerformLayout();
            this.ResBloque.ResumeLayout(false);
            this.ResBloque.PerformLayout();
            this.TensionDeAlimentacion.ResumeLayout(false);
            this.TensionDeAlimentacion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
