/*
 * Tests the Datos library's helpers without a database: PLE file names, reading a generated txt,
 * license and version state, the connection file, and encryption. The assembly attribute turns off
 * parallel runs for the whole test project. Tests that share databases, the working directory,
 * http_proxy or the static Conexion session therefore run one at a time.
 */
using System;
using System.IO;
using Datos;
using Datos.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Anexo6.Tests
{
    public class DatosBaseTests
    {
        [Fact]
        public void NombreArchivoPle_SegunLibro()
        {
            var archivo = new ArchivoTxt();
            // For book 3.1 the period 20210331 keeps its day. For 12.1 the day becomes 00, and
            // empty codes still give a name. An unknown book gives an empty string.
            Assert.Equal("LE2010101010120210331030100011111.txt", archivo.ObtenerNombreArchivo("3.1", "20101010101", "20210331", "01", "1", "1"));
            Assert.Equal("LE2010101010120210300120100001011.txt", archivo.ObtenerNombreArchivo("12.1", "20101010101", "20210331", "", "", "0"));
            Assert.Equal("", archivo.ObtenerNombreArchivo("9.9", "20101010101", "20210331", "01", "1", "1"));
        }

        [Fact]
        public void CargarDatos_LeeElTxtGenerado()
        {
            string ruta = Path.GetTempFileName();
            // Two full rows, a short row and an empty line. The trailing separator gives each full
            // row six fields.
            File.WriteAllLines(ruta, new[] { "20210331|01|1D0101|1500.00|1|", "20210331|01|1D0102|250.50|1|", "20210331|01|", "" });

            var tabla = ArchivoTxt.CargarDatos(ruta, "|", true, "3.1");

            // Only the two full rows load. Columns are named cp1 to cp6, so cp3 and cp4 hold the
            // third and fourth fields of the second line.
            Assert.Equal(2, tabla.Rows.Count);
            Assert.Equal(6, tabla.Columns.Count);
            Assert.Equal("1D0102", tabla.Rows[1]["cp3"]);
            Assert.Equal("250.50", tabla.Rows[1]["cp4"]);
        }

        [Fact]
        public void SinLicencia_VersionEducativaYNoValida()
        {
            // Precondition: there is no lcl.txt in the working directory. The assertions below
            // expect the unlicensed state.
            Assert.False(File.Exists(Directory.GetCurrentDirectory() + "\\lcl.txt"));
            Assert.Contains("Versión Educativa", new BaseVersion().Cabecera_Ventana()[0]);
            Assert.False(new wsLicencia().ValidaLicencia());
            Assert.Null(new BaseLicencia().getDatosLicencia());
            Assert.Equal("La licencia no esta activada", new BaseLicencia().getFechaVencimiento());
        }

        [Fact]
        public void BaseVersion_VersionYCompilacion()
        {
            Assert.Equal("21.00.01", new BaseVersion().Vers_Compilado());
            Assert.Equal("08082021", new BaseVersion().Build_Compilado());
        }

        [Fact]
        public void LeerDataTxt_EscribeYLeeLaLineaDeConexion()
        {
            string ruta = Path.GetTempFileName();
            var leer = new LeerDataTxt();
            leer.WriteFile("127.0.0.1|postgres|clave|5432|anexo6", ruta);

            // TrimEnd tolerates a trailing line break or spaces returned by ReadFile. ReadFileJL
            // splits the same line on the pipe into five fields.
            Assert.Equal("127.0.0.1|postgres|clave|5432|anexo6", leer.ReadFile(ruta).TrimEnd());
            Assert.Equal(new[] { "127.0.0.1", "postgres", "clave", "5432", "anexo6" }, leer.ReadFileJL(ruta));
        }

        [Fact]
        public void LeerDataTxt_ArchivoFaltanteQuedaEnElLog()
        {
            string log = Directory.GetCurrentDirectory() + "\\RegLog\\DataGen.txt";

            // A missing file gives null instead of an exception. The failure is appended to
            // RegLog/DataGen.txt under the working directory, with the method name.
            Assert.Null(new LeerDataTxt().ReadFileJL("no_existe_conexion.txt"));
            Assert.Contains("LeerDataTxt/ReadFileJL", File.ReadAllText(log));
        }

        [Fact]
        public void Seguridad_DesEncriptarDevuelveElTexto()
        {
            string texto = "Año contable|Educación|ñandú";
            // The accented letters and ñ check that the round trip returns the text exactly.
            Assert.NotEqual(texto, texto.Encriptar());
            Assert.Equal(texto, texto.Encriptar().DesEncriptar());
        }
    }
}
