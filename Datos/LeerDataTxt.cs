/*
 * Reads and writes small text files, logging any exception through LogDatos rather than throwing,
 * so failures show up as null, an empty string or a file that was not written.
 */
using System;
using System.IO;

namespace Datos
{
    public class LeerDataTxt
    {
        /// <summary>
        /// Only the first line is read and split on '|', so a|b|c gives three items; the result is
        /// null when that line is empty or missing or when reading fails.
        /// </summary>
        public string[] ReadFileJL(string archivocnx)
        {
            string[] res = null;
            try{
                using (FileStream archivo = new FileStream(archivocnx, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    StreamReader readarchivo = new StreamReader(archivo);
                    string linea = readarchivo.ReadLine();
                    if (!string.IsNullOrEmpty(linea))
                        res = linea.Split('|');
                }
            }catch(Exception ex){
                new LogDatos().Error_Ex(ex, "LeerDataTxt/ReadFileJL");
            }
    
            return res;
        }


        public string ReadFile(string archivocnx)
        {
            string contenido = string.Empty;
            try{
                using (FileStream archivo = new FileStream(archivocnx, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    StreamReader readarchivo = new StreamReader(archivo);
                    contenido = readarchivo.ReadToEnd();
                }
            }catch(Exception ex){
                new LogDatos().Error_Ex(ex, "LeerDataTxt/ReadFile");
            }
            return contenido;
        }

        public void WriteFile(string archivocnx, string ruta)
        {
            try{
                // The first argument is the text and the second is the path; an existing file is
                // overwritten.
                using (StreamWriter archivo = new StreamWriter(ruta))
                    archivo.WriteLine(archivocnx);
            }catch(Exception ex){
                new LogDatos().Error_Ex(ex, "LeerDataTxt-WriteFile");
            } finally{
                // Runs in finally, so this message is logged whether or not the write succeeded.
                new LogDatos().Info("Se guardo la base de datos.", "LeerDataTxt-WriteFile");
            }
        }
    }
}
