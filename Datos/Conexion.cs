/*
 * Keeps one shared Acceso for the process: IniciarSesion replaces it with a new SQLServer built
 * from the given settings and reports whether it opened, and FinalizarSesion closes it when it is
 * set.
 */
namespace Datos
{
    /// <summary>
    /// Define las conexiones por empresa.
    /// </summary>
    public class Conexion
    {
        public static Acceso iAcceso;

        public static bool IniciarSesion(string pServidor, string pBaseDatos, string pUsuario, string pClave, string pPuerto)
        {
            iAcceso = new SQLServer(pServidor, pBaseDatos, pUsuario, pClave, pPuerto);
            return iAcceso.AbriConexion();
        }

        public static void FinalizarSesion()
        {
            if (iAcceso != null)
            { iAcceso.CerrarConexion(); }
        }
    }
}
