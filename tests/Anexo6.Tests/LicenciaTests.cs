/*
 * Tests the license clients against a local Python HTTP server reached through http_proxy. It also
 * checks that, without a local license, the client writes no license files. ServidorLicencias is
 * an xUnit class fixture: one instance is built before the first LicenciaTests test and disposed
 * after the last, so those tests share one server process and one proxy setting.
 */
using System;
using System.Diagnostics;
using System.IO;
using Anexo6.Aplicacion;
using Datos.Base;
using Xunit;

namespace Anexo6.Tests
{
    /// <summary>
    /// Arranca el sustituto del servidor de licencias (stubs/licencias) y lo pone en http_proxy.
    /// </summary>
    public class ServidorLicencias : IDisposable
    {
        readonly Process servidor;

        public ServidorLicencias()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it finds a directory that contains stubs.
            while (!Directory.Exists(Path.Combine(raiz, "stubs")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            servidor = Process.Start(new ProcessStartInfo("python3", Path.Combine(raiz, "stubs", "licencias", "servidor.py"))
                                     { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its first line, which must be the port it listens on.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + servidor.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // Clears the proxy before killing the process, so later code in this process does not
            // send requests to a closed port.
            Environment.SetEnvironmentVariable("http_proxy", null);
            servidor.Kill();
        }
    }

    public class LicenciaTests : IClassFixture<ServidorLicencias>
    {
        [Theory]
        [InlineData("validar", "-1")]
        [InlineData("validardemo", "-1")]
        [InlineData("cuotalic", "99")]
        [InlineData("cuotalicdemo", "99")]
        [InlineData("activar", "-1")]
        [InlineData("demo", "-1")]
        [InlineData("upglic", "-1")]
        [InlineData("upglicdemo", "-1")]
        public void wslicenciacont_ElServidorRechaza(string clase, string respuesta)
        {
            // Each of the eight request classes expects -1, except the two quota classes, which
            // expect 99.
            Assert.Equal(respuesta, new wslicenciacont().ProcesarLicencia(clase, "dXN1", "dWlk", "c24=", "U0ZFSQ==", "MDE=", "MTI=", "MjAyMQ=="));
        }

        [Theory]
        [InlineData("validar", "-1")]
        [InlineData("cuotalic", "99")]
        public void wsLicencia_ElServidorRechaza(string clase, string respuesta)
        {
            Assert.Equal(respuesta, new wsLicencia().ProcesarLicencia(clase, "dXN1", "dWlk", "c24=", "U0ZFSQ==", "MDE=", "", ""));
        }
    }

    public class LicenciaLocalTests
    {
        [Fact]
        public void SinLicencia_NoSeLlamaAlServidor()
        {
            var licencia = new wslicenciacont();

            // This class has no fixture, so it does not set http_proxy. Without a license the
            // client returns false, an empty quota and an exception on update, and it creates
            // neither local file.
            Assert.False(licencia.ValidaLicenciaWS());
            Assert.Equal("", licencia.CuotaLicenciaWS());
            Assert.ThrowsAny<Exception>(() => licencia.ActualizarLicenciaWS());
            Assert.False(File.Exists(Directory.GetCurrentDirectory() + "\\lcl.txt"));
            Assert.False(File.Exists(Directory.GetCurrentDirectory() + "\\a6uid.txt"));
        }
    }
}
