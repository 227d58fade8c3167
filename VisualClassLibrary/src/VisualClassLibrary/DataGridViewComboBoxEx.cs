/*
 * Lets DataGridView cells be edited with a ComboBoxEx. The column holds the combo settings and
 * asks its OnNeedData handler for each row's items. The cell stores a string and names the editing
 * control type. The editing control copies the current column's settings, loads the row's items
 * and reports edits to the grid. When editing starts, InitializeEditingControl connects the
 * control to the grid and sets its text, and PrepareEditingControlForEdit reloads the items and
 * the cell value. Each text or selection change in the control marks the current cell dirty.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Linq;
using System.ComponentModel;


namespace Sofia.VisualClassLibrary
{
    public class ComboBoxColumnEx : DataGridViewColumn
    {
        /// <summary>
        /// DropDownList matches the DefaultValue attribute below, so the designer omits the
        /// property when it is unchanged.
        /// </summary>
        private ComboBoxStyle _DropDownStyle = ComboBoxStyle.DropDownList;

        public ComboBoxColumnEx()
            : base(new DataGridComboBoxExCell())
        {
            // Copies the column width once, at construction; later width changes do not update it.
            this.DropDownWidth = this.Width;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {                              
                // A null template goes straight to the base setter; other values are checked by
                // type before being stored.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridComboBoxExCell)))
                {
                    throw new InvalidCastException("Must be a ComboBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// A handler receives the grid as sender and args with this column's index and the row. It
        /// fills Valores with that cell's items, and with several handlers the last assignment
        /// wins.
        /// </summary>
        public delegate void NeedData(object sender, DataGridViewCellEventArgs e, out object[] Valores);

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event NeedData OnNeedData;

        internal object[] getItems(int RowIndex)
        {
            ComboBoxEditingControl edt = this.DataGridView.EditingControl as ComboBoxEditingControl;
            
            Object[] Valores = null;
            // Without a handler the result stays null, which PrepararListaCombo treats as no
            // items.
            if (this.OnNeedData != null)
            {
                this.OnNeedData(this.DataGridView, new DataGridViewCellEventArgs(this.Index, RowIndex), out Valores);
            }

            return Valores;
        }

        /// <summary>
        /// Indica el estilo del ComboBox controlado por la columna. Por defecto es
        /// ComboBoxStyle.DropDownList
        /// </summary>  
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        DefaultValue(ComboBoxStyle.DropDownList)]
        public ComboBoxStyle DropDownStyle
        {
            get { return _DropDownStyle; }
            set { _DropDownStyle = value; }
        }

        /// <summary>
        /// Propiedad que indica cual es la propiedad que se muestra en la caja de texto
        /// con el control sin desplegar
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public displayMember DisplayFieldTextBox
        {
            get;
            set;
        }

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ModoPropiedadValor
        {
            // Copied to the editing control, whose setter switches the drawing mode and parses the
            // loaded items. Items from OnNeedData must then be "key=value" strings.
            get;
            set;
        }

        /// <summary>
        /// Propiedad que indica cual es la propiedad que se muestra con el control
        /// desplegado
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public displayMember DisplayFieldDropped
        {
            get;
            set;
        }

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int DropDownWidth
        {
            // Starts as the column width from the constructor, and MontarCombo applies it to the
            // combo's drop-down width.
            get;
            set;
        }       
    }

    public class DataGridComboBoxExCell : DataGridViewTextBoxCell
    {
        public DataGridComboBoxExCell()
            : base()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts its own text box in place of the editing control; there
            // BeginEdit itself hands the grid, row, style and value to the combo.
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }

            // Set-up happens only for a ComboBoxEditingControl and a non-null cell value.
            // Otherwise the combo keeps its state until PrepareEditingControlForEdit.
            ComboBoxEditingControl CBEX = this.DataGridView.EditingControl as ComboBoxEditingControl;
            if (CBEX != null && this.Value != null)
            {
                // Assigned before MontarCombo, which reads the grid's current cell to find the
                // column; without it that call throws.
                CBEX.EditingControlDataGridView = this.DataGridView;
                CBEX.MontarCombo();
                // Set after MontarCombo so the copied style and mode are already in place.
                CBEX.Text = this.Value.ToString(); 
            }
        }

        public override Type EditType
        {
            get { return typeof(ComboBoxEditingControl); }
        }

        public override Type ValueType
        {
            // Cell values are strings, and a new row starts with an empty string rather than null.
            get { return typeof(String); }
        }

        public override object DefaultNewRowValue
        {
            get {
                return string.Empty;
            }
        }
    }   
    
    public class ComboBoxEditingControl : ComboBoxEx, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;        
        /// <summary>
        /// Set by OnTextChanged and OnSelectedIndexChanged; the grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged = false;
        private int rowIndex;

        public ComboBoxEditingControl()
        {
        }
        
        public object EditingControlFormattedValue
        {
            get
            {
                // Through ComboBoxEx.Value, the grid gets the key in property/value mode and the
                // text otherwise.
                return this.Value;
            }
            set
            {                
                // A null is ignored and the current value kept.
                if (value != null)
                {
                    this.Value = value.ToString();
                }           
            }
        }
        
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;

            // Applying a style also re-copies the column settings, so the grid must already be
            // assigned to this control.
            MontarCombo();
        }

        public void MontarCombo()
        {
            // Every setting comes from the column of the grid's current cell. This needs
            // dataGridView set and a current cell in a ComboBoxColumnEx; with another column type
            // the cast yields null and the access throws.
            this.DropDownStyle = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx).DropDownStyle;
            this.DisplayFieldTextBox = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx).DisplayFieldTextBox;
            this.ModoPropiedadValor = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx).ModoPropiedadValor;
            this.DisplayFieldDropped = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx).DisplayFieldDropped;
            this.DropDownWidth = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx).DropDownWidth;
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }
        
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Never claims a key, so the grid processes keys such as the arrows itself.
            return false;
        }
        
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Items are loaded first so that MontarCombo, by switching the mode on, parses these
            // new items into ListaValores.
            this.PrepararListaCombo();
            MontarCombo();

            // A stored value is selected through Value, which is a key lookup in property/value
            // mode; an empty cell clears the text.
            if (this.EditingControlDataGridView.CurrentCell.Value != null)
            {
                this.Value = this.EditingControlDataGridView.CurrentCell.Value.ToString();
            }
            else
            {
                this.Text = "";
            }
        }

        internal void PrepararListaCombo()
        {
            ComboBoxColumnEx Dgv = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as ComboBoxColumnEx);

            // Read before the list is cleared and used to reselect the same entry in the new list;
            // if it is not found, SelectedIndex becomes -1.
            object Actual = this.Value;

            this.Items.Clear();

            // Uses the row the grid stored through EditingControlRowIndex.
            object[] Lista = Dgv.getItems(this.rowIndex);
            // A null list from the column leaves Items empty.
            if (Lista != null)
            {
                this.Items.AddRange(Lista);
                this.SelectedIndex = this.Items.IndexOf(Actual);
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {                
                // The grid keeps the control where it is when its value changes.
                return false;
            }
        }
        
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }            
            set
            {
                dataGridView = value;
            }            
        }        
        
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }            
            set
            {
                valueChanged = value;
            }
        }
        
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Each text change flags the edit and marks the grid's current cell dirty, so
            // EditingControlDataGridView must be set before any text change.
            valueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            valueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            // The base call can also raise TextChanged, which marks the cell dirty a second time.
            base.OnSelectedIndexChanged(e);
        }
    }        
}
