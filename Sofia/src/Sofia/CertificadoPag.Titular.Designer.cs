using System;
using System.Windows.Forms;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        #region Designer generated code
        /// <summary>
        /// Assumes every control field already exists; this only sets properties and handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            cbTipoViaTitular.ModoPropiedadValor = false;
            cbTipoViaTitular.Name = "cbTipoViaTitular";
            cbTipoViaTitular.Size = new System.Drawing.Size(141, 21);
            cbTipoViaTitular.TabIndex = 10;
            cbTipoViaTitular.Value = "";
            cbTipoViaTitular.XMLOrder = 0;
            cbTipoViaTitular.XmlValue = "";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.Location = new System.Drawing.Point(18, 96);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(60, 13);
            this.label170.TabIndex = 9;
            this.label170.Text = "Tipo de via";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(18, 173);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(19, 13);
            this.label169.TabIndex = 14;
            this.label169.Text = "Nº";
            // 
            // tbNumViaTitular
            // 
            this.tbNumViaTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.tbNumViaTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNumViaTitular.Location = new System.Drawing.Point(21, 190);
            this.tbNumViaTitular.Name = "tbNumViaTitular";
            this.tbNumViaTitular.Size = new System.Drawing.Size(42, 20);
            this.tbNumViaTitular.TabIndex = 15;
            this.tbNumViaTitular.XmlValue = "";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(68, 174);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(38, 13);
            this.label168.TabIndex = 16;
            this.label168.Text = "Puerta";
            // 
            // tbPuertaViaTitular
            // 
            this.tbPuertaViaTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.tbPuertaViaTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPuertaViaTitular.Location = new System.Drawing.Point(70, 190);
            this.tbPuertaViaTitular.Name = "tbPuertaViaTitular";
            this.tbPuertaViaTitular.Size = new System.Drawing.Size(42, 20);
            this.tbPuertaViaTitular.TabIndex = 17;
            this.tbPuertaViaTitular.XmlValue = "";
            // 
            // BtCopiar
            // 
            this.BtCopiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtCopiar.Location = new System.Drawing.Point(19, 294);
            this.BtCopiar.Name = "BtCopiar";
            this.BtCopiar.Size = new System.Drawing.Size(246, 24);
            this.BtCopiar.TabIndex = 35;
            this.BtCopiar.Text = "Copiar datos a certificados individuales";
            this.BtCopiar.UseVisualStyleBackColor = true;
            this.BtCopiar.Click += new System.EventHandler(this.BtCopiar_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(618, 295);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 37;
            this.button1.TabStop = false;
            this.button1.Text = "Guardar...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelNifRepre
            // 
            this.labelNifRepre.AutoSize = true;
            this.labelNifRepre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNifRepre.Location = new System.Drawing.Point(603, 253);
            this.labelNifRepre.Name = "labelNifRepre";
            this.labelNifRepre.Size = new System.Drawing.Size(0, 13);
            this.labelNifRepre.TabIndex = 30;
            // 
            // LabTitularNif
            // 
            this.LabTitularNif.AutoSize = true;
            this.LabTitularNif.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabTitularNif.Location = new System.Drawing.Point(80, 18);
            this.LabTitularNif.Name = "LabTitularNif";
            this.LabTitularNif.Size = new System.Drawing.Size(0, 13);
            this.LabTitularNif.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(548, 253);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 33;
            this.label25.Text = "DNI - NIF";
            // 
            // DNITitularRespresentante
            // 
            this.DNITitularRespresentante.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.DNITitularRespresentante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DNITitularRespresentante.Location = new System.Drawing.Point(551, 269);
            this.DNITitularRespresentante.Name = "DNITitularRespresentante";
            this.DNITitularRespresentante.Size = new System.Drawing.Size(127, 20);
            this.DNITitularRespresentante.TabIndex = 34;
            this.DNITitularRespresentante.XmlValue = "";
            this.DNITitularRespresentante.TextChanged += new System.EventHandler(this.DNITitularRespresentante_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(16, 253);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 13);
            this.label26.TabIndex = 31;
            this.label26.Text = "Representante (Si procede)";
            // 
            // RepresentanteTitular
            // 
            this.RepresentanteTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.RepresentanteTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepresentanteTitular.Location = new System.Drawing.Point(19, 269);
            this.RepresentanteTitular.Name = "RepresentanteTitular";
            this.RepresentanteTitular.Size = new System.Drawing.Size(526, 20);
            this.RepresentanteTitular.TabIndex = 32;
            this.RepresentanteTitular.XmlValue = "";
            // 
            // Notificaciones
            // 
            this.Notificaciones.Controls.Add(this.TelefenoRepre);
            this.Notificaciones.Controls.Add(this.TlfRepre);
            this.Notificaciones.Controls.Add(this.label23);
            this.Notificaciones.Controls.Add(this.MunicipioNotifica);
            this.Notificaciones.Controls.Add(this.label24);
            this.Notificaciones.Controls.Add(this.ProvinciaNotifica);
            this.Notificaciones.Controls.Add(this.label22);
            this.Notificaciones.Controls.Add(this.CPNotifica);
            this.Notificaciones.Controls.Add(this.label21);
            this.Notificaciones.Controls.Add(this.DomicilioNotifica);
            this.Notificaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Notificaciones.Location = new System.Drawing.Point(21, 324);
            this.Notificaciones.Name = "Notificaciones";
            this.Notificaciones.Size = new System.Drawing.Size(655, 95);
            this.Notificaciones.TabIndex = 38;
            this.Notificaciones.TabStop = false;
            this.Notificaciones.Text = "Domicilio de notificaciones";
            // 
            // TelefenoRepre
            // 
            this.TelefenoRepre.AutoSize = true;
            this.TelefenoRepre.Location = new System.Drawing.Point(475, 65);
            this.TelefenoRepre.Name = "TelefenoRepre";
            this.TelefenoRepre.Size = new System.Drawing.Size(49, 13);
            this.TelefenoRepre.TabIndex = 8;
            this.TelefenoRepre.Text = "Teléfono";
            this.TelefenoRepre.Visible = false;
            // 
            // TlfRepre
            // 
            this.TlfRepre.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TlfRepre.Location = new System.Drawing.Point(532, 62);
            this.TlfRepre.Name = "TlfRepre";
            this.TlfRepre.Size = new System.Drawing.Size(106, 20);
            this.TlfRepre.TabIndex = 9;
            this.TlfRepre.Visible = false;
            this.TlfRepre.XmlValue = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(192, 65);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Municipio";
            // 
            // MunicipioNotifica
            // 
            this.MunicipioNotifica.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.MunicipioNotifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MunicipioNotifica.Location = new System.Drawing.Point(246, 62);
            this.MunicipioNotifica.Name = "MunicipioNotifica";
            this.MunicipioNotifica.Size = new System.Drawing.Size(168, 20);
            this.MunicipioNotifica.TabIndex = 7;
            this.MunicipioNotifica.XmlValue = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(16, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Provincia";
            // 
            // ProvinciaNotifica
            // 
            this.ProvinciaNotifica.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.ProvinciaNotifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProvinciaNotifica.Location = new System.Drawing.Point(73, 62);
            this.ProvinciaNotifica.Name = "ProvinciaNotifica";
            this.ProvinciaNotifica.Size = new System.Drawing.Size(105, 20);
            this.ProvinciaNotifica.TabIndex = 5;
            this.ProvinciaNotifica.XmlValue = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(529, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "C.P.";
            // 
            // CPNotifica
            // 
            this.CPNotifica.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.CPNotifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPNotifica.Location = new System.Drawing.Point(532, 36);
            this.CPNotifica.MaxLength = 5;
            this.CPNotifica.Name = "CPNotifica";
            this.CPNotifica.Size = new System.Drawing.Size(106, 20);
            this.CPNotifica.TabIndex = 3;
            this.CPNotifica.XmlValue = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Domicilio";
            // 
            // DomicilioNotifica
            // 
            this.DomicilioNotifica.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.DomicilioNotifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DomicilioNotifica.Location = new System.Drawing.Point(19, 36);
            this.DomicilioNotifica.Name = "DomicilioNotifica";
            this.DomicilioNotifica.Size = new System.Drawing.Size(507, 20);
            this.DomicilioNotifica.TabIndex = 1;
            this.DomicilioNotifica.XmlValue = "";
            // 
            // btBuscarTitular
            // 
            this.btBuscarTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBuscarTitular.Location = new System.Drawing.Point(542, 295);
            this.btBuscarTitular.Name = "btBuscarTitular";
            this.btBuscarTitular.Size = new System.Drawing.Size(75, 23);
            this.btBuscarTitular.TabIndex = 36;
            this.btBuscarTitular.TabStop = false;
            this.btBuscarTitular.Text = "Buscar...";
            this.btBuscarTitular.UseVisualStyleBackColor = true;
            this.btBuscarTitular.Click += new System.EventHandler(this.btBuscarTitular_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(351, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 7;
            this.label20.Text = "Apellido 2";
            // 
            // TitularApe2
            // 
            this.TitularApe2.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TitularApe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitularApe2.Location = new System.Drawing.Point(353, 73);
            this.TitularApe2.Name = "TitularApe2";
            this.TitularApe2.Size = new System.Drawing.Size(325, 20);
            this.TitularApe2.TabIndex = 8;
            this.TitularApe2.XmlValue = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(18, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Apellido 1";
            // 
            // TitularApe1
            // 
            this.TitularApe1.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TitularApe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitularApe1.Location = new System.Drawing.Point(21, 73);
            this.TitularApe1.Name = "TitularApe1";
            this.TitularApe1.Size = new System.Drawing.Size(325, 20);
            this.TitularApe1.TabIndex = 6;
            this.TitularApe1.XmlValue = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(271, 212);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "e-mail";
            // 
            // TitularEmail
            // 
            this.TitularEmail.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TitularEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitularEmail.Location = new System.Drawing.Point(274, 228);
            this.TitularEmail.Name = "TitularEmail";
            this.TitularEmail.Size = new System.Drawing.Size(404, 20);
            this.TitularEmail.TabIndex = 29;
            this.TitularEmail.XmlValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(149, 212);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 13);
            this.label17.TabIndex = 26;
            this.label17.Text = "Fax";
            // 
            // FaxTitular
            // 
            this.FaxTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.FaxTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaxTitular.Location = new System.Drawing.Point(152, 228);
            this.FaxTitular.Name = "FaxTitular";
            this.FaxTitular.Size = new System.Drawing.Size(114, 20);
            this.FaxTitular.TabIndex = 27;
            this.FaxTitular.XmlValue = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(16, 212);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Teléfono";
            // 
            // TelefonoTitular
            // 
            this.TelefonoTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TelefonoTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TelefonoTitular.Location = new System.Drawing.Point(21, 228);
            this.TelefonoTitular.Name = "TelefonoTitular";
            this.TelefonoTitular.Size = new System.Drawing.Size(127, 20);
            this.TelefonoTitular.TabIndex = 25;
            this.TelefonoTitular.XmlValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(234, 173);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "Municipio";
            // 
            // TitularMunicipio
            // 
            this.TitularMunicipio.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.TitularMunicipio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitularMunicipio.Location = new System.Drawing.Point(238, 190);
            this.TitularMunicipio.Name = "TitularMunicipio";
            this.TitularMunicipio.Size = new System.Drawing.Size(378, 20);
            this.TitularMunicipio.TabIndex = 21;
            this.TitularMunicipio.XmlValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(115, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Provincia";
            // 
            // ProvinciaTitular
            // 
            this.ProvinciaTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.ProvinciaTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProvinciaTitular.Location = new System.Drawing.Point(119, 190);
            this.ProvinciaTitular.Name = "ProvinciaTitular";
            this.ProvinciaTitular.Size = new System.Drawing.Size(114, 20);
            this.ProvinciaTitular.TabIndex = 19;
            this.ProvinciaTitular.XmlValue = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(619, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "C.P.";
            // 
            // CPTitular
            // 
            this.CPTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Numerico;
            this.CPTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPTitular.Location = new System.Drawing.Point(622, 190);
            this.CPTitular.MaxLength = 5;
            this.CPTitular.Name = "CPTitular";
            this.CPTitular.Size = new System.Drawing.Size(55, 20);
            this.CPTitular.TabIndex = 23;
            this.CPTitular.XmlValue = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 134);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Nombre vía";
            // 
            // DireccionTitular
            // 
            this.DireccionTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.DireccionTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DireccionTitular.Location = new System.Drawing.Point(21, 151);
            this.DireccionTitular.Name = "DireccionTitular";
            this.DireccionTitular.Size = new System.Drawing.Size(656, 20);
            this.DireccionTitular.TabIndex = 13;
            this.DireccionTitular.XmlValue = "";
            // 
            // labelNifTitular
            // 
            this.labelNifTitular.AutoSize = true;
            this.labelNifTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNifTitular.Location = new System.Drawing.Point(18, 18);
            this.labelNifTitular.Name = "labelNifTitular";
            this.labelNifTitular.Size = new System.Drawing.Size(52, 13);
            this.labelNifTitular.TabIndex = 0;
            this.labelNifTitular.Text = "DNI - NIF";
            // 
            // CIF
            // 
            this.CIF.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.CIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CIF.Location = new System.Drawing.Point(21, 34);
            this.CIF.Name = "CIF";
            this.CIF.Size = new System.Drawing.Size(127, 20);
            this.CIF.TabIndex = 2;
            this.CIF.XmlValue = "";
            this.CIF.TextChanged += new System.EventHandler(this.CIF_TextChanged);
            // 
            // labNomTitular
            // 
            this.labNomTitular.AutoSize = true;
            this.labNomTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNomTitular.Location = new System.Drawing.Point(149, 18);
            this.labNomTitular.Name = "labNomTitular";
            this.labNomTitular.Size = new System.Drawing.Size(119, 13);
            this.labNomTitular.TabIndex = 3;
            this.labNomTitular.Text = "Nombre o Razón Social";
            // 
            // NomTitular
            // 
            this.NomTitular.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NomTitular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomTitular.Location = new System.Drawing.Point(152, 34);
            this.NomTitular.Name = "NomTitular";
            this.NomTitular.Size = new System.Drawing.Size(526, 20);
            this.NomTitular.TabIndex = 4;
            this.NomTitular.XmlValue = "";
            // 
            // Instalacion
            // 
            this.Instalacion.AutoSize = true;
            this.Instalacion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Instalacion.Controls.Add(this.lbInstPtoKM);
            this.Instalacion.Controls.Add(this.instPtoKM);
            this.Instalacion.Controls.Add(this.lbInstComplemento);
            this.Instalacion.Controls.Add(this.instComplemento);
            this.Instalacion.Controls.Add(this.button4);
            this.Instalacion.Controls.Add(this.label134);
            this.Instalacion.Controls.Add(this.label133);
            this.Instalacion.Controls.Add(this.label132);
            this.Instalacion.Controls.Add(this.label131);
            this.Instalacion.Controls.Add(this.EdCUPS);
            this.Instalacion.Controls.Add(this.EdUtmY);
            this.Instalacion.Controls.Add(this.EdUtmx);
            this.Instalacion.Controls.Add(this.EdCast);
            this.Instalacion.Controls.Add(this.label119);
            this.Instalacion.Controls.Add(this.edPortal);
            this.Instalacion.Controls.Add(this.label121);
            this.Instalacion.Controls.Add(this.edBloque);
            this.Instalacion.Controls.Add(this.btguardInsta);
            this.Instalacion.Controls.Add(this.btBuscarInstalacion);
            this.Instalacion.Controls.Add(this.label10);
            this.Instalacion.Controls.Add(this.NumCP);
            this.Instalacion.Controls.Add(this.label9);
            this.Instalacion.Controls.Add(this.InstMunicipio);
            this.Instalacion.Controls.Add(this.label8);
            this.Instalacion.Controls.Add(this.InstProvincia);
            this.Instalacion.Controls.Add(this.label7);
            this.Instalacion.Controls.Add(this.NumPuerta);
            this.Instalacion.Controls.Add(this.label6);
            this.Instalacion.Controls.Add(this.NumPiso);
            this.Instalacion.Controls.Add(this.label5);
            this.Instalacion.Controls.Add(this.NumEscalera);
            this.Instalacion.Controls.Add(this.label4);
            this.Instalacion.Controls.Add(this.label3);
            this.Instalacion.Controls.Add(this.label2);
            this.Instalacion.Controls.Add(this.label1);
            this.Instalacion.Controls.Add(this.NumBisEscalera);
            this.Instalacion.Controls.Add(this.NumViaInsta);
            this.Instalacion.Controls.Add(this.NomVia);
            this.Instalacion.Controls.Add(this.TipVia);
            this.Instalacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.Instalacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Instalacion.Location = new System.Drawing.Point(3, 3);
            this.Instalacion.Name = "Instalacion";
            this.Instalacion.Size = new System.Drawing.Size(701, 228);
            this.Instalacion.TabIndex = 0;
            this.Instalacion.TabStop = false;
            this.Instalacion.Text = "Datos Instalacion (Emplazamiento instalación)";
            this.Instalacion.Leave += new System.EventHandler(this.GBInstala_Leave);
            // 
            // lbInstPtoKM
            // 
            this.lbInstPtoKM.AutoSize = true;
            this.lbInstPtoKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInstPtoKM.Location = new System.Drawing.Point(309, 96);
            this.lbInstPtoKM.Name = "lbInstPtoKM";
            this.lbInstPtoKM.Size = new System.Drawing.Size(44, 13);
            this.lbInstPtoKM.TabIndex = 6;
            this.lbInstPtoKM.Text = "Pto. Km";
            // 
            // instPtoKM
            // 
            this.instPtoKM.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.instPtoKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instPtoKM.Location = new System.Drawing.Point(312, 111);
            this.instPtoKM.Name = "instPtoKM";
            this.instPtoKM.Size = new System.Drawing.Size(39, 20);
            this.instPtoKM.TabIndex = 7;
            this.instPtoKM.XmlValue = "";
            // 
            // lbInstComplemento
            // 
            this.lbInstComplemento.AutoSize = true;
            this.lbInstComplemento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInstComplemento.Location = new System.Drawing.Point(16, 95);
            this.lbInstComplemento.Name = "lbInstComplemento";
            this.lbInstComplemento.Size = new System.Drawing.Size(71, 13);
            this.lbInstComplemento.TabIndex = 4;
            this.lbInstComplemento.Text = "Complemento";
            // 
            // instComplemento
            // 
            this.instComplemento.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.instComplemento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instComplemento.Location = new System.Drawing.Point(21, 111);
            this.instComplemento.Name = "instComplemento";
            this.instComplemento.Size = new System.Drawing.Size(285, 20);
            this.instComplemento.TabIndex = 5;
            this.instComplemento.XmlValue = "";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(597, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(96, 23);
            this.button4.TabIndex = 0;
            this.button4.TabStop = false;
            this.button4.Text = "Leer datos ...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(16, 135);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(36, 13);
            this.label134.TabIndex = 22;
            this.label134.Text = "CUPS";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(256, 174);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 13);
            this.label133.TabIndex = 34;
            this.label133.Text = "UTM Y";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(158, 174);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(41, 13);
            this.label132.TabIndex = 32;
            this.label132.Text = "UTM X";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(16, 174);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(71, 13);
            this.label131.TabIndex = 30;
            this.label131.Text = "Ref. Castratal";
            // 
            // EdCUPS
            // 
            this.EdCUPS.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.EdCUPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdCUPS.Location = new System.Drawing.Point(21, 150);
            this.EdCUPS.Name = "EdCUPS";
            this.EdCUPS.Size = new System.Drawing.Size(94, 20);
            this.EdCUPS.TabIndex = 23;
            this.EdCUPS.XmlValue = "";
            // 
            // EdUtmY
            // 
            this.EdUtmY.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.EdUtmY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdUtmY.Location = new System.Drawing.Point(259, 189);
            this.EdUtmY.Name = "EdUtmY";
            this.EdUtmY.Size = new System.Drawing.Size(90, 20);
            this.EdUtmY.TabIndex = 35;
            this.EdUtmY.XmlValue = "";
            // 
            // EdUtmx
            // 
            this.EdUtmx.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.EdUtmx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdUtmx.Location = new System.Drawing.Point(161, 189);
            this.EdUtmx.Name = "EdUtmx";
            this.EdUtmx.Size = new System.Drawing.Size(90, 20);
            this.EdUtmx.TabIndex = 33;
            this.EdUtmx.XmlValue = "";
            // 
            // EdCast
            // 
            this.EdCast.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.EdCast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdCast.Location = new System.Drawing.Point(21, 189);
            this.EdCast.Name = "EdCast";
            this.EdCast.Size = new System.Drawing.Size(134, 20);
            this.EdCast.TabIndex = 31;
            this.EdCast.XmlValue = "";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(538, 96);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(34, 13);
            this.label119.TabIndex = 16;
            this.label119.Text = "Portal";
            // 
            // edPortal
            // 
            this.edPortal.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.edPortal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edPortal.Location = new System.Drawing.Point(541, 111);
            this.edPortal.Name = "edPortal";
            this.edPortal.Size = new System.Drawing.Size(42, 20);
            this.edPortal.TabIndex = 17;
            this.edPortal.XmlValue = "";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(490, 96);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(40, 13);
            this.label121.TabIndex = 14;
            this.label121.Text = "Bloque";
            // 
            // edBloque
            // 
            this.edBloque.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.edBloque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edBloque.Location = new System.Drawing.Point(494, 111);
            this.edBloque.Name = "edBloque";
            this.edBloque.Size = new System.Drawing.Size(42, 20);
            this.edBloque.TabIndex = 15;
            this.edBloque.XmlValue = "";
            // 
            // btguardInsta
            // 
            this.btguardInsta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btguardInsta.Location = new System.Drawing.Point(618, 186);
            this.btguardInsta.Name = "btguardInsta";
            this.btguardInsta.Size = new System.Drawing.Size(75, 23);
            this.btguardInsta.TabIndex = 37;
            this.btguardInsta.TabStop = false;
            this.btguardInsta.Text = "Guardar...";
            this.btguardInsta.UseVisualStyleBackColor = true;
            this.btguardInsta.Click += new System.EventHandler(this.btguardInsta_Click);
            // 
            // btBuscarInstalacion
            // 
            this.btBuscarInstalacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBuscarInstalacion.Location = new System.Drawing.Point(542, 186);
            this.btBuscarInstalacion.Name = "btBuscarInstalacion";
            this.btBuscarInstalacion.Size = new System.Drawing.Size(75, 23);
            this.btBuscarInstalacion.TabIndex = 36;
            this.btBuscarInstalacion.TabStop = false;
            this.btBuscarInstalacion.Text = "Buscar...";
            this.btBuscarInstalacion.UseVisualStyleBackColor = true;
            this.btBuscarInstalacion.Click += new System.EventHandler(this.btBuscarInstalacion_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(619, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "C.P.";
            // 
            // NumCP
            // 
            this.NumCP.FieldType = Sofia.VisualClassLibrary.Common.DataType.Numerico;
            this.NumCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumCP.Location = new System.Drawing.Point(622, 150);
            this.NumCP.MaxLength = 5;
            this.NumCP.Name = "NumCP";
            this.NumCP.Size = new System.Drawing.Size(55, 20);
            this.NumCP.TabIndex = 29;
            this.NumCP.XmlValue = "";
            this.NumCP.TextChanged += new System.EventHandler(this.NumCP_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(234, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Municipio";
            // 
            // InstMunicipio
            // 
            this.InstMunicipio.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.InstMunicipio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstMunicipio.Location = new System.Drawing.Point(238, 150);
            this.InstMunicipio.Name = "InstMunicipio";
            this.InstMunicipio.Size = new System.Drawing.Size(378, 20);
            this.InstMunicipio.TabIndex = 27;
            this.InstMunicipio.XmlValue = "";
            this.InstMunicipio.TextChanged += new System.EventHandler(this.InstMunicipio_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(115, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Provincia";
            // 
            // InstProvincia
            // 
            this.InstProvincia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.InstProvincia.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.InstProvincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstProvincia.Location = new System.Drawing.Point(119, 150);
            this.InstProvincia.Name = "InstProvincia";
            this.InstProvincia.ReadOnly = true;
            this.InstProvincia.Size = new System.Drawing.Size(114, 20);
            this.InstProvincia.TabIndex = 25;
            this.InstProvincia.XmlValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(631, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Puerta";
            // 
            // NumPuerta
            // 
            this.NumPuerta.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NumPuerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumPuerta.Location = new System.Drawing.Point(635, 111);
            this.NumPuerta.Name = "NumPuerta";
            this.NumPuerta.Size = new System.Drawing.Size(42, 20);
            this.NumPuerta.TabIndex = 21;
            this.NumPuerta.XmlValue = "";
            this.NumPuerta.TextChanged += new System.EventHandler(this.NumPuerta_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(585, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Piso";
            // 
            // NumPiso
            // 
            this.NumPiso.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NumPiso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumPiso.Location = new System.Drawing.Point(588, 111);
            this.NumPiso.Name = "NumPiso";
            this.NumPiso.Size = new System.Drawing.Size(42, 20);
            this.NumPiso.TabIndex = 19;
            this.NumPiso.XmlValue = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(443, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Escalera";
            // 
            // NumEscalera
            // 
            this.NumEscalera.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NumEscalera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumEscalera.Location = new System.Drawing.Point(447, 111);
            this.NumEscalera.Name = "NumEscalera";
            this.NumEscalera.Size = new System.Drawing.Size(42, 20);
            this.NumEscalera.TabIndex = 13;
            this.NumEscalera.XmlValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(397, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Bis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(354, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Nº";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nombre via";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tipo de via";
            // 
            // NumBisEscalera
            // 
            this.NumBisEscalera.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NumBisEscalera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumBisEscalera.Location = new System.Drawing.Point(400, 111);
            this.NumBisEscalera.Name = "NumBisEscalera";
            this.NumBisEscalera.Size = new System.Drawing.Size(42, 20);
            this.NumBisEscalera.TabIndex = 11;
            this.NumBisEscalera.XmlValue = "";
            // 
            // NumViaInsta
            // 
            this.NumViaInsta.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NumViaInsta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumViaInsta.Location = new System.Drawing.Point(356, 111);
            this.NumViaInsta.Name = "NumViaInsta";
            this.NumViaInsta.Size = new System.Drawing.Size(39, 20);
            this.NumViaInsta.TabIndex = 9;
            this.NumViaInsta.XmlValue = "";
            this.NumViaInsta.TextChanged += new System.EventHandler(this.NumViaInsta_TextChanged);
            // 
            // NomVia
            // 
            this.NomVia.FieldType = Sofia.VisualClassLibrary.Common.DataType.Texto;
            this.NomVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomVia.Location = new System.Drawing.Point(21, 71);
            this.NomVia.Name = "NomVia";
            this.NomVia.Size = new System.Drawing.Size(656, 20);
            this.NomVia.TabIndex = 3;
            this.NomVia.XmlValue = "";
            this.NomVia.TextChanged += new System.EventHandler(this.NomVia_TextChanged);
            // 
            // TipVia
            // 
            this.TipVia.DisplayFieldDropped = Sofia.VisualClassLibrary.displayMember.key;
            this.TipVia.DisplayFieldTextBox = Sofia.VisualClassLibrary.displayMember.key;
            this.TipVia.DisplayMember = "key";
            this.TipVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipVia.FormattingEnabled = true;
            this.TipVia.Items.AddRange(new object[] {
            "CALLE",
            "PLAZA",
            "VIA",
            "AVENIDA",
            "PASEO",
            "ROTONDA",
            "CARRETERA"});
            this.TipVia.Location = new System.Drawing.Point(21, 32);
            this.TipVia.ModoPropiedadValor = false;
            this.TipVia.Name = "TipVia";
            this.TipVia.Size = new System.Drawing.Size(141, 21);
            this.TipVia.TabIndex = 2;
            this.TipVia.Value = "";
            this.TipVia.XMLOrder = 0;
            this.TipVia.XmlValue = "";
            this.TipVia.SelectedIndexChanged += new System.EventHandler(this.TipVia_SelectedIndexChanged);
            // 
            // DatosCalculos
            // 
            this.DatosCalculos.BackColor = System.Drawing.SystemColors.Control;
            this.DatosCalculos.Controls.Add(this.GbDiferenciales);
            this.DatosCalculos.Controls.Add(this.PuestaATierra);
            this.DatosCalculos.Controls.Add(this.SeccioProtecciones);
            this.DatosCalculos.Controls.Add(this.Longitud);
            this.DatosCalculos.Controls.Add(this.CalculoTipoInstalacion);
            this.DatosCalculos.Controls.Add(this.DatosEsquema);
            this.DatosCalculos.Location = new System.Drawing.Point(4, 22);
            this.DatosCalculos.Name = "DatosCalculos";
            this.DatosCalculos.Padding = new System.Windows.Forms.Padding(3);
            this.DatosCalculos.Size = new System.Drawing.Size(707, 1724);
            this.DatosCalculos.TabIndex = 2;
            this.DatosCalculos.Text = "Cálculos derivación individual";
            // 
            // GbDiferenciales
            // 
            this.GbDiferenciales.Controls.Add(this.button3);
            this.GbDiferenciales.Controls.Add(this.btSubDif);
            this.GbDiferenciales.Controls.Add(this.btAddDif);
            this.GbDiferenciales.Controls.Add(this.GridIntDifCata);
            this.GbDiferenciales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GbDiferenciales.Location = new System.Drawing.Point(11, 670);
            this.GbDiferenciales.Name = "GbDiferenciales";
            this.GbDiferenciales.Size = new System.Drawing.Size(687, 268);
            this.GbDiferenciales.TabIndex = 5;
            this.GbDiferenciales.TabStop = false;
            this.GbDiferenciales.Text = "Interruptores diferenciales";
            this.GbDiferenciales.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(517, 219);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(94, 24);
            this.button3.TabIndex = 3;
            this.button3.Text = "Guardar";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // btSubDif
            // 
            this.btSubDif.Location = new System.Drawing.Point(631, 49);
            this.btSubDif.Name = "btSubDif";
            this.btSubDif.Size = new System.Drawing.Size(25, 24);
            this.btSubDif.TabIndex = 2;
            this.btSubDif.Text = "-";
            this.btSubDif.UseVisualStyleBackColor = true;
            this.btSubDif.Click += new System.EventHandler(this.btSubDif_Click);
            // 
            // btAddDif
            // 
            this.btAddDif.Location = new System.Drawing.Point(631, 19);
            this.btAddDif.Name = "btAddDif";
            this.btAddDif.Size = new System.Drawing.Size(25, 24);
            this.btAddDif.TabIndex = 1;
            this.btAddDif.Text = "+";
            this.btAddDif.UseVisualStyleBackColor = true;
            this.btAddDif.Click += new System.EventHandler(this.btAddDif_Click);
            // 
            // GridIntDifCata
            // 
            this.GridIntDifCata.AllowUserToAddRows = false;
            this.GridIntDifCata.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridIntDifCata.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridIntDifCata.BackgroundColor = System.Drawing.SystemColors.Control;
            this.GridIntDifCata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridIntDifCata.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNombre,
            this.ColIntensidad,
            this.ColSensibilidad,
            this.ColNumeroPolos,
            this.ColClase});
            this.GridIntDifCata.Location = new System.Drawing.Point(17, 19);
            this.GridIntDifCata.Name = "GridIntDifCata";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridIntDifCata.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.GridIntDifCata.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridIntDifCata.Size = new System.Drawing.Size(594, 225);
            this.GridIntDifCata.TabIndex = 0;
            this.GridIntDifCata.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridIntDifCata_CellValueChanged);
            this.GridIntDifCata.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridIntDifCata_DataError);
            // 
            // ColNombre
            // 
            this.ColNombre.HeaderText = "Nombre";
            this.ColNombre.Name = "ColNombre";
            this.ColNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColIntensidad
            // 
            this.ColIntensidad.HeaderText = "Intensidad";
            this.ColIntensidad.Items.AddRange(new object[] {
            "25",
            "40",
            "63"});
            this.ColIntensidad.Name = "ColIntensidad";
            this.ColIntensidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColIntensidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColSensibilidad
            // 
            this.ColSensibilidad.HeaderText = "Sensibilidad";
            this.ColSensibilidad.Items.AddRange(new object[] {
            "10",
            "30",
            "300",
            "500",
            "1000"});
            this.ColSensibilidad.Name = "ColSensibilidad";
            this.ColSensibilidad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSensibilidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColNumeroPolos
            // 
            this.ColNumeroPolos.HeaderText = "Nº polos";
            this.ColNumeroPolos.Items.AddRange(new object[] {
            "2x",
            "4x"});
            this.ColNumeroPolos.Name = "ColNumeroPolos";
            this.ColNumeroPolos.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColNumeroPolos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColClase
            // 
            this.ColClase.HeaderText = "Clase";
            this.ColClase.Items.AddRange(new object[] {
            "AC",
            "A",
            "S",
            "B"});
            this.ColClase.Name = "ColClase";
            // 
            // PuestaATierra
            // 
            this.PuestaATierra.Controls.Add(this.panelRedEquiponencialCanarias);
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
            this.PuestaATierra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PuestaATierra.Location = new System.Drawing.Point(8, 450);
            this.PuestaATierra.Name = "PuestaATierra";
            this.PuestaATierra.Size = new System.Drawing.Size(690, 214);
            this.PuestaATierra.TabIndex = 4;
            this.PuestaATierra.TabStop = false;
            this.PuestaATierra.Text = "Puesta a Tierra";
        }

        #endregion
    }
}
