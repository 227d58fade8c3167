/*
 * Lays out certificate and calculation fields: fonts, positions, list choices, defaults and change
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Sofia.Calculos;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {

        /// <summary>
        /// The controls must already exist before this runs; it only sets their properties and adds
        /// them to groups.
        /// </summary>
        void InitializeComponentPart3()
        {
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(15, 203);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(200, 13);
            this.label55.TabIndex = 43;
            this.label55.Text = "Contadores ( Ubicación y sistema)";
            // 
            // linea1
            // 
            this.linea1.AnchoLinea        = 1F;
            this.linea1.ColorLinea        = System.Drawing.Color.Black;
            this.linea1.Location          = new System.Drawing.Point(18, 133);
            this.linea1.Name              = "linea1";
            this.linea1.Size              = new System.Drawing.Size(643, 10);
            this.linea1.TabIndex          = 42;
            this.linea1.TabStop           = false;
            // 
            // label53
            // 
            this.label53.AutoSize         = true;
            this.label53.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location         = new System.Drawing.Point(376, 309);
            this.label53.Name             = "label53";
            this.label53.Size             = new System.Drawing.Size(122, 13);
            this.label53.TabIndex         = 40;
            this.label53.Text             = "Esquema de distribución";
            // 
            // Distribucion
            // 
            this.Distribucion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.Distribucion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.Distribucion.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Distribucion.Font                = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Distribucion.FormattingEnabled   = true;
            this.Distribucion.Items.AddRange(new object[] {
            "NA",
            "TT",
            "IT",
            "TN",
            "TN-C",
            "TN-S",
            "TN-C-S"});
            this.Distribucion.Location   = new System.Drawing.Point(515, 306);
            this.Distribucion.ModoPropiedadValor = false;
            this.Distribucion.Name       = "Distribucion";
            this.Distribucion.Size       = new System.Drawing.Size(118, 21);
            this.Distribucion.TabIndex   = 39;
            this.Distribucion.Value      = "";
            this.Distribucion.XMLOrder   = 0;
            this.Distribucion.XmlValue   = "";
            // 
            // CBProtecSobreTension
            // 
            this.CBProtecSobreTension.AutoSize      = true;
            this.CBProtecSobreTension.CheckAlign    = System.Drawing.ContentAlignment.MiddleRight;
            this.CBProtecSobreTension.Controles     = new string[0];
            this.CBProtecSobreTension.Font          = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBProtecSobreTension.Location      = new System.Drawing.Point(18, 305);
            this.CBProtecSobreTension.Name          = "CBProtecSobreTension";
            this.CBProtecSobreTension.Size          = new System.Drawing.Size(187, 17);
            this.CBProtecSobreTension.TabIndex      = 38;
            this.CBProtecSobreTension.Text          = "Protección contra sobre tensiones";
            this.CBProtecSobreTension.TextAlign     = System.Drawing.ContentAlignment.MiddleRight;
            this.CBProtecSobreTension.UseVisualStyleBackColor = true;
            this.CBProtecSobreTension.XMLOrder      = 0;
            this.CBProtecSobreTension.XmlValue      = "N";
            // 
            // label52
            // 
            this.label52.AutoSize         = true;
            this.label52.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location         = new System.Drawing.Point(428, 238);
            this.label52.Name             = "label52";
            this.label52.Size             = new System.Drawing.Size(51, 13);
            this.label52.TabIndex         = 37;
            this.label52.Text             = "Situación";
            // 
            // Situacion
            // 
            this.Situacion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.Situacion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.Situacion.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Situacion.FormattingEnabled = true;
            this.Situacion.Items.AddRange(new object[] {
            "NA",
            "FACHADA",
            "PLANTA SOTANO",
            "PLANTA BAJA",
            "ENTRESUELO",
            "PRIMER SOTANO",
            "PLANTAS INTERMEDIAS"});
            this.Situacion.Location = new System.Drawing.Point(485, 235);
            this.Situacion.ModoPropiedadValor = false;
            this.Situacion.Name       = "Situacion";
            this.Situacion.Size       = new System.Drawing.Size(173, 21);
            this.Situacion.TabIndex   = 36;
            this.Situacion.Value      = "";
            this.Situacion.XMLOrder   = 0;
            this.Situacion.XmlValue   = "";
            this.Situacion.TextChanged += new System.EventHandler(this.Situacion_TextChanged);
            // 
            // label51
            // 
            this.label51.AutoSize         = true;
            this.label51.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location         = new System.Drawing.Point(80, 238);
            this.label51.Name             = "label51";
            this.label51.Size             = new System.Drawing.Size(28, 13);
            this.label51.TabIndex         = 34;
            this.label51.Text             = "Tipo";
            // 
            // Contadores
            // 
            this.Contadores.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.Contadores.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.Contadores.DropDownStyle  = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Contadores.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Contadores.FormattingEnabled = true;
            this.Contadores.Items.AddRange(new object[] {
            "NA",
            "Armario",
            "Local"});
            this.Contadores.Location = new System.Drawing.Point(114, 235);
            this.Contadores.ModoPropiedadValor = false;
            this.Contadores.Name       = "Contadores";
            this.Contadores.Size       = new System.Drawing.Size(82, 21);
            this.Contadores.TabIndex   = 33;
            this.Contadores.Value      = "";
            this.Contadores.XMLOrder   = 0;
            this.Contadores.XmlValue   = "";
            this.Contadores.TextChanged += new System.EventHandler(this.Situacion_TextChanged);
            // 
            // label50
            // 
            this.label50.AutoSize         = true;
            this.label50.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location         = new System.Drawing.Point(529, 146);
            this.label50.Name             = "label50";
            this.label50.Size             = new System.Drawing.Size(37, 13);
            this.label50.TabIndex         = 30;
            this.label50.Text             = "B.T.V.";
            // 
            // BTV
            // 
            this.BTV.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.BTV.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.BTV.DropDownStyle    = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BTV.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTV.FormattingEnabled = true;
            this.BTV.Items.AddRange(new object[] {
            "NA",
            "2",
            "4",
            "6"});
            this.BTV.Location         = new System.Drawing.Point(572, 143);
            this.BTV.ModoPropiedadValor = false;
            this.BTV.Name             = "BTV";
            this.BTV.Size             = new System.Drawing.Size(61, 21);
            this.BTV.TabIndex         = 26;
            this.BTV.Value            = "";
            this.BTV.XMLOrder         = 0;
            this.BTV.XmlValue         = "";
            this.BTV.SelectedIndexChanged += new System.EventHandler(this.BTVChange);
            this.BTV.TextChanged          += new System.EventHandler(this.BTVChange);
            // 
            // label49
            // 
            this.label49.AutoSize     = true;
            this.label49.Font         = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location     = new System.Drawing.Point(393, 146);
            this.label49.Name         = "label49";
            this.label49.Size         = new System.Drawing.Size(38, 13);
            this.label49.TabIndex     = 28;
            this.label49.Text         = "C.G.P.";
            // 
            // CGP
            // 
            this.CGP.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.CGP.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.CGP.DropDownStyle    = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CGP.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CGP.FormattingEnabled = true;
            this.CGP.Items.AddRange(new object[] {
            "NA",
            "E-1",
            "E-7",
            "E–9",
            "E-10",
            "E-11"});
            this.CGP.Location     = new System.Drawing.Point(431, 143);
            this.CGP.ModoPropiedadValor = false;
            this.CGP.Name         = "CGP";
            this.CGP.Size         = new System.Drawing.Size(61, 21);
            this.CGP.TabIndex     = 25;
            this.CGP.Value        = "";
            this.CGP.XMLOrder     = 0;
            this.CGP.XmlValue     = "";
            this.CGP.TextChanged += new System.EventHandler(this.CGP_TextChanged);
            // 
            // label48
            // 
            this.label48.AutoSize         = true;
            this.label48.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location         = new System.Drawing.Point(245, 146);
            this.label48.Name             = "label48";
            this.label48.Size             = new System.Drawing.Size(28, 13);
            this.label48.TabIndex         = 26;
            this.label48.Text             = "Tipo";
            // 
            // Acometida
            // 
            this.Acometida.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.Acometida.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.Acometida.DropDownStyle  = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acometida.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Acometida.FormattingEnabled = true;
            this.Acometida.Items.AddRange(new object[] {
            "NA",
            "Aerea",
            "Subterránea",
            "Mixta"});
            this.Acometida.Location   = new System.Drawing.Point(279, 143);
            this.Acometida.ModoPropiedadValor = false;
            this.Acometida.Name       = "Acometida";
            this.Acometida.Size       = new System.Drawing.Size(89, 21);
            this.Acometida.TabIndex   = 24;
            this.Acometida.Value      = "";
            this.Acometida.XMLOrder   = 0;
            this.Acometida.XmlValue   = "";
            // 
            // label47
            // 
            this.label47.AutoSize         = true;
            this.label47.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location         = new System.Drawing.Point(12, 146);
            this.label47.Name             = "label47";
            this.label47.Size             = new System.Drawing.Size(96, 13);
            this.label47.TabIndex         = 24;
            this.label47.Text             = "Punto de conexión";
            // 
            // PuntoConexion
            // 
            this.PuntoConexion.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Value;
            this.PuntoConexion.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.PuntoConexion.DisplayMember = "Value";
            this.PuntoConexion.DrawMode       = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PuntoConexion.DropDownStyle  = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PuntoConexion.DropDownWidth  = 165;
            this.PuntoConexion.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PuntoConexion.FormattingEnabled = true;
            this.PuntoConexion.Items.AddRange(new object[] {
            "CT=Centro de transformación",
            "RBT=Red de baja tensión",
            "NA=No aplica"});
            this.PuntoConexion.Location   = new System.Drawing.Point(114, 143);
            this.PuntoConexion.ModoPropiedadValor = true;
            this.PuntoConexion.Name       = "PuntoConexion";
            this.PuntoConexion.Size       = new System.Drawing.Size(66, 21);
            this.PuntoConexion.TabIndex   = 23;
            this.PuntoConexion.Value      = "";
            this.PuntoConexion.XMLOrder   = 0;
            this.PuntoConexion.XmlValue   = "";
            // 
            // labelPotOrig
            // 
            this.labelPotOrig.AutoSize    = true;
            this.labelPotOrig.Font        = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPotOrig.Location    = new System.Drawing.Point(186, 70);
            this.labelPotOrig.Name        = "labelPotOrig";
            this.labelPotOrig.Size        = new System.Drawing.Size(87, 13);
            this.labelPotOrig.TabIndex    = 22;
            this.labelPotOrig.Text        = "Potencia Original";
            this.labelPotOrig.Visible     = false;
            // 
            // PotOriginal
            // 
            this.PotOriginal.FieldType      = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.PotOriginal.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotOriginal.Location       = new System.Drawing.Point(279, 67);
            this.PotOriginal.Name           = "PotOriginal";
            this.PotOriginal.Size           = new System.Drawing.Size(89, 20);
            this.PotOriginal.TabIndex       = 4;
            this.PotOriginal.Visible        = false;
            this.PotOriginal.XmlValue       = "";
            // 
            // labelAmpModif
            // 
            this.labelAmpModif.Font       = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmpModif.Location   = new System.Drawing.Point(385, 67);
            this.labelAmpModif.Name       = "labelAmpModif";
            this.labelAmpModif.Size       = new System.Drawing.Size(131, 39);
            this.labelAmpModif.TabIndex   = 20;
            this.labelAmpModif.Text       = "Potencia\r\nAmpliación / Modificación";
            this.labelAmpModif.TextAlign  = System.Drawing.ContentAlignment.TopRight;
            this.labelAmpModif.Visible    = false;
            // 
            // PotAmpModif
            // 
            this.PotAmpModif.FieldType    = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.PotAmpModif.Font         = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotAmpModif.Location     = new System.Drawing.Point(532, 67);
            this.PotAmpModif.Name         = "PotAmpModif";
            this.PotAmpModif.Size         = new System.Drawing.Size(61, 20);
            this.PotAmpModif.TabIndex     = 5;
            this.PotAmpModif.Visible      = false;
            this.PotAmpModif.XmlValue     = "";
            // 
            // label46
            // 
            this.label46.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location         = new System.Drawing.Point(6, 53);
            this.label46.Name             = "label46";
            this.label46.Size             = new System.Drawing.Size(102, 34);
            this.label46.TabIndex         = 17;
            this.label46.Text             = "Potencia Máxima admisible (kW)";
            this.label46.TextAlign        = System.Drawing.ContentAlignment.BottomRight;
            // 
            // PotMax
            // 
            this.PotMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PotMax.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
            this.PotMax.Font                     = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotMax.Location                 = new System.Drawing.Point(114, 67);
            this.PotMax.Name                     = "PotMax";
            this.PotMax.ReadOnly                 = true;
            this.PotMax.Size                     = new System.Drawing.Size(66, 20);
            this.PotMax.TabIndex                 = 3;
            this.PotMax.XmlValue                 = "";
            // 
            // label45
            // 
            this.label45.AutoSize         = true;
            this.label45.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location         = new System.Drawing.Point(415, 34);
            this.label45.Name             = "label45";
            this.label45.Size             = new System.Drawing.Size(101, 13);
            this.label45.TabIndex         = 15;
            this.label45.Text             = "Temporalidad (días)";
            // 
            // Temporalidad
            // 
            this.Temporalidad.FieldType     = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.Temporalidad.Font          = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Temporalidad.Location      = new System.Drawing.Point(532, 31);
            this.Temporalidad.Name          = "Temporalidad";
            this.Temporalidad.Size          = new System.Drawing.Size(61, 20);
            this.Temporalidad.TabIndex      = 2;
            this.Temporalidad.XmlValue      = "";
            this.Temporalidad.Leave += new System.EventHandler(this.Temporalidad_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize           = true;
            this.label44.Font               = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location           = new System.Drawing.Point(241, 31);
            this.label44.Name               = "label44";
            this.label44.Size               = new System.Drawing.Size(32, 13);
            this.label44.TabIndex           = 13;
            this.label44.Text               = "Aforo";
            // 
            // Aforo
            // 
            this.Aforo.FieldType            = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.Aforo.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Aforo.Location             = new System.Drawing.Point(279, 31);
            this.Aforo.Name                 = "Aforo";
            this.Aforo.Size                 = new System.Drawing.Size(89, 20);
            this.Aforo.TabIndex             = 1;
            this.Aforo.XmlValue             = "";
            // 
            // label43
            // 
            this.label43.AutoSize           = true;
            this.label43.Font               = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location           = new System.Drawing.Point(34, 34);
            this.label43.Name               = "label43";
            this.label43.Size               = new System.Drawing.Size(74, 13);
            this.label43.TabIndex           = 11;
            this.label43.Text               = "Superficie (m²)";
            this.label43.TextAlign          = System.Drawing.ContentAlignment.TopRight;
            // 
            // Superficie
            // 
            this.Superficie.FieldType       = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.Superficie.Font            = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Superficie.Location        = new System.Drawing.Point(114, 31);
            this.Superficie.Name            = "Superficie";
            this.Superficie.Size            = new System.Drawing.Size(66, 20);
            this.Superficie.TabIndex        = 0;
            this.Superficie.XmlValue        = "";
            // 
            // CertificadoEmpresa
            // 
            this.CertificadoEmpresa.AutoSize = true;
            this.CertificadoEmpresa.Controls.Add(this.label90);
            this.CertificadoEmpresa.Controls.Add(this.CbUnidad);
            this.CertificadoEmpresa.Controls.Add(this.label65);
            this.CertificadoEmpresa.Controls.Add(this.OtrasValorMedidas);
            this.CertificadoEmpresa.Controls.Add(this.label64);
            this.CertificadoEmpresa.Controls.Add(this.OtrasInstaladora);
            this.CertificadoEmpresa.Controls.Add(this.label63);
            this.CertificadoEmpresa.Controls.Add(this.MOhmAsila);
            this.CertificadoEmpresa.Controls.Add(this.label62);
            this.CertificadoEmpresa.Controls.Add(this.OhmTierra);
            this.CertificadoEmpresa.Controls.Add(this.linea5);
            this.CertificadoEmpresa.Controls.Add(this.label61);
            this.CertificadoEmpresa.Controls.Add(this.ITCBT51);
            this.CertificadoEmpresa.Controls.Add(this.label60);
            this.CertificadoEmpresa.Controls.Add(this.FCertificado);
            this.CertificadoEmpresa.Controls.Add(this.label58);
            this.CertificadoEmpresa.Controls.Add(this.FVisado);
            this.CertificadoEmpresa.Controls.Add(this.label11);
            this.CertificadoEmpresa.Controls.Add(this.NVisado);
            this.CertificadoEmpresa.Controls.Add(this.label59);
            this.CertificadoEmpresa.Controls.Add(this.PotenciaLumi);
            this.CertificadoEmpresa.Controls.Add(this.RegEficiencia);
            this.CertificadoEmpresa.Font          = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CertificadoEmpresa.Location      = new System.Drawing.Point(3, 438);
            this.CertificadoEmpresa.Name          = "CertificadoEmpresa";
            this.CertificadoEmpresa.Size          = new System.Drawing.Size(676, 254);
            this.CertificadoEmpresa.TabIndex      = 2;
            this.CertificadoEmpresa.TabStop       = false;
            this.CertificadoEmpresa.Text          = "Certificación de la empresa instaladora";
            // 
            // label90
            // 
            this.label90.AutoSize         = true;
            this.label90.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location         = new System.Drawing.Point(448, 218);
            this.label90.Name             = "label90";
            this.label90.Size             = new System.Drawing.Size(93, 13);
            this.label90.TabIndex         = 79;
            this.label90.Text             = "Unidad de medida";
            // 
            // CbUnidad
            // 
            this.CbUnidad.FieldType         = Sofia.VisualClassLibrary.Common.DataType.String;
            this.CbUnidad.Font              = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbUnidad.Location          = new System.Drawing.Point(547, 215);
            this.CbUnidad.Name              = "CbUnidad";
            this.CbUnidad.Size              = new System.Drawing.Size(67, 20);
            this.CbUnidad.TabIndex          = 78;
            this.CbUnidad.XmlValue          = "";
            this.CbUnidad.TextChanged += new System.EventHandler(this.CbUnidad_TextChanged);
            // 
            // label65
            // 
            this.label65.AutoSize         = true;
            this.label65.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location         = new System.Drawing.Point(317, 218);
            this.label65.Name             = "label65";
            this.label65.Size             = new System.Drawing.Size(31, 13);
            this.label65.TabIndex         = 77;
            this.label65.Text             = "Valor";
            this.label65.TextAlign        = System.Drawing.ContentAlignment.TopRight;
            // 
            // OtrasValorMedidas
            // 
            this.OtrasValorMedidas.FieldType = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.OtrasValorMedidas.Font     = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OtrasValorMedidas.Location = new System.Drawing.Point(366, 215);
            this.OtrasValorMedidas.Name     = "OtrasValorMedidas";
            this.OtrasValorMedidas.Size     = new System.Drawing.Size(66, 20);
            this.OtrasValorMedidas.TabIndex = 76;
            this.OtrasValorMedidas.XmlValue = "";
            // 
            // label64
            // 
            this.label64.AutoSize         = true;
            this.label64.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location         = new System.Drawing.Point(77, 218);
            this.label64.Name             = "label64";
            this.label64.Size             = new System.Drawing.Size(32, 13);
            this.label64.TabIndex         = 75;
            this.label64.Text             = "Otras";
            this.label64.TextAlign        = System.Drawing.ContentAlignment.TopRight;
            // 
            // OtrasInstaladora
            // 
            this.OtrasInstaladora.FieldType = Sofia.VisualClassLibrary.Common.DataType.String;
            this.OtrasInstaladora.Font      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OtrasInstaladora.Location  = new System.Drawing.Point(115, 215);
            this.OtrasInstaladora.Name      = "OtrasInstaladora";
            this.OtrasInstaladora.Size      = new System.Drawing.Size(179, 20);
            this.OtrasInstaladora.TabIndex  = 74;
            this.OtrasInstaladora.XmlValue  = "";
            // 
            // label63
            // 
            this.label63.AutoSize         = true;
            this.label63.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location         = new System.Drawing.Point(289, 182);
            this.label63.Name             = "label63";
            this.label63.Size             = new System.Drawing.Size(252, 13);
            this.label63.TabIndex         = 73;
            this.label63.Text             = "Resistencia de aislamiento de los conductores (MΩ)";
            this.label63.TextAlign        = System.Drawing.ContentAlignment.TopRight;
            // 
            // MOhmAsila
            // 
            this.MOhmAsila.FieldType        = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.MOhmAsila.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MOhmAsila.Location         = new System.Drawing.Point(547, 179);
            this.MOhmAsila.Name             = "MOhmAsila";
            this.MOhmAsila.Size             = new System.Drawing.Size(66, 20);
            this.MOhmAsila.TabIndex         = 72;
            this.MOhmAsila.XmlValue         = "";
            // 
            // label62
            // 
            this.label62.AutoSize         = true;
            this.label62.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location         = new System.Drawing.Point(34, 182);
            this.label62.Name             = "label62";
            this.label62.Size             = new System.Drawing.Size(150, 13);
            this.label62.TabIndex         = 71;
            this.label62.Text             = "Resistencia puesta a tierra (Ω)";
            this.label62.TextAlign        = System.Drawing.ContentAlignment.TopRight;
            // 
            // OhmTierra
            // 
            this.OhmTierra.FieldType        = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.OhmTierra.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OhmTierra.Location         = new System.Drawing.Point(189, 179);
            this.OhmTierra.Name             = "OhmTierra";
            this.OhmTierra.Size             = new System.Drawing.Size(66, 20);
            this.OhmTierra.TabIndex         = 70;
            this.OhmTierra.XmlValue         = "";
            // 
            // linea5
            // 
            this.linea5.AnchoLinea          = 1F;
            this.linea5.ColorLinea          = System.Drawing.Color.Black;
            this.linea5.Font                = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linea5.Location            = new System.Drawing.Point(18, 153);
            this.linea5.Name                = "linea5";
            this.linea5.Size                = new System.Drawing.Size(652, 10);
            this.linea5.TabIndex            = 69;
            this.linea5.TabStop             = false;
            // 
            // label61
            // 
            this.label61.AutoSize         = true;
            this.label61.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location         = new System.Drawing.Point(15, 137);
            this.label61.Name             = "label61";
            this.label61.Size             = new System.Drawing.Size(219, 13);
            this.label61.TabIndex         = 68;
            this.label61.Text             = "Verificaciones por medidas y ensayos";
            // 
            // ITCBT51
            // 
            this.ITCBT51.AutoSize         = true;
            this.ITCBT51.CheckAlign       = System.Drawing.ContentAlignment.MiddleRight;
            this.ITCBT51.Controles        = new string[0];
            this.ITCBT51.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ITCBT51.Location         = new System.Drawing.Point(18, 95);
            this.ITCBT51.Name             = "ITCBT51";
            this.ITCBT51.Size             = new System.Drawing.Size(599, 17);
            this.ITCBT51.TabIndex         = 67;
            this.ITCBT51.Text             = "Aplica ITC - BT 51 sobre instalación de automatismos, gestión técnica de la energí" +
    "a y seguridad para viviendas y edificios";
            this.ITCBT51.UseVisualStyleBackColor = true;
            this.ITCBT51.XMLOrder         = 0;
            this.ITCBT51.XmlValue         = "N";
            // 
            // label60
            // 
            this.label60.AutoSize         = true;
            this.label60.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location         = new System.Drawing.Point(462, 62);
            this.label60.Name             = "label60";
            this.label60.Size             = new System.Drawing.Size(104, 13);
            this.label60.TabIndex         = 66;
            this.label60.Text             = "Fecha de certificado";
            // 
            // FCertificado
            // 
            this.FCertificado.CustomFormat    = "dd\'/\'MM\'/\'yyyy";
            this.FCertificado.Font            = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FCertificado.Format          = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FCertificado.Location        = new System.Drawing.Point(574, 59);
            this.FCertificado.Name            = "FCertificado";
            this.FCertificado.Size            = new System.Drawing.Size(96, 20);
            this.FCertificado.TabIndex        = 65;
            this.FCertificado.Value           = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
            this.FCertificado.XmlValue        = "05/08/2009";
            // 
            // label58
            // 
            this.label58.AutoSize             = true;
            this.label58.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location             = new System.Drawing.Point(239, 62);
            this.label58.Name                 = "label58";
            this.label58.Size                 = new System.Drawing.Size(86, 13);
            this.label58.TabIndex             = 64;
            this.label58.Text                 = "Fecha de visado";
            // 
            // FVisado
            // 
            this.FVisado.CustomFormat         = "dd\'/\'MM\'/\'yyyy";
            this.FVisado.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FVisado.Format               = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FVisado.Location             = new System.Drawing.Point(336, 59);
            this.FVisado.Name                 = "FVisado";
            this.FVisado.Size                 = new System.Drawing.Size(90, 20);
            this.FVisado.TabIndex             = 63;
            this.FVisado.Value                = new System.DateTime(2009, 8, 5, 0, 0, 0, 0);
            this.FVisado.XmlValue             = "05/08/2009";
            // 
            // label11
            // 
            this.label11.AutoSize             = true;
            this.label11.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location             = new System.Drawing.Point(34, 62);
            this.label11.Name                 = "label11";
            this.label11.Size                 = new System.Drawing.Size(69, 13);
            this.label11.TabIndex             = 57;
            this.label11.Text                 = "Nº de Visado";
            this.label11.TextAlign            = System.Drawing.ContentAlignment.TopRight;
            // 
            // NVisado
            // 
            this.NVisado.FieldType            = Sofia.VisualClassLibrary.Common.DataType.String;
            this.NVisado.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NVisado.Location             = new System.Drawing.Point(114, 59);
            this.NVisado.Name                 = "NVisado";
            this.NVisado.Size                 = new System.Drawing.Size(106, 20);
            this.NVisado.TabIndex             = 56;
            this.NVisado.XmlValue             = "";
            // 
            // label59
            // 
            this.label59.AutoSize             = true;
            this.label59.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location             = new System.Drawing.Point(333, 27);
            this.label59.Name                 = "label59";
            this.label59.Size                 = new System.Drawing.Size(304, 13);
            this.label59.TabIndex             = 54;
            this.label59.Text                 = "Potencia instalada luminarias y auxiliares R.D. 1890/2008 (kW)";
            this.label59.TextAlign            = System.Drawing.ContentAlignment.TopRight;
            // 
            // PotenciaLumi
            // 
            this.PotenciaLumi.FieldType       = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.PotenciaLumi.Font            = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PotenciaLumi.Location        = new System.Drawing.Point(643, 24);
            this.PotenciaLumi.MaxLength       = 5;
            this.PotenciaLumi.Name            = "PotenciaLumi";
            this.PotenciaLumi.Size            = new System.Drawing.Size(27, 20);
            this.PotenciaLumi.TabIndex        = 55;
            this.PotenciaLumi.XmlValue        = "";
            // 
            // RegEficiencia
            // 
            this.RegEficiencia.AutoSize       = true;
            this.RegEficiencia.CheckAlign     = System.Drawing.ContentAlignment.MiddleRight;
            this.RegEficiencia.Controles      = new string[0];
            this.RegEficiencia.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegEficiencia.Location       = new System.Drawing.Point(15, 27);
            this.RegEficiencia.Name           = "RegEficiencia";
            this.RegEficiencia.Size           = new System.Drawing.Size(303, 17);
            this.RegEficiencia.TabIndex       = 53;
            this.RegEficiencia.Text           = "Aplica y se incluye certificación del R.D. 1890/2008 REAE";
            this.RegEficiencia.UseVisualStyleBackColor = true;
            this.RegEficiencia.XMLOrder       = 0;
            this.RegEficiencia.XmlValue       = "N";
            // 
            // ObsercionesCertificado
            // 
            this.ObsercionesCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObsercionesCertificado.Controls.Add(this.ObsCertificado);
            this.ObsercionesCertificado.Font    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObsercionesCertificado.Location = new System.Drawing.Point(3, 698);
            this.ObsercionesCertificado.Name     = "ObsercionesCertificado";
            this.ObsercionesCertificado.Size     = new System.Drawing.Size(690, 100);
            this.ObsercionesCertificado.TabIndex = 3;
            this.ObsercionesCertificado.TabStop  = false;
            this.ObsercionesCertificado.Text     = "Observaciones (Descripción de los trabajos realizados y de la instalación si elige" +
    " Categoria Z para el Uso)";
            // 
            // ObsCertificado
            // 
            this.ObsCertificado.FieldType       = Sofia.VisualClassLibrary.Common.DataType.String;
            this.ObsCertificado.Location        = new System.Drawing.Point(18, 19);
            this.ObsCertificado.Multiline       = true;
            this.ObsCertificado.Name            = "ObsCertificado";
            this.ObsCertificado.Size            = new System.Drawing.Size(652, 66);
            this.ObsCertificado.TabIndex        = 0;
            this.ObsCertificado.XmlValue        = "";
            // 
            // DatosCalculos
            // 
            this.DatosCalculos.BackColor = System.Drawing.SystemColors.Control;
            this.DatosCalculos.Controls.Add(this.PuestaATierra);
            this.DatosCalculos.Controls.Add(this.SeccioProtecciones);
            this.DatosCalculos.Controls.Add(this.Longitud);
            this.DatosCalculos.Controls.Add(this.CalculoTipoInstalacion);
            this.DatosCalculos.Controls.Add(this.DatosEsquema);
            this.DatosCalculos.Location = new System.Drawing.Point(4, 22);
            this.DatosCalculos.Name     = "DatosCalculos";
            this.DatosCalculos.Padding  = new System.Windows.Forms.Padding(3);
            this.DatosCalculos.Size     = new System.Drawing.Size(707, 1456);
            this.DatosCalculos.TabIndex = 2;
            this.DatosCalculos.Text     = "Cálculos";
            // 
            // PuestaATierra
            // 
            this.PuestaATierra.Controls.Add(this.linea6);
            this.PuestaATierra.Controls.Add(this.CBSinConducProtec);
            this.PuestaATierra.Controls.Add(this.CbForzarCondProtec);
            this.PuestaATierra.Controls.Add(this.CBConducProtect);
            this.PuestaATierra.Controls.Add(this.label84);
            this.PuestaATierra.Controls.Add(this.label86);
            this.PuestaATierra.Controls.Add(this.EdNumElectrodos);
            this.PuestaATierra.Controls.Add(this.CbMallas);
            this.PuestaATierra.Controls.Add(this.CBPlacas);
            this.PuestaATierra.Controls.Add(this.CBPicas);
            this.PuestaATierra.Controls.Add(this.label85);
            this.PuestaATierra.Font     = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PuestaATierra.Location = new System.Drawing.Point(8, 450);
            this.PuestaATierra.Name     = "PuestaATierra";
            this.PuestaATierra.Size     = new System.Drawing.Size(690, 143);
            this.PuestaATierra.TabIndex = 4;
            this.PuestaATierra.TabStop  = false;
            this.PuestaATierra.Text     = "Puesta a Tierra";
            // 
            // linea6
            // 
            this.linea6.AnchoLinea          = 1F;
            this.linea6.ColorLinea          = System.Drawing.Color.Black;
            this.linea6.Location            = new System.Drawing.Point(320, 80);
            this.linea6.Name                = "linea6";
            this.linea6.Size                = new System.Drawing.Size(352, 19);
            this.linea6.TabIndex            = 101;
            this.linea6.TabStop             = false;
            // 
            // CBSinConducProtec
            // 
            this.CBSinConducProtec.AutoSize = true;
            this.CBSinConducProtec.Controles = new string[0];
            this.CBSinConducProtec.Location = new System.Drawing.Point(24, 82);
            this.CBSinConducProtec.Name     = "CBSinConducProtec";
            this.CBSinConducProtec.Size     = new System.Drawing.Size(290, 17);
            this.CBSinConducProtec.TabIndex = 100;
            this.CBSinConducProtec.Text     = "Marcar si no existe el conductor de protección";
            this.CBSinConducProtec.UseVisualStyleBackColor = true;
            this.CBSinConducProtec.XMLOrder = 0;
            this.CBSinConducProtec.XmlValue = "N";
            this.CBSinConducProtec.CheckedChanged += new System.EventHandler(this.CBSinConducProtec_CheckedChanged);
            // 
            // CbForzarCondProtec
            // 
            this.CbForzarCondProtec.AutoSize  = true;
            this.CbForzarCondProtec.Controles = new string[0];
            this.CbForzarCondProtec.Font      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbForzarCondProtec.Location  = new System.Drawing.Point(216, 108);
            this.CbForzarCondProtec.Name      = "CbForzarCondProtec";
            this.CbForzarCondProtec.Size      = new System.Drawing.Size(55, 17);
            this.CbForzarCondProtec.TabIndex  = 7;
            this.CbForzarCondProtec.Text      = "Forzar";
            this.CbForzarCondProtec.UseVisualStyleBackColor = true;
            this.CbForzarCondProtec.XMLOrder  = 0;
            this.CbForzarCondProtec.XmlValue  = "N";
            this.CbForzarCondProtec.CheckedChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
            // 
            // CBConducProtect
            // 
            this.CBConducProtect.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.CBConducProtect.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.CBConducProtect.DropDownStyle  = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBConducProtect.Font           = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.CBConducProtect.Location     = new System.Drawing.Point(275, 105);
            this.CBConducProtect.ModoPropiedadValor = false;
            this.CBConducProtect.Name         = "CBConducProtect";
            this.CBConducProtect.Size         = new System.Drawing.Size(133, 21);
            this.CBConducProtect.TabIndex     = 8;
            this.CBConducProtect.Value        = "";
            this.CBConducProtect.XMLOrder     = 0;
            this.CBConducProtect.XmlValue     = "";
            this.CBConducProtect.SelectedIndexChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
            this.CBConducProtect.SelectedValueChanged += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
            this.CBConducProtect.TextChanged          += new System.EventHandler(this.CBConducProtect_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.AutoSize             = true;
            this.label84.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location             = new System.Drawing.Point(57, 108);
            this.label84.Name                 = "label84";
            this.label84.Size                 = new System.Drawing.Size(152, 13);
            this.label84.TabIndex             = 6;
            this.label84.Text                 = "Conductor de protección (mm²)";
            // 
            // label86
            // 
            this.label86.AutoSize             = true;
            this.label86.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location             = new System.Drawing.Point(489, 35);
            this.label86.Name                 = "label86";
            this.label86.Size                 = new System.Drawing.Size(72, 13);
            this.label86.TabIndex             = 4;
            this.label86.Text                 = "Nº Electrodos";
            // 
            // EdNumElectrodos
            // 
            this.EdNumElectrodos.FieldType    = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.EdNumElectrodos.Font         = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdNumElectrodos.Location     = new System.Drawing.Point(567, 32);
            this.EdNumElectrodos.MaxLength    = 2;
            this.EdNumElectrodos.Name         = "EdNumElectrodos";
            this.EdNumElectrodos.Size         = new System.Drawing.Size(75, 20);
            this.EdNumElectrodos.TabIndex     = 5;
            this.EdNumElectrodos.XmlValue     = "";
            // 
            // CbMallas
            // 
            this.CbMallas.AutoSize = true;
            this.CbMallas.Controles = new string[0];
            this.CbMallas.Font     = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbMallas.Location = new System.Drawing.Point(354, 35);
            this.CbMallas.Name     = "CbMallas";
            this.CbMallas.Size     = new System.Drawing.Size(56, 17);
            this.CbMallas.TabIndex = 3;
            this.CbMallas.Text     = "Mallas";
            this.CbMallas.UseVisualStyleBackColor = true;
            this.CbMallas.XMLOrder = 0;
            this.CbMallas.XmlValue = "N";
            // 
            // CBPlacas
            // 
            this.CBPlacas.AutoSize = true;
            this.CBPlacas.Controles = new string[0];
            this.CBPlacas.Font     = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBPlacas.Location = new System.Drawing.Point(251, 35);
            this.CBPlacas.Name     = "CBPlacas";
            this.CBPlacas.Size     = new System.Drawing.Size(58, 17);
            this.CBPlacas.TabIndex = 2;
            this.CBPlacas.Text     = "Placas";
            this.CBPlacas.UseVisualStyleBackColor = true;
            this.CBPlacas.XMLOrder = 0;
            this.CBPlacas.XmlValue = "N";
            // 
            // CBPicas
            // 
            this.CBPicas.AutoSize = true;
            this.CBPicas.Checked  = true;
            this.CBPicas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBPicas.Controles = new string[0];
            this.CBPicas.Font      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBPicas.Location  = new System.Drawing.Point(151, 35);
            this.CBPicas.Name      = "CBPicas";
            this.CBPicas.Size      = new System.Drawing.Size(52, 17);
            this.CBPicas.TabIndex  = 1;
            this.CBPicas.Text      = "Picas";
            this.CBPicas.UseVisualStyleBackColor = true;
            this.CBPicas.XMLOrder  = 0;
            this.CBPicas.XmlValue  = "S";
            // 
            // label85
            // 
            this.label85.AutoSize         = true;
            this.label85.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location         = new System.Drawing.Point(57, 32);
            this.label85.Name             = "label85";
            this.label85.Size             = new System.Drawing.Size(28, 13);
            this.label85.TabIndex         = 0;
            this.label85.Text             = "Tipo";
            // 
            // SeccioProtecciones
            // 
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
            this.SeccioProtecciones.Font      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeccioProtecciones.Location  = new System.Drawing.Point(8, 263);
            this.SeccioProtecciones.Name      = "SeccioProtecciones";
            this.SeccioProtecciones.Size      = new System.Drawing.Size(690, 181);
            this.SeccioProtecciones.TabIndex  = 3;
            this.SeccioProtecciones.TabStop   = false;
            this.SeccioProtecciones.Text      = "Sección y protecciones";
            // 
            // CbForzar
            // 
            this.CbForzar.AutoSize  = true;
            this.CbForzar.Controles = new string[0];
            this.CbForzar.Font      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbForzar.Location  = new System.Drawing.Point(216, 37);
            this.CbForzar.Name      = "CbForzar";
            this.CbForzar.Size      = new System.Drawing.Size(55, 17);
            this.CbForzar.TabIndex  = 0;
            this.CbForzar.Text      = "Forzar";
            this.CbForzar.UseVisualStyleBackColor = true;
            this.CbForzar.XMLOrder  = 0;
            this.CbForzar.XmlValue  = "N";
            this.CbForzar.CheckedChanged += new System.EventHandler(this.CbSeccIntalada_TextChanged);
            // 
            // TensionNomAisla
            // 
            this.TensionNomAisla.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.TensionNomAisla.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.TensionNomAisla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TensionNomAisla.Font         = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TensionNomAisla.FormattingEnabled = true;
            this.TensionNomAisla.Items.AddRange(new object[] {
            "0,4 / 0,75",
            "0,6 / 1"});
            this.TensionNomAisla.Location     = new System.Drawing.Point(137, 140);
            this.TensionNomAisla.ModoPropiedadValor = false;
            this.TensionNomAisla.Name         = "TensionNomAisla";
            this.TensionNomAisla.Size         = new System.Drawing.Size(72, 21);
            this.TensionNomAisla.TabIndex     = 21;
            this.TensionNomAisla.Value        = "";
            this.TensionNomAisla.XMLOrder     = 0;
            this.TensionNomAisla.XmlValue     = "";
            // 
            // label88
            // 
            this.label88.AutoSize             = true;
            this.label88.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location             = new System.Drawing.Point(282, 140);
            this.label88.Name                 = "label88";
            this.label88.Size                 = new System.Drawing.Size(109, 13);
            this.label88.TabIndex             = 20;
            this.label88.Text                 = "Nº Tubos en Bandeja";
            // 
            // TubEnBandeja
            // 
            this.TubEnBandeja.Enabled      = false;
            this.TubEnBandeja.FieldType       = Sofia.VisualClassLibrary.Common.DataType.Float;
            this.TubEnBandeja.Font            = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TubEnBandeja.Location        = new System.Drawing.Point(403, 137);
            this.TubEnBandeja.Name            = "TubEnBandeja";
            this.TubEnBandeja.Size            = new System.Drawing.Size(56, 20);
            this.TubEnBandeja.TabIndex        = 19;
            this.TubEnBandeja.Text            = "1";
            this.TubEnBandeja.XmlValue        = "1";
            // 
            // label87
            // 
            this.label87.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location         = new System.Drawing.Point(26, 137);
            this.label87.Name             = "label87";
            this.label87.Size             = new System.Drawing.Size(96, 41);
            this.label87.TabIndex         = 18;
            this.label87.Text             = "Tensión nominal aislamiento";
            this.label87.TextAlign        = System.Drawing.ContentAlignment.TopRight;
            // 
            // label81
            // 
            this.label81.AutoSize             = true;
            this.label81.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location             = new System.Drawing.Point(471, 107);
            this.label81.Name                 = "label81";
            this.label81.Size                 = new System.Drawing.Size(116, 13);
            this.label81.TabIndex             = 16;
            this.label81.Text                 = "Sensibilidad Diferencial";
            // 
            // label80
            // 
            this.label80.AutoSize             = true;
            this.label80.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location             = new System.Drawing.Point(483, 77);
            this.label80.Name                 = "label80";
            this.label80.Size                 = new System.Drawing.Size(104, 13);
            this.label80.TabIndex             = 15;
            this.label80.Text                 = "Amperaje Diferencial";
            // 
            // SensiDif
            // 
            this.SensiDif.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.SensiDif.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.SensiDif.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensiDif.Font                = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SensiDif.FormattingEnabled   = true;
            this.SensiDif.Items.AddRange(new object[] {
            "10",
            "30",
            "50",
            "300",
            "500",
            "1000"});
            this.SensiDif.Location            = new System.Drawing.Point(600, 104);
            this.SensiDif.ModoPropiedadValor  = false;
            this.SensiDif.Name                = "SensiDif";
            this.SensiDif.Size                = new System.Drawing.Size(73, 21);
            this.SensiDif.TabIndex            = 14;
            this.SensiDif.Value               = "30";
            this.SensiDif.XMLOrder            = 0;
            this.SensiDif.XmlValue            = "30";
            // 
            // AmperajeDif
            // 
            this.AmperajeDif.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.AmperajeDif.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.AmperajeDif.DropDownStyle    = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AmperajeDif.Font             = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmperajeDif.FormattingEnabled = true;
            this.AmperajeDif.Items.AddRange(new object[] {
            "25",
            "40",
            "63",
            "100"});
            this.AmperajeDif.Location         = new System.Drawing.Point(600, 74);
            this.AmperajeDif.ModoPropiedadValor = false;
            this.AmperajeDif.Name             = "AmperajeDif";
            this.AmperajeDif.Size             = new System.Drawing.Size(73, 21);
            this.AmperajeDif.TabIndex         = 13;
            this.AmperajeDif.Value            = "40";
            this.AmperajeDif.XMLOrder         = 0;
            this.AmperajeDif.XmlValue         = "40";
            // 
            // v
            // 
            this.v.AutoSize             = true;
            this.v.Font                 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v.Location             = new System.Drawing.Point(547, 37);
            this.v.Name                 = "v";
            this.v.Size                 = new System.Drawing.Size(40, 13);
            this.v.TabIndex             = 12;
            this.v.Text                 = "Fusible";
            // 
            // cbFusible
            // 
            this.cbFusible.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.Text;
            this.cbFusible.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.Text;
            this.cbFusible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
    }
}
