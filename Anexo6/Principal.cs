/*
 * Main window that leads the user through three steps. The constructor reads the server connection
 * from conexion.txt, the login button checks the user and loads the companies, and choosing a
 * company builds that company's connection and loads its data. Choosing a book then hosts a
 * frmLibrosData form in the panel. The combo and the book list start disabled, so each step
 * unlocks the next, and the later handlers rely on the fields set by the earlier ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Datos;
using Datos.Base;
using Datos.Entidad;

namespace Anexo6
{
    public partial class Principal : Form
    {
        /// <summary>
        /// Server connection built in the constructor; it stays null when conexion.txt is unusable,
        /// so login is disabled then.
        /// </summary>
        public clsDatosDB datosdb;
        /// <summary>
        /// Copy of datosdb whose db is the selected company's value, rebuilt on each committed
        /// combo choice.
        /// </summary>
        public clsDatosDB empresadb;
        /// <summary>
        /// Rows for the selected company; the book list is enabled only when it holds at least one
        /// row.
        /// </summary>
        public List<clsEmpresa> empresa_;

        public Principal()
        {
            InitializeComponent();
            this.Text = new BaseVersion().Cabecera_Ventana()[0];
            lstLibros.Items.AddRange(new object[] {
                "3.1 Estado de situación financiera",
                "3.2 Cuenta 10 - Efectivo y equivalentes de efectivo",
                "3.3 Cuenta 12 - Cuentas por cobrar comerciales - terceros",
                "3.4 Cuenta 14 - Cuentas por cobrar al personal, accionistas, directores y gerentes",
                "3.5 Cuenta 16 - Cuentas por cobrar diversas - terceros",
                "3.6 Cuenta 19 - Estimación de cuentas de cobranza dudosa",
                "3.7 Cuenta 20 - Mercaderías y cuenta 21 - Productos terminados",
                "3.8 Cuenta 30 - Inversiones mobiliarias",
                "3.9 Cuenta 34 - Intangibles",
                "3.11 Cuenta 41 - Remuneraciones y participaciones por pagar",
                "3.12 Cuenta 42 - Cuentas por pagar comerciales - terceros",
                "3.13 Cuenta 46 - Cuentas por pagar diversas - terceros",
                "3.14 Cuenta 47 - Beneficios sociales de los trabajadores",
                "3.15 Cuenta 37 - Activo diferido y cuenta 49 - Pasivo diferido",
                "3.16.1 Detalle del saldo de la cuenta 50 - Capital",
                "3.16.2 Estructura de la participación accionaria o participaciones sociales",
                "3.17 Balance de comprobación",
                "3.18 Estado de flujos de efectivo",
                "3.19 Estado de cambios en el patrimonio neto",
                "3.20 Estado de resultados",
                "3.24 Estado de resultados integrales",
                "3.25 Estado de flujos de efectivo - método indirecto",
                "12.1 Registro del inventario permanente en unidades físicas",
                "13.1 Registro del inventario permanente valorizado" });

            // The file must yield at least five fields in the order servidor, usuario, clave,
            // puerto, base; extra fields are ignored.
            string[] cnx = new LeerDataTxt().ReadFileJL(Directory.GetCurrentDirectory() + "\\conexion.txt");
            if (cnx == null || cnx.Length < 5)
            {
                btnIngresar.Enabled = false;
                MessageBox.Show("No se encontró el archivo conexion.txt con la línea servidor|usuario|clave|puerto|base.");
                return;
            }
            datosdb = new clsDatosDB { servidor = cnx[0], usuario = cnx[1], clave = cnx[2], puerto = cnx[3], db = cnx[4] };
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // On failure the combo stays disabled, so no company or book can be reached.
            if (!new EmpresaDao().ConsultarUsuario(datosdb, txtUsuario.Text, txtClave.Text))
            {
                MessageBox.Show("Usuario o clave incorrectos.");
                return;
            }
            // DisplayMember and ValueMember are set before DataSource so the binding uses them;
            // SelectedValue then yields the IdEmpresa later used as the database name.
            cbxEmpresas.DisplayMember = "Nombre";
            cbxEmpresas.ValueMember = "IdEmpresa";
            cbxEmpresas.DataSource = new EmpresaDao().ObtenerEmpresas(datosdb);
            cbxEmpresas.Enabled = true;
        }

        private void cbxEmpresas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only db changes; server, user, password and port come from the login connection, so
            // the company value must name a database on that same server.
            empresadb = new clsDatosDB { servidor = datosdb.servidor, usuario = datosdb.usuario, clave = datosdb.clave, puerto = datosdb.puerto, db = Convert.ToString(cbxEmpresas.SelectedValue) };
            empresa_ = new EmpresaDao().ObtenerDatoEmpresa(empresadb);
            // With no rows the label shows "Ruc: " alone.
            lblRuc.Text = "Ruc: " + (empresa_.Count > 0 ? empresa_[0].Ruc : "");
            lstLibros.Enabled = empresa_.Count > 0;
        }

        private void lstLibros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event can fire with no item selected, and ToString below would then throw.
            if (lstLibros.SelectedItem == null)
                return;
            frmLibrosData libros = new frmLibrosData(lstLibros.SelectedItem.ToString(), lblRuc.Text, empresa_, empresadb, this);
            // Only one book form is hosted at a time; disposing the previous one also removes it
            // from the panel before the new one is added.
            if (pnlContenedor.Controls.Count > 0)
                pnlContenedor.Controls[0].Dispose();
            // A Form must not be top level to be added as a child control.
            libros.TopLevel = false;
            libros.Dock = System.Windows.Forms.DockStyle.Top;
            pnlContenedor.Controls.Add(libros);
            pnlContenedor.Tag = libros;
            libros.Show();
        }
    }
}
