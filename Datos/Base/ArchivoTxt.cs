/*
 * Builds the name of a plain-text book file from a book id and identifying fields, and reads a
 * delimited text file into a DataTable whose columns come from the file's first line.
 * ObtenerNombreArchivo is an instance method that logs and swallows its own exceptions through
 * LogDatos and always returns a string. CargarDatos is static, shares no state with it, and lets
 * every exception reach its caller. Both key their switch statements on exact book-id strings such
 * as "3.1" or "3.16.2".
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace Datos.Base
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of ObtenerNombreArchivo calls.
    /// </summary>
    public class ArchivoTxt
    {
        /// <summary>
        /// Returns the file name for IdLibro, or an empty string when the id matches no case. Every
        /// 3.x id follows one pattern: "LE" + ruc + periodo + a six-digit code + oportunidad +
        /// operacion + conData + "11.txt". The code writes each number of the id as two digits and
        /// pads a missing third part with "00", so "3.4" gives "030400" and "3.16.1" gives
        /// "031601".
        /// </summary>
        public string ObtenerNombreArchivo(string IdLibro, string ruc, string periodo, string oportunidad, string operacion, string conData)
        {
            string strTxtLibro = string.Empty;
            try
            {
                // This prefix is assigned before the switch, so if a case throws, the catch
                // returns this prefix instead of an empty string.
                strTxtLibro = "LE" + ruc + periodo;
                // Ids match only as exact strings, so "3.10", "3.21", "3.22" or "03.1" all fall to
                // the default case.
                switch (IdLibro)
                {
                    case "3.1":
                        strTxtLibro = strTxtLibro + "030100" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.2":
                        strTxtLibro = strTxtLibro + "030200" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.3":
                        strTxtLibro = strTxtLibro + "030300" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.4":
                        strTxtLibro = strTxtLibro + "030400" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.5":
                        strTxtLibro = strTxtLibro + "030500" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.6":
                        strTxtLibro = strTxtLibro + "030600" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.7":
                        strTxtLibro = strTxtLibro + "030700" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.8":
                        strTxtLibro = strTxtLibro + "030800" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.9":
                        strTxtLibro = strTxtLibro + "030900" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.11":
                        strTxtLibro = strTxtLibro + "031100" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.12":
                        strTxtLibro = strTxtLibro + "031200" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.13":
                        strTxtLibro = strTxtLibro + "031300" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.14":
                        strTxtLibro = strTxtLibro + "031400" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.15":
                        strTxtLibro = strTxtLibro + "031500" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.16.1":
                        strTxtLibro = strTxtLibro + "031601" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.16.2":
                        strTxtLibro = strTxtLibro + "031602" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.17":
                        strTxtLibro = strTxtLibro + "031700" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.18":
                        strTxtLibro = strTxtLibro + "031800" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.19":
                        strTxtLibro = strTxtLibro + "031900" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.20":
                        strTxtLibro = strTxtLibro + "032000" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.23":
                        strTxtLibro = strTxtLibro + "032300" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.24":
                        strTxtLibro = strTxtLibro + "032400" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "3.25":
                        strTxtLibro = strTxtLibro + "032500" + oportunidad + operacion + conData + "11.txt";
                        break;
                    case "12.1":
                        // Ids 12.1 and 13.1 leave out oportunidad and operacion and keep only the
                        // first six characters of periodo. If periodo is shorter than six
                        // characters, Substring throws inside the try, and the method returns the
                        // "LE" + ruc + periodo prefix built before the switch.
                        strTxtLibro = "LE" + ruc + periodo.Substring(0, 6) + "00120100001" + conData + "11.txt";
                        break;
                    case "13.1":
                        strTxtLibro = "LE" + ruc + periodo.Substring(0, 6) + "00130100001" + conData + "11.txt";
                        break;
                    default:
                        // An unknown id gives an empty string; nothing is thrown or logged for it.
                        strTxtLibro = "";
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this location tag and not rethrown, so the caller
                // only gets whatever strTxtLibro held when the failure happened.
                new LogDatos().Error_Ex(ex, "ArchivoTxt/ObtenerNombreArchivo");
            }
            return strTxtLibro;
        }
        /// <summary>
        /// Reads every line of rutaArchivo, splits it on separadorArchivos and returns the fields
        /// as rows of a DataTable. The first line fixes the column count and is also stored as the
        /// first data row. Errors from opening or reading the file, or from the decimal conversions
        /// below, are not caught here.
        /// </summary>
        public static DataTable CargarDatos(string rutaArchivo, string separadorArchivos, bool firstLine, string idLibro_)
        {
            // The table starts with no columns, so an empty file returns a table with zero columns
            // and zero rows.
            DataTable dt = new DataTable();
            string[] datosfila;
            decimal subTotalDebe = 0, subTotalHaber = 0;
            // The using block disposes the reader when it ends, including when a conversion throws
            // partway through the file.
            using (StreamReader str = new StreamReader(rutaArchivo))
            {
                // This counter only tells the first line apart from the rest: it is incremented
                // once, and every later line skips that branch.
                int renglon = 0;
                string linea;
                while ((linea = str.ReadLine()) != null)
                {
                    // Convert.ToChar throws unless separadorArchivos is exactly one character.
                    // Split keeps empty fields, so "a|b|" split on "|" gives three fields, the
                    // last one empty, and this count is what later lines are compared against.
                    datosfila = linea.Split(Convert.ToChar(separadorArchivos));
                    if (renglon == 0)
                    {
                        //inicia con la cabecera de la tabla
                        // como no se conoce el numero de columnas las cuales pueden ser variadas, se creara columnas conforme a lo que contenga la primera fila de datos
                        for (int i = 0; i < datosfila.Length; i++)
                        { dt.Columns.Add("cp" + (i + 1)); }
                        // The string[] fills the values for cp1..cpN in order. Columns added
                        // without a type default to string, so every cell is stored as text
                        // exactly as it appears in the file.
                        dt.Rows.Add(datosfila);
                        // For ids whose case reads a field, that field on the first line must
                        // convert with Convert.ToDecimal under the current culture and the line
                        // must have enough fields; otherwise a FormatException or
                        // IndexOutOfRangeException leaves the method. Ids with an empty case read
                        // nothing, and any unlisted id reads index 3.
                        switch (idLibro_)
                        {
                            case "3.1":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                                break;
                            case "3.2":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[5]);
                                subTotalHaber = subTotalHaber + Convert.ToDecimal(datosfila[6]);
                                break;
                            case "3.3":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                                break;
                            case "3.4":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                                break;
                            case "3.5":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                                break;
                            case "3.6":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[11]);
                                break;
                            case "3.7":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[11]);
                                break;
                            case "3.8":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[9]);
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[10]);
                                break;
                            case "3.9":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[6]);
                                subTotalHaber = subTotalHaber + Convert.ToDecimal(datosfila[7]);
                                break;
                            case "3.11":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[8]);
                                break;
                            case "3.12":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                                break;
                            case "3.13":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[8]);
                                break;
                            case "3.14":
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                                break;
                            case "3.16.1":
                                break;
                            case "3.16.2":
                                break;
                            case "3.17":
                                break;
                            case "3.18":
                                break;
                            case "3.19":
                                break;
                            case "3.20":
                                break;
                            case "3.21":
                                break;
                            case "3.22":
                                break;
                            default:
                                subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                                break;
                        }
                        // The continue keeps the first line out of the field-count check below.
                        renglon++;
                        continue;
                    }
                    // A line whose field count differs from the first line's is dropped without
                    // error. For example, if the first line has five fields, a later line with
                    // four fields, or with six because of a trailing separator, is skipped. Every
                    // accepted line must also have a decimal value at index 3, or the conversion
                    // throws.
                    if (datosfila.Length == dt.Columns.Count)
                    {
                        //cargamos los datos de a cuerdo a los resultados del split
                        dt.Rows.Add(datosfila);
                        //sumatorias de control de linea por linea
                        subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                    }
                    else
                        continue;
                    // Same per-id field rule as for the first line: an accepted line that is too
                    // short, or has a non-decimal value at the index its case reads, ends the
                    // whole read with an exception.
                    switch (idLibro_)
                    {
                        case "3.1":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                            break;
                        case "3.2":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[5]);
                            subTotalHaber = subTotalHaber + Convert.ToDecimal(datosfila[6]);
                            break;
                        case "3.3":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                            break;
                        case "3.4":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                            break;
                        case "3.5":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                            break;
                        case "3.6":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[11]);
                            break;
                        case "3.7":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[11]);
                            break;
                        case "3.8":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[9]);
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[10]);
                            break;
                        case "3.9":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[6]);
                            subTotalHaber = subTotalHaber + Convert.ToDecimal(datosfila[7]);
                            break;
                        case "3.11":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[8]);
                            break;
                        case "3.12":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[7]);
                            break;
                        case "3.13":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[8]);
                            break;
                        case "3.14":
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                            break;
                        case "3.16.1":
                            break;
                        case "3.16.2":
                            break;
                        case "3.17":
                            break;
                        case "3.18":
                            break;
                        case "3.19":
                            break;
                        case "3.20":
                            break;
                        case "3.21":
                            break;
                        case "3.22":
                            break;
                        default:
                            subTotalDebe = subTotalDebe + Convert.ToDecimal(datosfila[3]);
                            break;
                    }
                }
            }
            // Rows keep the file's order, with the first line first and skipped lines absent.
            return dt;
        }
    }
}
