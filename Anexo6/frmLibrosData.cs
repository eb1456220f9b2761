/*
 * A WinForms screen that queries one accounting book for a chosen month, shows it in a grid, and
 * exports it as a pipe-delimited text file or an Excel workbook. The constructor derives a short
 * book id from the book title. That id decides which columns the text export trims, the six-digit
 * code used to find saved files, and whether the three catalog combos are required. The buttons
 * move through three states: all off after load, query and viewer on once a month is picked, and
 * export on after a query succeeds. data_ and txtFecha, both set by btnProcesar_Click, are what
 * the export and folder buttons read, so a query must run before exporting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Anexo6.Aplicacion;
using Datos;
using Datos.Entidad;
using Negocio.Libros_Postgrsql;
using System.Text.RegularExpressions;
using Datos.Base;

namespace Anexo6
{
    public partial class frmLibrosData : Form
    {
        /// <summary>
        /// Full book title passed by the caller. Its leading characters yield idLibro_, and the
        /// whole text is handed to the viewer as the book name.
        /// </summary>
        public String libro_;
        /// <summary>
        /// Table returned by the last successful query. The text and Excel exports read it, so it
        /// is null until btnProcesar_Click has run.
        /// </summary>
        public DataTable data_;
        public string fecha_;
        public string ruc_;
        /// <summary>
        /// Short book id such as "3.1", "3.16.1" or "12.1", derived in the constructor and used as
        /// the key of every switch in this form.
        /// </summary>
        public String idLibro_;
        public LibrosE li;
        /// <summary>
        /// Connection settings copied into each LibrosE request before it is queried.
        /// </summary>
        public clsDatosDB datosdb;
        /// <summary>
        /// Companies whose Periodo values fill the year/month combo, twelve entries per company.
        /// </summary>
        public List<clsEmpresa> empresa_;
        /// <summary>
        /// Host form; its pnlContenedor panel receives the embedded viewer form.
        /// </summary>
        public Principal home;
        /// <summary>
        /// Stores the inputs, derives idLibro_ and resets the controls. libro must be at least four
        /// characters long, or the Substring calls below throw.
        /// </summary>
        public frmLibrosData(string libro, string ruc, List<clsEmpresa> empresa, clsDatosDB db, Principal h)
        {
            InitializeComponent();
            libro_ = libro;
            ruc_ = ruc;
            datosdb = db;
            empresa_ = empresa;
            home = h;

            // Keeps only the digits among the first four characters, to tell one-digit from
            // two-digit book numbers. "3.1 " gives "31" (length 2), while "3.11" or "12.1" give
            // three digits.
            String n_letras = System.Text.RegularExpressions.Regex.Replace(libro_.Substring(0, 4), "[^\\d]", "");

            // Traces: "3.16.1..." starts with "3.16." and takes six characters, giving "3.16.1".
            // "12.1..." has three digits, so it takes four, giving "12.1". "3.1 ..." has two
            // digits, so it takes three, giving "3.1". A title starting "3.16 " also takes four,
            // giving "3.16".
            if (libro_.StartsWith("3.16."))
                idLibro_ = libro_.Substring(0, 6);
            else if (n_letras.Length > 2)
                idLibro_ = libro_.Substring(0, 4);
            else
                idLibro_ = libro_.Substring(0, 3);

            // Books 12.1 and 13.1 take no catalog, operations or timing choice, so their combos
            // stay off. btnProcesar_Click lets these two books through without those choices.
            if (idLibro_ == "12.1" || idLibro_ == "13.1")
            {
                cbxCatalogo.Enabled = false;
                cbxOperaciones.Enabled = false;
                cbxOportunidad.Enabled = false;
            }

            // Fills the combos from empresa_, so empresa_ must be assigned before this call.
            inicializarValores();
        }
        #region Inicia Valores
        /// <summary>
        /// Resets the form to its loaded state: the combos are refilled and every action button is
        /// disabled until a month is chosen.
        /// </summary>
        public void inicializarValores()
        {   
            txtFecha.Text = string.Empty;
            LlenarCombobox();
            dgv_Libro.DataSource = null;
            lblCantidadFilas.Text = "0";
            txtNombreArchivo.Text = string.Empty;
            cbxCatalogo.Enabled = false;
            cbxOperaciones.Enabled = false;
            cbxOportunidad.Enabled = false;
            txtNombreArchivo.Enabled = false;
            txtFecha.Enabled = false;
            btnGenerar.Enabled = false;
            btnMostrartxt.Enabled = false;
            btnProcesar.Enabled = false;
            btnVisor.Enabled = false;
            btn_GenerarExcel.Enabled = false;
            lblDescripcion.Text = string.Empty;
            lblObservacion.Text = string.Empty;
        }

        /// <summary>
        /// Runs when a month is picked. It clears earlier results and enables Procesar, Visor and
        /// the folder button. Generar and Excel stay off until a new query runs, so neither export
        /// can run on the earlier data_ against the new month.
        /// </summary>
        public void inicializarFecha()
        {
            txtFecha.Text = string.Empty;
            dgv_Libro.DataSource = null;
            lblCantidadFilas.Text = "0";
            txtNombreArchivo.Text = string.Empty;
            txtNombreArchivo.Enabled = false;
            txtFecha.Enabled = false;
            btnGenerar.Enabled = false;
            btnMostrartxt.Enabled = true;
            btnProcesar.Enabled = true;
            btnVisor.Enabled = true;
            btn_GenerarExcel.Enabled = false;
            lblDescripcion.Text = string.Empty;
            lblObservacion.Text = string.Empty;

            // Applies the same rule as the constructor: the combos are on only for books other
            // than 12.1 and 13.1.
            if (idLibro_ == "12.1" || idLibro_ == "13.1")
            {
                cbxCatalogo.Enabled = false;
                cbxOperaciones.Enabled = false;
                cbxOportunidad.Enabled = false;
            }
            else
            {
                cbxCatalogo.Enabled = true;
                cbxOperaciones.Enabled = true;
                cbxOportunidad.Enabled = true;
            }
        }
     
        /// <summary>
        /// Called after a query succeeds and before llenarGrilla. Unlike inicializarFecha, it
        /// leaves txtFecha as just set and turns on the Generar and Excel buttons.
        /// </summary>
        public void inicializarProcesar()
        {   
            dgv_Libro.DataSource = null;
            lblCantidadFilas.Text = "0";
            txtNombreArchivo.Text = string.Empty;
            txtNombreArchivo.Enabled = false;
            txtFecha.Enabled = false;
            btnGenerar.Enabled = true;
            btnMostrartxt.Enabled = true;
            btnProcesar.Enabled = true;
            btnVisor.Enabled = true;
            btn_GenerarExcel.Enabled = true;
            lblDescripcion.Text = string.Empty;
            lblObservacion.Text = string.Empty;
        }

        /// <summary>
        /// Binds each combo to a two-column DataTable, with id as the selected value and valor as
        /// the shown text. The first row of each table is a placeholder that the query validation
        /// rejects.
        /// </summary>
        public void LlenarCombobox()
        {
            cbxCatalogo.Items.Clear();

            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("valor", typeof(string));
            // Placeholder id "0" is what btnProcesar_Click treats as no catalog chosen.
            dt.Rows.Add("0", "SELECCIONE");
            dt.Rows.Add("01", "SUPERINTENDENCIA DEL MERCADO DE VALORES - SECTOR DIVERSAS - INDIVIDUAL");
            dt.Rows.Add("02", "SUPERINTENDENCIA DEL MERCADO DE VALORES - SECTOR SEGUROS - INDIVIDUAL");
            dt.Rows.Add("03", "SUPERINTENDENCIA DEL MERCADO DE VALORES - SECTOR BANCOS Y FINANCIERAS - INDIVIDUAL");
            dt.Rows.Add("04", "SUPERINTENDENCIA DEL MERCADO DE VALORES - ADMINISTRADORAS DE FONDOS DE PENSIONES (AFP)");
            dt.Rows.Add("05", "SUPERINTENDENCIA DEL MERCADO DE VALORES - AGENTES DE INTERMEDIACIÓN");
            dt.Rows.Add("06", "SUPERINTENDENCIA DEL MERCADO DE VALORES - FONDOS DE INVERSIÓN");
            dt.Rows.Add("07", "SUPERINTENDENCIA DEL MERCADO DE VALORES - PATRIMONIO EN FIDEICOMISOS");
            dt.Rows.Add("08", "SUPERINTENDENCIA DEL MERCADO DE VALORES - ICLV");
            dt.Rows.Add("09", "OTROS NO CONSIDERADOS EN LOS ANTERIORES");

            // ValueMember and DisplayMember are set before DataSource, so the binding uses these
            // columns from the start.
            cbxCatalogo.ValueMember = "id";
            cbxCatalogo.DisplayMember = "valor";
            cbxCatalogo.DataSource = dt;

            //oportunidad de presentacion

            cbxOportunidad.Items.Clear();

            DataTable dt_oportunidad = new DataTable();
            dt_oportunidad.Columns.Add("id", typeof(string));
            dt_oportunidad.Columns.Add("valor", typeof(string));
            // Placeholder "0" means no timing chosen; the real ids run from "01" to "07".
            dt_oportunidad.Rows.Add("0", "SELECCIONE");
            dt_oportunidad.Rows.Add("01", "AL 31 DE DICIEMBRE");
            dt_oportunidad.Rows.Add("02", "AL 31 DE ENERO, POR MODIFICACIÓN DEL PORCENTAJE");
            dt_oportunidad.Rows.Add("03", "AL 30 DE JUNIO, POR MODIFICACIÓN DEL COEFICIENTE O PORCENTAJE");
            dt_oportunidad.Rows.Add("04", "AL ÚLTIMO DÍA DEL MES QUE SUSTENTARÁ LA SUSPENSIÓN O MODIFICACIÓN DEL COEFICIENTE (DISTINTO AL 31 DE ENERO O 30 DE JUNIO)");
            dt_oportunidad.Rows.Add("05", "AL DÍA ANTERIOR A LA ENTRADA EN VIGENCIA DE LA FUSIÓN, ESCISIÓN Y DEMÁS FORMAS DE REORGANIZACIÓN DE SOCIEDADES O EMPRESAS O EXTINCIÓN DE LA PERSONA JURÍDICA");
            dt_oportunidad.Rows.Add("06", "A LA FECHA DEL BALANCE DE LIQUIDACIÓN, CIERRE O CESE DEFINITIVO DEL DEUDOR TRIBUTARIO");
            dt_oportunidad.Rows.Add("07", "A LA FECHA DE PRESENTACIÓN PARA LIBRE PROPÓSITO");

            cbxOportunidad.ValueMember = "id";
            cbxOportunidad.DisplayMember = "valor";
            cbxOportunidad.DataSource = dt_oportunidad;

            //indicador operaciones

            cbxOperaciones.Items.Clear();

            DataTable dt_operaciones = new DataTable();
            dt_operaciones.Columns.Add("id", typeof(string));
            dt_operaciones.Columns.Add("valor", typeof(string));
            // The placeholder here is "-1" because "0" is a real option (closing of operations),
            // and validation checks for "-1".
            dt_operaciones.Rows.Add("-1", "SELECCIONE");
            dt_operaciones.Rows.Add("0", "CIERRE DE OPERACIONES - BAJA DE INSCRIPCIÓN EN EL RUC");
            dt_operaciones.Rows.Add("1", "EMPRESA O ENTIDAD OPERATIVA");
            dt_operaciones.Rows.Add("2", "CIERRE DEL LIBRO - NO OBLIGADO A LLEVARLO");

            cbxOperaciones.ValueMember = "id";
            cbxOperaciones.DisplayMember = "valor";
            cbxOperaciones.DataSource = dt_operaciones;

            //fechas
            dtmAnioDia.Items.Clear();
            DataTable dt_fechas = new DataTable();
            dt_fechas.Columns.Add("id", typeof(string));
            dt_fechas.Columns.Add("valor", typeof(string));
            // Placeholder "00" has no dash. If it is chosen, splitting the value yields a single
            // part, and the later ayomes[1] read on the query paths throws; btnProcesar_Click's
            // catch reports it.
            dt_fechas.Rows.Add("00", "Seleccione");
            // Adds twelve month entries per company, each with the value "period-MM": a Periodo of
            // "2023" gives "2023-01" to "2023-12". Two entries with the same Periodo produce
            // repeated months.
            foreach (var item in empresa_)
            {
                dt_fechas.Rows.Add(item.Periodo + "-01", item.Periodo + " - Enero");
                dt_fechas.Rows.Add(item.Periodo + "-02", item.Periodo + " - Febrero");
                dt_fechas.Rows.Add(item.Periodo + "-03", item.Periodo + " - Marzo");
                dt_fechas.Rows.Add(item.Periodo + "-04", item.Periodo + " - Abril");
                dt_fechas.Rows.Add(item.Periodo + "-05", item.Periodo + " - Mayo");
                dt_fechas.Rows.Add(item.Periodo + "-06", item.Periodo + " - Junio");
                dt_fechas.Rows.Add(item.Periodo + "-07", item.Periodo + " - Julio");
                dt_fechas.Rows.Add(item.Periodo + "-08", item.Periodo + " - Agosto");
                dt_fechas.Rows.Add(item.Periodo + "-09", item.Periodo + " - Septiembre");
                dt_fechas.Rows.Add(item.Periodo + "-10", item.Periodo + " - Octubre");
                dt_fechas.Rows.Add(item.Periodo + "-11", item.Periodo + " - Noviembre");
                dt_fechas.Rows.Add(item.Periodo + "-12", item.Periodo + " - Diciembre");
            }
            dtmAnioDia.ValueMember = "id";
            dtmAnioDia.DisplayMember = "valor";
            dtmAnioDia.DataSource = dt_fechas;
        }
        #endregion

        #region funciones
        /// <summary>
        /// Shows the queried table, selects the first cell and loads the first column's help text,
        /// then builds the export file name and the row count. oportunidad and indicador are the
        /// selected combo ids, or empty for 12.1 and 13.1.
        /// </summary>
        public void llenarGrilla(LibrosE libro, string oportunidad, string indicador)
        {
            dgv_Libro.DataSource = libro.libro;
            // Help text for column 1 is loaded only when there are rows, because CurrentCell needs
            // an existing cell.
            if (dgv_Libro.Rows.Count > 0)
            {
                dgv_Libro.CurrentCell = dgv_Libro[0, 0];
                lblDescripcion.Text = new DescripcionesLibros().Descripcion(idLibro_, 1);
                lblObservacion.Text = new DescripcionesLibros().Observacion(idLibro_, 1);
            }

            // Rebuilds the period's last day from the request. For example, periodo "2024", mes
            // "02" and dia "29" give "2024/02/29", which is formatted below as "20240229".
            DateTime fechaconsulta = Convert.ToDateTime(libro.periodo + "/" + libro.mes + "/" + libro.dia);
            // The label prefix "Ruc: " is stripped before the RUC goes into the name. The last
            // argument is "1" when the book has rows and "0" when it is empty.
            this.txtNombreArchivo.Text = new ArchivoTxt().ObtenerNombreArchivo(libro.nroLibro, libro.ruc.Replace("Ruc: ", "").Trim(), fechaconsulta.ToString("yyyyMMdd"), oportunidad, indicador, libro.libro.Rows.Count > 0 ? "1" : "0");
            lblCantidadFilas.Text = libro.libro.Rows.Count.ToString();
        }
        #endregion

        #region eventos
        /// <summary>
        /// Writes data_ as a pipe-delimited text file, named by txtNombreArchivo, inside a
        /// year\month folder under the working directory, and asks before overwriting an existing
        /// file.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            string linea ="";

            // txtFecha holds the day/month/year text set by the query. The month folder uses the
            // full month name in the current culture.
            var year = Convert.ToDateTime(txtFecha.Text).Year;
            var mes = Convert.ToDateTime(txtFecha.Text).ToString("MMMM");

            string dir_anio = Environment.CurrentDirectory+"\\" + year;
            string dir_mes = Environment.CurrentDirectory + "\\" + year + "\\" + mes;


            if(!Directory.Exists(dir_anio))
                Directory.CreateDirectory(dir_anio);

            if(!Directory.Exists(dir_mes))
                Directory.CreateDirectory(dir_mes);

            // An existing file is deleted only on Yes. On No the method returns without writing,
            // so the earlier file remains.
            if (File.Exists(dir_mes + "\\" + txtNombreArchivo.Text))
            {
                DialogResult result = MessageBox.Show("El archivo que quiere generar ya existe desea reemplazarlo.", "Informacion", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    File.Delete(dir_mes + "\\" + txtNombreArchivo.Text);
                else
                {
                    MessageBox.Show("El arrchivo no se modificó.");
                    return;
                }                    
            }

            // Each book writes only its leading columns: the loop stops at Columns.Count minus a
            // per-book number, so the trailing columns of data_ never reach the text file. For
            // example, a 3.1 table with 60 columns writes columns 0 to 14. Ids with no case here,
            // such as 3.16 or 3.21, write no file.
            switch(idLibro_)
            {
                case "3.1":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        // Every field is followed by "|", including the last, and any comma
                        // becomes a period. For example, the values A and 1,5 are written as
                        // "A|1.5|".
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            // If data_ has 45 or fewer columns, the inner loop does not run and
                            // each row is written as an empty line.
                            for (int i = 0; i < (data_.Columns.Count - 45); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.2":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (42)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.3":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (42)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.4":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {                            
                            for (int i = 0; i < (data_.Columns.Count - (42)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.5":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (38)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.6":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (38)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.7":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (38)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.8":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (38)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.9":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (41)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.11":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (40)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.12":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (41)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.13":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (40)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.14":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (42)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.15":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (38)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                // 3.16.1 and 3.16.2 are separate ids produced by the constructor's six-character
                // rule, and they leave out 44 and 42 trailing columns.
                case "3.16.1":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (44)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.16.2":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (42)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.17":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (31)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.18":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (45)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.19":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (34)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.20":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (45)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.24":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (45)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "3.25":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (45)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                // Books 12.1 and 13.1 leave out 31 and 23 trailing columns; their queries run
                // without catalog choices.
                case "12.1":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (31)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                case "13.1":
                    using (StreamWriter w = new StreamWriter(dir_mes + "//" + txtNombreArchivo.Text, false))
                    {
                        for (int fila = 0; fila < data_.Rows.Count; fila++)
                        {
                            for (int i = 0; i < (data_.Columns.Count - (23)); i++)
                            {
                                linea = linea + data_.Rows[fila][i].ToString().Replace(",", ".") + "|";
                            }
                            w.WriteLine(linea);
                            linea = "";
                        }
                    }
                    break;
                default:
                    break;
            }

            MessageBox.Show("El archivo se genero correctamente");
        }

        /// <summary>
        /// Opens Explorer on the same year\month folder that btnGenerar_Click writes to. It reads
        /// txtFecha, so the date must have been set by a query.
        /// </summary>
        private void btnMostrartxt_Click(object sender, EventArgs e)
        {
            var year = Convert.ToDateTime(txtFecha.Text).Year;
            var mes = Convert.ToDateTime(txtFecha.Text).ToString("MMMM");

            string dir_mes = Environment.CurrentDirectory + "\\" + year + "\\" + mes;
            System.Diagnostics.Process.Start("explorer.exe", dir_mes);
        }

        /// <summary>
        /// Exports all of data_, including the columns the text file leaves out, into an Excel
        /// workbook saved under an Ecxel subfolder of the month folder.
        /// </summary>
        private void btn_GenerarExcel_Click(object sender, EventArgs e)
        {   
            MessageBox.Show("Este proceso va a tardar unos minutos.");
            var year = Convert.ToDateTime(txtFecha.Text).Year;
            var mes = Convert.ToDateTime(txtFecha.Text).ToString("MMMM");
            // Uses the same year\month path as the text export plus the Ecxel folder, and reuses
            // the text file name with ".txt" removed as the workbook path.
            string dir_mes = Environment.CurrentDirectory + "\\" + year + "\\" + mes + "\\Ecxel\\";
            string ruta = dir_mes + txtNombreArchivo.Text;
            ruta = ruta.Replace(".txt", "");

            if (!Directory.Exists(dir_mes))
                Directory.CreateDirectory(dir_mes);

            Excel.Application excel = null;
            try
            {
                // Checked before Excel is started, so an empty query result never launches the
                // application.
                if (data_ == null || data_.Columns.Count == 0)
                    throw new Exception("No existe informacion del Libro.");

                // Load Excel application
                excel = new Excel.Application();

                // Create empty workbook
                excel.Workbooks.Add();
                
                // Create Worksheet from active sheet
                Excel._Worksheet workSheet = (Excel.Worksheet)excel.ActiveSheet;

                // Column names become row 1. The whole header row is written through one Range, so
                // a single interop call carries all the names.
                object[] headers = new object[data_.Columns.Count];
                for (int i = 0; i < data_.Columns.Count; i++)
                    headers[i] = data_.Columns[i].ColumnName;

                Excel.Range headerRange = workSheet.get_Range((Excel.Range)workSheet.Cells[1, 1], (Excel.Range)workSheet.Cells[1, data_.Columns.Count]);
                headerRange.Value2 = headers;
                headerRange.Interior.Color = ColorTranslator.ToOle(Color.LightGray);
                headerRange.Font.Bold = true;

                int rows = data_.Rows.Count;

                // Copies the rows into a 2-D array and assigns it to one range from row 2 to row
                // rows+1. For example, 100 rows and 20 columns fill row 2 through row 101 across
                // 20 columns in one call instead of one call per cell.
                object[,] dataMatrix = new object[rows, data_.Columns.Count];
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < data_.Columns.Count; j++)
                        dataMatrix[i, j] = data_.Rows[i][j];

                workSheet.get_Range((Excel.Range)workSheet.Cells[2, 1], (Excel.Range)workSheet.Cells[rows + 1, data_.Columns.Count]).Value2 = dataMatrix;

                if (ruta != null && ruta != "")
                {
                    try
                    {
                        // SaveAs is called on the worksheet with the path that has no extension;
                        // Quit then closes the Excel instance started above.
                        workSheet.SaveAs(ruta);
                        excel.Quit();
                        MessageBox.Show("El Archivo se generó satisfactoriamente!");
                    }
                    catch (Exception ex)
                    {
                        // Rethrows with only the message, so the outer handler quits Excel and
                        // shows the message.
                        throw new Exception(ex.Message);
                    }
                }
                else
                {
                    excel.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Quits Excel on any failure so no instance stays open behind the form. excel is
                // still null if the data check failed.
                if (excel != null) excel.Quit();
                MessageBox.Show("ExportToExcel: \n" + ex.Message);
            }
        }

        /// <summary>
        /// Queries the selected book for the chosen month and shows it. On success it sets txtFecha
        /// and data_, which the export buttons depend on.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            try
            {
                var fecha = string.Empty;
                LibrosE li = new LibrosE();

                // The month combo value is "period-MM", split into year and month; for example,
                // "2024-02" gives "2024" and "02".
                string value = dtmAnioDia.SelectedValue.ToString();
                var ayomes = value.Split('-');

                #region Validacion
                // All three combos must be off their placeholders. Otherwise only 12.1 and 13.1
                // may continue, in the else branch.
                if(Convert.ToString(cbxCatalogo.SelectedValue) != "0" && Convert.ToString(cbxOperaciones.SelectedValue) != "-1" && Convert.ToString(cbxOportunidad.SelectedValue) != "0")
                {
                    var cod = cbxCatalogo.SelectedValue.ToString();
                    var ops = cbxOportunidad.SelectedValue.ToString();
                    var indope = cbxOperaciones.SelectedValue.ToString();

                    // The request carries its own connection settings, copied from datosdb.
                    li.servidor = datosdb.servidor;
                    li.user = datosdb.usuario;
                    li.clave = datosdb.clave;
                    li.baseDatos = datosdb.db;
                    li.puerto = datosdb.puerto;

                    li.periodo = ayomes[0];
                    li.mes = ayomes[1];
                    li.ruc = ruc_;

                    // Parses the first of the month to get the month's length. For example,
                    // 02/2024 gives 29 days, so li.dia is "29" and fecha is "29/02/2024".
                    DateTime fechaconsulta = Convert.ToDateTime("01/" + li.mes + "/" + li.periodo);
                    li.dia = (DateTime.DaysInMonth(fechaconsulta.Year, fechaconsulta.Month)).ToString();
                    // nroLibro and codigo tell the query which book and which selected catalog to
                    // use.
                    li.nroLibro = idLibro_;
                    li.codigo = cod;

                    // This day/month/year text goes into txtFecha and is parsed back by the export
                    // and folder buttons.
                    fecha = li.dia + "/" + li.mes + "/" + li.periodo;

                    // Every case, including the default, calls the same query, so an id not listed
                    // here is still queried.
                    switch (idLibro_)
                    {
                        case "3.1":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.2":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.3":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.4":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.5":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.6":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.7":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.8":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.9":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.11":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.12":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.13":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.14":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.15":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.16":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.16.1":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.16.2":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.17":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.18":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.19":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.21":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.24":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        case "3.25":
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                        default:
                            li = new ConsultarLibrosN().consultarLibros(li);
                            break;
                    }

                    // txtFecha is set first because inicializarProcesar leaves it alone, and
                    // inicializarProcesar clears the grid before llenarGrilla fills it.
                    txtFecha.Text = fecha;
                    inicializarProcesar();
                    // Kept for btnGenerar_Click and btn_GenerarExcel_Click, which export this
                    // table.
                    data_ = li.libro;
                    llenarGrilla(li,ops,indope);
                }
                else
                {
                    // 12.1 and 13.1 follow the same steps without codigo, and pass empty timing
                    // and indicator values into the file name.
                    if ((idLibro_ == "12.1" || idLibro_ == "13.1"))
                    {
                        li.servidor = datosdb.servidor;
                        li.user = datosdb.usuario;
                        li.clave = datosdb.clave;
                        li.baseDatos = datosdb.db;
                        li.puerto = datosdb.puerto;

                        li.periodo = ayomes[0];
                        li.mes = ayomes[1];
                        li.ruc = ruc_;

                        DateTime fechaconsulta = Convert.ToDateTime("01/" + li.mes + "/" + li.periodo);
                        li.dia = (DateTime.DaysInMonth(fechaconsulta.Year, fechaconsulta.Month)).ToString();
                        li.nroLibro = idLibro_;

                        fecha = li.dia + "/" + li.mes + "/" + li.periodo;
                        li = new ConsultarLibrosN().consultarLibros(li);

                        txtFecha.Text = fecha;
                        inicializarProcesar();
                        data_ = li.libro;
                        llenarGrilla(li, "", "");
                    }
                    else
                        MessageBox.Show("Debe seleccionar todas las opciones.");
                }
                #endregion                

            }
            catch (Exception ex)
            {
                // Any failure, such as a month value without a dash or a query error, is shown as
                // a message. The controls are updated only after the query returns.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the help text for the clicked column. ColumnIndex is 0-based and the lookups take
        /// a 1-based position, so the first column is 1 and a row-header click (index -1) asks for
        /// 0.
        /// </summary>
        private void dgv_Libro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                lblDescripcion.Text = new DescripcionesLibros().Descripcion(idLibro_, e.ColumnIndex + 1);
                lblObservacion.Text = new DescripcionesLibros().Observacion(idLibro_, e.ColumnIndex + 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds this book's saved text file in the chosen month's folder, loads it back into a
        /// table and shows it in a viewer form embedded in the host panel.
        /// </summary>
        private void btnVisor_Click(object sender, EventArgs e)
        {
            try
            {
                clsVisor _visor = new clsVisor();
                var codcatalogo = string.Empty;

                // Parses the month combo value and builds the month's last day as dd/MM/yyyy,
                // padding one-digit months; February 2024 gives "29/02/2024".
                DateTime fechaConsulta = Convert.ToDateTime(dtmAnioDia.SelectedValue.ToString());
                string fecha = (DateTime.DaysInMonth(fechaConsulta.Year, fechaConsulta.Month)).ToString() + "/" + (fechaConsulta.Month.ToString().Length <= 1 ? "0" + fechaConsulta.Month.ToString() : fechaConsulta.Month.ToString()) + "/" + fechaConsulta.Year;

                string idlibro = libro_;
                // Rebuilds the same year\month folder that btnGenerar_Click writes to.
                string Ruta = Environment.CurrentDirectory+"\\"+Convert.ToDateTime(fecha).Year+"\\"+Convert.ToDateTime(fecha).ToString("MMMM");
                string separador = "|";

                DataTable dt = new DataTable();
                DirectoryInfo d = new DirectoryInfo(Ruta);

                // Stops early when the folder is missing or has no files.
                if (!d.Exists || d.GetFiles().Length <= 0){
                    MessageBox.Show("No existen libros generados para el periodo seleccionado.");
                    return;
                }

                // Six-digit code expected inside the file name. An unmapped id gives "", which no
                // six-character slice can equal.
                var codigoLibro = CodigoLibro(idLibro_);

                foreach (var file in d.GetFiles()) {
                    // The book code is read from characters 21 to 26 of the file name, the timing
                    // id from 27 and 28, and the indicator from 30. When several files match, the
                    // last one enumerated wins. A name shorter than 27 characters throws, and the
                    // catch reports it.
                    if (file.Name.Substring(21, 6) == codigoLibro){
                        dt = ArchivoTxt.CargarDatos(Ruta + "\\" + file.Name, separador, true, idLibro_);
                        _visor.fecha = fecha;
                        _visor.oportunidad = file.Name.Substring(27, 2);
                        _visor.Indicador = file.Name.Substring(30, 1);
                        _visor.nombreArchivo = file.Name.Replace(".txt", "");
                    }
                }

                // nombreArchivo is set only when a file matched, so it shows whether anything was
                // found.
                if (!string.IsNullOrEmpty(_visor.nombreArchivo)) 
                { 
                    _visor.anioMes = dtmAnioDia.SelectedValue.ToString();
                    _visor.libro = libro_;
                    // Takes column 1 of the first row as the catalog code, and uses "0" when there
                    // are no rows or the value is empty.
                    foreach (DataRow item in dt.Rows)
                    {
                        codcatalogo = item.ItemArray[1].ToString();
                        break;
                    }
                    _visor.codigoCatalogo = codcatalogo == "" ? "0" : codcatalogo;
                    _visor.tabla = dt;
                    frmVisor visor = new frmVisor(_visor, home);
                    // Removes the host panel's first control, the screen shown before, then adds
                    // the viewer as a child control. TopLevel must be false for a form to be
                    // placed inside a panel.
                    if (home.pnlContenedor.Controls.Count > 0)
                        home.pnlContenedor.Controls.RemoveAt(0);

                    visor.TopLevel = false;
                    visor.Dock = System.Windows.Forms.DockStyle.Top;

                    home.pnlContenedor.Controls.Add(visor);
                    home.pnlContenedor.Tag = visor;
                    visor.Show();                    
                }
                else
                {
                    MessageBox.Show("No existe el libro para el periodo seleccionado debe generarlo primero.");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fires only when the user commits a choice, not when data binding sets the value, so
        /// loading the combos does not clear the form.
        /// </summary>
        private void dtmAnioDia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            inicializarFecha();
        }

        /// <summary>
        /// Maps a book id to the six-digit code found in exported file names: the book and sub-book
        /// numbers as two digits each, plus a two-digit suffix. For example, "3.16.1" gives
        /// "031601" and "12.1" gives "120100".
        /// </summary>
        private string CodigoLibro(string IdLibro) {
            string codigo = string.Empty;

            switch (IdLibro) {
                case "3.1":
                    codigo = "030100";
                break;case "3.2":
                    codigo = "030200";
                break;
                case "3.3":
                    codigo = "030300";
                break;
                case "3.4":
                    codigo = "030400";
                break;
                case "3.5":
                    codigo = "030500";
                break;
                case "3.6":
                    codigo = "030600";
                break;
                case "3.7":
                    codigo = "030700";
                break;
                case "3.8":
                    codigo = "030800";
                break;
                case "3.9":
                    codigo = "030900";
                break;
                case "3.11":
                    codigo = "031100";
                break;
                case "3.12":
                    codigo = "031200";
                break;
                case "3.13":
                    codigo = "031300";
                break;
                case "3.14":
                    codigo = "031400";
                break;
                case "3.15":
                    codigo = "031500";
                break;
                case "3.16.1":
                    codigo = "031601";
                break;
                case "3.16.2":
                    codigo = "031602";
                break;
                case "3.17":
                    codigo = "031700";
                break;
                case "3.18":
                    codigo = "031800";
                break;
                case "3.19":
                    codigo = "031900";
                break;
                case "3.20":
                    codigo = "032000";
                break;
                case "3.23":
                    codigo = "032300";
                break;
                case "3.24":
                    codigo = "032400";
                break;
                case "3.25":
                    codigo = "032500";
                break;
                case "12.1":
                    codigo = "120100";
                break;
                case "13.1":
                    codigo = "130100";
                    break;
                default:
                    // Unlisted ids, including 3.16 and 3.21, return an empty code, so
                    // btnVisor_Click finds no file for them.
                    codigo = "";
                    break;
            }

            return codigo;
        }
        #endregion
    }
}
