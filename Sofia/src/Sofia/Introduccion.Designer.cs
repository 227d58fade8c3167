namespace Sofia
{
    partial class Introduccion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Proyectos", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "3e3e",
            "e3e",
            "e3e",
            "e3e3",
            "e3",
            "e3e",
            "e3"}, -1);
            this.ListaUltimosAccesos = new System.Windows.Forms.ListView();
            this.Nombre = new System.Windows.Forms.ColumnHeader();
            this.Imagen = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaUltimosAccesos
            // 
            this.ListaUltimosAccesos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Nombre});
            this.ListaUltimosAccesos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ListaUltimosAccesos.Dock = System.Windows.Forms.DockStyle.Top;
            listViewGroup1.Header = "Proyectos";
            listViewGroup1.Name = "ProyectosRece";
            this.ListaUltimosAccesos.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.ListaUltimosAccesos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup1;
            this.ListaUltimosAccesos.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.ListaUltimosAccesos.Location = new System.Drawing.Point(0, 184);
            this.ListaUltimosAccesos.MultiSelect = false;
            this.ListaUltimosAccesos.Name = "ListaUltimosAccesos";
            this.ListaUltimosAccesos.Size = new System.Drawing.Size(773, 357);
            this.ListaUltimosAccesos.TabIndex = 0;
            this.ListaUltimosAccesos.UseCompatibleStateImageBehavior = false;
            this.ListaUltimosAccesos.View = System.Windows.Forms.View.Details;
            this.ListaUltimosAccesos.DoubleClick += new System.EventHandler(this.ListaUltimosAccesos_DoubleClick);
            // 
            // Nombre
            // 
            this.Nombre.Text = "Nombre";
            this.Nombre.Width = 500;
            // 
            // Imagen
            // 
            this.Imagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imagen.Dock = System.Windows.Forms.DockStyle.Top;
            this.Imagen.ErrorImage = global::Sofia.Properties.Resources.Logo;
            this.Imagen.ImageLocation = "";
            this.Imagen.InitialImage = null;
            this.Imagen.Location = new System.Drawing.Point(0, 0);
            this.Imagen.Name = "Imagen";
            this.Imagen.Size = new System.Drawing.Size(773, 184);
            this.Imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Imagen.TabIndex = 1;
            this.Imagen.TabStop = false;
            this.Imagen.Click += new System.EventHandler(this.Imagen_Click);
            // 
            // Introduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ListaUltimosAccesos);
            this.Controls.Add(this.Imagen);
            this.Name = "Introduccion";
            this.Size = new System.Drawing.Size(773, 585);
            ((System.ComponentModel.ISupportInitialize)(this.Imagen)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView ListaUltimosAccesos;
        private System.Windows.Forms.ColumnHeader Nombre;
        private System.Windows.Forms.PictureBox Imagen;
    }
}
