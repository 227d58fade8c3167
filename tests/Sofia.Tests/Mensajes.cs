/*
 * Answers the program's message boxes while a test runs. A WinForms timer ticks every 50 ms on the
 * UI thread, even inside a box's own modal loop; each tick records the text of every open
 * MessageBoxForm and closes it with the chosen answer, and Dispose stops the answering. Parallel
 * test runs are off for the whole assembly, because these scans cover every open form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sofia.Tests
{
    /// <summary>
    /// Answers the program's message boxes while a test runs, and keeps their texts.
    /// </summary>
    internal sealed class Mensajes : IDisposable
    {
        private readonly Timer Reloj = new Timer { Interval = 50 };

        public readonly List<string> Textos = new List<string>();

        public Mensajes(DialogResult Respuesta = DialogResult.OK)
        {
            Reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Takes the message from a non-public field of that name when the type has
                    // one, and otherwise uses the caption.
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? (string)texto.GetValue(f) : f.Text);
                    f.DialogResult = Respuesta;
                }
            };
            Reloj.Start();
        }

        public void Dispose()
        {
            Reloj.Dispose();
        }
    }
}
