/*
 * Tests the SQL Server access layer through SqlClient. It talks to ServidorTds.exe, run under
 * mono, and logs in with the name and credentials of the prueba_sqlserver PostgreSQL database that
 * the fixture creates. ServidorSqlServer is a class fixture shared by the SqlServerTests tests.
 * Each test's constructor logs in through the static Conexion and recreates an empty cuentas
 * table, so the tests share that one session.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Datos;
using Datos.Entidad;
using Xunit;

namespace Anexo6.Tests
{
    /// <summary>
    /// Arranca el sustituto de SQL Server (stubs/ServidorTds) delante del PostgreSQL local.
    /// </summary>
    public class ServidorSqlServer : IDisposable
    {
        readonly Process servidor;
        public readonly string Puerto;
        /// <summary>
        /// Field initializers run before the constructor body, so the database exists before the
        /// server process starts.
        /// </summary>
        public readonly clsDatosDB Datos = BasesDePrueba.Crear("prueba_sqlserver");

        public ServidorSqlServer()
        {
            servidor = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServidorTds.exe"))
                                     { UseShellExecute = false, RedirectStandardOutput = true });
            // The process must print its listening port as its first line of output, and this read
            // blocks until it does.
            Puerto = servidor.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            servidor.Kill();
        }
    }

    public class SqlServerTests : IClassFixture<ServidorSqlServer>
    {
        readonly ServidorSqlServer servidor;

        public SqlServerTests(ServidorSqlServer servidor)
        {
            this.servidor = servidor;
            Assert.True(Conexion.IniciarSesion("127.0.0.1", servidor.Datos.db, servidor.Datos.usuario, servidor.Datos.clave, servidor.Puerto));
            // Recreating the table for each test gives each test an empty cuentas table, whatever
            // earlier tests inserted.
            Conexion.iAcceso.Ejecutar_SQL("DROP TABLE IF EXISTS cuentas; CREATE TABLE cuentas (codigo text, saldo integer)");
        }

        [Fact]
        public void Acceso_EscribeYLee()
        {
            // Ejecutar_SQL returns the number of affected rows: two for a two-row insert.
            Assert.Equal(2, Conexion.iAcceso.Ejecutar_SQL("INSERT INTO cuentas VALUES ('101', 1500), ('121', 250)"));

            var tabla = Conexion.iAcceso.DataTable_SQL("SELECT codigo, saldo FROM cuentas ORDER BY codigo");
            Assert.Equal(2, tabla.Rows.Count);
            Assert.Equal("121", tabla.Rows[1]["codigo"]);
            // saldo comes back as an int. The sum of an integer column comes back as a long: 1500
            // + 250 = 1750.
            Assert.Equal(250, tabla.Rows[1]["saldo"]);
            Assert.Equal(1750L, Conexion.iAcceso.ValorEscalar_SQL("SELECT sum(saldo) FROM cuentas"));
            using (var lector = Conexion.iAcceso.DataReader_SQL("SELECT codigo FROM cuentas WHERE saldo > 1000"))
            {
                Assert.True(lector.Read());
                Assert.Equal("101", lector.GetString(0));
            }
            // Ends the session. The next test's constructor opens a new one.
            Conexion.FinalizarSesion();
        }

        [Fact]
        public void Acceso_TransaccionCanceladaYConfirmada()
        {
            // The cancelled insert leaves the table empty, and the confirmed one leaves exactly
            // one row. count(*) returns a long.
            Conexion.iAcceso.IniciarTransaccion();
            Conexion.iAcceso.Ejecutar_SQL("INSERT INTO cuentas VALUES ('101', 1)");
            Conexion.iAcceso.CancelarTransaccion();
            Assert.Equal(0L, Conexion.iAcceso.ValorEscalar_SQL("SELECT count(*) FROM cuentas"));

            Conexion.iAcceso.IniciarTransaccion();
            Conexion.iAcceso.Ejecutar_SQL("INSERT INTO cuentas VALUES ('102', 2)");
            Conexion.iAcceso.ConfirmarTransaccion();
            Assert.Equal(1L, Conexion.iAcceso.ValorEscalar_SQL("SELECT count(*) FROM cuentas"));
        }

        [Fact]
        public void Acceso_ErrorDelServidor()
        {
            Assert.ThrowsAny<Exception>(() => Conexion.iAcceso.Ejecutar_SQL("SELECT * FROM no_existe"));
        }

        [Fact]
        public void IniciarSesion_ClaveErradaOPuertoSinServidor()
        {
            // Port 0 lets the operating system choose a free port. Stopping the listener leaves
            // nothing listening on it.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            string puertoLibre = ((IPEndPoint)libre.LocalEndpoint).Port.ToString();
            libre.Stop();

            // IniciarSesion reports a wrong password or an unreachable port as false instead of
            // throwing.
            Assert.False(Conexion.IniciarSesion("127.0.0.1", servidor.Datos.db, servidor.Datos.usuario, "otra", servidor.Puerto));
            Conexion.FinalizarSesion();
            Assert.False(Conexion.IniciarSesion("127.0.0.1", servidor.Datos.db, servidor.Datos.usuario, servidor.Datos.clave, puertoLibre));
            // Used directly, SQLServer lets the SqlException from the wrong password reach the
            // caller.
            Assert.Throws<SqlException>(() => new SQLServer("127.0.0.1", servidor.Datos.db, servidor.Datos.usuario, "otra", servidor.Puerto).Ejecutar_SQL("SELECT 1"));
        }
    }
}
