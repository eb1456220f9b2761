using System;
using System.Globalization;
using System.IO;

namespace Datos.Base
{
    /// <summary>
    /// Reads the license file lcl.txt from the process's current working directory, not from the
    /// executable's folder. Starting the program from another directory makes the license look
    /// missing.
    /// </summary>
    public class BaseLicencia
    {
        /// <summary>
        /// Archivo de la licencia local, tal como lo abre wsLicencia.
        /// </summary>
        string archivoLicencia = Directory.GetCurrentDirectory() + "\\lcl.txt";

        /// <summary>
        /// Método que indica si existe el archivo de licencia.
        /// </summary>
        public bool licenceExists()
        {
            return File.Exists(archivoLicencia);
        }

        /// <summary>
        /// Método que retorna los datos de la licencia separados por "|": [0] usuario, [3] versión, [6] fecha de vencimiento.
        /// Retorna null cuando no existe una licencia legible.
        /// </summary>
        public string[] getDatosLicencia()
        {
            try
            {
                // The whole file is one Base64 text. Any read or decode failure lands in the catch
                // and gives null, just like a missing file.
                string[] datos = File.ReadAllText(archivoLicencia).Trim().DesEncriptar().Split('|');
                // Index 6 holds the expiry date, so fewer than seven fields counts as unreadable.
                return datos.Length > 6 ? datos : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Método que retorna la fecha de vencimiento de la licencia, o el mensaje que explica por qué no es válida.
        /// </summary>
        public string getFechaVencimiento()
        {
            // ValidaLicencia matches these exact message texts with Contains. Rewording them
            // changes what validation accepts.
            if (!licenceExists())
                return "La licencia no esta activada";

            DateTime vencimiento;
            string[] datos = getDatosLicencia();
            // Only the exact form dd/MM/yyyy parses, e.g. "05/03/2025". A date in any other form
            // is reported as a load failure.
            if (datos == null || !DateTime.TryParseExact(datos[6], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out vencimiento))
                return "La licencia no se pudo cargar correctamente";

            // The expiry day itself still passes. Only dates strictly before today count as
            // expired.
            if (vencimiento < DateTime.Today)
                return "Su licencia ha vencido el dia " + datos[6];

            return datos[6];
        }
    }
}
