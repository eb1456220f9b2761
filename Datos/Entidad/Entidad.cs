/*
 * Declares plain data holders with auto-properties and no behaviour: connection settings, a
 * company, licence fields, a viewer record and a book record. Every value is a string except the
 * two DataTable properties, so any parsing or validation is left to the code that fills or reads
 * them.
 */
using System.Data;

namespace Datos.Entidad
{
    /// <summary>
    /// All five connection parts are strings, including puerto, and nothing here checks their
    /// format.
    /// </summary>
    public class clsDatosDB
    {
        public string servidor { get; set; }
        public string usuario { get; set; }
        public string clave { get; set; }
        public string puerto { get; set; }
        public string db { get; set; }
    }
    public class clsEmpresa
    {
        public string IdEmpresa { get; set; }
        public string Nombre { get; set; }
        public string Ruc { get; set; }
        public string Estado { get; set; }
        public string Periodo { get; set; }
    }
    public class clsLicencia
    {
        public string Cs_pr_Licencia_Id { get; set; }
        public string Cs_pr_Fecha_Vencimiento { get; set; }
        public string Cs_pr_Tipo_Licencia { get; set; }
        public string Cs_pr_Licencia { get; set; }
        public string cs_pr_Nro_Peticion { get; set; }
        public string cs_pr_Version { get; set; }
        public string cs_pr_Licencia_Manuel { get; set; }
        public string cs_pr_Cuota_Mantenimiento { get; set; }
    }
    /// <summary>
    /// Pairs a loaded DataTable with strings that describe it. Because tabla is a reference, two
    /// holders given the same table share its rows.
    /// </summary>
    public class clsVisor
    {
        public string anioMes { get; set; }
        public string codigoCatalogo { get; set; }
        public string Indicador { get; set; }
        public string oportunidad { get; set; }
        public string nombreArchivo { get; set; }
        public DataTable tabla { get; set; }
        public string ruta { get; set; }
        public string fecha { get; set; }
        public string libro { get; set; }
    }
    /// <summary>
    /// Combines a DataTable in libro with connection fields like those of clsDatosDB, and keeps the
    /// period parts periodo, mes and dia as separate strings.
    /// </summary>
    public class LibrosE
    {
        public DataTable libro { get; set; }
        public string nroLibro { get; set; }
        public string periodo { get; set; }
        public string mes { get; set; }
        public string servidor { get; set; }
        public string user { get; set; }
        public string clave { get; set; }
        public string puerto { get; set; }
        public string baseDatos { get; set; }
        public string ruc { get; set; }
        public string dia { get; set; }
        public string codigo { get; set; }
    }
}
