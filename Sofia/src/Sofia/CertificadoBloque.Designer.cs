namespace Sofia
{
    partial class CertificadoBloque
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.Vivienda = new System.Windows.Forms.GroupBox();
            this.NumPiso = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NumPuerta = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Instalacion = new System.Windows.Forms.GroupBox();
            this.TipVia = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NomVia = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NumViaInsta = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NumEscalera = new Sofia.VisualClassLibrary.TextBoxEx();
            this.InstMunicipio = new Sofia.VisualClassLibrary.TextBoxEx();
            this.InstProvincia = new Sofia.VisualClassLibrary.TextBoxEx();
            this.NumCP = new Sofia.VisualClassLibrary.TextBoxEx();
            this.Titular = new System.Windows.Forms.GroupBox();
            this.NomTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.TitularApe1 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.TitularApe2 = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CIF = new Sofia.VisualClassLibrary.TextBoxEx();
            this.DireccionTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.CPTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.TitularMunicipio = new Sofia.VisualClassLibrary.TextBoxEx();
            this.ProvinciaTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.TelefonoTitular = new Sofia.VisualClassLibrary.TextBoxEx();
            this.SuspendLayout();
            // 
            // Vivienda
            // 
            this.Vivienda.Controls.Add(new System.Windows.Forms.Label() { Text = "Piso", Location = new System.Drawing.Point(12, 22), AutoSize = true });
            this.Vivienda.Controls.Add(this.NumPiso);
            this.Vivienda.Controls.Add(new System.Windows.Forms.Label() { Text = "Puerta", Location = new System.Drawing.Point(12, 48), AutoSize = true });
            this.Vivienda.Controls.Add(this.NumPuerta);
            this.Vivienda.Dock = System.Windows.Forms.DockStyle.Top;
            this.Vivienda.Name = "Vivienda";
            this.Vivienda.Size = new System.Drawing.Size(600, 77);
            this.Vivienda.Text = "Instalación del bloque";
            // 
            // NumPiso
            // 
            this.NumPiso.Location = new System.Drawing.Point(150, 19);
            this.NumPiso.Name = "NumPiso";
            this.NumPiso.Size = new System.Drawing.Size(300, 20);
            // 
            // NumPuerta
            // 
            this.NumPuerta.Location = new System.Drawing.Point(150, 45);
            this.NumPuerta.Name = "NumPuerta";
            this.NumPuerta.Size = new System.Drawing.Size(300, 20);
            // 
            // Instalacion
            // 
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Tipo de vía", Location = new System.Drawing.Point(12, 22), AutoSize = true });
            this.Instalacion.Controls.Add(this.TipVia);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Nombre de la vía", Location = new System.Drawing.Point(12, 48), AutoSize = true });
            this.Instalacion.Controls.Add(this.NomVia);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Número", Location = new System.Drawing.Point(12, 74), AutoSize = true });
            this.Instalacion.Controls.Add(this.NumViaInsta);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Escalera", Location = new System.Drawing.Point(12, 100), AutoSize = true });
            this.Instalacion.Controls.Add(this.NumEscalera);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Municipio", Location = new System.Drawing.Point(12, 126), AutoSize = true });
            this.Instalacion.Controls.Add(this.InstMunicipio);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Provincia", Location = new System.Drawing.Point(12, 152), AutoSize = true });
            this.Instalacion.Controls.Add(this.InstProvincia);
            this.Instalacion.Controls.Add(new System.Windows.Forms.Label() { Text = "Código postal", Location = new System.Drawing.Point(12, 178), AutoSize = true });
            this.Instalacion.Controls.Add(this.NumCP);
            this.Instalacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.Instalacion.Name = "Instalacion";
            this.Instalacion.Size = new System.Drawing.Size(600, 207);
            this.Instalacion.Text = "Emplazamiento";
            // 
            // TipVia
            // 
            this.TipVia.Location = new System.Drawing.Point(150, 19);
            this.TipVia.Name = "TipVia";
            this.TipVia.Size = new System.Drawing.Size(300, 20);
            // 
            // NomVia
            // 
            this.NomVia.Location = new System.Drawing.Point(150, 45);
            this.NomVia.Name = "NomVia";
            this.NomVia.Size = new System.Drawing.Size(300, 20);
            // 
            // NumViaInsta
            // 
            this.NumViaInsta.Location = new System.Drawing.Point(150, 71);
            this.NumViaInsta.Name = "NumViaInsta";
            this.NumViaInsta.Size = new System.Drawing.Size(300, 20);
            // 
            // NumEscalera
            // 
            this.NumEscalera.Location = new System.Drawing.Point(150, 97);
            this.NumEscalera.Name = "NumEscalera";
            this.NumEscalera.Size = new System.Drawing.Size(300, 20);
            // 
            // InstMunicipio
            // 
            this.InstMunicipio.Location = new System.Drawing.Point(150, 123);
            this.InstMunicipio.Name = "InstMunicipio";
            this.InstMunicipio.Size = new System.Drawing.Size(300, 20);
            // 
            // InstProvincia
            // 
            this.InstProvincia.Location = new System.Drawing.Point(150, 149);
            this.InstProvincia.Name = "InstProvincia";
            this.InstProvincia.Size = new System.Drawing.Size(300, 20);
            // 
            // NumCP
            // 
            this.NumCP.Location = new System.Drawing.Point(150, 175);
            this.NumCP.Name = "NumCP";
            this.NumCP.Size = new System.Drawing.Size(300, 20);
            // 
            // Titular
            // 
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Nombre", Location = new System.Drawing.Point(12, 22), AutoSize = true });
            this.Titular.Controls.Add(this.NomTitular);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Primer apellido", Location = new System.Drawing.Point(12, 48), AutoSize = true });
            this.Titular.Controls.Add(this.TitularApe1);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Segundo apellido", Location = new System.Drawing.Point(12, 74), AutoSize = true });
            this.Titular.Controls.Add(this.TitularApe2);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "NIF / CIF", Location = new System.Drawing.Point(12, 100), AutoSize = true });
            this.Titular.Controls.Add(this.CIF);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Dirección", Location = new System.Drawing.Point(12, 126), AutoSize = true });
            this.Titular.Controls.Add(this.DireccionTitular);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Código postal", Location = new System.Drawing.Point(12, 152), AutoSize = true });
            this.Titular.Controls.Add(this.CPTitular);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Municipio", Location = new System.Drawing.Point(12, 178), AutoSize = true });
            this.Titular.Controls.Add(this.TitularMunicipio);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Provincia", Location = new System.Drawing.Point(12, 204), AutoSize = true });
            this.Titular.Controls.Add(this.ProvinciaTitular);
            this.Titular.Controls.Add(new System.Windows.Forms.Label() { Text = "Teléfono", Location = new System.Drawing.Point(12, 230), AutoSize = true });
            this.Titular.Controls.Add(this.TelefonoTitular);
            this.Titular.Dock = System.Windows.Forms.DockStyle.Top;
            this.Titular.Name = "Titular";
            this.Titular.Size = new System.Drawing.Size(600, 259);
            this.Titular.Text = "Titular";
            // 
            // NomTitular
            // 
            this.NomTitular.Location = new System.Drawing.Point(150, 19);
            this.NomTitular.Name = "NomTitular";
            this.NomTitular.Size = new System.Drawing.Size(300, 20);
            // 
            // TitularApe1
            // 
            this.TitularApe1.Location = new System.Drawing.Point(150, 45);
            this.TitularApe1.Name = "TitularApe1";
            this.TitularApe1.Size = new System.Drawing.Size(300, 20);
            // 
            // TitularApe2
            // 
            this.TitularApe2.Location = new System.Drawing.Point(150, 71);
            this.TitularApe2.Name = "TitularApe2";
            this.TitularApe2.Size = new System.Drawing.Size(300, 20);
            // 
            // CIF
            // 
            this.CIF.Location = new System.Drawing.Point(150, 97);
            this.CIF.Name = "CIF";
            this.CIF.Size = new System.Drawing.Size(300, 20);
            // 
            // DireccionTitular
            // 
            this.DireccionTitular.Location = new System.Drawing.Point(150, 123);
            this.DireccionTitular.Name = "DireccionTitular";
            this.DireccionTitular.Size = new System.Drawing.Size(300, 20);
            // 
            // CPTitular
            // 
            this.CPTitular.Location = new System.Drawing.Point(150, 149);
            this.CPTitular.Name = "CPTitular";
            this.CPTitular.Size = new System.Drawing.Size(300, 20);
            // 
            // TitularMunicipio
            // 
            this.TitularMunicipio.Location = new System.Drawing.Point(150, 175);
            this.TitularMunicipio.Name = "TitularMunicipio";
            this.TitularMunicipio.Size = new System.Drawing.Size(300, 20);
            // 
            // ProvinciaTitular
            // 
            this.ProvinciaTitular.Location = new System.Drawing.Point(150, 201);
            this.ProvinciaTitular.Name = "ProvinciaTitular";
            this.ProvinciaTitular.Size = new System.Drawing.Size(300, 20);
            // 
            // TelefonoTitular
            // 
            this.TelefonoTitular.Location = new System.Drawing.Point(150, 227);
            this.TelefonoTitular.Name = "TelefonoTitular";
            this.TelefonoTitular.Size = new System.Drawing.Size(300, 20);
            // 
            // CertificadoBloque
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.Titular);
            this.Controls.Add(this.Instalacion);
            this.Controls.Add(this.Vivienda);
            this.Name = "CertificadoBloque";
            this.Size = new System.Drawing.Size(600, 600);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox Vivienda;
        private Sofia.VisualClassLibrary.TextBoxEx NumPiso;
        private Sofia.VisualClassLibrary.TextBoxEx NumPuerta;
        private System.Windows.Forms.GroupBox Instalacion;
        private Sofia.VisualClassLibrary.TextBoxEx TipVia;
        private Sofia.VisualClassLibrary.TextBoxEx NomVia;
        private Sofia.VisualClassLibrary.TextBoxEx NumViaInsta;
        private Sofia.VisualClassLibrary.TextBoxEx NumEscalera;
        private Sofia.VisualClassLibrary.TextBoxEx InstMunicipio;
        private Sofia.VisualClassLibrary.TextBoxEx InstProvincia;
        private Sofia.VisualClassLibrary.TextBoxEx NumCP;
        private System.Windows.Forms.GroupBox Titular;
        private Sofia.VisualClassLibrary.TextBoxEx NomTitular;
        private Sofia.VisualClassLibrary.TextBoxEx TitularApe1;
        private Sofia.VisualClassLibrary.TextBoxEx TitularApe2;
        private Sofia.VisualClassLibrary.TextBoxEx CIF;
        private Sofia.VisualClassLibrary.TextBoxEx DireccionTitular;
        private Sofia.VisualClassLibrary.TextBoxEx CPTitular;
        private Sofia.VisualClassLibrary.TextBoxEx TitularMunicipio;
        private Sofia.VisualClassLibrary.TextBoxEx ProvinciaTitular;
        private Sofia.VisualClassLibrary.TextBoxEx TelefonoTitular;
    }
}
