/*
 * A licence-registration dialog built from six four-character boxes. Each box selects its text on
 * entry and moves focus on once it is full. Whenever any box loses focus, the Registrar button is
 * enabled only if all six boxes are full and ControlLicencias.GetCheck accepts them. Clicking it
 * sends the first five groups, joined with dashes, to Licenciar and closes the dialog. The
 * constructor that takes a ControlLicencias stores the object that both the check and the
 * registration call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sofia
{
    public class FormRegistro : FormBaseDialog
    {
        private ControlLicencias Licencia;
        private System.ComponentModel.IContainer components;
        private TextBox EdKey;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label2;
        private Button btRegistro;
        private Button btCancelar;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;

        public FormRegistro()
        {
            this.InitializeComponent();

            this.Cursor = Cursors.Arrow;
        }

        internal FormRegistro(ControlLicencias Licencia)
        {
            this.InitializeComponent();

            this.Cursor = Cursors.Arrow;

            this.Licencia = Licencia;
        }

        void CancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }
		
		void TextBoxLetraKeyUp(object sender, KeyEventArgs e)
		{
			// Tab and Enter are skipped because their KeyUp arrives in the box that has just taken
			// focus; if that box were already full, another Tab would be sent and focus would
			// cascade onward.
			if(((sender as TextBox).Text.Length == 4) && (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Enter))
            {
                SendKeys.Send("{TAB}");
            }
		}
		
		void FormRegistroShown(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Arrow;
		}

        /// <summary>
        /// Typing into a box that was entered by Tab or click then replaces the whole group.
        /// </summary>
        private void SelecionarTodo(object sender, System.EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void EdKey_Leave(object sender, System.EventArgs e)
        {
            // Disabled first, so any incomplete or rejected key leaves registration off.
            this.btRegistro.Enabled = false;

            if (this.EdKey.Text.Length == 4 && this.textBox1.Text.Length == 4 && this.textBox2.Text.Length == 4 && this.textBox3.Text.Length == 4 && this.textBox4.Text.Length == 4 && this.textBox5.Text.Length == 4)
            {
                // For the groups ABCD, EFGH, IJKL, MNOP, QRST and UVWX this calls
                // GetCheck("ABCDEFGHIJKLMNOPQRST", "UVWX").
                this.btRegistro.Enabled = this.Licencia.GetCheck(this.GetLicenciaText(), this.textBox5.Text);
            }
        }

        private string GetLicenciaText()
        {
            return this.EdKey.Text + this.textBox1.Text + this.textBox2.Text + this.textBox3.Text + this.textBox4.Text;
        }

        /// <summary>
        /// With the same groups this gives "ABCD-EFGH-IJKL-MNOP-QRST"; the sixth box is not
        /// included.
        /// </summary>
        private string GetLicenciaFileWeb()
        {
            return this.EdKey.Text + "-" + this.textBox1.Text + "-" + this.textBox2.Text + "-" + this.textBox3.Text + "-" + this.textBox4.Text;
        }

        private void RegistroClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
			
            try
            {
                if (this.btRegistro.Enabled)
                {
                    // The whole form is disabled while Licenciar runs so that no second click or
                    // edit can start another registration.
                    this.Enabled = false;

                    this.btRegistro.Enabled = false;

                    if (this.Licencia.Licenciar(this.GetLicenciaFileWeb()))
                    {
                        this.DialogResult = DialogResult.OK;
                    }

                    // The dialog closes even when Licenciar returns false; in that case
                    // DialogResult is not OK.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // When Licenciar throws, the dialog stays open with the message, and the lines
                // below make it usable again.
                MessageBox.Show("El número de licencia no es correcto o se encuentra actualmente activo en otro computador. Para mas detalle contacte con Soporte Técnico.\n\nCódigo de error: " + ex.Message, "Error de registro (A00A)", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // These steps run on every path, including after Close.
            this.btRegistro.Enabled = true;

            this.Enabled = true;
			
			this.Cursor = Cursors.Arrow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EdKey = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.label2 = new Label();
            this.btRegistro = new Button();
            this.btCancelar = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new Size(532, 67);
            this.panel1.UseWaitCursor = false;
            // 
            // label1
            // 
            this.label1.Size = new Size(218, 24);
            this.label1.Text = "Registro de aplicación";
            this.label1.UseWaitCursor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(400, 4);
            this.pictureBox1.UseWaitCursor = false;
            // 
            // EdKey
            // 
            this.EdKey.BackColor = Color.White;
            this.EdKey.CharacterCasing = CharacterCasing.Upper;
            this.EdKey.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.EdKey.ForeColor = Color.FromArgb(0, 192, 0);
            this.EdKey.Location = new Point(36, 120);
            this.EdKey.MaxLength = 4;
            this.EdKey.Name = "EdKey";
            this.EdKey.Size = new Size(56, 29);
            this.EdKey.TabIndex = 0;
            this.EdKey.TextAlign = HorizontalAlignment.Center;
            this.EdKey.Leave += new EventHandler(this.EdKey_Leave);
            this.EdKey.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.EdKey.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.CharacterCasing = CharacterCasing.Upper;
            this.textBox1.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = Color.FromArgb(0, 192, 0);
            this.textBox1.Location = new Point(117, 120);
            this.textBox1.MaxLength = 4;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(56, 29);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            this.textBox1.Leave += new EventHandler(this.EdKey_Leave);
            this.textBox1.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.textBox1.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = Color.White;
            this.textBox2.CharacterCasing = CharacterCasing.Upper;
            this.textBox2.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = Color.FromArgb(0, 192, 0);
            this.textBox2.Location = new Point(198, 120);
            this.textBox2.MaxLength = 4;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(56, 29);
            this.textBox2.TabIndex = 2;
            this.textBox2.TextAlign = HorizontalAlignment.Center;
            this.textBox2.Leave += new EventHandler(this.EdKey_Leave);
            this.textBox2.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.textBox2.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = Color.White;
            this.textBox3.CharacterCasing = CharacterCasing.Upper;
            this.textBox3.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.ForeColor = Color.FromArgb(0, 192, 0);
            this.textBox3.Location = new Point(279, 120);
            this.textBox3.MaxLength = 4;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(56, 29);
            this.textBox3.TabIndex = 3;
            this.textBox3.TextAlign = HorizontalAlignment.Center;
            this.textBox3.Leave += new EventHandler(this.EdKey_Leave);
            this.textBox3.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.textBox3.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // textBox4
            // 
            this.textBox4.BackColor = Color.White;
            this.textBox4.CharacterCasing = CharacterCasing.Upper;
            this.textBox4.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = Color.FromArgb(0, 192, 0);
            this.textBox4.Location = new Point(360, 120);
            this.textBox4.MaxLength = 4;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(56, 29);
            this.textBox4.TabIndex = 4;
            this.textBox4.TextAlign = HorizontalAlignment.Center;
            this.textBox4.Leave += new EventHandler(this.EdKey_Leave);
            this.textBox4.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.textBox4.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // textBox5
            // 
            this.textBox5.BackColor = Color.White;
            this.textBox5.CharacterCasing = CharacterCasing.Upper;
            this.textBox5.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.ForeColor = Color.FromArgb(0, 192, 0);
            this.textBox5.Location = new Point(441, 120);
            this.textBox5.MaxLength = 4;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(56, 29);
            this.textBox5.TabIndex = 5;
            this.textBox5.TextAlign = HorizontalAlignment.Center;
            this.textBox5.Leave += new EventHandler(this.EdKey_Leave);
            this.textBox5.KeyUp += new KeyEventHandler(this.TextBoxLetraKeyUp);
            this.textBox5.Enter += new EventHandler(this.SelecionarTodo);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(37, 84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(211, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Por favor, introduzca su número de licencia";
            // 
            // btRegistro
            // 
            this.btRegistro.Enabled = false;
            this.btRegistro.Location = new Point(301, 175);
            this.btRegistro.Name = "btRegistro";
            this.btRegistro.Size = new Size(75, 23);
            this.btRegistro.TabIndex = 7;
            this.btRegistro.Text = "Registrar";
            this.btRegistro.UseVisualStyleBackColor = true;
            this.btRegistro.Click += new EventHandler(this.RegistroClick);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new Point(167, 175);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 6;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new EventHandler(this.CancelarClick);
            // 
            // label3
            // 
            this.label3.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(96, 120);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "-";
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(177, 120);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 23);
            this.label4.TabIndex = 9;
            this.label4.Text = "-";
            // 
            // label5
            // 
            this.label5.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(258, 120);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 23);
            this.label5.TabIndex = 10;
            this.label5.Text = "-";
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(339, 120);
            this.label6.Name = "label6";
            this.label6.Size = new Size(17, 23);
            this.label6.TabIndex = 11;
            this.label6.Text = "-";
            // 
            // label7
            // 
            this.label7.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(420, 120);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 23);
            this.label7.TabIndex = 12;
            this.label7.Text = "-";
            // 
            // FormRegistro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(532, 223);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btRegistro);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.EdKey);
            this.Cursor = Cursors.WaitCursor;
            this.Name = "FormRegistro";
            this.Text = "Sofía";
            this.UseWaitCursor = false;
            this.Shown += new EventHandler(this.FormRegistroShown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.EdKey, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.textBox2, 0);
            this.Controls.SetChildIndex(this.textBox3, 0);
            this.Controls.SetChildIndex(this.textBox4, 0);
            this.Controls.SetChildIndex(this.textBox5, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btRegistro, 0);
            this.Controls.SetChildIndex(this.btCancelar, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
