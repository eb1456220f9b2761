/*
 * Borderless form that shows one clsVisor: its header texts go to the labels, its table is bound
 * to the grid, and the row count is shown.
 */
using System.Windows.Forms;
using Datos.Entidad;

namespace Anexo6
{
    public partial class frmVisor : Form
    {
        public clsVisor visor_;
        public Principal home;

        public frmVisor(clsVisor visor, Principal h)
        {
            InitializeComponent();
            visor_ = visor;
            home = h;

            lblLibro.Text = visor_.libro;
            lblFecha.Text = visor_.fecha;
            lblOportunidad.Text = visor_.oportunidad;
            lblIndicador.Text = visor_.Indicador;
            lblCatalogo.Text = visor_.codigoCatalogo;
            lblArchivo.Text = visor_.nombreArchivo;
            dgv_Visor.DataSource = visor_.tabla;
            // Counts the table's rows, which the read-only grid cannot change.
            lblCantidadFilas.Text = visor_.tabla.Rows.Count.ToString();
        }
    }
}
