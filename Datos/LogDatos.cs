/*
 * Appends one timestamped line per call to DataGen.txt in a RegLog folder under the process's
 * current directory, creating the folder and the file first when they are absent. The four public
 * methods differ only in the type label they hand to WriteEntry, and Error_Ex records just the
 * exception's Message.
 */
using System;
using System.IO;

namespace Datos
{
    public class LogDatos
    {
        public void Error(string message, string module)
        {
            WriteEntry(message, "Error", module);
        }

        public void Error_Ex(Exception ex, string module)
        {
            WriteEntry(ex.Message, "Excepción detectada", module);
        }

        public void Warning(string message, string module)
        {
            WriteEntry(message, "Warning", module);
        }

        public void Info(string message, string module)
        {
            WriteEntry(message, "Info", module);
        }

        /// <summary>
        /// Escribe en el archivo de texto los errores que genere la aplicación.
        /// </summary>
        /// <param name="message">Mensaje de error</param>
        /// <param name="type">Tipo de error</param>
        /// <param name="module">Fuente de donde procede el error.</param>
        private void WriteEntry(string message, string type, string module)
        {
            // Rebuilt from the current directory on every call, so entries land wherever the
            // process is running from at that moment. The backslash separators assume Windows
            // paths.
            string log_path = Directory.GetCurrentDirectory() + @"\RegLog";
            string log_file = Directory.GetCurrentDirectory() + @"\RegLog\DataGen.txt";
            string logFormat = string.Empty;


            if (!Directory.Exists(log_path))
                Directory.CreateDirectory(log_path);

            if (!File.Exists(log_file))
            {
                // File.Create returns an open stream, which is closed straight away so the
                // StreamWriter below can open the file.
                File.Create(log_file).Close();
            }

            // Each line holds the type, the time to the second, the module and then the message.
            logFormat = string.Format("{0}: {1} {2}, {3}", type, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), module, message);

            // The true argument opens the file for appending, so earlier entries are kept.
            using (StreamWriter str = new StreamWriter(log_file,true))
            {

                str.WriteLine(logFormat);
                str.Close();
            }

        }
    }
}
