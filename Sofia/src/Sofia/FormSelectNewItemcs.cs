/*
 * Builds a modal picker for adding a component to a diagram. The constructor flattens the element
 * tree under IGA into Elementos and binds that list to ListaMaestro. The three radio buttons share
 * one handler that switches asistente1 to the matching panel. Aceptar closes the dialog only once
 * a type radio is checked, while Cancelar clears the list selection before closing. After the
 * dialog closes, the caller reads the result through SelectedItem, which returns false when no
 * list entry remains selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Dialog for adding a component: the user picks a parent element from the diagram tree on the
    /// left and a component type (differential, breaker or circuit) on the right.
    /// </summary>
    public class FormSelectNewItemcs : Form
    {
        /// <summary>
        /// Instancia del elemento main (Cuadro, Edificio...)
        /// </summary>
        private ElementoEsquema IGA;

        public FormSelectNewItemcs(ElementoEsquema IGA)
        {
            // With no control box the dialog can only be closed through Aceptar or Cancelar, so
            // the selection state read by SelectedItem is always set by one of them.
            ControlBox = false;
            // Must run before MontarDatos, because ListaMaestro and the other controls are created
            // here.
            InitializeComponent();
            this.IGA = IGA;
            MontarDatos();
        }

        private void MontarDatos ()
        {
            // MostrarListaElementos appends to Elementos, so this runs once per instance; a second
            // call would list every element twice.
            ListaMaestro.Items.Clear();
            MostrarListaElementos(IGA);
            // Binding makes the first entry current, so unless the user picks another row the
            // parent offered is IGA itself, which MostrarListaElementos always adds first.
            ListaMaestro.DataSource = Elementos;
        }
        
        /// <summary>
        /// Flat list in tree order that is bound to ListaMaestro; each entry pairs a tree node with
        /// the text shown for it.
        /// </summary>
        private List<ListaElementos> Elementos = new List<ListaElementos>();

        /// <summary>
        /// Walks the tree depth-first, parent before its children. Base is always listed. A child
        /// appears only if its own ElementosDependientes is non-null, so children with a null list
        /// are never offered as a parent.
        /// </summary>
        public void MostrarListaElementos(ElementoEsquema Base)
        {
            // Name takes Base.Text as it is at this moment, so renaming the element later does not
            // change its row.
            Elementos.Add( new ListaElementos () { Elemento=Base, Name=Base.Text } );
            if (Base.ElementosDependientes!=null)
            {
                foreach (ElementoEsquema c in Base.ElementosDependientes)
                {
                    // Example: IGA has children A, whose list holds C with a null list, and B,
                    // whose list is null; Elementos ends as [IGA, A], since B and C are both
                    // skipped.
                    if (c.ElementosDependientes!=null)
                    {
                        MostrarListaElementos(c);
                    }
                }
            }
        }

        /// <summary>
        /// Being a struct, each row is copied into Maestro as a Nullable value, but Elemento inside
        /// it still refers to the same tree node.
        /// </summary>
        public struct ListaElementos
        {
            public ElementoEsquema Elemento;
            public string Name;

            /// <summary>
            /// The ListBox has no DisplayMember, so this text is what the user sees for each entry.
            /// </summary>
            public override string ToString() => Name;
        }

        /// <summary>
        /// Builds no element list, so SelectedItem on this instance returns false.
        /// </summary>
        public FormSelectNewItemcs()
        {
            ControlBox = false;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Aceptar keeps the dialog open until a type is chosen.
            if (!Difirencial.Checked && !Automatico.Checked && !Circuito.Checked)
            {
                MessageBox.Show("Debe especificar un elemento para añadir", AppName.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Close();
        }

        /// <summary>
        /// Obtiene un elemento seleccionado por el usuario para añadir al esquema
        /// </summary>
        /// <param name="Maestro">Nuevo maestro (en blanco si no se selecciona ninguno)</param>
        /// <param name="Elemento">Nuevo elemento</param>
        /// <param name="Datos">Datos tipicos del elemento</param>
        /// <returns>True si se selecciona un elemento</returns>
        public bool SelectedItem (out ListaElementos? Maestro, out TElementoEsquema Elemento, out TValorEsquema Datos)
        {
            // Cancelar sets SelectedIndex to -1, so a null selection means cancel or no parent
            // chosen, and the method returns false.
            if (ListaMaestro.SelectedItem!=null)
            {
                // SelectedItem returns the boxed row, and this cast unboxes it; it relies on
                // Elementos being the only data source.
                Maestro = (ListaElementos )ListaMaestro.SelectedItem;
                Elemento = SeleccionElemento();
                Datos = new TValorEsquema("23", "32");
                return true;
            } else
            {
                Maestro = null;
                // Out parameters must be assigned on every path, so these values carry no
                // selection; only the false return tells the caller nothing was picked.
                Elemento = TElementoEsquema.Automatico;
                Datos = new TValorEsquema("", "");
                return false;
            }
        }

        /// <summary>
        /// The checks follow the radio order. IGA is returned only when no radio is checked, which
        /// Aceptar does not allow.
        /// </summary>
        private TElementoEsquema SeleccionElemento()
        {
            if (Difirencial.Checked)
            {
                return TElementoEsquema.Diferencia;
            }
            if (Automatico.Checked)
            {
                return TElementoEsquema.Automatico;
            }
            if (Circuito.Checked)
            {
                return TElementoEsquema.Circuito;
            }
            return TElementoEsquema.IGA;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A bound list (Mono) keeps its current item selected, so the list is unbound first.
            ListaMaestro.DataSource = null;
            ListaMaestro.SelectedIndex = -1;
            Close();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all three radio buttons. Unchecking one also raises CheckedChanged, so the
        /// handler reads the current state instead of the sender. PanelIndex follows the order in
        /// asistente1.Panels: 0 differential, 1 breaker, 2 circuit.
        /// </summary>
        private void Difirencial_CheckedChanged(object sender, EventArgs e)
        {
            if (Difirencial.Checked)
            {
                asistente1.PanelIndex = 0;
                // Resets the defaults each time Diferencial is chosen: index 1 is "30" sensitivity
                // and index 0 is "2" poles.
                SensiDif.SelectedIndex = 1;
                Polos.SelectedIndex = 0;
                return;
            }

            if (Automatico.Checked)
            {
                // panelAutomatico and panelCircuito hold no controls, so these branches only
                // change which page is shown.
                asistente1.PanelIndex = 1;
                return;
            }

            if (Circuito.Checked)
            {
                asistente1.PanelIndex = 2;
                return;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the parent list on the left inside RBDependencias, and the radios and
        /// asistente1 on the right. No radio starts checked, so panel 0 is visible while Aceptar
        /// still refuses to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.RBDependencias = new System.Windows.Forms.GroupBox();
            this.ListaMaestro = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.asistente1 = new Asistente();
            this.panelDiferncial = new System.Windows.Forms.Panel();
            this.Polos = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.SensiDif = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.AmpeDif = new Sofia.VisualClassLibrary.ComboBoxEx();
            this.Pols = new System.Windows.Forms.Label();
            this.panelAutomatico = new System.Windows.Forms.Panel();
            this.panelCircuito = new System.Windows.Forms.Panel();
            this.Circuito = new System.Windows.Forms.RadioButton();
            this.Automatico = new System.Windows.Forms.RadioButton();
            this.Difirencial = new System.Windows.Forms.RadioButton();
            this.RBDependencias.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelDiferncial.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(344, 284);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Aceptar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(545, 284);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // RBDependencias
            // 
            this.RBDependencias.Controls.Add(this.ListaMaestro);
            this.RBDependencias.Location = new System.Drawing.Point(12, 12);
            this.RBDependencias.Name = "RBDependencias";
            this.RBDependencias.Size = new System.Drawing.Size(209, 304);
            this.RBDependencias.TabIndex = 4;
            this.RBDependencias.TabStop = false;
            this.RBDependencias.Text = "Dependencias";
            // 
            // ListaMaestro
            // 
            this.ListaMaestro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListaMaestro.FormattingEnabled = true;
            this.ListaMaestro.ItemHeight = 16;
            this.ListaMaestro.Location = new System.Drawing.Point(6, 19);
            this.ListaMaestro.Name = "ListaMaestro";
            this.ListaMaestro.Size = new System.Drawing.Size(178, 276);
            this.ListaMaestro.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.asistente1);
            this.groupBox2.Controls.Add(this.Circuito);
            this.groupBox2.Controls.Add(this.Automatico);
            this.groupBox2.Controls.Add(this.Difirencial);
            this.groupBox2.Location = new System.Drawing.Point(227, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(474, 247);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nuevo componente";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // asistente1
            // 
            this.asistente1.Location = new System.Drawing.Point(14, 59);
            this.asistente1.MostrarBotonera = false;
            this.asistente1.Name = "asistente1";
            this.asistente1.PanelIndex = 0;
            this.asistente1.Panels.Add(this.panelDiferncial);
            this.asistente1.Panels.Add(this.panelAutomatico);
            this.asistente1.Panels.Add(this.panelCircuito);
            this.asistente1.Size = new System.Drawing.Size(454, 182);
            this.asistente1.TabIndex = 3;
            // 
            // panelDiferncial
            // 
            this.panelDiferncial.Controls.Add(this.Polos);
            this.panelDiferncial.Controls.Add(this.label2);
            this.panelDiferncial.Controls.Add(this.SensiDif);
            this.panelDiferncial.Controls.Add(this.label1);
            this.panelDiferncial.Controls.Add(this.AmpeDif);
            this.panelDiferncial.Controls.Add(this.Pols);
            this.panelDiferncial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDiferncial.Location = new System.Drawing.Point(0, 0);
            this.panelDiferncial.Name = "panelDiferncial";
            this.panelDiferncial.Size = new System.Drawing.Size(454, 182);
            this.panelDiferncial.TabIndex = 0;
            // 
            // Polos
            // 
            this.Polos.DisplayFieldDropped = default(Sofia.VisualClassLibrary.displayMember);
            this.Polos.DisplayFieldTextBox = default(Sofia.VisualClassLibrary.displayMember);
            this.Polos.FormattingEnabled = true;
            this.Polos.Items.AddRange(new object[] {
            "2",
            "4"});
            this.Polos.Location = new System.Drawing.Point(216, 122);
            this.Polos.ModoPropiedadValor = false;
            this.Polos.Name = "Polos";
            this.Polos.Size = new System.Drawing.Size(131, 21);
            this.Polos.TabIndex = 6;
            this.Polos.Value = "";
            this.Polos.XMLOrder = 0;
            this.Polos.XmlValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(146, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nº Polos";
            // 
            // SensiDif
            // 
            this.SensiDif.DisplayFieldDropped = default(Sofia.VisualClassLibrary.displayMember);
            this.SensiDif.DisplayFieldTextBox = default(Sofia.VisualClassLibrary.displayMember);
            this.SensiDif.FormattingEnabled = true;
            this.SensiDif.Items.AddRange(new object[] {
            "10",
            "30",
            "50",
            "300",
            "500",
            "1000"});
            this.SensiDif.Location = new System.Drawing.Point(216, 76);
            this.SensiDif.ModoPropiedadValor = false;
            this.SensiDif.Name = "SensiDif";
            this.SensiDif.Size = new System.Drawing.Size(131, 21);
            this.SensiDif.TabIndex = 4;
            this.SensiDif.Value = "";
            this.SensiDif.XMLOrder = 0;
            this.SensiDif.XmlValue = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sensibilidad diferencial";
            // 
            // AmpeDif
            // 
            this.AmpeDif.DisplayFieldDropped = default(Sofia.VisualClassLibrary.displayMember);
            this.AmpeDif.DisplayFieldTextBox = default(Sofia.VisualClassLibrary.displayMember);
            this.AmpeDif.FormattingEnabled = true;
            this.AmpeDif.Items.AddRange(new object[] {
            "25",
            "32",
            "40",
            "50",
            "63",
            "80",
            "100 "});
            this.AmpeDif.Location = new System.Drawing.Point(216, 33);
            this.AmpeDif.ModoPropiedadValor = false;
            this.AmpeDif.Name = "AmpeDif";
            this.AmpeDif.Size = new System.Drawing.Size(131, 21);
            this.AmpeDif.TabIndex = 2;
            this.AmpeDif.Value = "";
            this.AmpeDif.XMLOrder = 0;
            this.AmpeDif.XmlValue = "";
            // 
            // Pols
            // 
            this.Pols.AutoSize = true;
            this.Pols.Location = new System.Drawing.Point(92, 36);
            this.Pols.Name = "Pols";
            this.Pols.Size = new System.Drawing.Size(102, 13);
            this.Pols.TabIndex = 1;
            this.Pols.Text = "Amperaje diferencial";
            // 
            // panelAutomatico
            // 
            this.panelAutomatico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAutomatico.Location = new System.Drawing.Point(0, 0);
            this.panelAutomatico.Name = "panelAutomatico";
            this.panelAutomatico.Size = new System.Drawing.Size(454, 182);
            this.panelAutomatico.TabIndex = 2;
            // 
            // panelCircuito
            // 
            this.panelCircuito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCircuito.Location = new System.Drawing.Point(0, 0);
            this.panelCircuito.Name = "panelCircuito";
            this.panelCircuito.Size = new System.Drawing.Size(200, 100);
            this.panelCircuito.TabIndex = 3;
            // 
            // Circuito
            // 
            this.Circuito.AutoSize = true;
            this.Circuito.Location = new System.Drawing.Point(333, 36);
            this.Circuito.Name = "Circuito";
            this.Circuito.Size = new System.Drawing.Size(60, 17);
            this.Circuito.TabIndex = 2;
            this.Circuito.TabStop = true;
            this.Circuito.Text = "Circuito";
            this.Circuito.UseVisualStyleBackColor = true;
            this.Circuito.CheckedChanged += new System.EventHandler(this.Difirencial_CheckedChanged);
            // 
            // Automatico
            // 
            this.Automatico.AutoSize = true;
            this.Automatico.Location = new System.Drawing.Point(201, 36);
            this.Automatico.Name = "Automatico";
            this.Automatico.Size = new System.Drawing.Size(78, 17);
            this.Automatico.TabIndex = 1;
            this.Automatico.TabStop = true;
            this.Automatico.Text = "Automático";
            this.Automatico.UseVisualStyleBackColor = true;
            this.Automatico.CheckedChanged += new System.EventHandler(this.Difirencial_CheckedChanged);
            // 
            // Difirencial
            // 
            this.Difirencial.AutoSize = true;
            this.Difirencial.Location = new System.Drawing.Point(70, 36);
            this.Difirencial.Name = "Difirencial";
            this.Difirencial.Size = new System.Drawing.Size(75, 17);
            this.Difirencial.TabIndex = 0;
            this.Difirencial.TabStop = true;
            this.Difirencial.Text = "Diferencial";
            this.Difirencial.UseVisualStyleBackColor = true;
            this.Difirencial.CheckedChanged += new System.EventHandler(this.Difirencial_CheckedChanged);
            // 
            // FormSelectNewItemcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 326);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.RBDependencias);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectNewItemcs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de componente";
            this.RBDependencias.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelDiferncial.ResumeLayout(false);
            this.panelDiferncial.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox RBDependencias;
        private System.Windows.Forms.ListBox ListaMaestro;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Holds the three panels in the order Diferencial, Automatico, Circuito, which is the
        /// order the PanelIndex values in the radio handler rely on.
        /// </summary>
        private Asistente asistente1;
        private System.Windows.Forms.Panel panelDiferncial;
        private System.Windows.Forms.Panel panelAutomatico;
        private System.Windows.Forms.Panel panelCircuito;
        private System.Windows.Forms.RadioButton Circuito;
        private System.Windows.Forms.RadioButton Automatico;
        private System.Windows.Forms.RadioButton Difirencial;
        private System.Windows.Forms.Label Pols;
        private Sofia.VisualClassLibrary.ComboBoxEx AmpeDif;
        private Sofia.VisualClassLibrary.ComboBoxEx SensiDif;
        private System.Windows.Forms.Label label1;
        private Sofia.VisualClassLibrary.ComboBoxEx Polos;
        private System.Windows.Forms.Label label2;
    }
}
