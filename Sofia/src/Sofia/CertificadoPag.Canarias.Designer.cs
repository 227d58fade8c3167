using Sofia.VisualClassLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Sofia
{
    public partial class CertificadoPag : UserControl, ISofiaConsitente
    {
        /// <summary>
        /// Finishes setup and resumes every section's layout; radio options share one XML node.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.CBCertDirec.Size = new System.Drawing.Size(206, 17);
            this.CBCertDirec.TabIndex = 1;
            this.CBCertDirec.Text = "Certificado de dirección y final de obra";
            this.CBCertDirec.UseVisualStyleBackColor = true;
            this.CBCertDirec.XMLOrder = 0;
            this.CBCertDirec.XmlValue = "N";
            this.CBProyectoCAT.AutoSize = true;
            this.CBProyectoCAT.Controles = new string[0];
            this.CBProyectoCAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBProyectoCAT.Location = new System.Drawing.Point(80, 19);
            this.CBProyectoCAT.Name = "CBProyectoCAT";
            this.CBProyectoCAT.Size = new System.Drawing.Size(68, 17);
            this.CBProyectoCAT.TabIndex = 0;
            this.CBProyectoCAT.Text = "Proyecto";
            this.CBProyectoCAT.UseVisualStyleBackColor = true;
            this.CBProyectoCAT.XMLOrder = 0;
            this.CBProyectoCAT.XmlValue = "N";
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx7);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx6);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx5);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx4);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx3);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx2);
            this.panelSuministroCanarias.Controls.Add(this.radioButtonEx1);
            this.panelSuministroCanarias.Controls.Add(this.label141);
            this.panelSuministroCanarias.Controls.Add(this.cbSuministroEmergencia);
            this.panelSuministroCanarias.Controls.Add(this.label140);
            this.panelSuministroCanarias.Location = new System.Drawing.Point(3, 1117);
            this.panelSuministroCanarias.Name = "panelSuministroCanarias";
            this.panelSuministroCanarias.Size = new System.Drawing.Size(654, 82);
            this.panelSuministroCanarias.TabIndex = 5;
            this.radioButtonEx7.AutoSize = true;
            this.radioButtonEx7.Location = new System.Drawing.Point(594, 56);
            this.radioButtonEx7.Name = "radioButtonEx7";
            this.radioButtonEx7.Size = new System.Drawing.Size(50, 17);
            this.radioButtonEx7.TabIndex = 9;
            this.radioButtonEx7.Text = "Otras";
            this.radioButtonEx7.UseVisualStyleBackColor = true;
            this.radioButtonEx7.Value = "OTRAS";
            this.radioButtonEx7.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx7.XmlValue = "NORMAL";
            this.radioButtonEx6.Location = new System.Drawing.Point(514, 48);
            this.radioButtonEx6.Name = "radioButtonEx6";
            this.radioButtonEx6.Size = new System.Drawing.Size(79, 33);
            this.radioButtonEx6.TabIndex = 8;
            this.radioButtonEx6.Text = "Domótica";
            this.radioButtonEx6.UseVisualStyleBackColor = true;
            this.radioButtonEx6.Value = "DOMO";
            this.radioButtonEx6.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx6.XmlValue = "NORMAL";
            this.radioButtonEx5.Location = new System.Drawing.Point(431, 48);
            this.radioButtonEx5.Name = "radioButtonEx5";
            this.radioButtonEx5.Size = new System.Drawing.Size(77, 33);
            this.radioButtonEx5.TabIndex = 7;
            this.radioButtonEx5.Text = "Instalación especial";
            this.radioButtonEx5.UseVisualStyleBackColor = true;
            this.radioButtonEx5.Value = "IESP";
            this.radioButtonEx5.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx5.XmlValue = "NORMAL";
            this.radioButtonEx4.Location = new System.Drawing.Point(350, 48);
            this.radioButtonEx4.Name = "radioButtonEx4";
            this.radioButtonEx4.Size = new System.Drawing.Size(72, 33);
            this.radioButtonEx4.TabIndex = 6;
            this.radioButtonEx4.Text = "Local especial";
            this.radioButtonEx4.UseVisualStyleBackColor = true;
            this.radioButtonEx4.Value = "LESP";
            this.radioButtonEx4.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx4.XmlValue = "NORMAL";
            //
            // radioButtonEx3
            //
            this.radioButtonEx3.Location = new System.Drawing.Point(226, 48);
            this.radioButtonEx3.Name = "radioButtonEx3";
            this.radioButtonEx3.Size = new System.Drawing.Size(118, 33);
            this.radioButtonEx3.TabIndex = 5;
            this.radioButtonEx3.Text = "Riesgo de incendio o explosión";
            this.radioButtonEx3.UseVisualStyleBackColor = true;
            this.radioButtonEx3.Value = "RIE";
            this.radioButtonEx3.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx3.XmlValue = "NORMAL";
            //
            // radioButtonEx2
            //
            this.radioButtonEx2.Location = new System.Drawing.Point(117, 48);
            this.radioButtonEx2.Name = "radioButtonEx2";
            this.radioButtonEx2.Size = new System.Drawing.Size(103, 33);
            this.radioButtonEx2.TabIndex = 4;
            this.radioButtonEx2.Text = "Pública concurrencia";
            this.radioButtonEx2.UseVisualStyleBackColor = true;
            this.radioButtonEx2.Value = "LPC";
            this.radioButtonEx2.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx2.XmlValue = "NORMAL";
            //
            // radioButtonEx1
            //
            this.radioButtonEx1.AutoSize = true;
            this.radioButtonEx1.Checked = true;
            this.radioButtonEx1.Location = new System.Drawing.Point(38, 56);
            this.radioButtonEx1.Name = "radioButtonEx1";
            this.radioButtonEx1.Size = new System.Drawing.Size(58, 17);
            this.radioButtonEx1.TabIndex = 3;
            this.radioButtonEx1.TabStop = true;
            this.radioButtonEx1.Text = "Normal";
            this.radioButtonEx1.UseVisualStyleBackColor = true;
            this.radioButtonEx1.Value = "NORMAL";
            this.radioButtonEx1.XmlNode = "TipoInstalacionCanarias";
            this.radioButtonEx1.XmlValue = "NORMAL";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(20, 40);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(96, 13);
            this.label141.TabIndex = 2;
            this.label141.Text = "Tipo de instalación";
            this.label141.Visible = false;
            //
            // cbSuministroEmergencia
            //
            this.cbSuministroEmergencia.DisplayFieldDropped = ((Sofia.VisualClassLibrary.displayMember)(displayMember.idMember));
            this.cbSuministroEmergencia.DisplayFieldTextBox = ((Sofia.VisualClassLibrary.displayMember)(displayMember.idMember));
            this.cbSuministroEmergencia.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSuministroEmergencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSuministroEmergencia.FormattingEnabled = true;
            this.cbSuministroEmergencia.Items.AddRange(new object[] {
            "NA",
            "Reserva",
            "Socorro",
            "Duplicado"});
            this.cbSuministroEmergencia.Location = new System.Drawing.Point(147, 13);
            this.cbSuministroEmergencia.ModoPropiedadValor = true;
            this.cbSuministroEmergencia.Name = "cbSuministroEmergencia";
            this.cbSuministroEmergencia.Size = new System.Drawing.Size(108, 21);
            this.cbSuministroEmergencia.TabIndex = 1;
            this.cbSuministroEmergencia.Value = "";
            this.cbSuministroEmergencia.XMLOrder = 0;
            this.cbSuministroEmergencia.XmlValue = "";
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(20, 16);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(128, 13);
            this.label140.TabIndex = 0;
            this.label140.Text = "Suministro de emergencia";
            //
            // label143
            //
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(3, 1202);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(243, 13);
            this.label143.TabIndex = 6;
            this.label143.Text = "Resistencia de aislamiento de los conductores (Ω)";
            this.label143.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label143.Visible = false;

            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(252, 1202);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(249, 13);
            this.label144.TabIndex = 7;
            this.label144.Text = "Resistencia de aislamiento de los conductores (kΩ)";
            this.label144.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label144.Visible = false;
            //
            // comboBoxColumnEx1
            //
            this.comboBoxColumnEx1.DisplayFieldDropped = ((Sofia.VisualClassLibrary.displayMember)(displayMember.Desconocido));
            this.comboBoxColumnEx1.DisplayFieldTextBox = ((Sofia.VisualClassLibrary.displayMember)(displayMember.Desconocido));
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
            // CertificadoPag
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.TabCertificado);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CertificadoPag";
            this.Size = new System.Drawing.Size(718, 1753);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.Leave += new System.EventHandler(this.CertificadoPag_Leave);
            this.TabCertificado.ResumeLayout(false);
            this.DatosAdmin.ResumeLayout(false);
            this.DatosAdmin.PerformLayout();
            this.gbDeclaracionResponsable.ResumeLayout(false);
            this.gbDeclaracionResponsable.PerformLayout();
            this.gbDirectorObra.ResumeLayout(false);
            this.gbDirectorObra.PerformLayout();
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
            this.DatosCalculos.ResumeLayout(false);
            this.GbDiferenciales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIntDifCata)).EndInit();
            this.PuestaATierra.ResumeLayout(false);
            this.PuestaATierra.PerformLayout();
            this.panelRedEquiponencialCanarias.ResumeLayout(false);
            this.panelRedEquiponencialCanarias.PerformLayout();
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
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TabDatosTecnicos.ResumeLayout(false);
            this.DatosTecnicos.ResumeLayout(false);
            this.DatosTecnicos.PerformLayout();
            this.grpUsoInstalacion.ResumeLayout(false);
            this.grpUsoInstalacion.PerformLayout();
            this.Caracteristicas.ResumeLayout(false);
            this.Caracteristicas.PerformLayout();
            this.CertificadoEmpresa.ResumeLayout(false);
            this.CertificadoEmpresa.PerformLayout();
            this.ObsercionesCertificado.ResumeLayout(false);
            this.ObsercionesCertificado.PerformLayout();
            this.GBProyectoCAT.ResumeLayout(false);
            this.GBProyectoCAT.PerformLayout();
            this.panelSuministroCanarias.ResumeLayout(false);
            this.panelSuministroCanarias.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
