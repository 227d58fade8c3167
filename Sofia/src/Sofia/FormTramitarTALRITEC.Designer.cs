using System;
using System.Windows.Forms;

namespace Sofia {
public partial class FormTramitarTALRITEC {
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

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.txtEmail = new System.Windows.Forms.TextBox();
		this.btnSend = new System.Windows.Forms.Button();
		this.txtPhone = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.btnCancel = new System.Windows.Forms.Button();
		this.label6 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.txtFileName1 = new System.Windows.Forms.TextBox();
		this.btnSelectFile1 = new System.Windows.Forms.Button();
		this.btnRemoveFile1 = new System.Windows.Forms.Button();
		this.btnRemoveFile2 = new System.Windows.Forms.Button();
		this.btnSelectFile2 = new System.Windows.Forms.Button();
		this.txtFileName2 = new System.Windows.Forms.TextBox();
		this.btnRemoveFile3 = new System.Windows.Forms.Button();
		this.btnSelectFile3 = new System.Windows.Forms.Button();
		this.txtFileName3 = new System.Windows.Forms.TextBox();
		this.btnRemoveFile4 = new System.Windows.Forms.Button();
		this.btnSelectFile4 = new System.Windows.Forms.Button();
		this.txtFileName4 = new System.Windows.Forms.TextBox();
		this.btnRemoveFile5 = new System.Windows.Forms.Button();
		this.btnSelectFile5 = new System.Windows.Forms.Button();
		this.txtFileName5 = new System.Windows.Forms.TextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.txtNotas = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(13, 13);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(426, 18);
		this.label1.TabIndex = 0;
		this.label1.Text = "A través de esta función puedes enviar tu certificado eléctrico para que Gestoría" +
    " Ejemplo";
		this.label1.UseCompatibleTextRendering = true;
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(13, 60);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(426, 18);
		this.label2.TabIndex = 3;
		this.label2.Text = "Facilítanos tus datos de contacto para este trámite:";
		// 
		// txtEmail
		// 
		this.txtEmail.Location = new System.Drawing.Point(69, 82);
		this.txtEmail.Name = "txtEmail";
		this.txtEmail.Size = new System.Drawing.Size(244, 20);
		this.txtEmail.TabIndex = 5;
		this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
		// 
		// btnSend
		// 
		this.btnSend.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.btnSend.Enabled = false;
		this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSend.Location = new System.Drawing.Point(350, 465);
		this.btnSend.Name = "btnSend";
		this.btnSend.Size = new System.Drawing.Size(75, 23);
		this.btnSend.TabIndex = 26;
		this.btnSend.Text = "Enviar";
		this.btnSend.UseVisualStyleBackColor = true;
		this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
		// 
		// txtPhone
		// 
		this.txtPhone.Location = new System.Drawing.Point(69, 108);
		this.txtPhone.Name = "txtPhone";
		this.txtPhone.Size = new System.Drawing.Size(100, 20);
		this.txtPhone.TabIndex = 7;
		this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(13, 85);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(35, 13);
		this.label3.TabIndex = 4;
		this.label3.Text = "Email:";
		// 
		// label4
		// 
		this.label4.Location = new System.Drawing.Point(13, 30);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(426, 18);
		this.label4.TabIndex = 1;
		this.label4.Text = "se encargue de su tramitación.";
		this.label4.UseCompatibleTextRendering = true;
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(13, 111);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(52, 13);
		this.label5.TabIndex = 6;
		this.label5.Text = "Teléfono:";
		// 
		// btnCancel
		// 
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Location = new System.Drawing.Point(16, 465);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 27;
		this.btnCancel.Text = "Cancelar";
		this.btnCancel.UseVisualStyleBackColor = true;
		// 
		// label6
		// 
		this.label6.Image = global::Sofia.Properties.Resources.talritec;
		this.label6.Location = new System.Drawing.Point(327, 31);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(100, 100);
		this.label6.TabIndex = 2;
		this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// label7
		// 
		this.label7.Location = new System.Drawing.Point(13, 139);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(426, 18);
		this.label7.TabIndex = 8;
		this.label7.Text = "Si es necesario, adjunta los archivos complementarios:";
		// 
		// txtFileName1
		// 
		this.txtFileName1.Location = new System.Drawing.Point(15, 160);
		this.txtFileName1.Name = "txtFileName1";
		this.txtFileName1.ReadOnly = true;
		this.txtFileName1.Size = new System.Drawing.Size(297, 20);
		this.txtFileName1.TabIndex = 9;
		// 
		// btnSelectFile1
		// 
		this.btnSelectFile1.Location = new System.Drawing.Point(323, 159);
		this.btnSelectFile1.Name = "btnSelectFile1";
		this.btnSelectFile1.Size = new System.Drawing.Size(75, 23);
		this.btnSelectFile1.TabIndex = 10;
		this.btnSelectFile1.Text = "Seleccionar";
		this.btnSelectFile1.UseVisualStyleBackColor = true;
		this.btnSelectFile1.Click += new System.EventHandler(this.button1_Click);
		// 
		// btnRemoveFile1
		// 
		this.btnRemoveFile1.BackColor = System.Drawing.SystemColors.MenuBar;
		this.btnRemoveFile1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnRemoveFile1.FlatAppearance.BorderSize = 0;
		this.btnRemoveFile1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRemoveFile1.Image = global::Sofia.Properties.Resources.Cancel;
		this.btnRemoveFile1.Location = new System.Drawing.Point(405, 159);
		this.btnRemoveFile1.Name = "btnRemoveFile1";
		this.btnRemoveFile1.Size = new System.Drawing.Size(27, 23);
		this.btnRemoveFile1.TabIndex = 11;
		this.btnRemoveFile1.UseVisualStyleBackColor = false;
		this.btnRemoveFile1.Click += new System.EventHandler(this.btnRemoveFile1_Click);
		// 
		// btnRemoveFile2
		// 
		this.btnRemoveFile2.BackColor = System.Drawing.SystemColors.MenuBar;
		this.btnRemoveFile2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnRemoveFile2.FlatAppearance.BorderSize = 0;
		this.btnRemoveFile2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRemoveFile2.Image = global::Sofia.Properties.Resources.Cancel;
		this.btnRemoveFile2.Location = new System.Drawing.Point(405, 186);
		this.btnRemoveFile2.Name = "btnRemoveFile2";
		this.btnRemoveFile2.Size = new System.Drawing.Size(27, 23);
		this.btnRemoveFile2.TabIndex = 14;
		this.btnRemoveFile2.UseVisualStyleBackColor = false;
		this.btnRemoveFile2.Click += new System.EventHandler(this.btnRemoveFile2_Click);
		// 
		// btnSelectFile2
		// 
		this.btnSelectFile2.Location = new System.Drawing.Point(323, 186);
		this.btnSelectFile2.Name = "btnSelectFile2";
		this.btnSelectFile2.Size = new System.Drawing.Size(75, 23);
		this.btnSelectFile2.TabIndex = 13;
		this.btnSelectFile2.Text = "Seleccionar";
		this.btnSelectFile2.UseVisualStyleBackColor = true;
		this.btnSelectFile2.Click += new System.EventHandler(this.btnSelectFile2_Click);
		// 
		// txtFileName2
		// 
		this.txtFileName2.Location = new System.Drawing.Point(15, 187);
		this.txtFileName2.Name = "txtFileName2";
		this.txtFileName2.ReadOnly = true;
		this.txtFileName2.Size = new System.Drawing.Size(297, 20);
		this.txtFileName2.TabIndex = 12;
		// 
		// btnRemoveFile3
		// 
		this.btnRemoveFile3.BackColor = System.Drawing.SystemColors.MenuBar;
		this.btnRemoveFile3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnRemoveFile3.FlatAppearance.BorderSize = 0;
		this.btnRemoveFile3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRemoveFile3.Image = global::Sofia.Properties.Resources.Cancel;
		this.btnRemoveFile3.Location = new System.Drawing.Point(405, 213);
		this.btnRemoveFile3.Name = "btnRemoveFile3";
		this.btnRemoveFile3.Size = new System.Drawing.Size(27, 23);
		this.btnRemoveFile3.TabIndex = 17;
		this.btnRemoveFile3.UseVisualStyleBackColor = false;
		this.btnRemoveFile3.Click += new System.EventHandler(this.btnRemoveFile3_Click);
		// 
		// btnSelectFile3
		// 
		this.btnSelectFile3.Location = new System.Drawing.Point(323, 213);
		this.btnSelectFile3.Name = "btnSelectFile3";
		this.btnSelectFile3.Size = new System.Drawing.Size(75, 23);
		this.btnSelectFile3.TabIndex = 16;
		this.btnSelectFile3.Text = "Seleccionar";
		this.btnSelectFile3.UseVisualStyleBackColor = true;
		this.btnSelectFile3.Click += new System.EventHandler(this.btnSelectFile3_Click);
		// 
		// txtFileName3
		// 
		this.txtFileName3.Location = new System.Drawing.Point(15, 214);
		this.txtFileName3.Name = "txtFileName3";
		this.txtFileName3.ReadOnly = true;
		this.txtFileName3.Size = new System.Drawing.Size(297, 20);
		this.txtFileName3.TabIndex = 15;
		// 
		// btnRemoveFile4
		// 
		this.btnRemoveFile4.BackColor = System.Drawing.SystemColors.MenuBar;
		this.btnRemoveFile4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnRemoveFile4.FlatAppearance.BorderSize = 0;
		this.btnRemoveFile4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRemoveFile4.Image = global::Sofia.Properties.Resources.Cancel;
		this.btnRemoveFile4.Location = new System.Drawing.Point(405, 240);
		this.btnRemoveFile4.Name = "btnRemoveFile4";
		this.btnRemoveFile4.Size = new System.Drawing.Size(27, 23);
		this.btnRemoveFile4.TabIndex = 20;
		this.btnRemoveFile4.UseVisualStyleBackColor = false;
		this.btnRemoveFile4.Click += new System.EventHandler(this.btnRemoveFile4_Click);
		// 
		// btnSelectFile4
		// 
		this.btnSelectFile4.Location = new System.Drawing.Point(323, 240);
		this.btnSelectFile4.Name = "btnSelectFile4";
		this.btnSelectFile4.Size = new System.Drawing.Size(75, 23);
		this.btnSelectFile4.TabIndex = 19;
		this.btnSelectFile4.Text = "Seleccionar";
		this.btnSelectFile4.UseVisualStyleBackColor = true;
		this.btnSelectFile4.Click += new System.EventHandler(this.btnSelectFile4_Click);
		// 
		// txtFileName4
		// 
		this.txtFileName4.Location = new System.Drawing.Point(15, 241);
		this.txtFileName4.Name = "txtFileName4";
		this.txtFileName4.ReadOnly = true;
		this.txtFileName4.Size = new System.Drawing.Size(297, 20);
		this.txtFileName4.TabIndex = 18;
		// 
		// btnRemoveFile5
		// 
		this.btnRemoveFile5.BackColor = System.Drawing.SystemColors.MenuBar;
		this.btnRemoveFile5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.btnRemoveFile5.FlatAppearance.BorderSize = 0;
		this.btnRemoveFile5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnRemoveFile5.Image = global::Sofia.Properties.Resources.Cancel;
		this.btnRemoveFile5.Location = new System.Drawing.Point(405, 267);
		this.btnRemoveFile5.Name = "btnRemoveFile5";
		this.btnRemoveFile5.Size = new System.Drawing.Size(27, 23);
		this.btnRemoveFile5.TabIndex = 23;
		this.btnRemoveFile5.UseVisualStyleBackColor = false;
		this.btnRemoveFile5.Click += new System.EventHandler(this.btnRemoveFile5_Click);
		// 
		// btnSelectFile5
		// 
		this.btnSelectFile5.Location = new System.Drawing.Point(323, 267);
		this.btnSelectFile5.Name = "btnSelectFile5";
		this.btnSelectFile5.Size = new System.Drawing.Size(75, 23);
		this.btnSelectFile5.TabIndex = 22;
		this.btnSelectFile5.Text = "Seleccionar";
		this.btnSelectFile5.UseVisualStyleBackColor = true;
		this.btnSelectFile5.Click += new System.EventHandler(this.btnSelectFile5_Click);
		// 
		// txtFileName5
		// 
		this.txtFileName5.Location = new System.Drawing.Point(15, 268);
		this.txtFileName5.Name = "txtFileName5";
		this.txtFileName5.ReadOnly = true;
		this.txtFileName5.Size = new System.Drawing.Size(297, 20);
		this.txtFileName5.TabIndex = 21;
		// 
		// label8
		// 
		this.label8.Location = new System.Drawing.Point(13, 301);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(426, 18);
		this.label8.TabIndex = 24;
		this.label8.Text = "Y finalmente, si lo crees conveniente, añade unas notas/comentarios para el técni" +
    "co:";
		// 
		// txtNotas
		// 
		this.txtNotas.Location = new System.Drawing.Point(16, 322);
		this.txtNotas.Multiline = true;
		this.txtNotas.Name = "txtNotas";
		this.txtNotas.Size = new System.Drawing.Size(409, 135);
		this.txtNotas.TabIndex = 25;
		// 
		// FormTramitarTALRITEC
		// 
		this.AcceptButton = this.btnSend;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(439, 495);
		this.ControlBox = false;
		this.Controls.Add(this.txtNotas);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.btnRemoveFile5);
		this.Controls.Add(this.btnSelectFile5);
		this.Controls.Add(this.txtFileName5);
		this.Controls.Add(this.btnRemoveFile4);
		this.Controls.Add(this.btnSelectFile4);
		this.Controls.Add(this.txtFileName4);
		this.Controls.Add(this.btnRemoveFile3);
		this.Controls.Add(this.btnSelectFile3);
		this.Controls.Add(this.txtFileName3);
		this.Controls.Add(this.btnRemoveFile2);
		this.Controls.Add(this.btnSelectFile2);
		this.Controls.Add(this.txtFileName2);
		this.Controls.Add(this.btnRemoveFile1);
		this.Controls.Add(this.btnSelectFile1);
		this.Controls.Add(this.txtFileName1);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.txtPhone);
		this.Controls.Add(this.btnSend);
		this.Controls.Add(this.txtEmail);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormTramitarTALRITEC";
		this.ShowIcon = false;
		this.Text = "Tramitar certificado eléctrico con Gestoría Ejemplo";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox txtEmail;
	private System.Windows.Forms.Button btnSend;
	private System.Windows.Forms.TextBox txtPhone;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox txtFileName1;
	private System.Windows.Forms.Button btnSelectFile1;
	private System.Windows.Forms.Button btnRemoveFile1;
	private System.Windows.Forms.Button btnRemoveFile2;
	private System.Windows.Forms.Button btnSelectFile2;
	private System.Windows.Forms.TextBox txtFileName2;
	private System.Windows.Forms.Button btnRemoveFile3;
	private System.Windows.Forms.Button btnSelectFile3;
	private System.Windows.Forms.TextBox txtFileName3;
	private System.Windows.Forms.Button btnRemoveFile4;
	private System.Windows.Forms.Button btnSelectFile4;
	private System.Windows.Forms.TextBox txtFileName4;
	private System.Windows.Forms.Button btnRemoveFile5;
	private System.Windows.Forms.Button btnSelectFile5;
	private System.Windows.Forms.TextBox txtFileName5;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TextBox txtNotas;
	#endregion
}
}
