using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Base de los diálogos de Sofía (asistente, registro, actualización): cabecera blanca con el
    /// título (label1) y el logotipo a la derecha (pictureBox1). Las clases derivadas ajustan
    /// tamaño y texto en su InitializeComponent.
    /// </summary>
    public class FormBaseDialog : Form
    {
        protected Panel panel1;
        protected Label label1;
        protected PictureBox pictureBox1;

        public FormBaseDialog()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(544, 67);
            this.panel1.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 24);
            this.label1.Text = "Sofía";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Properties.Resources.Logo;
            this.pictureBox1.Location = new Point(400, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(128, 59);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // FormBaseDialog
            // 
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
