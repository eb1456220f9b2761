using Datos;
using Datos.Entidad;

namespace Negocio.Libros_Postgrsql
{
    /// <summary>
    /// Stateless pass-through to the data layer, one instance per query.
    /// </summary>
    public class ConsultarLibrosN
    {
        /// <summary>
        /// Entrega la consulta del libro a la capa de datos y retorna el libro con sus filas.
        /// </summary>
        public LibrosE consultarLibros(LibrosE l)
        {
            return new LlamadoFuncion().DataLibro(l);
        }
    }
}
