using System;
using System.Windows.Forms;

namespace Sofia
{
    /// <summary>
    /// Links a control to its certificate; SaveToFile moves the grid data into the certificate.
    /// </summary>
    public interface ICertificado
    {
        //Certificado Asociado al Control
        CertificadoBase Certificado { get; }

        //Traspaso de Datos Entre Grid/Certificado    
        void SaveToFile();
    }

    /// <summary>
    /// Utilizado en la BarraTareas
    /// </summary>
    public delegate void OnSiguienteClickHandle(Control ControlActual);

    /// <summary>
    /// Implemented by controls shown in the task bar; ActivarSiguiente enables the next step, which
    /// raises OnSiguienteClick.
    /// </summary>
    internal interface IControlBarraTareas
    {
        //Evento que indica que ha echo click en siguiente
        event OnSiguienteClickHandle OnSiguienteClick;

        //Activa Siguiente
        void ActivarSiguiente();

    }

    /// <summary>
    /// Indica a la hora de traerse las Nuevas etiquetas de mantenimiento si este objeto conserva algun valor
    /// por parte de la BD
    /// </summary>
    internal interface ISofiaConsitente
    {
        //Salvar Datos Tabla Empalmes
        void SaveData();

        //CArgar Datos Tabla Empalmes
        void LoadData();
    }

    /// <summary>
    /// Elementos Gestionables por El Paso de Esquema  Unifilar(IGA,Automatico,Diferencial,Circuito)
    /// </summary>
    public enum TElementoEsquema  {IGA,Automatico,Diferencia,Circuito}

    /// <summary>
    /// Grids that the certificate forms can reset to empty.
    /// </summary>
    public interface IGrid
    {
        void ClearGrid();
    }
    /// <summary>
    /// Items that can be ordered by Fecha; Igual compares an item with another object.
    /// </summary>
    public interface iOrdenable
    {
        DateTime Fecha { get; set; }
        bool Igual(object Otro);
    }
 
}
