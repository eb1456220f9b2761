using System;
using System.Collections.Generic;
using System.IO;
using Datos.Entidad;
using Npgsql;

namespace Anexo6.Tests
{
    /// <summary>
    /// Bases de datos de prueba en el PostgreSQL local, cada una hecha con 001_Datos/sql/anexo6.sql.
    /// </summary>
    public static class BasesDePrueba
    {
        static readonly Dictionary<string, clsDatosDB> creadas = new Dictionary<string, clsDatosDB>();

        public static clsDatosDB Crear(string nombre)
        {
            lock (creadas)
            {
                if (creadas.ContainsKey(nombre))
                    return creadas[nombre];

                var datos = new clsDatosDB { servidor = "127.0.0.1", usuario = "anexo6", clave = "anexo6", puerto = "5432", db = nombre };
                Ejecutar(datos, "postgres", "DROP DATABASE IF EXISTS " + nombre, "CREATE DATABASE " + nombre);
                string esquema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "anexo6.sql"));
                Ejecutar(datos, nombre, esquema);
                creadas[nombre] = datos;
                return datos;
            }
        }

        public static void Ejecutar(clsDatosDB datos, params string[] sentencias)
        {
            Ejecutar(datos, datos.db, sentencias);
        }

        static void Ejecutar(clsDatosDB datos, string baseDatos, params string[] sentencias)
        {
            string cadena = "Host=" + datos.servidor + ";Port=" + datos.puerto + ";Username=" + datos.usuario +
                            ";Password=" + datos.clave + ";Database=" + baseDatos + ";Pooling=false";
            using (var conexion = new NpgsqlConnection(cadena))
            {
                conexion.Open();
                foreach (string sentencia in sentencias)
                    using (var comando = new NpgsqlCommand(sentencia, conexion))
                        comando.ExecuteNonQuery();
            }
        }
    }
}
