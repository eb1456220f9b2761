/*
 * Creates PostgreSQL test databases on the local server and runs SQL against them for the tests.
 * Crear drops and recreates a database once per process, can load anexo6.sql from the output
 * folder, and caches the connection data under the database name. Ejecutar runs statements in
 * order on one unpooled connection. Conexiones counts a database's sessions from the postgres
 * database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Datos.Entidad;
using Npgsql;

namespace Anexo6.Tests
{
    /// <summary>
    /// Bases de datos de prueba en el PostgreSQL local, cada una hecha con Datos/sql/anexo6.sql (o vacía).
    /// </summary>
    public static class BasesDePrueba
    {
        /// <summary>
        /// Keyed by database name. A later Crear with the same name returns the cached entry as is,
        /// even if it passes a different conEsquema.
        /// </summary>
        static readonly Dictionary<string, clsDatosDB> creadas = new Dictionary<string, clsDatosDB>();

        public static clsDatosDB Crear(string nombre, bool conEsquema = true)
        {
            lock (creadas)
            {
                if (creadas.ContainsKey(nombre))
                    return creadas[nombre];

                var datos = new clsDatosDB { servidor = "127.0.0.1", usuario = "anexo6", clave = "anexo6", puerto = "5432", db = nombre };
                // Runs on the postgres database because PostgreSQL cannot drop a database while
                // the session is connected to it.
                Ejecutar(datos, "postgres", "DROP DATABASE IF EXISTS " + nombre, "CREATE DATABASE " + nombre);
                if (conEsquema)
                    Ejecutar(datos, nombre, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "anexo6.sql")));
                creadas[nombre] = datos;
                return datos;
            }
        }

        public static void Ejecutar(clsDatosDB datos, params string[] sentencias)
        {
            // Calls the private three-parameter overload, not itself, because sentencias is
            // already a string array.
            Ejecutar(datos, datos.db, sentencias);
        }

        /// <summary>
        /// Conexiones abiertas con la base, contadas desde la base postgres.
        /// </summary>
        public static long Conexiones(clsDatosDB datos)
        {
            // Connects to postgres, so this session is not counted under datname. Pooling=false in
            // Cadena closes the helper sessions on dispose, so they do not linger in the count.
            using (var conexion = new NpgsqlConnection(Cadena(datos, "postgres")))
            using (var comando = new NpgsqlCommand("SELECT count(*) FROM pg_stat_activity WHERE datname = @base", conexion))
            {
                conexion.Open();
                comando.Parameters.AddWithValue("base", datos.db);
                return (long)comando.ExecuteScalar();
            }
        }

        static string Cadena(clsDatosDB datos, string baseDatos)
        {
            return "Host=" + datos.servidor + ";Port=" + datos.puerto + ";Username=" + datos.usuario +
                   ";Password=" + datos.clave + ";Database=" + baseDatos + ";Pooling=false";
        }

        static void Ejecutar(clsDatosDB datos, string baseDatos, params string[] sentencias)
        {
            using (var conexion = new NpgsqlConnection(Cadena(datos, baseDatos)))
            {
                conexion.Open();
                foreach (string sentencia in sentencias)
                    using (var comando = new NpgsqlCommand(sentencia, conexion))
                        comando.ExecuteNonQuery();
            }
        }
    }
}
