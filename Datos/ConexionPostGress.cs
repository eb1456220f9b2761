/*
 * Builds a PostgreSQL connection string from the arguments, lowercasing the database name and
 * setting a command timeout of 900 seconds, then opens and returns the connection, which the
 * caller must close. Port must parse as an integer, or Convert.ToInt32 throws before any
 * connection is attempted.
 */
using System;
using Npgsql;
using NpgsqlTypes;
using Datos.Entidad;

namespace Datos
{
    /// <summary>
    /// Obtener la Conexión a la Base de Datos PostgreSQL
    /// </summary>
    public class ConexionPostGress
    {
        public NpgsqlConnection AbreConexion(string Server, string User, string Password, string Port, string Database)
        {
            NpgsqlConnection conn = new NpgsqlConnection();
            string connstring = new NpgsqlConnectionStringBuilder { Username = User, Password = Password, Host = Server,
            Port = Convert.ToInt32(Port), Database = Database.ToLower(), CommandTimeout = 900 }.ConnectionString;

            try
            {
                conn = new NpgsqlConnection(connstring);
                conn.Open();
            }
            catch (Exception)
            {
                conn.Close();
                throw;
            }
            return conn;
        }
    }
}
