namespace Sofia
{
    partial class MTD3
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MTD3));
            this.GBPuntosProteccion = new System.Windows.Forms.GroupBox();
            this.edMarcaModelo = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CbUbica = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.linea3 = new Sofia.Linea();
            this.cbFusibleMtd3 = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.CBPolosMan = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.lab = new System.Windows.Forms.Label();
            this.CbPoderCorte = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.CbLugar = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.lLugar = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.EdNContadores = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.EdPlantas = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.linea2 = new Sofia.Linea();
            this.May43 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.Entre15y43 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.Mem15kw = new Sofia.VisualClassLibrary.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.linea1 = new Sofia.Linea();
            this.Monofasicos = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Monofa = new System.Windows.Forms.Label();
            this.helpButtom1 = new Sofia.HelpButtom();
            this.GBPuntosProteccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBPuntosProteccion
            // 
            this.GBPuntosProteccion.Controls.Add(this.helpButtom1);
            this.GBPuntosProteccion.Controls.Add(this.edMarcaModelo);
            this.GBPuntosProteccion.Controls.Add(this.label11);
            this.GBPuntosProteccion.Controls.Add(this.label10);
            this.GBPuntosProteccion.Controls.Add(this.CbUbica);
            this.GBPuntosProteccion.Controls.Add(this.label9);
            this.GBPuntosProteccion.Controls.Add(this.linea3);
            this.GBPuntosProteccion.Controls.Add(this.cbFusibleMtd3);
            this.GBPuntosProteccion.Controls.Add(this.label8);
            this.GBPuntosProteccion.Controls.Add(this.CBPolosMan);
            this.GBPuntosProteccion.Controls.Add(this.label7);
            this.GBPuntosProteccion.Controls.Add(this.lab);
            this.GBPuntosProteccion.Controls.Add(this.CbPoderCorte);
            this.GBPuntosProteccion.Controls.Add(this.CbLugar);
            this.GBPuntosProteccion.Controls.Add(this.lLugar);
            this.GBPuntosProteccion.Controls.Add(this.label6);
            this.GBPuntosProteccion.Controls.Add(this.EdNContadores);
            this.GBPuntosProteccion.Controls.Add(this.label5);
            this.GBPuntosProteccion.Controls.Add(this.EdPlantas);
            this.GBPuntosProteccion.Controls.Add(this.label4);
            this.GBPuntosProteccion.Controls.Add(this.linea2);
            this.GBPuntosProteccion.Controls.Add(this.May43);
            this.GBPuntosProteccion.Controls.Add(this.label3);
            this.GBPuntosProteccion.Controls.Add(this.Entre15y43);
            this.GBPuntosProteccion.Controls.Add(this.label2);
            this.GBPuntosProteccion.Controls.Add(this.Mem15kw);
            this.GBPuntosProteccion.Controls.Add(this.label1);
            this.GBPuntosProteccion.Controls.Add(this.label54);
            this.GBPuntosProteccion.Controls.Add(this.linea1);
            this.GBPuntosProteccion.Controls.Add(this.Monofasicos);
            this.GBPuntosProteccion.Controls.Add(this.Monofa);
            this.GBPuntosProteccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.GBPuntosProteccion.Location = new System.Drawing.Point(3, 3);
            this.GBPuntosProteccion.Name = "GBPuntosProteccion";
            this.GBPuntosProteccion.Size = new System.Drawing.Size(649, 347);
            this.GBPuntosProteccion.TabIndex = 0;
            this.GBPuntosProteccion.TabStop = false;
            this.GBPuntosProteccion.Text = "Punto de medida y protección";
            // 
            // edMarcaModelo
            // 
            this.edMarcaModelo.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtString;
            this.edMarcaModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.edMarcaModelo.Location = new System.Drawing.Point(166, 316);
            this.edMarcaModelo.Name = "edMarcaModelo";
            this.edMarcaModelo.Size = new System.Drawing.Size(226, 20);
            this.edMarcaModelo.TabIndex = 79;
            this.edMarcaModelo.XmlValue = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(58, 319);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 13);
            this.label11.TabIndex = 78;
            this.label11.Text = "Marca y Modelo";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(399, 283);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "Ubicación";
            // 
            // CbUbica
            // 
            this.CbUbica.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.CbUbica.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.CbUbica.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbUbica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbUbica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CbUbica.FormattingEnabled = true;
            this.CbUbica.Items.AddRange(new object[] {
            "1=Centralización Modular",
            "2=Centralización Panel",
            "3=Módulo Interior",
            "4=C.P.M. Armario Fachada",
            "5=Otros"});
            this.CbUbica.Location = new System.Drawing.Point(460, 280);
            this.CbUbica.ModoPropiedadValor = true;
            this.CbUbica.Name = "CbUbica";
            this.CbUbica.Size = new System.Drawing.Size(141, 21);
            this.CbUbica.TabIndex = 76;
            this.CbUbica.Value = "";
            this.CbUbica.XMLOrder = 0;
            this.CbUbica.XmlValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(25, 283);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 75;
            this.label9.Text = "Int. Nominal";
            // 
            // linea3
            // 
            this.linea3.AnchoLinea = 1F;
            this.linea3.ColorLinea = System.Drawing.Color.Black;
            this.linea3.Location = new System.Drawing.Point(25, 264);
            this.linea3.Name = "linea3";
            this.linea3.Size = new System.Drawing.Size(601, 10);
            this.linea3.TabIndex = 74;
            this.linea3.TabStop = false;
            // 
            // cbFusibleMtd3
            // 
            this.cbFusibleMtd3.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.cbFusibleMtd3.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.cbFusibleMtd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbFusibleMtd3.FormattingEnabled = true;
            this.cbFusibleMtd3.Items.AddRange(new object[] {
            "160",
            "250"});
            this.cbFusibleMtd3.Location = new System.Drawing.Point(166, 280);
            this.cbFusibleMtd3.ModoPropiedadValor = false;
            this.cbFusibleMtd3.Name = "cbFusibleMtd3";
            this.cbFusibleMtd3.Size = new System.Drawing.Size(69, 21);
            this.cbFusibleMtd3.TabIndex = 73;
            this.cbFusibleMtd3.Value = "";
            this.cbFusibleMtd3.XMLOrder = 0;
            this.cbFusibleMtd3.XmlValue = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(148, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 13);
            this.label8.TabIndex = 72;
            this.label8.Text = "x";
            // 
            // CBPolosMan
            // 
            this.CBPolosMan.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.CBPolosMan.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.CBPolosMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBPolosMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CBPolosMan.FormattingEnabled = true;
            this.CBPolosMan.Items.AddRange(new object[] {
            "1",
            "3"});
            this.CBPolosMan.Location = new System.Drawing.Point(94, 280);
            this.CBPolosMan.ModoPropiedadValor = false;
            this.CBPolosMan.Name = "CBPolosMan";
            this.CBPolosMan.Size = new System.Drawing.Size(48, 21);
            this.CBPolosMan.TabIndex = 71;
            this.CBPolosMan.Value = "";
            this.CBPolosMan.XMLOrder = 0;
            this.CBPolosMan.XmlValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(241, 283);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "Poder de corte";
            // 
            // lab
            // 
            this.lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lab.Location = new System.Drawing.Point(22, 245);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(543, 16);
            this.lab.TabIndex = 69;
            this.lab.Text = "Fusible de Seguridad e interruptor general de maniobra";
            // 
            // CbPoderCorte
            // 
            this.CbPoderCorte.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.CbPoderCorte.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.datacontent;
            this.CbPoderCorte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbPoderCorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CbPoderCorte.FormattingEnabled = true;
            this.CbPoderCorte.Items.AddRange(new object[] {
            "4,5",
            "6",
            "10",
            "15"});
            this.CbPoderCorte.Location = new System.Drawing.Point(324, 280);
            this.CbPoderCorte.ModoPropiedadValor = false;
            this.CbPoderCorte.Name = "CbPoderCorte";
            this.CbPoderCorte.Size = new System.Drawing.Size(68, 21);
            this.CbPoderCorte.TabIndex = 68;
            this.CbPoderCorte.Value = "";
            this.CbPoderCorte.XMLOrder = 0;
            this.CbPoderCorte.XmlValue = "";
            // 
            // CbLugar
            // 
            this.CbLugar.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.CbLugar.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.CbLugar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbLugar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLugar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CbLugar.FormattingEnabled = true;
            this.CbLugar.Items.AddRange(new object[] {
            "1=Planta Baja",
            "2=Entresuelo",
            "3=1º Sótano",
            "4=Cada 6 Plantas",
            "5=En Cada Planta"});
            this.CbLugar.Location = new System.Drawing.Point(196, 193);
            this.CbLugar.ModoPropiedadValor = true;
            this.CbLugar.Name = "CbLugar";
            this.CbLugar.Size = new System.Drawing.Size(150, 21);
            this.CbLugar.TabIndex = 67;
            this.CbLugar.Value = "";
            this.CbLugar.XMLOrder = 0;
            this.CbLugar.XmlValue = "";
            // 
            // lLugar
            // 
            this.lLugar.AutoSize = true;
            this.lLugar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lLugar.Location = new System.Drawing.Point(34, 196);
            this.lLugar.Name = "lLugar";
            this.lLugar.Size = new System.Drawing.Size(142, 13);
            this.lLugar.TabIndex = 58;
            this.lLugar.Text = "Ubicación de los contadores";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(193, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 13);
            this.label6.TabIndex = 56;
            this.label6.Text = "Nº Contadores / Centralización";
            // 
            // EdNContadores
            // 
            this.EdNContadores.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtString;
            this.EdNContadores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.EdNContadores.Location = new System.Drawing.Point(360, 156);
            this.EdNContadores.Name = "EdNContadores";
            this.EdNContadores.Size = new System.Drawing.Size(100, 20);
            this.EdNContadores.TabIndex = 55;
            this.EdNContadores.XmlValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(35, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "Nª Plantas";
            // 
            // EdPlantas
            // 
            this.EdPlantas.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtString;
            this.EdPlantas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.EdPlantas.Location = new System.Drawing.Point(101, 155);
            this.EdPlantas.Name = "EdPlantas";
            this.EdPlantas.Size = new System.Drawing.Size(40, 20);
            this.EdPlantas.TabIndex = 53;
            this.EdPlantas.XmlValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(22, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Emplazamiento";
            // 
            // linea2
            // 
            this.linea2.AnchoLinea = 1F;
            this.linea2.ColorLinea = System.Drawing.Color.Black;
            this.linea2.Location = new System.Drawing.Point(25, 131);
            this.linea2.Name = "linea2";
            this.linea2.Size = new System.Drawing.Size(601, 10);
            this.linea2.TabIndex = 52;
            this.linea2.TabStop = false;
            // 
            // May43
            // 
            this.May43.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInt;
            this.May43.Location = new System.Drawing.Point(564, 66);
            this.May43.Name = "May43";
            this.May43.Size = new System.Drawing.Size(40, 20);
            this.May43.TabIndex = 50;
            this.May43.XmlValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(479, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Trif. > 43,65Kw";
            // 
            // Entre15y43
            // 
            this.Entre15y43.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInt;
            this.Entre15y43.Location = new System.Drawing.Point(420, 66);
            this.Entre15y43.Name = "Entre15y43";
            this.Entre15y43.Size = new System.Drawing.Size(40, 20);
            this.Entre15y43.TabIndex = 48;
            this.Entre15y43.XmlValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(283, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Trif.15< Pot. < 43,65 Kw";
            // 
            // Mem15kw
            // 
            this.Mem15kw.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInt;
            this.Mem15kw.Location = new System.Drawing.Point(223, 66);
            this.Mem15kw.Name = "Mem15kw";
            this.Mem15kw.Size = new System.Drawing.Size(40, 20);
            this.Mem15kw.TabIndex = 46;
            this.Mem15kw.XmlValue = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(154, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Trif.< 15kW";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(27, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(89, 13);
            this.label54.TabIndex = 43;
            this.label54.Text = "Nº Suministros";
            // 
            // linea1
            // 
            this.linea1.AnchoLinea = 1F;
            this.linea1.ColorLinea = System.Drawing.Color.Black;
            this.linea1.Location = new System.Drawing.Point(30, 45);
            this.linea1.Name = "linea1";
            this.linea1.Size = new System.Drawing.Size(601, 10);
            this.linea1.TabIndex = 44;
            this.linea1.TabStop = false;
            // 
            // Monofasicos
            // 
            this.Monofasicos.FieldType = Sofia.VisualClassLibrary.Common.DataType.dtInt;
            this.Monofasicos.Location = new System.Drawing.Point(101, 66);
            this.Monofasicos.Name = "Monofasicos";
            this.Monofasicos.Size = new System.Drawing.Size(40, 20);
            this.Monofasicos.TabIndex = 1;
            this.Monofasicos.XmlValue = "";
            // 
            // Monofa
            // 
            this.Monofa.AutoSize = true;
            this.Monofa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Monofa.Location = new System.Drawing.Point(27, 69);
            this.Monofa.Name = "Monofa";
            this.Monofa.Size = new System.Drawing.Size(67, 13);
            this.Monofa.TabIndex = 0;
            this.Monofa.Text = "Monofásicos";
            this.Monofa.Click += new System.EventHandler(this.label1_Click);
            // 
            // helpButtom1
            // 
            this.helpButtom1.BackColor = System.Drawing.Color.White;
            this.helpButtom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpButtom1.BackgroundImage")));
            this.helpButtom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.helpButtom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpButtom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.helpButtom1.Location = new System.Drawing.Point(601, 279);
            this.helpButtom1.Name = "helpButtom1";
            this.helpButtom1.Size = new System.Drawing.Size(24, 23);
            this.helpButtom1.TabIndex = 80;
            this.helpButtom1.TabStop = false;
            this.helpButtom1.UseVisualStyleBackColor = true;
            this.helpButtom1.Click += new System.EventHandler(this.helpButtom1_Click);
            // 
            // MTD3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GBPuntosProteccion);
            this.Name = "MTD3";
            this.Size = new System.Drawing.Size(664, 365);
            this.GBPuntosProteccion.ResumeLayout(false);
            this.GBPuntosProteccion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GBPuntosProteccion;
        private VisualClassLibrary.TextBoxEx Monofasicos;
        private System.Windows.Forms.Label Monofa;
        private System.Windows.Forms.Label label54;
        private Linea linea1;
        private VisualClassLibrary.TextBoxEx Entre15y43;
        private System.Windows.Forms.Label label2;
        private VisualClassLibrary.TextBoxEx Mem15kw;
        private System.Windows.Forms.Label label1;
        private VisualClassLibrary.TextBoxEx May43;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lLugar;
        private System.Windows.Forms.Label label6;
        private VisualClassLibrary.TextBoxEx EdNContadores;
        private System.Windows.Forms.Label label5;
        private VisualClassLibrary.TextBoxEx EdPlantas;
        private System.Windows.Forms.Label label4;
        private Linea linea2;
        private VisualClassLibrary.ComboBoxEx CbLugar;
        private VisualClassLibrary.ComboBoxEx CbPoderCorte;
        private VisualClassLibrary.ComboBoxEx CBPolosMan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.Label label8;
        private VisualClassLibrary.ComboBoxEx cbFusibleMtd3;
        private Linea linea3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private VisualClassLibrary.ComboBoxEx CbUbica;
        private VisualClassLibrary.TextBoxEx edMarcaModelo;
        private System.Windows.Forms.Label label11;
        private HelpButtom helpButtom1;
    }
}
