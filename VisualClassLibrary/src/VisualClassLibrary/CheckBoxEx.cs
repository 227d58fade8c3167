/*
 * A check box that reads and writes its state as the XML value "S" or "N", using its Name as the
 * node name. It shows or hides the sibling controls named in Controles to match its checked state.
 * It does this whenever the state changes or the control is refreshed. XmlEnabled comes from the
 * optional OnXmlEnabled handler. XMLOrder only stores an integer for ordering.
 */
using System;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;
using System.ComponentModel;

namespace Sofia.VisualClassLibrary
{
    public class CheckBoxEx : CheckBox, IXmlParse, IXMLOrder
    {
        private string[] _Controles;
        private int _Order;
        private IContainer components;

        public CheckBoxEx() : base()
        {
            InitializeComponent();
        }

        #region IXmlParse Members

        public string XmlNode
        {
            get { return this.Name; }
        }

        public string XmlValue
        {
            get
            {
                return this.Checked ? "S" : "N";
            }
            set
            {
                // Any value other than "S", including null, unchecks the box.
                this.Checked = (value == "S" ? 1 : 0) == 1;
                // The Checked setter raises CheckedChanged only when the state changes. This extra
                // call re-applies visibility when the box was already checked; an unchecked result
                // relies on the setter alone.
                if (this.Checked) OnCheckedChanged(new EventArgs());
            }
        }

        #endregion

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ActualizarControlesAsociados();
        }

        public override void Refresh()
        {
            base.Refresh();
            ActualizarControlesAsociados();
        }

        private void ActualizarControlesAsociados()
        {
            // Does nothing until Controles is set and the box has a parent. Names are looked up
            // only among the parent's direct child controls, and names with no match are skipped.
            if (this._Controles != null && this.Parent != null)
            {
                foreach (string iCtrlName in this._Controles)
                {
                    Control iCtrlAsoc = this.Parent.Controls[iCtrlName];
                    if (iCtrlAsoc != null)
                    {
                        iCtrlAsoc.Visible = this.Checked;
                    }
                }
            }
        }

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event OnXmlEnabledHandler OnXmlEnabled;

        #region IXmlParse Members

        public bool XmlEnabled
        {
            // With no handler the control always counts as enabled for XML. With several handlers,
            // only the last handler's return value counts.
            get { return OnXmlEnabled == null ? true : OnXmlEnabled(this); }
        }

        #endregion

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string[] Controles
        {
            // Never returns null: an unset list reads as an empty array, while the setter stores
            // null as given.
            get { return this._Controles != null ? this._Controles : new string[0]; }
            set { _Controles = value; }
        }

        #region IXMLOrder Members

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int XMLOrder
        {
            get { return _Order; }
            set { _Order = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
