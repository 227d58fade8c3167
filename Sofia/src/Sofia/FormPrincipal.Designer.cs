namespace Sofia
{
    partial class FormPrincipal
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Bienvenido");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrincipal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fíleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.leerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grabarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarAPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instaladoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.revisarCertificadosInstaladoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esquemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarAhoraToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.registrarSofíaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.BarraDeProgreso = new System.Windows.Forms.ToolStripProgressBar();
            this.EtiquetaAccion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BarraTareas = new System.Windows.Forms.ToolStrip();
            this.BotonBarraSig = new System.Windows.Forms.ToolStripButton();
            this.BarraDespLateral = new System.Windows.Forms.SplitContainer();
            this.Arbol = new System.Windows.Forms.TreeView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.Actualizador = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuActualizacion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.actualizarAhoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordarmeloMásTardeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileDialofPDF = new System.Windows.Forms.SaveFileDialog();
            this.BuscaInstaladoresReno = new System.ComponentModel.BackgroundWorker();
            this.Bienvenido = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.BarraTareas.SuspendLayout();
            this.BarraDespLateral.Panel1.SuspendLayout();
            this.BarraDespLateral.SuspendLayout();
            this.MenuActualizacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fíleToolStripMenuItem,
            this.instaladoresToolStripMenuItem,
            this.esquemaToolStripMenuItem,
            this.ayudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(955, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fíleToolStripMenuItem
            // 
            this.fíleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bienvenido,
            this.toolStripMenuItem1,
            this.leerToolStripMenuItem,
            this.grabarToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exportarAPdfToolStripMenuItem,
            this.toolStripMenuItem2,
            this.salirToolStripMenuItem});
            this.fíleToolStripMenuItem.Name = "fíleToolStripMenuItem";
            this.fíleToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.fíleToolStripMenuItem.Text = "Fichero";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItem1.Text = "Nueva certificación...";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // leerToolStripMenuItem
            // 
            this.leerToolStripMenuItem.Name = "leerToolStripMenuItem";
            this.leerToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.leerToolStripMenuItem.Text = "Leer";
            this.leerToolStripMenuItem.Click += new System.EventHandler(this.leerToolStripMenuItem_Click);
            // 
            // grabarToolStripMenuItem
            // 
            this.grabarToolStripMenuItem.Enabled = false;
            this.grabarToolStripMenuItem.Name = "grabarToolStripMenuItem";
            this.grabarToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.grabarToolStripMenuItem.Text = "Grabar";
            this.grabarToolStripMenuItem.Click += new System.EventHandler(this.grabarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(185, 6);
            // 
            // exportarAPdfToolStripMenuItem
            // 
            this.exportarAPdfToolStripMenuItem.Enabled = false;
            this.exportarAPdfToolStripMenuItem.Name = "exportarAPdfToolStripMenuItem";
            this.exportarAPdfToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.exportarAPdfToolStripMenuItem.Text = "Exportar a pdf...";
            this.exportarAPdfToolStripMenuItem.Click += new System.EventHandler(this.exportarAPdfToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // instaladoresToolStripMenuItem
            // 
            this.instaladoresToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leerToolStripMenuItem1,
            this.revisarCertificadosInstaladoresToolStripMenuItem});
            this.instaladoresToolStripMenuItem.Name = "instaladoresToolStripMenuItem";
            this.instaladoresToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.instaladoresToolStripMenuItem.Text = "Instaladores";
            // 
            // leerToolStripMenuItem1
            // 
            this.leerToolStripMenuItem1.Name = "leerToolStripMenuItem1";
            this.leerToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.leerToolStripMenuItem1.Text = "Buscar...";
            this.leerToolStripMenuItem1.Click += new System.EventHandler(this.leerToolStripMenuItem1_Click);
            // 
            // revisarCertificadosInstaladoresToolStripMenuItem
            // 
            this.revisarCertificadosInstaladoresToolStripMenuItem.Name = "revisarCertificadosInstaladoresToolStripMenuItem";
            this.revisarCertificadosInstaladoresToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.revisarCertificadosInstaladoresToolStripMenuItem.Text = "Revisar carnet instaladores";
            this.revisarCertificadosInstaladoresToolStripMenuItem.Click += new System.EventHandler(this.revisarCertificadosInstaladoresToolStripMenuItem_Click);
            // 
            // esquemaToolStripMenuItem
            // 
            this.esquemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editorToolStripMenuItem});
            this.esquemaToolStripMenuItem.Name = "esquemaToolStripMenuItem";
            this.esquemaToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.esquemaToolStripMenuItem.Text = "Esquemas y planos";
            // 
            // editorToolStripMenuItem
            // 
            this.editorToolStripMenuItem.Name = "editorToolStripMenuItem";
            this.editorToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.editorToolStripMenuItem.Text = "Editor";
            this.editorToolStripMenuItem.Click += new System.EventHandler(this.editorToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actualizarAhoraToolStripMenuItem1,
            this.registrarSofíaToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            this.ayudaToolStripMenuItem.Click += new System.EventHandler(this.ayudaToolStripMenuItem_Click);
            // 
            // actualizarAhoraToolStripMenuItem1
            // 
            this.actualizarAhoraToolStripMenuItem1.Enabled = false;
            this.actualizarAhoraToolStripMenuItem1.Name = "actualizarAhoraToolStripMenuItem1";
            this.actualizarAhoraToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.actualizarAhoraToolStripMenuItem1.Text = "Actualizar ahora";
            this.actualizarAhoraToolStripMenuItem1.Click += new System.EventHandler(this.actualizarAhoraToolStripMenuItem1_Click);
            // 
            // registrarSofíaToolStripMenuItem
            // 
            this.registrarSofíaToolStripMenuItem.Name = "registrarSofíaToolStripMenuItem";
            this.registrarSofíaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.registrarSofíaToolStripMenuItem.Text = "Registrar Sofía...";
            this.registrarSofíaToolStripMenuItem.Click += new System.EventHandler(this.registrarSofíaToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BarraDeProgreso,
            this.EtiquetaAccion,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 591);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(955, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // BarraDeProgreso
            // 
            this.BarraDeProgreso.AutoSize = false;
            this.BarraDeProgreso.Name = "BarraDeProgreso";
            this.BarraDeProgreso.Size = new System.Drawing.Size(150, 16);
            this.BarraDeProgreso.Visible = false;
            // 
            // EtiquetaAccion
            // 
            this.EtiquetaAccion.Name = "EtiquetaAccion";
            this.EtiquetaAccion.Size = new System.Drawing.Size(0, 17);
            this.EtiquetaAccion.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // BarraTareas
            // 
            this.BarraTareas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BotonBarraSig});
            this.BarraTareas.Location = new System.Drawing.Point(0, 24);
            this.BarraTareas.Name = "BarraTareas";
            this.BarraTareas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BarraTareas.Size = new System.Drawing.Size(955, 25);
            this.BarraTareas.TabIndex = 3;
            this.BarraTareas.Text = "toolStrip1";
            // 
            // BotonBarraSig
            // 
            this.BotonBarraSig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BotonBarraSig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BotonBarraSig.Name = "BotonBarraSig";
            this.BotonBarraSig.Size = new System.Drawing.Size(55, 22);
            this.BotonBarraSig.Text = "Siguiente";
            this.BotonBarraSig.Visible = false;
            this.BotonBarraSig.Click += new System.EventHandler(this.BotonBarraSig_Click);
            // 
            // BarraDespLateral
            // 
            this.BarraDespLateral.Cursor = System.Windows.Forms.Cursors.Default;
            this.BarraDespLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarraDespLateral.Location = new System.Drawing.Point(0, 49);
            this.BarraDespLateral.Name = "BarraDespLateral";
            // 
            // BarraDespLateral.Panel1
            // 
            this.BarraDespLateral.Panel1.Controls.Add(this.Arbol);
            this.BarraDespLateral.Panel1MinSize = 50;
            // 
            // BarraDespLateral.Panel2
            // 
            this.BarraDespLateral.Panel2.AutoScroll = true;
            this.BarraDespLateral.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.BarraDespLateral.Size = new System.Drawing.Size(955, 542);
            this.BarraDespLateral.SplitterDistance = 176;
            this.BarraDespLateral.TabIndex = 4;
            this.BarraDespLateral.TabStop = false;
            // 
            // Arbol
            // 
            this.Arbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Arbol.Location = new System.Drawing.Point(0, 0);
            this.Arbol.Name = "Arbol";
            treeNode1.Name = "Nodo0";
            treeNode1.Text = "Bienvenido";
            this.Arbol.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.Arbol.Size = new System.Drawing.Size(176, 542);
            this.Arbol.TabIndex = 0;
            this.Arbol.TabStop = false;
            this.Arbol.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Arbol_AfterSelect);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xsofia";
            this.openFileDialog.Filter = "Certificaciones Sofia 2.0|*.xsofia";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            this.openFileDialog.Title = "Leer Certificado / Proyecto";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xsofia";
            this.saveFileDialog.Filter = "Certificaciones Sofia |*.xsofia";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.SupportMultiDottedExtensions = true;
            this.saveFileDialog.Title = "Grabar Certificado / Proyecto";
            // 
            // Actualizador
            // 
            this.Actualizador.WorkerSupportsCancellation = true;
            this.Actualizador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Actualizador_DoWork);
            this.Actualizador.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Actualizador_RunWorkerCompleted);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "La nueva versión de Sofía esta lista para instalarse,\r\nPulse aquí para actualizar" +
                " ahora.";
            this.notifyIcon.BalloonTipTitle = "Sofía, actualización automática";
            this.notifyIcon.ContextMenuStrip = this.MenuActualizacion;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "La nueva versión de Sofía esta lista para instalarse.";
            this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.Actualizar);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.ActualizarPreguntando);
            // 
            // MenuActualizacion
            // 
            this.MenuActualizacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actualizarAhoraToolStripMenuItem,
            this.recordarmeloMásTardeToolStripMenuItem});
            this.MenuActualizacion.Name = "contextMenuStrip1";
            this.MenuActualizacion.Size = new System.Drawing.Size(241, 48);
            // 
            // actualizarAhoraToolStripMenuItem
            // 
            this.actualizarAhoraToolStripMenuItem.Name = "actualizarAhoraToolStripMenuItem";
            this.actualizarAhoraToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.actualizarAhoraToolStripMenuItem.Text = "Instalar actualizaciones ahora...";
            this.actualizarAhoraToolStripMenuItem.Click += new System.EventHandler(this.actualizarAhoraToolStripMenuItem_Click);
            // 
            // recordarmeloMásTardeToolStripMenuItem
            // 
            this.recordarmeloMásTardeToolStripMenuItem.Name = "recordarmeloMásTardeToolStripMenuItem";
            this.recordarmeloMásTardeToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.recordarmeloMásTardeToolStripMenuItem.Text = "Recordarmelo más tarde";
            this.recordarmeloMásTardeToolStripMenuItem.Click += new System.EventHandler(this.recordarmeloMásTardeToolStripMenuItem_Click);
            // 
            // SaveFileDialofPDF
            // 
            this.SaveFileDialofPDF.DefaultExt = "pdf";
            this.SaveFileDialofPDF.Filter = "Ficheros pdf|*.pdf";
            this.SaveFileDialofPDF.RestoreDirectory = true;
            this.SaveFileDialofPDF.SupportMultiDottedExtensions = true;
            this.SaveFileDialofPDF.Title = "Exportar certificado a pdf";
            // 
            // BuscaInstaladoresReno
            // 
            this.BuscaInstaladoresReno.WorkerSupportsCancellation = true;
            this.BuscaInstaladoresReno.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BuscarInstaladores);
            this.BuscaInstaladoresReno.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FinBusquedaInstaladores);
            // 
            // Bienvenido
            // 
            this.Bienvenido.Name = "Bienvenido";
            this.Bienvenido.Size = new System.Drawing.Size(188, 22);
            this.Bienvenido.Text = "Bienvenido";
            this.Bienvenido.Click += new System.EventHandler(this.Bienvenido_Click);
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(955, 613);
            this.Controls.Add(this.BarraDespLateral);
            this.Controls.Add(this.BarraTareas);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPrincipal";
            this.Text = "Sofía 2.0";
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            this.Shown += new System.EventHandler(this.FormPrincipal_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrincipal_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.BarraTareas.ResumeLayout(false);
            this.BarraTareas.PerformLayout();
            this.BarraDespLateral.Panel1.ResumeLayout(false);
            this.BarraDespLateral.ResumeLayout(false);
            this.MenuActualizacion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fíleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem esquemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editorToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip BarraTareas;
        private System.Windows.Forms.SplitContainer BarraDespLateral;
        private System.Windows.Forms.TreeView Arbol;
        private System.Windows.Forms.ToolStripButton BotonBarraSig;
        private System.Windows.Forms.ToolStripMenuItem grabarToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.BackgroundWorker Actualizador;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip MenuActualizacion;
        private System.Windows.Forms.ToolStripMenuItem actualizarAhoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordarmeloMásTardeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarAhoraToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exportarAPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.SaveFileDialog SaveFileDialofPDF;
        private System.Windows.Forms.ToolStripProgressBar BarraDeProgreso;
        private System.Windows.Forms.ToolStripStatusLabel EtiquetaAccion;
        private System.ComponentModel.BackgroundWorker BuscaInstaladoresReno;
        private System.Windows.Forms.ToolStripMenuItem instaladoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem revisarCertificadosInstaladoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem registrarSofíaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Bienvenido;
    }
}
