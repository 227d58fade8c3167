/*
 * Relays PotenciaInversorChanged through one static event: any code calls
 * FirePotenciaInversorChanged with old and new strings, and subscribers cast the EventArgs to
 * ValueChangedEventArgs to read them.
 */
using System;

namespace Sofia {
    public static class GlobalEvents {
        
        // DECLARACIÓN DE EVENTOS

        public static event EventHandler PotenciaInversorChanged;
    

        // PROCEDIMIENTOS QUE DISPARAN EL EVENTO

        public static void FirePotenciaInversorChanged(object sender, ValueChangedEventArgs args) {
            // The event is null while nobody subscribes, and invoking it then would throw.
            if (PotenciaInversorChanged != null) {
                PotenciaInversorChanged(sender, args);
            }
        }
    }

    // Argumentos adicionales del evento
    public class ValueChangedEventArgs : EventArgs {
        public string OldValue { set; get; }
        public string NewValue { set; get; }

        public ValueChangedEventArgs(string oldValue, string newValue) {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
