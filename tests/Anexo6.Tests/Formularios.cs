using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Anexo6.Tests
{
    /// <summary>
    /// Acceso de las pruebas a los controles y manejadores de un formulario, y a sus MessageBox.
    /// </summary>
    public static class Formularios
    {
        /// <summary>
        /// Public is included as well, so the same lookup finds a field or handler whatever its
        /// access modifier.
        /// </summary>
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Control<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, Privado).GetValue(formulario);
        }

        public static void Llamar(object formulario, string manejador, EventArgs argumentos = null)
        {
            // The sender is always null, so a handler that reads it fails inside Invoke.
            formulario.GetType().GetMethod(manejador, Privado).Invoke(formulario, new object[] { null, argumentos ?? EventArgs.Empty });
        }

        /// <summary>
        /// Ejecuta la acción cerrando cada MessageBox que muestre con la respuesta dada; retorna sus textos.
        /// </summary>
        public static List<string> Responder(DialogResult respuesta, Action accion)
        {
            var mensajes = new List<string>();
            // This WinForms Timer only ticks while a message loop runs, such as the one a modal
            // MessageBox runs. Dialogs are found by the runtime's type name and private field
            // name, so another WinForms implementation would match none.
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // ToArray takes a copy first, because setting DialogResult closes the dialog and
                // changes OpenForms.
                foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    mensajes.Add((string)dialogo.GetType().GetField("msgbox_text", Privado).GetValue(dialogo));
                    dialogo.DialogResult = respuesta;
                }
            };
            reloj.Start();
            // The timer is disposed even when the action throws, so it cannot answer a later
            // test's dialogs.
            try { accion(); }
            finally { reloj.Dispose(); }
            return mensajes;
        }
    }
}
