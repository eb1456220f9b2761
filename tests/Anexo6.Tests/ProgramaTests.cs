using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Anexo6.Aplicacion;
using Datos.Entidad;
using Xunit;
using static Anexo6.Tests.Formularios;

namespace Anexo6.Tests
{
    /// <summary>
    /// El programa como lo arma Principal, con conexion.txt en un directorio de trabajo propio.
    /// </summary>
    public class ProgramaTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can restore the process-wide current directory. Principal reads
        /// conexion.txt and writes its files relative to the current directory.
        /// </summary>
        readonly string directorioAnterior = Directory.GetCurrentDirectory();
        /// <summary>
        /// A new GUID per test means every test starts with no generated files from earlier tests.
        /// </summary>
        readonly string trabajo = Path.Combine(Path.GetTempPath(), "anexo6_programa_" + Guid.NewGuid().ToString("N"));
        readonly Principal principal;

        public ProgramaTests()
        {
            // The system database lists empresas. Its id must equal the name of the company
            // database that holds the periods and books.
            clsDatosDB sistema = BasesDePrueba.Crear("prueba_programa");
            clsDatosDB empresa = BasesDePrueba.Crear("prueba_programa_empresa");
            BasesDePrueba.Ejecutar(sistema, "DELETE FROM empresas; DELETE FROM usuarios",
                "INSERT INTO empresas VALUES ('prueba_programa_empresa', 'Comercial Norte SAC')",
                "INSERT INTO usuarios VALUES ('contador', 'secreto')");
            BasesDePrueba.Ejecutar(empresa, "DELETE FROM periodos; TRUNCATE libros_datos",
                "INSERT INTO periodos (periodo, empresa, ruc, estado) VALUES ('2021', 'Comercial Norte SAC', '20123456789', 'A')",
                "INSERT INTO libros_datos (libro, periodo, campo3, campo4, campo5) VALUES ('3.1', '202103', '1D0101', '1500.00', '1'), ('3.1', '202103', '1D0102', '250.50', '1')",
                "INSERT INTO libros_datos (libro, periodo, campo2, campo3, campo4, campo5, campo6) VALUES ('3.16.1', '202103', '5000.00', '10.00', '500', '500', '1')");

            Directory.CreateDirectory(trabajo);
            Directory.SetCurrentDirectory(trabajo);
            // The line format is servidor|usuario|clave|puerto|db.
            File.WriteAllText("conexion.txt", "127.0.0.1|anexo6|anexo6|5432|prueba_programa\n");
            principal = new Principal();
            principal.Show();
        }

        public void Dispose()
        {
            // The form is disposed before the old directory is restored.
            principal.Dispose();
            Directory.SetCurrentDirectory(directorioAnterior);
        }

        void Ingresar(string clave)
        {
            Control<TextBox>(principal, "txtUsuario").Text = "contador";
            Control<TextBox>(principal, "txtClave").Text = clave;
            Llamar(principal, "btnIngresar_Click");
        }

        frmLibrosData AbrirLibro(string libro)
        {
            Ingresar("secreto");
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which only
            // user changes raise, so the handler is called by hand.
            Control<ComboBox>(principal, "cbxEmpresas").SelectedIndex = 0;
            Llamar(principal, "cbxEmpresas_SelectionChangeCommitted");
            ListBox libros = Control<ListBox>(principal, "lstLibros");
            // Setting SelectedItem raises the list's change event, which opens the book. The
            // trailing space keeps "3.1" from matching "3.16.1".
            libros.SelectedItem = libros.Items.Cast<string>().First(l => l.StartsWith(libro + " "));
            // The open book form is always the first control of pnlContenedor.
            return (frmLibrosData)principal.pnlContenedor.Controls[0];
        }

        void Procesar(frmLibrosData libros, string catalogo)
        {
            // SelectionChangeCommitted has the same limitation, so its handler is called
            // explicitly.
            Control<ComboBox>(libros, "dtmAnioDia").SelectedValue = "2021-03";
            Llamar(libros, "dtmAnioDia_SelectionChangeCommitted");
            Control<ComboBox>(libros, "cbxCatalogo").SelectedValue = catalogo;
            Control<ComboBox>(libros, "cbxOportunidad").SelectedValue = "01";
            Control<ComboBox>(libros, "cbxOperaciones").SelectedValue = "1";
            Llamar(libros, "btnProcesar_Click");
        }

        [Fact]
        public void Inicio_TituloSinLicencia()
        {
            Assert.Contains("Versión Educativa", principal.Text);
        }

        [Fact]
        public void Inicio_SinConexionTxtSeAvisa()
        {
            // With conexion.txt gone, a new Principal must raise exactly one warning.
            File.Delete("conexion.txt");

            var mensajes = Responder(DialogResult.OK, () => new Principal().Dispose());

            Assert.Single(mensajes);
            Assert.StartsWith("No se encontró el archivo conexion.txt", mensajes[0]);
        }

        [Fact]
        public void Ingreso_ClaveIncorrectaSeRechaza()
        {
            var mensajes = Responder(DialogResult.OK, () => Ingresar("otra"));

            Assert.Equal(new[] { "Usuario o clave incorrectos." }, mensajes);
            Assert.False(Control<ComboBox>(principal, "cbxEmpresas").Enabled);
        }

        [Fact]
        public void Ingreso_EmpresaRucYLibro()
        {
            frmLibrosData libros = AbrirLibro("3.1");

            Assert.Equal(1, Control<ComboBox>(principal, "cbxEmpresas").Items.Count);
            Assert.Equal("Ruc: 20123456789", Control<Label>(principal, "lblRuc").Text);
            Assert.Equal("3.1", libros.idLibro_);
            Assert.True(libros.Visible);
            Control<ListBox>(principal, "lstLibros").SelectedIndex = 1;
            // Choosing another book disposes the previous form and puts the new one in its place.
            Assert.True(libros.IsDisposed);
            Assert.Equal("3.2", ((frmLibrosData)principal.pnlContenedor.Controls[0]).idLibro_);
        }

        [Fact]
        public void Procesar_LlenaLaGrillaYNombraElArchivo()
        {
            frmLibrosData libros = AbrirLibro("3.1");

            Procesar(libros, "01");

            Assert.Equal(2, libros.data_.Rows.Count);
            Assert.Equal("20210331", Control<DataGridView>(libros, "dgv_Libro").Rows[0].Cells[0].Value);
            // This is built from RUC 20123456789 of the 2021 period, the date 20210331 and catalog
            // 01.
            Assert.Equal("LE2012345678920210331030100011111.txt", Control<TextBox>(libros, "txtNombreArchivo").Text);
            Assert.Equal("Periodo.", Control<Label>(libros, "lblDescripcion").Text);
            Assert.Equal("2", Control<Label>(libros, "lblCantidadFilas").Text);
        }

        [Fact]
        public void Procesar_SinCatalogoNoConsulta()
        {
            frmLibrosData libros = AbrirLibro("3.1");

            var mensajes = Responder(DialogResult.OK, () => Procesar(libros, "0"));

            Assert.Equal(new[] { "Debe seleccionar todas las opciones." }, mensajes);
            // A missing option stops the process before any query, so data_ stays null.
            Assert.Null(libros.data_);
        }

        [Fact]
        public void Generar_EscribeElTxtYElVisorLoMuestra()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");
            // Files are written under the year and the month name, both relative to the working
            // directory.
            string archivo = Path.Combine(trabajo, "2021", "Marzo", Control<TextBox>(libros, "txtNombreArchivo").Text);

            Responder(DialogResult.OK, () => Llamar(libros, "btnGenerar_Click"));
            // The second Generate finds the file already there. Answering No leaves it unchanged,
            // and the last message says so.
            var mensajes = Responder(DialogResult.No, () => Llamar(libros, "btnGenerar_Click"));
            Llamar(libros, "btnVisor_Click");

            Assert.Equal(new[] { "20210331|01|1D0101|1500.00|1|", "20210331|01|1D0102|250.50|1|" }, File.ReadAllLines(archivo));
            Assert.Equal("El arrchivo no se modificó.", mensajes.Last());
            frmVisor visor = (frmVisor)principal.pnlContenedor.Controls[0];
            Assert.Equal(2, visor.visor_.tabla.Rows.Count);
            Assert.Equal("1", visor.visor_.Indicador);
            Assert.Equal("01", visor.visor_.codigoCatalogo);
        }

        [Fact]
        public void Libro_3_16_1_ProcesaYGenera()
        {
            frmLibrosData libros = AbrirLibro("3.16.1");
            Procesar(libros, "01");
            string nombre = Control<TextBox>(libros, "txtNombreArchivo").Text;

            Responder(DialogResult.OK, () => Llamar(libros, "btnGenerar_Click"));

            Assert.Equal(1, libros.data_.Rows.Count);
            // Characters 21 to 26 are the book code: 2 for LE, 11 for the RUC and 8 for the date
            // come first.
            Assert.Equal("031601", nombre.Substring(21, 6));
            Assert.Equal(new[] { "20210331|5000.00|10.00|500|500|1|" }, File.ReadAllLines(Path.Combine(trabajo, "2021", "Marzo", nombre)));
        }

        [Fact]
        public void Visor_SinTxtGeneradoSeAvisa()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");
            var mensajes = Responder(DialogResult.OK, () => Llamar(libros, "btnVisor_Click"));
            // An existing month folder with no txt in it gives the same warning as a missing
            // folder.
            Directory.CreateDirectory(Path.Combine(trabajo, "2021", "Marzo"));
            mensajes.AddRange(Responder(DialogResult.OK, () => Llamar(libros, "btnVisor_Click")));

            Assert.Equal(new[] { "No existen libros generados para el periodo seleccionado.", "No existen libros generados para el periodo seleccionado." }, mensajes);
        }

        [Fact]
        public void GenerarExcel_EscribeLaHoja()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");

            Responder(DialogResult.OK, () => Llamar(libros, "btn_GenerarExcel_Click"));

            // The folder name and the .tsv extension are what the program writes. The file holds a
            // header line plus the 2 rows.
            string[] hoja = File.ReadAllLines(Path.Combine(trabajo, "2021", "Marzo", "Ecxel", "LE2012345678920210331030100011111.tsv"));
            Assert.Equal(3, hoja.Length);
            Assert.StartsWith("campo1\tcampo2\tcampo3", hoja[0]);
            Assert.StartsWith("20210331\t01\t1D0101\t1500.00\t1\t", hoja[1]);
        }

        [Fact]
        public void GenerarExcel_SinDatosSeAvisa()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");
            // An empty table is put in place to reach the no-data message.
            libros.data_ = new System.Data.DataTable();

            var mensajes = Responder(DialogResult.OK, () => Llamar(libros, "btn_GenerarExcel_Click"));

            Assert.Equal("ExportToExcel: \nNo existe informacion del Libro.", mensajes.Last());
        }

        [Fact]
        public void ClicEnCelda_DescripcionDeLaColumna()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");

            // Column 3 is the fourth field, the balance.
            Llamar(libros, "dgv_Libro_CellClick", new DataGridViewCellEventArgs(3, 0));

            Assert.Equal("Saldo del Rubro Contable.", Control<Label>(libros, "lblDescripcion").Text);
            Assert.Equal("1. Obligatorio.", Control<Label>(libros, "lblObservacion").Text);
        }

        [Fact]
        public void Descripciones_CampoDeEstadoYCalculos()
        {
            var descripciones = new DescripcionesLibros();

            Assert.Equal("Indica el estado de la operación.", descripciones.Descripcion("3.3", 9));
            Assert.Equal("Indica el estado de la operación.", descripciones.Descripcion("12.1", 19));
            Assert.Equal("Indica el estado de la operación.", descripciones.Descripcion("13.1", 27));
            Assert.Equal("Código del catálogo utilizado.", descripciones.Descripcion("13.1", 8));
            Assert.Contains("campo 8.", descripciones.Descripcion("13.1", 9));
            Assert.Contains("Si el campo 8 es igual a '1'", descripciones.Observacion("3.14", 2));
            Assert.Contains("Si el campo 12 es igual a '1'", descripciones.Observacion("3.15", 2));
            Assert.Contains("Si el campo 27 es igual a '1'", descripciones.Observacion("13.1", 2));
            Assert.Contains("campo '9' \npor el dato del campo '10'", descripciones.Observacion("3.7", 11));
            Assert.Contains("Producto del campo 24 y del \ncampo 25.", descripciones.Observacion("13.1", 26));
        }

        [Fact]
        public void MostrarTxt_AbreLaCarpeta()
        {
            frmLibrosData libros = AbrirLibro("3.1");
            Procesar(libros, "01");
            Directory.CreateDirectory(Path.Combine(trabajo, "2021", "Marzo"));

            // This only checks that the handler does not throw once the folder exists.
            Llamar(libros, "btnMostrartxt_Click");
        }
    }
}
