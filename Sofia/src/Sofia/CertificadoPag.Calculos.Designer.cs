using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
  public partial class CertificadoPag : System.Windows.Forms.UserControl, ISofiaConsitente
  {
		#region Código generado por el Diseñador de componentes

		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificadoPag));
			this.panelRedEquiponencialCanarias.Controls.Add(this.cbDisponeRedEquipotencial);
			this.panelRedEquiponencialCanarias.Controls.Add(this.linea7);
			this.panelRedEquiponencialCanarias.Controls.Add(this.cbForzarConductorEquipotencial);
			this.panelRedEquiponencialCanarias.Controls.Add(this.label139);
			this.panelRedEquiponencialCanarias.Controls.Add(this.cbSeccionRedEquipotencial);
			this.panelRedEquiponencialCanarias.Location = new System.Drawing.Point(3, 121);
			this.panelRedEquiponencialCanarias.Name = "panelRedEquiponencialCanarias";
			this.panelRedEquiponencialCanarias.Size = new System.Drawing.Size(681, 67);
			this.panelRedEquiponencialCanarias.TabIndex = 107;
			this.cbDisponeRedEquipotencial.AutoSize = true;
			this.cbDisponeRedEquipotencial.Controles = new string[0];
			this.cbDisponeRedEquipotencial.Location = new System.Drawing.Point(16, 13);
			this.cbDisponeRedEquipotencial.Name = "cbDisponeRedEquipotencial";
			this.cbDisponeRedEquipotencial.Size = new System.Drawing.Size(205, 17);
			this.cbDisponeRedEquipotencial.TabIndex = 102;
			this.cbDisponeRedEquipotencial.Text = "Disponde de Red Equipotencial";
			this.cbDisponeRedEquipotencial.UseVisualStyleBackColor = true;
			this.cbDisponeRedEquipotencial.XMLOrder = 0;
			this.cbDisponeRedEquipotencial.XmlValue = "N";
			this.linea7.AnchoLinea = 1;
			this.linea7.ColorLinea = Color.Black;
			this.linea7.Location = new System.Drawing.Point(222, 15);
			this.linea7.Margin = new System.Windows.Forms.Padding(4);
			this.linea7.Name = "linea7";
			this.linea7.Size = new System.Drawing.Size(447, 19);
			this.linea7.TabIndex = 103;
			this.linea7.TabStop = false;
			this.cbForzarConductorEquipotencial.AutoSize = true;
			this.cbForzarConductorEquipotencial.Controles = new string[0];
			this.cbForzarConductorEquipotencial.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cbForzarConductorEquipotencial.Location = new System.Drawing.Point(218, 43);
			this.cbForzarConductorEquipotencial.Name = "cbForzarConductorEquipotencial";
			this.cbForzarConductorEquipotencial.Size = new System.Drawing.Size(55, 17);
			this.cbForzarConductorEquipotencial.TabIndex = 105;
			this.cbForzarConductorEquipotencial.Text = "Forzar";
			this.cbForzarConductorEquipotencial.UseVisualStyleBackColor = true;
			this.cbForzarConductorEquipotencial.XMLOrder = 0;
			this.cbForzarConductorEquipotencial.XmlValue = "N";
			this.label139.AutoSize = true;
			this.label139.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label139.Location = new System.Drawing.Point(49, 43);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(165, 13);
			this.label139.TabIndex = 104;
			this.label139.Text = "Conductor de equipotencial (mm²)";
			this.cbSeccionRedEquipotencial.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.cbSeccionRedEquipotencial.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.cbSeccionRedEquipotencial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeccionRedEquipotencial.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cbSeccionRedEquipotencial.FormattingEnabled = true;
			this.cbSeccionRedEquipotencial.Items.AddRange(new object[] {
            "6",
            "10",
            "16",
            "25",
            "35",
            "50",
            "70",
            "95",
            "120",
            "150",
            "185",
            "240",
            "300",
            "400",
            "500",
            "630"});
			this.cbSeccionRedEquipotencial.Location = new System.Drawing.Point(277, 40);
			this.cbSeccionRedEquipotencial.ModoPropiedadValor = false;
			this.cbSeccionRedEquipotencial.Name = "cbSeccionRedEquipotencial";
			this.cbSeccionRedEquipotencial.Size = new System.Drawing.Size(133, 21);
			this.cbSeccionRedEquipotencial.TabIndex = 106;
			this.cbSeccionRedEquipotencial.Value = "";
			this.cbSeccionRedEquipotencial.XMLOrder = 0;
			this.cbSeccionRedEquipotencial.XmlValue = "";
			this.linea6.AnchoLinea = 1;
			this.linea6.ColorLinea = Color.Black;
			this.linea6.Location = new System.Drawing.Point(315, 69);
			this.linea6.Margin = new System.Windows.Forms.Padding(4);
			this.linea6.Name = "linea6";
			this.linea6.Size = new System.Drawing.Size(352, 19);
			this.linea6.TabIndex = 101;
			this.linea6.TabStop = false;
			this.CBSinConducProtec.AutoSize = true;
			this.CBSinConducProtec.Controles = new string[0];
			this.CBSinConducProtec.Location = new System.Drawing.Point(19, 71);
			this.CBSinConducProtec.Name = "CBSinConducProtec";
			this.CBSinConducProtec.Size = new System.Drawing.Size(290, 17);
			this.CBSinConducProtec.TabIndex = 100;
			this.CBSinConducProtec.Text = "Marcar si no existe el conductor de protección";
			this.CBSinConducProtec.UseVisualStyleBackColor = true;
			this.CBSinConducProtec.XMLOrder = 0;
			this.CBSinConducProtec.XmlValue = "N";
			this.CBSinConducProtec.CheckedChanged += new System.EventHandler(this.CBSinConducProtec_CheckedChanged);
			this.CbForzarCondProtec.AutoSize = true;
			this.CbForzarCondProtec.Controles = new string[0];
			this.CbForzarCondProtec.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbForzarCondProtec.Location = new System.Drawing.Point(211, 97);
			this.CbForzarCondProtec.Name = "CbForzarCondProtec";
			this.CbForzarCondProtec.Size = new System.Drawing.Size(55, 17);
			this.CbForzarCondProtec.TabIndex = 7;
			this.CbForzarCondProtec.Text = "Forzar";
			this.CbForzarCondProtec.UseVisualStyleBackColor = true;
			this.CbForzarCondProtec.XMLOrder = 0;
			this.CbForzarCondProtec.XmlValue = "N";
			this.CbForzarCondProtec.CheckedChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
			this.CBConducProtect.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.CBConducProtect.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.CBConducProtect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBConducProtect.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CBConducProtect.FormattingEnabled = true;
			this.CBConducProtect.Items.AddRange(new object[] {
            "6",
            "10",
            "16",
            "25",
            "35",
            "50",
            "70",
            "95",
            "120",
            "150",
            "185",
            "240",
            "300",
            "400",
            "500",
            "630"});
			this.CBConducProtect.Location = new System.Drawing.Point(270, 94);
			this.CBConducProtect.ModoPropiedadValor = false;
			this.CBConducProtect.Name = "CBConducProtect";
			this.CBConducProtect.Size = new System.Drawing.Size(133, 21);
			this.CBConducProtect.TabIndex = 8;
			this.CBConducProtect.Value = "";
			this.CBConducProtect.XMLOrder = 0;
			this.CBConducProtect.XmlValue = "";
			this.CBConducProtect.SelectedIndexChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
			this.CBConducProtect.SelectedValueChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
			this.CBConducProtect.TextChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
			this.label84.AutoSize = true;
			this.label84.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label84.Location = new System.Drawing.Point(52, 97);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(152, 13);
			this.label84.TabIndex = 6;
			this.label84.Text = "Conductor de protección (mm²)";
			this.label86.AutoSize = true;
			this.label86.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label86.Location = new System.Drawing.Point(489, 35);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(72, 13);
			this.label86.TabIndex = 4;
			this.label86.Text = "Nº Electrodos";
			this.EdNumElectrodos.FieldType = Sofia.VisualClassLibrary.Common.DataType.Int;
			this.EdNumElectrodos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.EdNumElectrodos.Location = new System.Drawing.Point(567, 32);
			this.EdNumElectrodos.MaxLength = 2;
			this.EdNumElectrodos.Name = "EdNumElectrodos";
			this.EdNumElectrodos.Size = new System.Drawing.Size(75, 20);
			this.EdNumElectrodos.TabIndex = 5;
			this.EdNumElectrodos.Text = "1";
			this.EdNumElectrodos.XmlValue = "1";
			this.CbMallas.AutoSize = true;
			this.CbMallas.Controles = new string[0];
			this.CbMallas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbMallas.Location = new System.Drawing.Point(354, 35);
			this.CbMallas.Name = "CbMallas";
			this.CbMallas.Size = new System.Drawing.Size(56, 17);
			this.CbMallas.TabIndex = 3;
			this.CbMallas.Text = "Mallas";
			this.CbMallas.UseVisualStyleBackColor = true;
			this.CbMallas.XMLOrder = 0;
			this.CbMallas.XmlValue = "N";
			this.CBPlacas.AutoSize = true;
			this.CBPlacas.Controles = new string[0];
			this.CBPlacas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CBPlacas.Location = new System.Drawing.Point(251, 35);
			this.CBPlacas.Name = "CBPlacas";
			this.CBPlacas.Size = new System.Drawing.Size(58, 17);
			this.CBPlacas.TabIndex = 2;
			this.CBPlacas.Text = "Placas";
			this.CBPlacas.UseVisualStyleBackColor = true;
			this.CBPlacas.XMLOrder = 0;
			this.CBPlacas.XmlValue = "N";
			this.CBPicas.AutoSize = true;
			this.CBPicas.Checked = true;
			this.CBPicas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CBPicas.Controles = new string[0];
			this.CBPicas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CBPicas.Location = new System.Drawing.Point(151, 35);
			this.CBPicas.Name = "CBPicas";
			this.CBPicas.Size = new System.Drawing.Size(52, 17);
			this.CBPicas.TabIndex = 1;
			this.CBPicas.Text = "Picas";
			this.CBPicas.UseVisualStyleBackColor = true;
			this.CBPicas.XMLOrder = 0;
			this.CBPicas.XmlValue = "S";
			this.label85.AutoSize = true;
			this.label85.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label85.Location = new System.Drawing.Point(57, 32);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(28, 13);
			this.label85.TabIndex = 0;
			this.label85.Text = "Tipo";
			this.SeccioProtecciones.Controls.Add(this.label126);
			this.SeccioProtecciones.Controls.Add(this.CbMaterialAislaIndv);
			this.SeccioProtecciones.Controls.Add(this.CbForzar);
			this.SeccioProtecciones.Controls.Add(this.TensionNomAisla);
			this.SeccioProtecciones.Controls.Add(this.label88);
			this.SeccioProtecciones.Controls.Add(this.TubEnBandeja);
			this.SeccioProtecciones.Controls.Add(this.label87);
			this.SeccioProtecciones.Controls.Add(this.label81);
			this.SeccioProtecciones.Controls.Add(this.label80);
			this.SeccioProtecciones.Controls.Add(this.SensiDif);
			this.SeccioProtecciones.Controls.Add(this.AmperajeDif);
			this.SeccioProtecciones.Controls.Add(this.v);
			this.SeccioProtecciones.Controls.Add(this.cbFusible);
			this.SeccioProtecciones.Controls.Add(this.labelDiametro);
			this.SeccioProtecciones.Controls.Add(this.EdDiamTubo);
			this.SeccioProtecciones.Controls.Add(this.label79);
			this.SeccioProtecciones.Controls.Add(this.SecConduc);
			this.SeccioProtecciones.Controls.Add(this.CbSeccIntalada);
			this.SeccioProtecciones.Controls.Add(this.label77);
			this.SeccioProtecciones.Controls.Add(this.SeccIntesidad);
			this.SeccioProtecciones.Controls.Add(this.label76);
			this.SeccioProtecciones.Controls.Add(this.SeccPorCaida);
			this.SeccioProtecciones.Controls.Add(this.label74);
			this.SeccioProtecciones.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.SeccioProtecciones.Location = new System.Drawing.Point(8, 263);
			this.SeccioProtecciones.Name = "SeccioProtecciones";
			this.SeccioProtecciones.Size = new System.Drawing.Size(690, 181);
			this.SeccioProtecciones.TabIndex = 3;
			this.SeccioProtecciones.TabStop = false;
			this.SeccioProtecciones.Text = "Sección y protecciones";
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label126.Location = new System.Drawing.Point(222, 137);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(70, 33);
			this.label126.TabIndex = 23;
			this.label126.Text = "Material Aislamiento";
			this.CbMaterialAislaIndv.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.CbMaterialAislaIndv.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.CbMaterialAislaIndv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbMaterialAislaIndv.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbMaterialAislaIndv.FormattingEnabled = true;
			this.CbMaterialAislaIndv.Items.AddRange(new object[] {
            "Z1",
            "PVC",
            "XLPE",
            "EPR"});
			this.CbMaterialAislaIndv.Location = new System.Drawing.Point(298, 140);
			this.CbMaterialAislaIndv.ModoPropiedadValor = false;
			this.CbMaterialAislaIndv.Name = "CbMaterialAislaIndv";
			this.CbMaterialAislaIndv.Size = new System.Drawing.Size(93, 21);
			this.CbMaterialAislaIndv.TabIndex = 8;
			this.CbMaterialAislaIndv.Value = "";
			this.CbMaterialAislaIndv.XMLOrder = 0;
			this.CbMaterialAislaIndv.XmlValue = "";
			this.CbForzar.AutoSize = true;
			this.CbForzar.Controles = new string[0];
			this.CbForzar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbForzar.Location = new System.Drawing.Point(216, 37);
			this.CbForzar.Name = "CbForzar";
			this.CbForzar.Size = new System.Drawing.Size(55, 17);
			this.CbForzar.TabIndex = 1;
			this.CbForzar.Text = "Forzar";
			this.CbForzar.UseVisualStyleBackColor = true;
			this.CbForzar.XMLOrder = 0;
			this.CbForzar.XmlValue = "N";
			this.CbForzar.CheckedChanged += new System.EventHandler(this.CbSeccIntalada_TextChanged);
			this.TensionNomAisla.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.TensionNomAisla.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.TensionNomAisla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TensionNomAisla.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TensionNomAisla.FormattingEnabled = true;
			this.TensionNomAisla.Items.AddRange(new object[] {
            "0,4 / 0,75",
            "0,6 / 1"});
			this.TensionNomAisla.Location = new System.Drawing.Point(137, 140);
			this.TensionNomAisla.ModoPropiedadValor = false;
			this.TensionNomAisla.Name = "TensionNomAisla";
			this.TensionNomAisla.Size = new System.Drawing.Size(72, 21);
			this.TensionNomAisla.TabIndex = 7;
			this.TensionNomAisla.Value = "";
			this.TensionNomAisla.XMLOrder = 0;
			this.TensionNomAisla.XmlValue = "";
			this.label88.AutoSize = true;
			this.label88.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label88.Location = new System.Drawing.Point(478, 145);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(109, 13);
			this.label88.TabIndex = 20;
			this.label88.Text = "Nº Tubos en Bandeja";
			this.TubEnBandeja.Enabled = false;
			this.TubEnBandeja.FieldType = Sofia.VisualClassLibrary.Common.DataType.Int;
			this.TubEnBandeja.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.TubEnBandeja.Location = new System.Drawing.Point(617, 140);
			this.TubEnBandeja.Name = "TubEnBandeja";
			this.TubEnBandeja.Size = new System.Drawing.Size(56, 20);
			this.TubEnBandeja.TabIndex = 9;
			this.TubEnBandeja.Text = "1";
			this.TubEnBandeja.XmlValue = "1";
			this.label87.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label87.Location = new System.Drawing.Point(26, 137);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(96, 41);
			this.label87.TabIndex = 18;
			this.label87.Text = "Tensión nominal aislamiento";
			this.label87.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label81.AutoSize = true;
			this.label81.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label81.Location = new System.Drawing.Point(454, 107);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(140, 13);
			this.label81.TabIndex = 16;
			this.label81.Text = "Sensibilidad Diferencial (mA)";
			this.label81.Visible = false;
			this.label80.AutoSize = true;
			this.label80.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label80.Location = new System.Drawing.Point(474, 77);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(120, 13);
			this.label80.TabIndex = 15;
			this.label80.Text = "Amperaje Diferencial (A)";
			this.label80.Visible = false;
			this.SensiDif.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.SensiDif.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.SensiDif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SensiDif.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SensiDif.FormattingEnabled = true;
			this.SensiDif.Items.AddRange(new object[] {
            "10",
            "30",
            "50",
            "300",
            "500",
            "1000"});
			this.SensiDif.Location = new System.Drawing.Point(600, 104);
			this.SensiDif.ModoPropiedadValor = false;
			this.SensiDif.Name = "SensiDif";
			this.SensiDif.Size = new System.Drawing.Size(73, 21);
			this.SensiDif.TabIndex = 6;
			this.SensiDif.Value = "30";
			this.SensiDif.Visible = false;
			this.SensiDif.XMLOrder = 0;
			this.SensiDif.XmlValue = "30";
			this.AmperajeDif.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.AmperajeDif.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.AmperajeDif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AmperajeDif.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.AmperajeDif.FormattingEnabled = true;
			this.AmperajeDif.Items.AddRange(new object[] {
            "25",
            "40",
            "63",
            "100"});
			this.AmperajeDif.Location = new System.Drawing.Point(600, 74);
			this.AmperajeDif.ModoPropiedadValor = false;
			this.AmperajeDif.Name = "AmperajeDif";
			this.AmperajeDif.Size = new System.Drawing.Size(73, 21);
			this.AmperajeDif.TabIndex = 5;
			this.AmperajeDif.Value = "40";
			this.AmperajeDif.Visible = false;
			this.AmperajeDif.XMLOrder = 0;
			this.AmperajeDif.XmlValue = "40";
			this.v.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.v.Location = new System.Drawing.Point(495, 22);
			this.v.Name = "v";
			this.v.Size = new System.Drawing.Size(99, 55);
			this.v.TabIndex = 12;
			this.v.Text = "Fusible o IGM (Interruptor General de Maniobra)";
			this.cbFusible.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.cbFusible.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.cbFusible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFusible.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cbFusible.FormattingEnabled = true;
			this.cbFusible.Items.AddRange(new object[] {
            "20",
            "25",
            "35",
            "50",
            "63",
            "80",
            "100",
            "160",
            "250"});
			this.cbFusible.Location = new System.Drawing.Point(600, 34);
			this.cbFusible.ModoPropiedadValor = false;
			this.cbFusible.Name = "cbFusible";
			this.cbFusible.Size = new System.Drawing.Size(73, 21);
			this.cbFusible.TabIndex = 3;
			this.cbFusible.Value = "";
			this.cbFusible.XMLOrder = 0;
			this.cbFusible.XmlValue = "";
			this.cbFusible.Leave += new System.EventHandler(this.cbFusible_Leave);
			this.labelDiametro.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelDiametro.Location = new System.Drawing.Point(292, 29);
			this.labelDiametro.Name = "labelDiametro";
			this.labelDiametro.Size = new System.Drawing.Size(105, 26);
			this.labelDiametro.TabIndex = 10;
			this.labelDiametro.Text = "Diametro tubo / Sección bandeja";
			this.EdDiamTubo.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.EdDiamTubo.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.EdDiamTubo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EdDiamTubo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.EdDiamTubo.FormattingEnabled = true;
			this.EdDiamTubo.Items.AddRange(new object[] {
            "32",
            "40",
            "63",
            "75",
            "90",
            "110",
            "160"});
			this.EdDiamTubo.Location = new System.Drawing.Point(403, 34);
			this.EdDiamTubo.ModoPropiedadValor = false;
			this.EdDiamTubo.Name = "EdDiamTubo";
			this.EdDiamTubo.Size = new System.Drawing.Size(56, 21);
			this.EdDiamTubo.TabIndex = 2;
			this.EdDiamTubo.Value = "";
			this.EdDiamTubo.XMLOrder = 0;
			this.EdDiamTubo.XmlValue = "";
			this.label79.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label79.Location = new System.Drawing.Point(292, 69);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(99, 29);
			this.label79.TabIndex = 8;
			this.label79.Text = "Sección conductos (cm x cm)";
			this.SecConduc.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.SecConduc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SecConduc.Location = new System.Drawing.Point(403, 69);
			this.SecConduc.Name = "SecConduc";
			this.SecConduc.Size = new System.Drawing.Size(56, 20);
			this.SecConduc.TabIndex = 4;
			this.SecConduc.XmlValue = "";
			this.CbSeccIntalada.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.CbSeccIntalada.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.CbSeccIntalada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbSeccIntalada.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbSeccIntalada.FormattingEnabled = true;
			this.CbSeccIntalada.Items.AddRange(new object[] {
            "6",
            "10",
            "16",
            "25",
            "35",
            "50",
            "70",
            "95",
            "120",
            "150",
            "185",
            "240",
            "300",
            "400",
            "500",
            "630"});
			this.CbSeccIntalada.Location = new System.Drawing.Point(137, 34);
			this.CbSeccIntalada.ModoPropiedadValor = false;
			this.CbSeccIntalada.Name = "CbSeccIntalada";
			this.CbSeccIntalada.Size = new System.Drawing.Size(72, 21);
			this.CbSeccIntalada.TabIndex = 0;
			this.CbSeccIntalada.Value = "";
			this.CbSeccIntalada.XMLOrder = 0;
			this.CbSeccIntalada.XmlValue = "";
			this.CbSeccIntalada.SelectedIndexChanged += new System.EventHandler(this.CbSeccIntalada_TextChanged);
			this.CbSeccIntalada.SelectedValueChanged += new System.EventHandler(this.CbSeccIntalada_TextChanged);
			this.CbSeccIntalada.TextChanged += new System.EventHandler(this.CbSeccIntalada_TextChanged);
			this.label77.AutoSize = true;
			this.label77.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label77.Location = new System.Drawing.Point(17, 107);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(115, 13);
			this.label77.TabIndex = 5;
			this.label77.Text = "Sección por intensidad";
			this.SeccIntesidad.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.SeccIntesidad.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.SeccIntesidad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SeccIntesidad.Location = new System.Drawing.Point(137, 104);
			this.SeccIntesidad.Name = "SeccIntesidad";
			this.SeccIntesidad.ReadOnly = true;
			this.SeccIntesidad.Size = new System.Drawing.Size(72, 20);
			this.SeccIntesidad.TabIndex = 6;
			this.SeccIntesidad.TabStop = false;
			this.SeccIntesidad.XmlValue = "";
			this.SeccIntesidad.TextChanged += new System.EventHandler(this.SeccPorCaida_TextChanged);
			this.label76.AutoSize = true;
			this.label76.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label76.Location = new System.Drawing.Point(26, 69);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(96, 13);
			this.label76.TabIndex = 3;
			this.label76.Text = "Sección por C.d.T.";
			this.SeccPorCaida.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.SeccPorCaida.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.SeccPorCaida.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SeccPorCaida.Location = new System.Drawing.Point(137, 69);
			this.SeccPorCaida.Name = "SeccPorCaida";
			this.SeccPorCaida.ReadOnly = true;
			this.SeccPorCaida.Size = new System.Drawing.Size(72, 20);
			this.SeccPorCaida.TabIndex = 3;
			this.SeccPorCaida.TabStop = false;
			this.SeccPorCaida.XmlValue = "";
			this.SeccPorCaida.TextChanged += new System.EventHandler(this.SeccPorCaida_TextChanged);
			this.label74.AutoSize = true;
			this.label74.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label74.Location = new System.Drawing.Point(26, 37);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(92, 13);
			this.label74.TabIndex = 1;
			this.label74.Text = "Sección Instalada";
			this.Longitud.Controls.Add(this.HelpCaida);
			this.Longitud.Controls.Add(this.CBConductiv);
			this.Longitud.Controls.Add(this.edLongMax);
			this.Longitud.Controls.Add(this.label75);
			this.Longitud.Controls.Add(this.label73);
			this.Longitud.Controls.Add(this.edLongitud);
			this.Longitud.Controls.Add(this.cdtvreal);
			this.Longitud.Controls.Add(this.label72);
			this.Longitud.Controls.Add(this.Cdtv);
			this.Longitud.Controls.Add(this.label71);
			this.Longitud.Controls.Add(this.label70);
			this.Longitud.Controls.Add(this.cdtvPorcen);
			this.Longitud.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Longitud.Location = new System.Drawing.Point(362, 116);
			this.Longitud.Name = "Longitud";
			this.Longitud.Size = new System.Drawing.Size(336, 129);
			this.Longitud.TabIndex = 2;
			this.Longitud.TabStop = false;
			this.Longitud.Text = "Longitud";
			this.HelpCaida.BackColor = Color.White;
			this.HelpCaida.BackgroundImage = ((Image)(resources.GetObject("HelpCaida.BackgroundImage")));
			this.HelpCaida.BackgroundImageLayout = ImageLayout.Stretch;
			this.HelpCaida.Cursor = Cursors.Hand;
			this.HelpCaida.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.HelpCaida.Location = new System.Drawing.Point(143, 27);
			this.HelpCaida.Name = "HelpCaida";
			this.HelpCaida.Size = new System.Drawing.Size(24, 23);
			this.HelpCaida.TabIndex = 32;
			this.HelpCaida.TabStop = false;
			this.HelpCaida.UseVisualStyleBackColor = true;
			this.HelpCaida.Click += new System.EventHandler(this.HelpCaida_Click);
			this.CBConductiv.AutoSize = true;
			this.CBConductiv.Controles = new string[0];
			this.CBConductiv.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CBConductiv.Location = new System.Drawing.Point(254, 93);
			this.CBConductiv.Name = "CBConductiv";
			this.CBConductiv.Size = new System.Drawing.Size(51, 17);
			this.CBConductiv.TabIndex = 5;
			this.CBConductiv.Text = "C=56";
			this.CBConductiv.UseVisualStyleBackColor = true;
			this.CBConductiv.XMLOrder = 0;
			this.CBConductiv.XmlValue = "N";
			this.CBConductiv.CheckedChanged += new System.EventHandler(this.CalcularSeccyCdtRea);
			this.edLongMax.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.edLongMax.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.edLongMax.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.edLongMax.Location = new System.Drawing.Point(254, 60);
			this.edLongMax.Name = "edLongMax";
			this.edLongMax.ReadOnly = true;
			this.edLongMax.Size = new System.Drawing.Size(64, 20);
			this.edLongMax.TabIndex = 3;
			this.edLongMax.TabStop = false;
			this.edLongMax.XmlValue = "";
			this.label75.AutoSize = true;
			this.label75.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label75.Location = new System.Drawing.Point(175, 63);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(73, 13);
			this.label75.TabIndex = 8;
			this.label75.Text = "Longitud max.";
			this.label73.AutoSize = true;
			this.label73.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label73.Location = new System.Drawing.Point(183, 29);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(65, 13);
			this.label73.TabIndex = 7;
			this.label73.Text = "Longitud (m)";
			this.edLongitud.FieldType = Sofia.VisualClassLibrary.Common.DataType.Int;
			this.edLongitud.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.edLongitud.Location = new System.Drawing.Point(254, 28);
			this.edLongitud.Name = "edLongitud";
			this.edLongitud.Size = new System.Drawing.Size(64, 20);
			this.edLongitud.TabIndex = 1;
			this.edLongitud.Text = "10";
			this.edLongitud.XmlValue = "10";
			this.edLongitud.TextChanged += new System.EventHandler(this.CalcularSeccyCdtRea);
			this.cdtvreal.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cdtvreal.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.cdtvreal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cdtvreal.Location = new System.Drawing.Point(86, 91);
			this.cdtvreal.Name = "cdtvreal";
			this.cdtvreal.ReadOnly = true;
			this.cdtvreal.Size = new System.Drawing.Size(81, 20);
			this.cdtvreal.TabIndex = 4;
			this.cdtvreal.TabStop = false;
			this.cdtvreal.XmlValue = "";
			this.label72.AutoSize = true;
			this.label72.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label72.Location = new System.Drawing.Point(6, 95);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(69, 13);
			this.label72.TabIndex = 4;
			this.label72.Text = "c.d.t.  real (v)";
			this.Cdtv.BackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Cdtv.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.Cdtv.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Cdtv.Location = new System.Drawing.Point(86, 60);
			this.Cdtv.Name = "Cdtv";
			this.Cdtv.ReadOnly = true;
			this.Cdtv.Size = new System.Drawing.Size(81, 20);
			this.Cdtv.TabIndex = 2;
			this.Cdtv.TabStop = false;
			this.Cdtv.XmlValue = "";
			this.label71.AutoSize = true;
			this.label71.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label71.Location = new System.Drawing.Point(6, 61);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(74, 13);
			this.label71.TabIndex = 2;
			this.label71.Text = "c.d.t.  max. (v)";
			this.label70.AutoSize = true;
			this.label70.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label70.Location = new System.Drawing.Point(6, 32);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(74, 13);
			this.label70.TabIndex = 1;
			this.label70.Text = "C.d.t. max. (%)";
			this.cdtvPorcen.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.None;
			this.cdtvPorcen.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.cdtvPorcen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cdtvPorcen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cdtvPorcen.FormattingEnabled = true;
			this.cdtvPorcen.Items.AddRange(new object[] {
            "0,5",
            "1",
            "1,5"});
			this.cdtvPorcen.Location = new System.Drawing.Point(86, 28);
			this.cdtvPorcen.ModoPropiedadValor = false;
			this.cdtvPorcen.Name = "cdtvPorcen";
			this.cdtvPorcen.Size = new System.Drawing.Size(54, 21);
			this.cdtvPorcen.TabIndex = 0;
			this.cdtvPorcen.Value = "";
			this.cdtvPorcen.XMLOrder = 0;
			this.cdtvPorcen.XmlValue = "";
			this.cdtvPorcen.SelectedValueChanged += new System.EventHandler(this.TensionLinea_SelectedValueChanged);
			this.cdtvPorcen.TextChanged += new System.EventHandler(this.CalcularSeccyCdtRea);
			this.CalculoTipoInstalacion.Controls.Add(this.helpITCBT20);
			this.CalculoTipoInstalacion.Controls.Add(this.PanelCable);
			this.CalculoTipoInstalacion.Controls.Add(this.label68);
			this.CalculoTipoInstalacion.Controls.Add(this.CbTipoInstalacion);
			this.CalculoTipoInstalacion.Controls.Add(this.Aereo);
			this.CalculoTipoInstalacion.Controls.Add(this.Tubo);
			this.CalculoTipoInstalacion.Controls.Add(this.Conducto);
			this.CalculoTipoInstalacion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.CalculoTipoInstalacion.Location = new System.Drawing.Point(8, 116);
			this.CalculoTipoInstalacion.Name = "CalculoTipoInstalacion";
			this.CalculoTipoInstalacion.Size = new System.Drawing.Size(348, 129);
			this.CalculoTipoInstalacion.TabIndex = 1;
			this.CalculoTipoInstalacion.TabStop = false;
			this.CalculoTipoInstalacion.Text = "Tipo de instalación";
			this.helpITCBT20.BackColor = Color.White;
			this.helpITCBT20.BackgroundImage = ((Image)(resources.GetObject("helpITCBT20.BackgroundImage")));
			this.helpITCBT20.BackgroundImageLayout = ImageLayout.Stretch;
			this.helpITCBT20.Cursor = Cursors.Hand;
			this.helpITCBT20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.helpITCBT20.Location = new System.Drawing.Point(298, 59);
			this.helpITCBT20.Name = "helpITCBT20";
			this.helpITCBT20.Size = new System.Drawing.Size(24, 23);
			this.helpITCBT20.TabIndex = 33;
			this.helpITCBT20.TabStop = false;
			this.helpITCBT20.UseVisualStyleBackColor = true;
			this.helpITCBT20.Click += new System.EventHandler(this.helpITCBT20_Click);
			this.PanelCable.Controls.Add(this.label78);
			this.PanelCable.Controls.Add(this.RBMultiConductor);
			this.PanelCable.Controls.Add(this.RBUnipolar);
			this.PanelCable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PanelCable.Location = new System.Drawing.Point(20, 87);
			this.PanelCable.Name = "PanelCable";
			this.PanelCable.Size = new System.Drawing.Size(322, 36);
			this.PanelCable.TabIndex = 5;
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(37, 10);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(34, 13);
			this.label78.TabIndex = 2;
			this.label78.Text = "Cable";
			this.RBMultiConductor.AutoSize = true;
			this.RBMultiConductor.Location = new System.Drawing.Point(176, 10);
			this.RBMultiConductor.Name = "RBMultiConductor";
			this.RBMultiConductor.Size = new System.Drawing.Size(96, 17);
			this.RBMultiConductor.TabIndex = 1;
			this.RBMultiConductor.Text = "MultiConductor";
			this.RBMultiConductor.UseVisualStyleBackColor = true;
			this.RBMultiConductor.Value = "M";
			this.RBMultiConductor.XmlNode = "TipoCable";
			this.RBMultiConductor.XmlValue = "U";
			this.RBMultiConductor.CheckedChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.RBUnipolar.AutoSize = true;
			this.RBUnipolar.Checked = true;
			this.RBUnipolar.Location = new System.Drawing.Point(91, 10);
			this.RBUnipolar.Name = "RBUnipolar";
			this.RBUnipolar.Size = new System.Drawing.Size(65, 17);
			this.RBUnipolar.TabIndex = 0;
			this.RBUnipolar.TabStop = true;
			this.RBUnipolar.Text = "UniPolar";
			this.RBUnipolar.UseVisualStyleBackColor = true;
			this.RBUnipolar.Value = "U";
			this.RBUnipolar.XmlNode = "TipoCable";
			this.RBUnipolar.XmlValue = "U";
			this.RBUnipolar.CheckedChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.label68.AutoSize = true;
			this.label68.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label68.Location = new System.Drawing.Point(21, 63);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(56, 13);
			this.label68.TabIndex = 4;
			this.label68.Text = "ITC-BT-20";
			this.CbTipoInstalacion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Textbox;
			this.CbTipoInstalacion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.None;
			this.CbTipoInstalacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.CbTipoInstalacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbTipoInstalacion.DropDownWidth = 290;
			this.CbTipoInstalacion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CbTipoInstalacion.FormattingEnabled = true;
			this.CbTipoInstalacion.Items.AddRange(new object[] {
            "T.P.=Bajo Tubo Protector",
            "F.D.P.=Fíjado Directamente sobre pared",
            "ENTR.=Enterrado",
            "D.E.E.=Directamente empotrados en estructura",
            "AEREO=Aéreo",
            "I.H.C.=Interior Huecos de la Construcción",
            "C.P.=Bajo Canales Protectores",
            "MOLD.=Bajo moldura",
            "BANDJ.=En bandeja",
            "C.E.P.=En canalización eléctrica prefabricada"});
			this.CbTipoInstalacion.Location = new System.Drawing.Point(83, 60);
			this.CbTipoInstalacion.ModoPropiedadValor = true;
			this.CbTipoInstalacion.Name = "CbTipoInstalacion";
			this.CbTipoInstalacion.Size = new System.Drawing.Size(209, 21);
			this.CbTipoInstalacion.TabIndex = 3;
			this.CbTipoInstalacion.Value = "";
			this.CbTipoInstalacion.XMLOrder = 10;
			this.CbTipoInstalacion.XmlValue = "";
			this.CbTipoInstalacion.SelectedValueChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.Aereo.AutoSize = true;
			this.Aereo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Aereo.Location = new System.Drawing.Point(255, 29);
			this.Aereo.Name = "Aereo";
			this.Aereo.Size = new System.Drawing.Size(54, 17);
			this.Aereo.TabIndex = 2;
			this.Aereo.Text = "Al aire";
			this.Aereo.UseVisualStyleBackColor = true;
			this.Aereo.Value = "A";
			this.Aereo.XmlNode = "TipoInst";
			this.Aereo.XmlValue = "T";
			this.Aereo.CheckedChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.Tubo.AutoSize = true;
			this.Tubo.Checked = true;
			this.Tubo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Tubo.Location = new System.Drawing.Point(123, 29);
			this.Tubo.Name = "Tubo";
			this.Tubo.Size = new System.Drawing.Size(100, 17);
			this.Tubo.TabIndex = 1;
			this.Tubo.TabStop = true;
			this.Tubo.Text = "Tubo o bandeja";
			this.Tubo.UseVisualStyleBackColor = true;
			this.Tubo.Value = "T";
			this.Tubo.XmlNode = "TipoInst";
			this.Tubo.XmlValue = "T";
			this.Tubo.CheckedChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.Conducto.AutoSize = true;
			this.Conducto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Conducto.Location = new System.Drawing.Point(24, 29);
			this.Conducto.Name = "Conducto";
			this.Conducto.Size = new System.Drawing.Size(71, 17);
			this.Conducto.TabIndex = 0;
			this.Conducto.Text = "Conducto";
			this.Conducto.UseVisualStyleBackColor = true;
			this.Conducto.Value = "C";
			this.Conducto.XmlNode = "TipoInst";
			this.Conducto.XmlValue = "T";
			this.Conducto.CheckedChanged += new System.EventHandler(this.CalculoSeccPorIntensidad);
			this.DatosEsquema.Controls.Add(this.labelPotenciaInversor);
			this.DatosEsquema.Controls.Add(this.tbPotenciaInversor);
			this.DatosEsquema.Controls.Add(this.panel3);
			this.DatosEsquema.Controls.Add(this.LabPotCalcReadOnly);
			this.DatosEsquema.Controls.Add(this.LabPotInsta);
			this.DatosEsquema.Controls.Add(this.EdPotAInsta);
			this.DatosEsquema.Controls.Add(this.CosFI);
			this.DatosEsquema.Controls.Add(this.label130);
			this.DatosEsquema.Controls.Add(this.label89);
			this.DatosEsquema.Controls.Add(this.CbPorderCorte);
			this.DatosEsquema.Controls.Add(this.label69);
			this.DatosEsquema.Controls.Add(this.CbPotencia);
			this.DatosEsquema.Controls.Add(this.label66);
			this.DatosEsquema.Controls.Add(this.label67);
			this.DatosEsquema.Controls.Add(this.TensionLinea);
			this.DatosEsquema.Controls.Add(this.Amperaje);
			this.DatosEsquema.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.DatosEsquema.Location = new System.Drawing.Point(6, 6);
			this.DatosEsquema.Name = "DatosEsquema";
			this.DatosEsquema.Size = new System.Drawing.Size(692, 95);
			this.DatosEsquema.TabIndex = 0;
			this.DatosEsquema.TabStop = false;
			this.DatosEsquema.Text = "Tensión";
			this.labelPotenciaInversor.AutoSize = true;
			this.labelPotenciaInversor.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelPotenciaInversor.Location = new System.Drawing.Point(28, 57);
			this.labelPotenciaInversor.Name = "labelPotenciaInversor";
			this.labelPotenciaInversor.Size = new System.Drawing.Size(116, 13);
			this.labelPotenciaInversor.TabIndex = 42;
			this.labelPotenciaInversor.Text = "Potencia Inversor (kW)";
			this.labelPotenciaInversor.Visible = false;
			this.tbPotenciaInversor.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
			this.tbPotenciaInversor.Location = new System.Drawing.Point(150, 54);
			this.tbPotenciaInversor.Name = "tbPotenciaInversor";
			this.tbPotenciaInversor.Size = new System.Drawing.Size(76, 20);
			this.tbPotenciaInversor.TabIndex = 41;
			this.tbPotenciaInversor.Visible = false;
			this.tbPotenciaInversor.XmlValue = "";
			this.tbPotenciaInversor.GotFocus += new System.EventHandler(this.tbPotenciaInversor_GotFocus);
			this.tbPotenciaInversor.LostFocus += new System.EventHandler(this.tbPotenciaInversor_LostFocus);
			this.panel3.Controls.Add(this.rbAl);
			this.panel3.Controls.Add(this.rbCu);
			this.panel3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.panel3.Location = new System.Drawing.Point(31, 18);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(220, 36);
			this.panel3.TabIndex = 40;
			this.rbAl.AutoSize = true;
			this.rbAl.Location = new System.Drawing.Point(104, 10);
			this.rbAl.Name = "rbAl";
			this.rbAl.Size = new System.Drawing.Size(64, 17);
			this.rbAl.TabIndex = 1;
			this.rbAl.Text = "Aluminio";
			this.rbAl.UseVisualStyleBackColor = true;
			this.rbAl.Value = "Al";
			this.rbAl.XmlNode = "Material";
			this.rbAl.XmlValue = "Cu";
			this.rbCu.AutoSize = true;
			this.rbCu.Checked = true;
			this.rbCu.Location = new System.Drawing.Point(26, 10);
			this.rbCu.Name = "rbCu";
			this.rbCu.Size = new System.Drawing.Size(53, 17);
			this.rbCu.TabIndex = 0;
			this.rbCu.TabStop = true;
			this.rbCu.Text = "Cobre";
			this.rbCu.UseVisualStyleBackColor = true;
			this.rbCu.Value = "Cu";
			this.rbCu.XmlNode = "Material";
			this.rbCu.XmlValue = "Cu";
		}
		#endregion
  }
}
