/*
 * Carries the wizard control that raised an event, the panel being left and the panel to go to
 * next. Only the next panel can be changed after construction.
 */
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Argumentos de evento para el control Asistente
    /// </summary>
    public class EventoAsistente
    {
        private Asistente _Sender;
        private Panel _PanelActual, _PanelSiguiente;

        public Asistente Sender
        {
            get { return _Sender; }
        }

        public Panel PanelActual
        {
            get { return _PanelActual; }
        }

        public Panel PanelSiguiente
        {
            get { return _PanelSiguiente; }
            // Public setter, so code that receives the arguments can redirect the wizard to
            // another panel.
            set { _PanelSiguiente = value; }
        }

        public EventoAsistente(Asistente Sender, Panel PanelActual, Panel PanelSiguiente)
        {
            this._Sender = Sender;
            this._PanelActual = PanelActual;
            this._PanelSiguiente = PanelSiguiente;
        }
    }
}
