/*
 * Radio buttons that share a parent act as one group bound to a single XML node. Setting XmlNode
 * on any button copies the node name to every RadioButtonEx sibling. XmlValue reads the Value of
 * the checked sibling and writes by checking the sibling whose Value matches. Changing Value on a
 * checked button raises CheckedChanged again, so listeners see the new group value. The node name
 * is copied only when XmlNode is set after the button already has a parent, so buttons added later
 * keep their own name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sofia.VisualClassLibrary.Common;

namespace Sofia.VisualClassLibrary
{
    /// <summary>
    /// Radio button whose group's checked Value is read and written as one XML value through
    /// IXmlParse.
    /// </summary>
    public class RadioButtonEx : RadioButton, IXmlParse
    {
        /// <summary>
        /// The text this button stands for when checked; group lookups compare it with ==, so case
        /// matters and null matches only null.
        /// </summary>
        private string _Value;
        /// <summary>
        /// The node name; siblings share it only through the copy done in the XmlNode setter.
        /// </summary>
        private string _XMLNode;
        private IContainer components;

        public RadioButtonEx()
            : base()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Value 
        {
            get { return _Value; }
            set 
            {
                _Value = value;
                // Checked does not change here, so raising the event is the only way subscribers
                // learn that the group's value changed.
                if (this.Checked)
                {
                    this.OnCheckedChanged(new EventArgs());
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ValueGroup
        {
            get
            {
                // Siblings are scanned in Parent.Controls order and the first checked
                // RadioButtonEx wins; example: A("1") unchecked and B("2") checked gives "2". With
                // no parent or no checked button the result is "".
                if (this.Parent != null)
                {
                    if (this.Parent.Controls != null)
                    {
                        foreach (Control C in this.Parent.Controls)
                        {
                            RadioButtonEx R = C as RadioButtonEx;
                            if (R != null)
                            {
                                if (R.Checked)
                                {
                                    return R.Value;
                                }
                            }
                        }
                    }
                }

                return "";
            }
            set
            {
                if (this.Parent != null)
                {
                    if (this.Parent.Controls != null)
                    {
                        foreach (Control C in this.Parent.Controls)
                        {
                            RadioButtonEx R = C as RadioButtonEx;
                            if (R != null)
                            {
                                // Only the first button whose Value matches is checked; with no
                                // match nothing changes. The event is raised on this button, not
                                // the one checked.
                                if (R.Value == value)
                                {
                                    R.Checked = true;
                                    this.OnCheckedChanged(new EventArgs());
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string XmlNode
        {
            get { return _XMLNode; }
            set 
            {
                _XMLNode = value;
                if (this.Parent != null)
                {
                    if (this.Parent.Controls != null)
                    {
                        foreach (Control C in this.Parent.Controls)
                        {
                            RadioButtonEx R = C as RadioButtonEx;
                            if (R != null)
                            {
                                // Writing the field instead of the property keeps the copy from
                                // running each sibling's setter again. This button is also in
                                // Parent.Controls and is skipped because its field already
                                // matches.
                                if (R._XMLNode != _XMLNode)
                                {
                                    R._XMLNode = _XMLNode;

                                }
                            }
                        }
                    }
                }

            }
        }

        public string XmlValue
        {
            // Because it goes through ValueGroup, every button in the group reads and writes the
            // same value.
            get { return this.ValueGroup; }
            set { this.ValueGroup = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event OnXmlEnabledHandler OnXmlEnabled;

        /// <summary>
        /// True when no handler is attached; otherwise the handler result decides, and with several
        /// handlers only the last result counts.
        /// </summary>
        public bool XmlEnabled
        {
            get
            {
                return (OnXmlEnabled == null || OnXmlEnabled(this));
            }
        }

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
            components = new System.ComponentModel.Container();
        }
    }
}
