using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Aviso de los instaladores con el carnet (o el de la empresa) caducado o próximo a caducar, con la
    /// elección de cuándo volver a recordarlo
    /// </summary>
    public partial class FormAvisoCaducidad : Form
    {
        private List<Instaladores> Lista;

        public FormAvisoCaducidad()
        {
            InitializeComponent();
        }

        public void Mostrar(List<Instaladores> Lista, bool MostrarTramitados)
        {
            this.Lista = Lista.Where(i => MostrarTramitados || !i.Tramitado).ToList();
            GridInstaladores.DataSource = this.Lista;
            ShowDialog();

            // Guarda en cada fichero la fecha del próximo aviso según lo elegido en Recordar
            GridInstaladores.EndEdit();
            BuscarInstaladoresCaducados Buscador = new BuscarInstaladoresCaducados();
            foreach (Instaladores Instalador in this.Lista)
            {
                Buscador.RefrescarFechaRecordar(Instalador);
            }
        }
    }
}
