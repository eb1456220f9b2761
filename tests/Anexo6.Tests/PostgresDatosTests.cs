/*
 * Tests EmpresaDao and LlamadoFuncion against local PostgreSQL databases built from anexo6.sql,
 * plus one database with no schema. xUnit builds a new test-class instance for each test, so each
 * constructor reseeds its tables before every test. BasesDePrueba.Crear returns the same database
 * for the whole run. Several tests compare pg_stat_activity counts before and after repeated calls
 * to show that no connections are left open. Others show that a missing schema yields false or
 * empty results instead of exceptions.
 */
using System.Data;
using Datos;
using Datos.Entidad;
using Npgsql;
using Xunit;

namespace Anexo6.Tests
{
    public class EmpresaDaoTests
    {
        /// <summary>
        /// Created once per process and then reused. The constructor, not this field, gives each
        /// test a known table state.
        /// </summary>
        readonly clsDatosDB datos = BasesDePrueba.Crear("prueba_empresadao");

        public EmpresaDaoTests()
        {
            // Clears the three tables in one command, then inserts two companies, one user and two
            // periods, with 2021 inserted first.
            BasesDePrueba.Ejecutar(datos,
                "DELETE FROM empresas; DELETE FROM usuarios; DELETE FROM periodos",
                "INSERT INTO empresas VALUES ('empresa_norte', 'Comercial Norte SAC'), ('empresa_sur', 'Servicios Sur EIRL')",
                "INSERT INTO usuarios VALUES ('contador', 'secreto')",
                "INSERT INTO periodos (periodo, empresa, ruc, estado) VALUES ('2021', 'Comercial Norte SAC', '20123456789', 'A'), ('2020', 'Comercial Norte SAC', '20123456789', 'C')");
        }

        [Fact]
        public void ObtenerEmpresas_ListaCadaBase()
        {
            var empresas = new EmpresaDao().ObtenerEmpresas(datos);

            Assert.Equal(2, empresas.Count);
            Assert.Equal("empresa_norte", empresas[0].IdEmpresa);
            // Nombre joins the id and the company name with a hyphen, id first.
            Assert.Equal("empresa_norte-Comercial Norte SAC", empresas[0].Nombre);
        }

        [Fact]
        public void ConsultarUsuario_SoloConLaClaveCorrecta()
        {
            Assert.True(new EmpresaDao().ConsultarUsuario(datos, "contador", "secreto"));
            Assert.False(new EmpresaDao().ConsultarUsuario(datos, "contador", "otra"));
        }

        [Fact]
        public void ObtenerDatoEmpresa_PeriodosYRuc()
        {
            var periodos = new EmpresaDao().ObtenerDatoEmpresa(datos);

            // Periods come back ascending even though 2021 was inserted first, so index 1 is 2021
            // with state A.
            Assert.Equal(new[] { "2020", "2021" }, periodos.ConvertAll(p => p.Periodo));
            Assert.Equal("20123456789", periodos[1].Ruc);
            Assert.Equal("A", periodos[1].Estado);
        }

        [Fact]
        public void ConsultasRepetidas_DevuelvenLaConexion()
        {
            long antes = BasesDePrueba.Conexiones(datos);
            for (int i = 0; i < 2; i++)
            {
                new EmpresaDao().ObtenerEmpresas(datos);
                new EmpresaDao().ObtenerDatoEmpresa(datos);
            }

            // Allows at most one more session than before. If each of the four calls left its
            // session open, the count would exceed the bound.
            Assert.InRange(BasesDePrueba.Conexiones(datos), 0, antes + 1);
        }

        [Fact]
        public void BaseSinEsquema_NadaYDevuelveLaConexion()
        {
            // This is the same cached schema-less database that LlamadoFuncionTests uses. The
            // false only has an effect on the first Crear for this name.
            clsDatosDB vacia = BasesDePrueba.Crear("prueba_sin_esquema", false);
            long antes = BasesDePrueba.Conexiones(vacia);
            for (int i = 0; i < 2; i++)
            {
                // With no tables, each method answers false or empty instead of throwing, on both
                // passes.
                Assert.False(new EmpresaDao().ConsultarUsuario(vacia, "contador", "secreto"));
                Assert.Empty(new EmpresaDao().ObtenerEmpresas(vacia));
                Assert.Empty(new EmpresaDao().ObtenerDatoEmpresa(vacia));
            }

            Assert.InRange(BasesDePrueba.Conexiones(vacia), 0, antes + 1);
        }
    }

    public class LlamadoFuncionTests
    {
        readonly clsDatosDB datos = BasesDePrueba.Crear("prueba_llamadofuncion");

        public LlamadoFuncionTests()
        {
            // TRUNCATE empties both tables, so rows left in libros_restantes by earlier tests do
            // not carry over. Book 3.1 gets rows for 202103 and 202104, while 12.1 and 3.16.2 get
            // rows only for 202103.
            BasesDePrueba.Ejecutar(datos, "TRUNCATE libros_datos, libros_restantes",
                "INSERT INTO libros_datos (libro, periodo, campo3, campo4, campo5) VALUES ('3.1', '202103', '1D0101', '1500.00', '1'), ('3.1', '202104', '1D0102', '9.00', '1')",
                "INSERT INTO libros_datos (libro, periodo, campo2, campo3) VALUES ('12.1', '202103', 'CUO-1', '1'), ('3.16.2', '202103', 'X', '7')");
        }

        LibrosE Pedido(string libro, string codigo)
        {
            // Every request uses this test database with periodo 2021, mes 03 and dia 31. Only the
            // book and the code vary.
            return new LibrosE { servidor = datos.servidor, user = datos.usuario, clave = datos.clave, puerto = datos.puerto, baseDatos = datos.db,
                                 nroLibro = libro, periodo = "2021", mes = "03", dia = "31", codigo = codigo };
        }

        [Fact]
        public void DataLibro_3_1_PeriodoYCatalogo()
        {
            DataTable libro = new LlamadoFuncion().DataLibro(Pedido("3.1", "01")).libro;

            // Fifty columns but one row: the 202104 row is left out. The first column joins
            // periodo, mes and dia into 20210331, followed by the code and campo3 to campo5.
            Assert.Equal(50, libro.Columns.Count);
            Assert.Equal(1, libro.Rows.Count);
            Assert.Equal(new object[] { "20210331", "01", "1D0101", "1500.00", "1" }, new[] { libro.Rows[0][0], libro.Rows[0][1], libro.Rows[0][2], libro.Rows[0][3], libro.Rows[0][4] });
        }

        [Fact]
        public void DataLibro_12_1_PeriodoDelMes()
        {
            DataTable libro = new LlamadoFuncion().DataLibro(Pedido("12.1", null)).libro;

            Assert.Equal(1, libro.Rows.Count);
            // For 12.1 the day becomes 00, so the first column is 20210300. A null code is
            // accepted.
            Assert.Equal("20210300", libro.Rows[0][0]);
            Assert.Equal("CUO-1", libro.Rows[0][1]);
        }

        [Fact]
        public void DataLibro_LibroRestanteVaciaLaTablaDeEspera()
        {
            // Seeds one pending row. The first 3.14 read returns it, with campo4 in the fourth
            // column. The second read finds nothing, so the read empties libros_restantes.
            BasesDePrueba.Ejecutar(datos, "INSERT INTO libros_restantes (campo1, campo4) VALUES ('20210331', '10.00')");

            DataTable libro = new LlamadoFuncion().DataLibro(Pedido("3.14", "01")).libro;

            Assert.Equal(1, libro.Rows.Count);
            Assert.Equal("10.00", libro.Rows[0][3]);
            Assert.Equal(0, new LlamadoFuncion().DataLibro(Pedido("3.14", "01")).libro.Rows.Count);
        }

        [Fact]
        public void InsertarEnTablas_ElMesQuedaEnEstadoCero()
        {
            BasesDePrueba.Ejecutar(datos, "INSERT INTO libros_restantes (campo2, campo3) VALUES ('CUO-9', '3')");
            var funcion = new LlamadoFuncion();

            // After this call the LE13_1 error listing for 202105 shows the pending row with date
            // 20210500 and CUO-9, and the viewer shows one row. The LE12_1 listing for the same
            // month stays empty.
            funcion.Insertar_En_tablas(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE13_1", "202105");

            DataTable errores = funcion.Listar_LibrosErroresValidacion(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE13_1", "202105");
            DataTable visor = funcion.Listar_LibroGeneradoVisor(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE13_1", "202105");
            Assert.Equal(1, errores.Rows.Count);
            Assert.Equal(new object[] { "20210500", "CUO-9" }, new[] { errores.Rows[0][0], errores.Rows[0][1] });
            Assert.Equal(1, visor.Rows.Count);
            Assert.Equal(0, funcion.Listar_LibrosErroresValidacion(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE12_1", "202105").Rows.Count);
        }

        [Fact]
        public void ListadosEInsercionRepetidos_DevuelvenLaConexion()
        {
            var funcion = new LlamadoFuncion();
            long antes = BasesDePrueba.Conexiones(datos);
            for (int i = 0; i < 2; i++)
            {
                funcion.Listar_LibroExisteValidacion(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "3.1", "202103");
                funcion.Listar_LibrosErroresValidacion(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE12_1", "202106");
                funcion.Listar_LibroGeneradoVisor(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE12_1", "202106");
                funcion.Insertar_En_tablas(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "LE12_1", "202106");
            }

            // Eight calls run across both passes. The bound fails if the calls keep sessions open.
            Assert.InRange(BasesDePrueba.Conexiones(datos), 0, antes + 1);
        }

        [Fact]
        public void ErroresDeConsulta_DevuelvenLaConexion()
        {
            clsDatosDB vacia = BasesDePrueba.Crear("prueba_sin_esquema", false);
            LibrosE pedido = Pedido("3.1", "01");
            pedido.baseDatos = vacia.db;
            long antes = BasesDePrueba.Conexiones(vacia);
            for (int i = 0; i < 2; i++)
            {
                // On the schema-less database, an unknown function gives false and the book gives
                // an empty table, not an exception.
                Assert.False(new LlamadoFuncion().EjecutarFuncion(vacia, "SELECT no_existe()"));
                Assert.Equal(0, new LlamadoFuncion().DataLibro(pedido).libro.Rows.Count);
            }

            Assert.InRange(BasesDePrueba.Conexiones(vacia), 0, antes + 1);
        }

        [Fact]
        public void ClaveErrada_ElErrorDelServidorLlegaAlLlamador()
        {
            // 28P01 is PostgreSQL's invalid-password code. The semicolon in the second password
            // still ends as a server authentication error, not a connection-string error.
            var error = Assert.Throws<PostgresException>(() => new LlamadoFuncion().Listar_LibroExisteValidacion(datos.servidor, datos.usuario, "otra", datos.puerto, datos.db, "3.1", "202103"));
            Assert.Equal("28P01", error.SqlState);
            error = Assert.Throws<PostgresException>(() => new LlamadoFuncion().Listar_LibroExisteValidacion(datos.servidor, datos.usuario, "otra;clave", datos.puerto, datos.db, "3.1", "202103"));
            Assert.Equal("28P01", error.SqlState);
        }

        [Fact]
        public void ListarLibroExisteValidacion_3_16_2()
        {
            DataTable libro = new LlamadoFuncion().Listar_LibroExisteValidacion(datos.servidor, datos.usuario, datos.clave, datos.puerto, datos.db, "3.16.2", "202103");

            Assert.Equal(1, libro.Rows.Count);
            // The seeded value 7 of the 3.16.2 row appears in the third column.
            Assert.Equal("7", libro.Rows[0][2]);
        }

        [Fact]
        public void ConsultarTablasYEjecutarFuncion()
        {
            var funcion = new LlamadoFuncion();

            // Creates the function and its table and reports success as true. EjecutarFuncion then
            // returns true for a function that runs and false, not an exception, for one that does
            // not exist.
            Assert.True(funcion.ConsultarTablas(datos, "CREATE OR REPLACE FUNCTION anotar() RETURNS void LANGUAGE sql AS 'INSERT INTO bitacora VALUES (1)'", "CREATE TABLE IF NOT EXISTS bitacora (n integer)"));
            Assert.True(funcion.EjecutarFuncion(datos, "SELECT anotar()"));
            Assert.False(funcion.EjecutarFuncion(datos, "SELECT no_existe()"));
        }
    }
}
