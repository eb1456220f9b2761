/*
 * Supplies the SQL Server side of the Acceso base class. It builds the connection string from
 * server, database, user, password and an optional port, and creates the SqlConnection, SqlCommand
 * and SqlDataAdapter objects that the base uses through its IDbConnection, IDbCommand and
 * IDataAdapter types.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System;

namespace Datos
{
    public class SQLServer : Acceso
    {
        #region Hashtable de Comandos
        static readonly Hashtable hColComandos = new Hashtable();
        #endregion
        #region Propiedades de Acceso
        /// <summary>
        /// A string that was set explicitly is returned as is. Otherwise one is built from the
        /// parts on each read, and database and server must both be non-empty or the getter throws.
        /// </summary>
        public sealed override string CadenaConexion
        {
            get
            {
                if (cCadenaConexion.Length == 0)
                {
                    if (cBaseDatos.Length != 0 && cServidor.Length != 0)
                    {
                        string sb = string.Empty;
                        // With no port, the server is written alone. With a port, it follows the
                        // server after a comma: Servidor "srv" and Puerto "1500" give "Server =
                        // srv, 1500".
                        if (this.Puerto.Length == 0 || this.Puerto.Equals(string.Empty))
                            sb = string.Format("Server = {0}; Database = {1}; User = {2}; Pwd = {3};", this.Servidor, this.BaseDatos, this.Usuario, this.Clave);
                        else
                            sb = string.Format("Server = {0}, {1}; Database = {2}; User = {3}; Pwd = {4};", this.Servidor, this.Puerto, this.BaseDatos, this.Usuario, this.Clave);
                        return sb.ToString();
                    }
                    else
                        throw new Exception("No se pudo crear la cadena de conexión SQLServer");
                }
                else
                    return cCadenaConexion;
            }
            set { cCadenaConexion = value; }
        }
        #endregion
        #region Métodos de Acceso
        protected override IDbCommand ComandoSql(string pComandoSql)
        {
            // The command is bound to the current connection and transaction cast to their SQL
            // Server types. The casts throw InvalidCastException if the base holds objects of
            // another provider.
            SqlCommand comando = new SqlCommand(pComandoSql, (SqlConnection)this.Conexion, (SqlTransaction)this.ITransaccion);
            return comando;
        }

        protected override IDbConnection CrearConexion(string pCadenaConexion)
        {
            return new SqlConnection(pCadenaConexion);
        }
        protected override IDataAdapter DataAdapter_SQL(string pComandoSql)
        {
            // The adapter wraps a command from ComandoSql, so it shares that connection and
            // transaction.
            SqlDataAdapter dataAdapter = new SqlDataAdapter((SqlCommand)this.ComandoSql(pComandoSql));
            return dataAdapter;
        }
        #endregion
        #region Constructores
        public SQLServer()
        {
            // Sets all five parts to empty strings; the connection string must then come from
            // setting these parts or assigning CadenaConexion.
            this.Servidor = string.Empty;
            this.BaseDatos = string.Empty;
            this.Usuario = string.Empty;
            this.Clave = string.Empty;
            this.Puerto = string.Empty;
        }

        public SQLServer(string pCadenaConexion)
        {
            // Stores a full connection string, which the getter returns unchanged whenever it is
            // non-empty, ignoring the individual parts.
            this.CadenaConexion = pCadenaConexion;
        }

        public SQLServer(string pServidor, string pBaseDatos, string pUsuario, string pClave, string pPuerto)
        {
            // Sets only the parts; the getter builds the string from them on each read.
            this.Servidor = pServidor;
            this.BaseDatos = pBaseDatos;
            this.Usuario = pUsuario;
            this.Clave = pClave;
            this.Puerto = pPuerto;
        }
        #endregion
    }
}
