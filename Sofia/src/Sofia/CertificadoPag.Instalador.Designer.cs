using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Sofia.VisualClassLibrary;
using Sofia.VisualClassLibrary.Common;


namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {

        /// <summary>
        /// Every control field must already be created before this layout step runs.
        /// </summary>
        private void InitializeComponentPart2()
        {

            EmpresaInstaladora.Controls.Add(ProvCerEmpresa);
            EmpresaInstaladora.Controls.Add(label122);
            EmpresaInstaladora.Controls.Add(edNifRazonEmpresa);
            EmpresaInstaladora.Controls.Add(FecCaducaCertiInatalador);
            EmpresaInstaladora.Controls.Add(BtGuardar);
            EmpresaInstaladora.Controls.Add(label41);
            EmpresaInstaladora.Controls.Add(label40);
            EmpresaInstaladora.Controls.Add(FecCaducaCertiEmpresa);
            EmpresaInstaladora.Controls.Add(BtPath);
            EmpresaInstaladora.Controls.Add(PathFilesInstaladora);
            EmpresaInstaladora.Controls.Add(label39);
            EmpresaInstaladora.Controls.Add(ObsEmpresa);
            EmpresaInstaladora.Controls.Add(label38);
            EmpresaInstaladora.Controls.Add(CategoriaInstalador);
            EmpresaInstaladora.Controls.Add(CategoriaEmpresa);
            EmpresaInstaladora.Controls.Add(btEmpresaInstaladora);
            EmpresaInstaladora.Controls.Add(label36);
            EmpresaInstaladora.Controls.Add(NumCertificadoInstalador);
            EmpresaInstaladora.Controls.Add(label37);
            EmpresaInstaladora.Controls.Add(NombreInstalador);
            EmpresaInstaladora.Controls.Add(label29);
            EmpresaInstaladora.Controls.Add(EmailEmpresa);
            EmpresaInstaladora.Controls.Add(label30);
            EmpresaInstaladora.Controls.Add(FaxEmpresa);
            EmpresaInstaladora.Controls.Add(label31);
            EmpresaInstaladora.Controls.Add(TelfEmpresa);
            EmpresaInstaladora.Controls.Add(label32);
            EmpresaInstaladora.Controls.Add(MunicipioEmpresa);
            EmpresaInstaladora.Controls.Add(DomicilioEmpresa);
            EmpresaInstaladora.Controls.Add(label33);
            EmpresaInstaladora.Controls.Add(ProvinciaEmpresa);
            EmpresaInstaladora.Controls.Add(label34);
            EmpresaInstaladora.Controls.Add(CPEmpresa);
            EmpresaInstaladora.Controls.Add(label35);
            EmpresaInstaladora.Controls.Add(label27);
            EmpresaInstaladora.Controls.Add(NumCertificadoEmpresa);
            EmpresaInstaladora.Controls.Add(label28);
            EmpresaInstaladora.Controls.Add(NombreInstaladora);
            EmpresaInstaladora.Dock = DockStyle.Top;
            EmpresaInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            EmpresaInstaladora.Location = new Point(3, 669);
            EmpresaInstaladora.Name = "EmpresaInstaladora";
            EmpresaInstaladora.Size = new Size(701, 546);
            EmpresaInstaladora.TabIndex = 2;
            EmpresaInstaladora.TabStop = false;
            EmpresaInstaladora.Text = "Empresa Instaladora";
            EmpresaInstaladora.Leave += new EventHandler(EmpresaInstaladora_Leave);
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label93.Location = new Point(463, 149);
            label93.Name = "label93";
            label93.Size = new Size(53, 13);
            label93.TabIndex = 26;
            label93.Text = "Apellido 2";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label94.Location = new Point(252, 149);
            label94.Name = "label94";
            label94.Size = new Size(53, 13);
            label94.TabIndex = 24;
            label94.Text = "Apellido 1";
            // 
            // Apellido2Instalador
            // 
            Apellido2Instalador.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            Apellido2Instalador.FieldType = DataType.String;
            Apellido2Instalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Apellido2Instalador.Location = new Point(466, 165);
            Apellido2Instalador.Name = "Apellido2Instalador";
            Apellido2Instalador.Size = new Size(204, 20);
            Apellido2Instalador.TabIndex = 27;
            Apellido2Instalador.XmlValue = "";
            // 
            // Apellido1Instalador
            // 
            Apellido1Instalador.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            Apellido1Instalador.FieldType = DataType.String;
            Apellido1Instalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Apellido1Instalador.Location = new Point(257, 165);
            Apellido1Instalador.Name = "Apellido1Instalador";
            Apellido1Instalador.Size = new Size(204, 20);
            Apellido1Instalador.TabIndex = 25;
            Apellido1Instalador.XmlValue = "";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label92.Location = new Point(465, 65);
            label92.Name = "label92";
            label92.Size = new Size(53, 13);
            label92.TabIndex = 12;
            label92.Text = "Apellido 2";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label91.Location = new Point(254, 65);
            label91.Name = "label91";
            label91.Size = new Size(53, 13);
            label91.TabIndex = 10;
            label91.Text = "Apellido 1";
            // 
            // Apellido2Instaladora
            // 
            Apellido2Instaladora.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            Apellido2Instaladora.FieldType = DataType.String;
            Apellido2Instaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Apellido2Instaladora.Location = new Point(468, 81);
            Apellido2Instaladora.Name = "Apellido2Instaladora";
            Apellido2Instaladora.Size = new Size(204, 20);
            Apellido2Instaladora.TabIndex = 13;
            Apellido2Instaladora.XmlValue = "";
            // 
            // Apellido1Instaladora
            // 
            Apellido1Instaladora.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            Apellido1Instaladora.FieldType = DataType.String;
            Apellido1Instaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Apellido1Instaladora.Location = new Point(259, 81);
            Apellido1Instaladora.Name = "Apellido1Instaladora";
            Apellido1Instaladora.Size = new Size(204, 20);
            Apellido1Instaladora.TabIndex = 11;
            Apellido1Instaladora.XmlValue = "";
            // 
            // label171
            // 
            label171.AutoSize = true;
            label171.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label171.Location = new Point(230, 345);
            label171.Name = "label171";
            label171.Size = new Size(34, 13);
            label171.TabIndex = 41;
            label171.Text = "Portal";
            // 
            // tbPortalInstaladora
            // 
            tbPortalInstaladora.FieldType = DataType.String;
            tbPortalInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbPortalInstaladora.Location = new Point(274, 342);
            tbPortalInstaladora.Name = "tbPortalInstaladora";
            tbPortalInstaladora.Size = new Size(42, 20);
            tbPortalInstaladora.TabIndex = 42;
            tbPortalInstaladora.XmlValue = "";
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label172.Location = new Point(142, 344);
            label172.Name = "label172";
            label172.Size = new Size(40, 13);
            label172.TabIndex = 39;
            label172.Text = "Bloque";
            // 
            // tbBloqueInstaladora
            // 
            tbBloqueInstaladora.FieldType = DataType.String;
            tbBloqueInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbBloqueInstaladora.Location = new Point(182, 342);
            tbBloqueInstaladora.Name = "tbBloqueInstaladora";
            tbBloqueInstaladora.Size = new Size(42, 20);
            tbBloqueInstaladora.TabIndex = 40;
            tbBloqueInstaladora.XmlValue = "";
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label173.Location = new Point(550, 345);
            label173.Name = "label173";
            label173.Size = new Size(38, 13);
            label173.TabIndex = 47;
            label173.Text = "Puerta";
            // 
            // tbPuertaInstaladora
            // 
            tbPuertaInstaladora.FieldType = DataType.String;
            tbPuertaInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbPuertaInstaladora.Location = new Point(588, 342);
            tbPuertaInstaladora.Name = "tbPuertaInstaladora";
            tbPuertaInstaladora.Size = new Size(42, 20);
            tbPuertaInstaladora.TabIndex = 48;
            tbPuertaInstaladora.XmlValue = "";
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label174.Location = new Point(457, 345);
            label174.Name = "label174";
            label174.Size = new Size(27, 13);
            label174.TabIndex = 45;
            label174.Text = "Piso";
            // 
            // tbPisoInstaladora
            // 
            tbPisoInstaladora.FieldType = DataType.String;
            tbPisoInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbPisoInstaladora.Location = new Point(493, 342);
            tbPisoInstaladora.Name = "tbPisoInstaladora";
            tbPisoInstaladora.Size = new Size(42, 20);
            tbPisoInstaladora.TabIndex = 46;
            tbPisoInstaladora.XmlValue = "";
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label175.Location = new Point(334, 344);
            label175.Name = "label175";
            label175.Size = new Size(48, 13);
            label175.TabIndex = 43;
            label175.Text = "Escalera";
            // 
            // tbEscaleraInstaladora
            // 
            tbEscaleraInstaladora.FieldType = DataType.String;
            tbEscaleraInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbEscaleraInstaladora.Location = new Point(388, 341);
            tbEscaleraInstaladora.Name = "tbEscaleraInstaladora";
            tbEscaleraInstaladora.Size = new Size(42, 20);
            tbEscaleraInstaladora.TabIndex = 44;
            tbEscaleraInstaladora.XmlValue = "";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label177.Location = new Point(63, 344);
            label177.Name = "label177";
            label177.Size = new Size(19, 13);
            label177.TabIndex = 37;
            label177.Text = "Nº";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label178.Location = new Point(19, 317);
            label178.Name = "label178";
            label178.Size = new Size(62, 13);
            label178.TabIndex = 35;
            label178.Text = "Nombre Via";
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label179.Location = new Point(23, 295);
            label179.Name = "label179";
            label179.Size = new Size(60, 13);
            label179.TabIndex = 31;
            label179.Text = "Tipo de via";
            // 
            // tbNumeroViaInstaladora
            // 
            tbNumeroViaInstaladora.FieldType = DataType.String;
            tbNumeroViaInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbNumeroViaInstaladora.Location = new Point(88, 341);
            tbNumeroViaInstaladora.Name = "tbNumeroViaInstaladora";
            tbNumeroViaInstaladora.Size = new Size(39, 20);
            tbNumeroViaInstaladora.TabIndex = 38;
            tbNumeroViaInstaladora.XmlValue = "";
            // 
            // cbTipoViaInstaladora
            // 
            cbTipoViaInstaladora.DisplayFieldDropped = displayMember.Key;
            cbTipoViaInstaladora.DisplayFieldTextBox = displayMember.Key;
            cbTipoViaInstaladora.DisplayMember = "key";
            cbTipoViaInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTipoViaInstaladora.FormattingEnabled = true;
            cbTipoViaInstaladora.Items.AddRange(new object[] {
            "CALLE",
            "PLAZA",
            "VIA",
            "AVENIDA",
            "PASEO",
            "ROTONDA",
            "CARRETERA"});
            cbTipoViaInstaladora.Location = new Point(89, 292);
            cbTipoViaInstaladora.ModoPropiedadValor = false;
            cbTipoViaInstaladora.Name = "cbTipoViaInstaladora";
            cbTipoViaInstaladora.Size = new Size(141, 21);
            cbTipoViaInstaladora.TabIndex = 32;
            cbTipoViaInstaladora.Value = "";
            cbTipoViaInstaladora.XMLOrder = 0;
            cbTipoViaInstaladora.XmlValue = "";
            // 
            // button2
            // 
            button2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.Location = new Point(621, 511);
            button2.Name = "button2";
            button2.Size = new Size(36, 23);
            button2.TabIndex = 68;
            button2.TabStop = false;
            button2.Text = "...";
            button2.TextAlign = ContentAlignment.TopCenter;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // EdFirma
            // 
            EdFirma.FieldType = DataType.String;
            EdFirma.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EdFirma.Location = new Point(334, 514);
            EdFirma.Name = "EdFirma";
            EdFirma.Size = new Size(283, 20);
            EdFirma.TabIndex = 67;
            EdFirma.XmlValue = "";
            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label129.Location = new Point(334, 498);
            label129.Name = "label129";
            label129.Size = new Size(357, 13);
            label129.TabIndex = 66;
            label129.Text = "Imagen sello y firma Instalador / Empresa instaladora (65 alto x 220 ancho)";
            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label125.Location = new Point(257, 104);
            label125.Name = "label125";
            label125.Size = new Size(116, 13);
            label125.TabIndex = 18;
            label125.Text = "Nº de registro Industrial";
            // 
            // NumRegIndust
            // 
            NumRegIndust.FieldType = DataType.String;
            NumRegIndust.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NumRegIndust.Location = new Point(260, 120);
            NumRegIndust.Name = "NumRegIndust";
            NumRegIndust.Size = new Size(412, 20);
            NumRegIndust.TabIndex = 19;
            NumRegIndust.XmlValue = "";
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label124.Location = new Point(21, 104);
            label124.Name = "label124";
            label124.Size = new Size(75, 13);
            label124.TabIndex = 14;
            label124.Text = "DNI Instalador";
            // 
            // edDNIInstalador
            // 
            edDNIInstalador.FieldType = DataType.String;
            edDNIInstalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edDNIInstalador.Location = new Point(21, 120);
            edDNIInstalador.Name = "edDNIInstalador";
            edDNIInstalador.Size = new Size(100, 20);
            edDNIInstalador.TabIndex = 15;
            edDNIInstalador.XmlValue = "";
            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label123.Location = new Point(257, 24);
            label123.Name = "label123";
            label123.Size = new Size(231, 13);
            label123.TabIndex = 4;
            label123.Text = "Provincia de expedición Certificado de empresa";
            // 
            // ProvCerEmpresa
            // 
            ProvCerEmpresa.FieldType = DataType.String;
            ProvCerEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ProvCerEmpresa.Location = new Point(260, 40);
            ProvCerEmpresa.Name = "ProvCerEmpresa";
            ProvCerEmpresa.Size = new Size(412, 20);
            ProvCerEmpresa.TabIndex = 5;
            ProvCerEmpresa.XmlValue = "";
            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label122.Location = new Point(19, 24);
            label122.Name = "label122";
            label122.Size = new Size(96, 13);
            label122.TabIndex = 0;
            label122.Text = "NIF - Razón Social";
            // 
            // edNifRazonEmpresa
            // 
            edNifRazonEmpresa.FieldType = DataType.String;
            edNifRazonEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            edNifRazonEmpresa.Location = new Point(21, 40);
            edNifRazonEmpresa.Name = "edNifRazonEmpresa";
            edNifRazonEmpresa.Size = new Size(100, 20);
            edNifRazonEmpresa.TabIndex = 1;
            edNifRazonEmpresa.XmlValue = "";
            // 
            // FecCaducaCertiInatalador
            // 
            FecCaducaCertiInatalador.CustomFormat = "dd\'/\'MM\'/\'yyyy";
            FecCaducaCertiInatalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FecCaducaCertiInatalador.Format = DateTimePickerFormat.Custom;
            FecCaducaCertiInatalador.Location = new Point(568, 120);
            FecCaducaCertiInatalador.Name = "FecCaducaCertiInatalador";
            FecCaducaCertiInatalador.Size = new Size(104, 20);
            FecCaducaCertiInatalador.TabIndex = 21;
            FecCaducaCertiInatalador.Value = new DateTime(2009, 8, 5, 0, 0, 0, 0);
            FecCaducaCertiInatalador.Visible = false;
            FecCaducaCertiInatalador.XmlValue = "05/08/2009";
            // 
            // BtGuardar
            // 
            BtGuardar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtGuardar.Location = new Point(618, 434);
            BtGuardar.Name = "BtGuardar";
            BtGuardar.Size = new Size(75, 23);
            BtGuardar.TabIndex = 60;
            BtGuardar.TabStop = false;
            BtGuardar.Text = "Guardar...";
            BtGuardar.UseVisualStyleBackColor = true;
            BtGuardar.Click += new EventHandler(BtGuardar_Click);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Location = new Point(565, 104);
            label41.Name = "label41";
            label41.Size = new Size(111, 13);
            label41.TabIndex = 20;
            label41.Text = "Caducidad Certificado";
            label41.Visible = false;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.Location = new Point(565, 24);
            label40.Name = "label40";
            label40.Size = new Size(111, 13);
            label40.TabIndex = 6;
            label40.Text = "Caducidad Certificado";
            label40.Visible = false;
            // 
            // FecCaducaCertiEmpresa
            // 
            FecCaducaCertiEmpresa.CustomFormat = "dd\'/\'MM\'/\'yyyy";
            FecCaducaCertiEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FecCaducaCertiEmpresa.Format = DateTimePickerFormat.Custom;
            FecCaducaCertiEmpresa.Location = new Point(568, 40);
            FecCaducaCertiEmpresa.Name = "FecCaducaCertiEmpresa";
            FecCaducaCertiEmpresa.Size = new Size(104, 20);
            FecCaducaCertiEmpresa.TabIndex = 7;
            FecCaducaCertiEmpresa.Value = new DateTime(2009, 8, 5, 0, 0, 0, 0);
            FecCaducaCertiEmpresa.Visible = false;
            FecCaducaCertiEmpresa.XmlValue = "05/08/2009";
            // 
            // BtPath
            // 
            BtPath.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtPath.Location = new Point(292, 511);
            BtPath.Name = "BtPath";
            BtPath.Size = new Size(36, 23);
            BtPath.TabIndex = 65;
            BtPath.TabStop = false;
            BtPath.Text = "...";
            BtPath.TextAlign = ContentAlignment.TopCenter;
            BtPath.UseVisualStyleBackColor = true;
            BtPath.Click += new EventHandler(BtPath_Click);
            // 
            // PathFilesInstaladora
            // 
            PathFilesInstaladora.FieldType = DataType.String;
            PathFilesInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PathFilesInstaladora.Location = new Point(17, 514);
            PathFilesInstaladora.Name = "PathFilesInstaladora";
            PathFilesInstaladora.Size = new Size(269, 20);
            PathFilesInstaladora.TabIndex = 64;
            PathFilesInstaladora.XmlValue = "";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label39.Location = new Point(14, 498);
            label39.Name = "label39";
            label39.Size = new Size(235, 13);
            label39.TabIndex = 63;
            label39.Text = "Documento pdf Instalador / Empresa instaladora";
            // 
            // ObsEmpresa
            // 
            ObsEmpresa.FieldType = DataType.String;
            ObsEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ObsEmpresa.Location = new Point(17, 463);
            ObsEmpresa.Name = "ObsEmpresa";
            ObsEmpresa.Size = new Size(659, 20);
            ObsEmpresa.TabIndex = 62;
            ObsEmpresa.XmlValue = "";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.Location = new Point(14, 447);
            label38.Name = "label38";
            label38.Size = new Size(78, 13);
            label38.TabIndex = 61;
            label38.Text = "Observaciones";
            // 
            // CategoriaInstalador
            // 
            CategoriaInstalador.Controls.Add(CBMod9);
            CategoriaInstalador.Controls.Add(CBMod8);
            CategoriaInstalador.Controls.Add(CBMod7);
            CategoriaInstalador.Controls.Add(CBMod6);
            CategoriaInstalador.Controls.Add(CBMod5);
            CategoriaInstalador.Controls.Add(CBMod4);
            CategoriaInstalador.Controls.Add(CBMod3);
            CategoriaInstalador.Controls.Add(CBMod2);
            CategoriaInstalador.Controls.Add(CBMod1);
            CategoriaInstalador.Controls.Add(CatEspInta);
            CategoriaInstalador.Controls.Add(CatInstaBasica);
            CategoriaInstalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CategoriaInstalador.Location = new Point(294, 200);
            CategoriaInstalador.Name = "CategoriaInstalador";
            CategoriaInstalador.Size = new Size(380, 63);
            CategoriaInstalador.TabIndex = 29;
            CategoriaInstalador.TabStop = false;
            CategoriaInstalador.Text = "Categoría y especialidad del instalador";
            // 
            // CBMod9
            // 
            CBMod9.AutoSize = true;
            CBMod9.Controles = new string[0];
            CBMod9.Location = new Point(332, 43);
            CBMod9.Name = "CBMod9";
            CBMod9.Size = new Size(41, 17);
            CBMod9.TabIndex = 10;
            CBMod9.Text = "M9";
            CBMod9.UseVisualStyleBackColor = true;
            CBMod9.XMLOrder = 0;
            CBMod9.XmlValue = "N";
            // 
            // CBMod8
            // 
            CBMod8.AutoSize = true;
            CBMod8.Controles = new string[0];
            CBMod8.Location = new Point(293, 43);
            CBMod8.Name = "CBMod8";
            CBMod8.Size = new Size(41, 17);
            CBMod8.TabIndex = 9;
            CBMod8.Text = "M8";
            CBMod8.UseVisualStyleBackColor = true;
            CBMod8.XMLOrder = 0;
            CBMod8.XmlValue = "N";
            // 
            // CBMod7
            // 
            CBMod7.AutoSize = true;
            CBMod7.Controles = new string[0];
            CBMod7.Location = new Point(253, 43);
            CBMod7.Name = "CBMod7";
            CBMod7.Size = new Size(41, 17);
            CBMod7.TabIndex = 8;
            CBMod7.Text = "M7";
            CBMod7.UseVisualStyleBackColor = true;
            CBMod7.XMLOrder = 0;
            CBMod7.XmlValue = "N";
            // 
            // CBMod6
            // 
            CBMod6.AutoSize = true;
            CBMod6.Controles = new string[0];
            CBMod6.Location = new Point(212, 43);
            CBMod6.Name = "CBMod6";
            CBMod6.Size = new Size(41, 17);
            CBMod6.TabIndex = 7;
            CBMod6.Text = "M6";
            CBMod6.UseVisualStyleBackColor = true;
            CBMod6.XMLOrder = 0;
            CBMod6.XmlValue = "N";
            // 
            // CBMod5
            // 
            CBMod5.AutoSize = true;
            CBMod5.Controles = new string[0];
            CBMod5.Location = new Point(171, 43);
            CBMod5.Name = "CBMod5";
            CBMod5.Size = new Size(41, 17);
            CBMod5.TabIndex = 6;
            CBMod5.Text = "M5";
            CBMod5.UseVisualStyleBackColor = true;
            CBMod5.XMLOrder = 0;
            CBMod5.XmlValue = "N";
            // 
            // CBMod4
            // 
            CBMod4.AutoSize = true;
            CBMod4.Controles = new string[0];
            CBMod4.Location = new Point(131, 43);
            CBMod4.Name = "CBMod4";
            CBMod4.Size = new Size(41, 17);
            CBMod4.TabIndex = 5;
            CBMod4.Text = "M4";
            CBMod4.UseVisualStyleBackColor = true;
            CBMod4.XMLOrder = 0;
            CBMod4.XmlValue = "N";
            // 
            // CBMod3
            // 
            CBMod3.AutoSize = true;
            CBMod3.Controles = new string[0];
            CBMod3.Location = new Point(94, 43);
            CBMod3.Name = "CBMod3";
            CBMod3.Size = new Size(41, 17);
            CBMod3.TabIndex = 4;
            CBMod3.Text = "M3";
            CBMod3.UseVisualStyleBackColor = true;
            CBMod3.XMLOrder = 0;
            CBMod3.XmlValue = "N";
            // 
            // CBMod2
            // 
            CBMod2.AutoSize = true;
            CBMod2.Controles = new string[0];
            CBMod2.Location = new Point(54, 43);
            CBMod2.Name = "CBMod2";
            CBMod2.Size = new Size(41, 17);
            CBMod2.TabIndex = 3;
            CBMod2.Text = "M2";
            CBMod2.UseVisualStyleBackColor = true;
            CBMod2.XMLOrder = 0;
            CBMod2.XmlValue = "N";
            // 
            // CBMod1
            // 
            CBMod1.AutoSize = true;
            CBMod1.Controles = new string[0];
            CBMod1.Location = new Point(18, 43);
            CBMod1.Name = "CBMod1";
            CBMod1.Size = new Size(41, 17);
            CBMod1.TabIndex = 2;
            CBMod1.Text = "M1";
            CBMod1.UseVisualStyleBackColor = true;
            CBMod1.XMLOrder = 0;
            CBMod1.XmlValue = "N";
            // 
            // CatEspInta
            // 
            CatEspInta.AutoSize = true;
            CatEspInta.Checked = true;
            CatEspInta.Location = new Point(181, 19);
            CatEspInta.Name = "CatEspInta";
            CatEspInta.Size = new Size(81, 17);
            CatEspInta.TabIndex = 1;
            CatEspInta.TabStop = true;
            CatEspInta.Text = "Especialista";
            CatEspInta.UseVisualStyleBackColor = true;
            CatEspInta.Value = "E";
            CatEspInta.XmlNode = "CategoriaInstalador";
            CatEspInta.XmlValue = "E";
            // 
            // CatInstaBasica
            // 
            CatInstaBasica.AutoSize = true;
            CatInstaBasica.Location = new Point(102, 19);
            CatInstaBasica.Name = "CatInstaBasica";
            CatInstaBasica.Size = new Size(57, 17);
            CatInstaBasica.TabIndex = 0;
            CatInstaBasica.Text = "Básica";
            CatInstaBasica.UseVisualStyleBackColor = true;
            CatInstaBasica.Value = "B";
            CatInstaBasica.XmlNode = "CategoriaInstalador";
            CatInstaBasica.XmlValue = "E";
            // 
            // CategoriaEmpresa
            // 
            CategoriaEmpresa.Controls.Add(RBEspecialista);
            CategoriaEmpresa.Controls.Add(RBBasica);
            CategoriaEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CategoriaEmpresa.Location = new Point(19, 200);
            CategoriaEmpresa.Name = "CategoriaEmpresa";
            CategoriaEmpresa.Size = new Size(269, 63);
            CategoriaEmpresa.TabIndex = 28;
            CategoriaEmpresa.TabStop = false;
            CategoriaEmpresa.Text = "Categoría y especialidad de la empresa instaladora";
            // 
            // RBEspecialista
            // 
            RBEspecialista.AutoSize = true;
            RBEspecialista.Checked = true;
            RBEspecialista.Location = new Point(99, 40);
            RBEspecialista.Name = "RBEspecialista";
            RBEspecialista.Size = new Size(81, 17);
            RBEspecialista.TabIndex = 1;
            RBEspecialista.TabStop = true;
            RBEspecialista.Text = "Especialista";
            RBEspecialista.UseVisualStyleBackColor = true;
            RBEspecialista.Value = "E";
            RBEspecialista.XmlNode = "CategoriaEmpresa";
            RBEspecialista.XmlValue = "E";
            // 
            // RBBasica
            // 
            RBBasica.AutoSize = true;
            RBBasica.Location = new Point(99, 17);
            RBBasica.Name = "RBBasica";
            RBBasica.Size = new Size(57, 17);
            RBBasica.TabIndex = 0;
            RBBasica.Text = "Básica";
            RBBasica.UseVisualStyleBackColor = true;
            RBBasica.Value = "B";
            RBBasica.XmlNode = "CategoriaEmpresa";
            RBBasica.XmlValue = "E";
            // 
            // btEmpresaInstaladora
            // 
            btEmpresaInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btEmpresaInstaladora.Location = new Point(618, 405);
            btEmpresaInstaladora.Name = "btEmpresaInstaladora";
            btEmpresaInstaladora.Size = new Size(75, 23);
            btEmpresaInstaladora.TabIndex = 59;
            btEmpresaInstaladora.TabStop = false;
            btEmpresaInstaladora.Text = "Buscar...";
            btEmpresaInstaladora.UseVisualStyleBackColor = true;
            btEmpresaInstaladora.Click += new EventHandler(btEmpresaInstaladora_Click);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(124, 104);
            label36.Name = "label36";
            label36.Size = new Size(121, 13);
            label36.TabIndex = 16;
            label36.Text = "Nº Certificado Instalador";
            // 
            // NumCertificadoInstalador
            // 
            NumCertificadoInstalador.FieldType = DataType.String;
            NumCertificadoInstalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NumCertificadoInstalador.Location = new Point(127, 120);
            NumCertificadoInstalador.Name = "NumCertificadoInstalador";
            NumCertificadoInstalador.Size = new Size(127, 20);
            NumCertificadoInstalador.TabIndex = 17;
            NumCertificadoInstalador.XmlValue = "";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.Location = new Point(18, 149);
            label37.Name = "label37";
            label37.Size = new Size(110, 13);
            label37.TabIndex = 22;
            label37.Text = "Nombre del Instalador";
            // 
            // NombreInstalador
            // 
            NombreInstalador.FieldType = DataType.String;
            NombreInstalador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NombreInstalador.Location = new Point(21, 165);
            NombreInstalador.Name = "NombreInstalador";
            NombreInstalador.Size = new Size(233, 20);
            NombreInstalador.TabIndex = 23;
            NombreInstalador.XmlValue = "";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(391, 416);
            label29.Name = "label29";
            label29.Size = new Size(34, 13);
            label29.TabIndex = 57;
            label29.Text = "e-mail";
            // 
            // EmailEmpresa
            // 
            EmailEmpresa.FieldType = DataType.String;
            EmailEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EmailEmpresa.Location = new Point(431, 413);
            EmailEmpresa.Name = "EmailEmpresa";
            EmailEmpresa.Size = new Size(151, 20);
            EmailEmpresa.TabIndex = 58;
            EmailEmpresa.XmlValue = "";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.Location = new Point(206, 416);
            label30.Name = "label30";
            label30.Size = new Size(24, 13);
            label30.TabIndex = 55;
            label30.Text = "Fax";
            // 
            // FaxEmpresa
            // 
            FaxEmpresa.FieldType = DataType.String;
            FaxEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FaxEmpresa.Location = new Point(263, 413);
            FaxEmpresa.Name = "FaxEmpresa";
            FaxEmpresa.Size = new Size(114, 20);
            FaxEmpresa.TabIndex = 56;
            FaxEmpresa.XmlValue = "";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.Location = new Point(16, 416);
            label31.Name = "label31";
            label31.Size = new Size(49, 13);
            label31.TabIndex = 53;
            label31.Text = "Teléfono";
            // 
            // TelfEmpresa
            // 
            TelfEmpresa.FieldType = DataType.String;
            TelfEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TelfEmpresa.Location = new Point(73, 413);
            TelfEmpresa.Name = "TelfEmpresa";
            TelfEmpresa.Size = new Size(114, 20);
            TelfEmpresa.TabIndex = 54;
            TelfEmpresa.XmlValue = "";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.Location = new Point(205, 382);
            label32.Name = "label32";
            label32.Size = new Size(52, 13);
            label32.TabIndex = 51;
            label32.Text = "Municipio";
            // 
            // MunicipioEmpresa
            // 
            MunicipioEmpresa.FieldType = DataType.String;
            MunicipioEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MunicipioEmpresa.Location = new Point(263, 379);
            MunicipioEmpresa.Name = "MunicipioEmpresa";
            MunicipioEmpresa.Size = new Size(413, 20);
            MunicipioEmpresa.TabIndex = 52;
            MunicipioEmpresa.XmlValue = "";
            // 
            // DomicilioEmpresa
            // 
            DomicilioEmpresa.FieldType = DataType.String;
            DomicilioEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DomicilioEmpresa.Location = new Point(89, 314);
            DomicilioEmpresa.Name = "DomicilioEmpresa";
            DomicilioEmpresa.Size = new Size(526, 20);
            DomicilioEmpresa.TabIndex = 36;
            DomicilioEmpresa.XmlValue = "";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.Location = new Point(16, 382);
            label33.Name = "label33";
            label33.Size = new Size(51, 13);
            label33.TabIndex = 49;
            label33.Text = "Provincia";
            // 
            // ProvinciaEmpresa
            // 
            ProvinciaEmpresa.FieldType = DataType.String;
            ProvinciaEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ProvinciaEmpresa.Location = new Point(73, 379);
            ProvinciaEmpresa.Name = "ProvinciaEmpresa";
            ProvinciaEmpresa.Size = new Size(114, 20);
            ProvinciaEmpresa.TabIndex = 50;
            ProvinciaEmpresa.XmlValue = "";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new Point(518, 291);
            label34.Name = "label34";
            label34.Size = new Size(27, 13);
            label34.TabIndex = 33;
            label34.Text = "C.P.";
            // 
            // CPEmpresa
            // 
            CPEmpresa.FieldType = DataType.Numeric;
            CPEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CPEmpresa.Location = new Point(551, 288);
            CPEmpresa.MaxLength = 5;
            CPEmpresa.Name = "CPEmpresa";
            CPEmpresa.Size = new Size(79, 20);
            CPEmpresa.TabIndex = 34;
            CPEmpresa.XmlValue = "";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            label35.Location = new Point(16, 272);
            label35.Name = "label35";
            label35.Size = new Size(49, 13);
            label35.TabIndex = 30;
            label35.Text = "Domicilio";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.Location = new Point(124, 24);
            label27.Name = "label27";
            label27.Size = new Size(116, 13);
            label27.TabIndex = 2;
            label27.Text = "Nº Certificado Empresa";
            // 
            // NumCertificadoEmpresa
            // 
            NumCertificadoEmpresa.FieldType = DataType.String;
            NumCertificadoEmpresa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NumCertificadoEmpresa.Location = new Point(127, 40);
            NumCertificadoEmpresa.Name = "NumCertificadoEmpresa";
            NumCertificadoEmpresa.Size = new Size(127, 20);
            NumCertificadoEmpresa.TabIndex = 3;
            NumCertificadoEmpresa.XmlValue = "";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.Location = new Point(18, 65);
            label28.Name = "label28";
            label28.Size = new Size(119, 13);
            label28.TabIndex = 8;
            label28.Text = "Nombre o Razón Social";
            // 
            // NombreInstaladora
            // 
            NombreInstaladora.FieldType = DataType.String;
            NombreInstaladora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NombreInstaladora.Location = new Point(21, 81);
            NombreInstaladora.Name = "NombreInstaladora";
            NombreInstaladora.Size = new Size(233, 20);
            NombreInstaladora.TabIndex = 9;
            NombreInstaladora.XmlValue = "";
            // 
            // Titular
            // 
            Titular.AutoSize = true;
            Titular.Controls.Add(cbIgualEmplazamiento);
            Titular.Controls.Add(cbTipoViaTitular);
            Titular.Controls.Add(label170);
            Titular.Controls.Add(label169);
            Titular.Controls.Add(tbNumViaTitular);
            Titular.Controls.Add(label168);
            Titular.Controls.Add(tbPuertaViaTitular);
            Titular.Controls.Add(BtCopiar);
            Titular.Controls.Add(button1);
            Titular.Controls.Add(labelNifRepre);
            Titular.Controls.Add(LabTitularNif);
            Titular.Controls.Add(label25);
            Titular.Controls.Add(DNITitularRespresentante);
            Titular.Controls.Add(label26);
            Titular.Controls.Add(RepresentanteTitular);
            Titular.Controls.Add(Notificaciones);
            Titular.Controls.Add(btBuscarTitular);
            Titular.Controls.Add(label20);
            Titular.Controls.Add(TitularApe2);
            Titular.Controls.Add(label19);
            Titular.Controls.Add(TitularApe1);
            Titular.Controls.Add(label18);
            Titular.Controls.Add(TitularEmail);
            Titular.Controls.Add(label17);
            Titular.Controls.Add(FaxTitular);
            Titular.Controls.Add(label16);
            Titular.Controls.Add(TelefonoTitular);
            Titular.Controls.Add(label14);
            Titular.Controls.Add(TitularMunicipio);
            Titular.Controls.Add(label15);
            Titular.Controls.Add(ProvinciaTitular);
            Titular.Controls.Add(label13);
            Titular.Controls.Add(CPTitular);
            Titular.Controls.Add(label12);
            Titular.Controls.Add(DireccionTitular);
            Titular.Controls.Add(labelNifTitular);
            Titular.Controls.Add(CIF);
            Titular.Controls.Add(labNomTitular);
            Titular.Controls.Add(NomTitular);
            Titular.Dock = DockStyle.Top;
            Titular.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Titular.Location = new Point(3, 231);
            Titular.Name = "Titular";
            Titular.Size = new Size(701, 438);
            Titular.TabIndex = 1;
            Titular.TabStop = false;
            Titular.Text = "Titular";
            Titular.Leave += new EventHandler(Titular_Leave);
            // 
            // cbIgualEmplazamiento
            // 
            cbIgualEmplazamiento.AutoSize = true;
            cbIgualEmplazamiento.Controles = new string[0];
            cbIgualEmplazamiento.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbIgualEmplazamiento.Location = new Point(174, 115);
            cbIgualEmplazamiento.Name = "cbIgualEmplazamiento";
            cbIgualEmplazamiento.Size = new Size(210, 17);
            cbIgualEmplazamiento.TabIndex = 11;
            cbIgualEmplazamiento.Text = "Domicilio en Emplazamiento instalación";
            cbIgualEmplazamiento.UseVisualStyleBackColor = true;
            cbIgualEmplazamiento.XMLOrder = 0;
            cbIgualEmplazamiento.XmlValue = "N";
            cbIgualEmplazamiento.CheckedChanged += new EventHandler(cbIgualEmplazamiento_CheckedChanged);
            // 
            // cbTipoViaTitular
            // 
            cbTipoViaTitular.DisplayFieldDropped = displayMember.Key;
            cbTipoViaTitular.DisplayFieldTextBox = displayMember.Key;
            cbTipoViaTitular.DisplayMember = "key";
            cbTipoViaTitular.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbTipoViaTitular.FormattingEnabled = true;
            cbTipoViaTitular.Items.AddRange(new object[] {
            "CALLE",
            "PLAZA",
            "VIA",
            "AVENIDA",
            "PASEO",
            "ROTONDA",
            "CARRETERA"});
            cbTipoViaTitular.Location = new Point(21, 112);
        }
    }
}
