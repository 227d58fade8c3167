/*
 * Holds a list of panels and a selected index. It is marked for binary serialization, and the
 * designer serializes the list contents and the index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Sofia
{
    [Serializable]
    public class PanelsContainer
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Panel> Panels;
        //Valor por defecto del control
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ItemIndex;

        public PanelsContainer()
        {
            // A new container starts empty with index -1, so no valid position exists yet.
            ItemIndex = -1;
            Panels = new List<Panel>();
        }
    }
}
