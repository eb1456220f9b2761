/*
 * Base for database access in which subclasses supply the connection string, the connection
 * object, commands and data adapters, while this class shares one connection and one transaction
 * across calls. The Conexion property creates the connection on first use and reopens it when it
 * is closed, and IniciarTransaccion begins the transaction on that connection. The query helpers
 * pass SQL text to ComandoSql and run the command it returns through Fill, ExecuteReader,
 * ExecuteNonQuery or ExecuteScalar. ConfirmarTransaccion or CancelarTransaccion must follow
 * IniciarTransaccion, and both clear the transaction state.
 */
using System.Data;

using Npgsql;
using NpgsqlTypes;

namespace Datos
{
    /// <summary>
    /// Define las entradas y salidas de datos.
    /// </summary>
    public abstract class Acceso
    {
        protected string cServidor = string.Empty;
        protected string cBaseDatos = string.Empty;
        protected string cUsuario = string.Empty;
        protected string cClave = string.Empty;
        protected string cPuerto = string.Empty;
        protected string cCadenaConexion = string.Empty;

        /// <summary>
        /// Objeto donde se guarda la conexion
        /// </summary>
        protected IDbConnection cConexion;
        /// <summary>
        /// Objeto donde se guarda la transacción
        /// </summary>
        protected IDbTransaction ITransaccion;
        /// <summary>
        /// Revisa si el objeto iTransaccion es nulo o se le asigno un valor a este.
        /// </summary>
        protected bool EnTransaccion;

        public abstract string CadenaConexion { get; set; }

        protected abstract IDbConnection CrearConexion(string pCadena);
        protected abstract IDbCommand ComandoSql(string pComandoSql);
        protected abstract IDataAdapter DataAdapter_SQL(string pComandoSql);

        public string Servidor
        { get { return cServidor; } set { cServidor = value; } }

        public string BaseDatos
        { get { return cBaseDatos; } set { cBaseDatos = value; } }

        public string Usuario
        { get { return cUsuario; } set { cUsuario = value; } }

        public string Clave
        { get { return cClave; } set { cClave = value; } }

        public string Puerto
        { get { return cPuerto; } set { cPuerto = value; } }

        /// <summary>
        /// Created lazily from CadenaConexion. If opening fails, the field is reset to null so the
        /// next access builds a fresh connection instead of reusing the failed one, and the
        /// exception still propagates.
        /// </summary>
        protected IDbConnection Conexion
        {
            get
            {
                if (cConexion == null)
                    cConexion = CrearConexion(CadenaConexion);

                try
                {
                    if (cConexion.State != ConnectionState.Open)
                        cConexion.Open();
                }
                catch
                {
                    cConexion = null;
                    throw;
                }
                return cConexion;
            }
        }

        public System.Data.DataSet DataSet_SQL(string pComandoSql)
        {

            System.Data.DataSet oDataSet = new System.Data.DataSet();
            DataAdapter_SQL(pComandoSql).Fill(oDataSet);
            return oDataSet;
        }

        public System.Data.DataTable DataTable_SQL(string pComandoSql)
        {
            // Fails if the command returned no result set; Copy gives a table detached from the
            // temporary DataSet.
            return DataSet_SQL(pComandoSql).Tables[0].Copy();
        }

        public IDataReader DataReader_SQL(string pComandoSql)
        {
            IDbCommand cmd = ComandoSql(pComandoSql);
            // The reader is returned open, and the caller must dispose it.
            return cmd.ExecuteReader();
        }

        public object Valor_SQL(string pComandoSql)
        {
            IDbCommand cmd = ComandoSql(pComandoSql);
            cmd.ExecuteNonQuery();
            object Respuesta = null;
            // Keeps the value of the last output or input-output parameter in collection order, so
            // with two output parameters the second one wins; returns null when there are none.
            foreach (IDbDataParameter param in cmd.Parameters)
                if (param.Direction == ParameterDirection.InputOutput || param.Direction == ParameterDirection.Output)
                    Respuesta = param.Value;
            return Respuesta;
        }

        public object ValorEscalar_SQL(string pComandoSql)
        {
            IDbCommand cmd = ComandoSql(pComandoSql);
            return cmd.ExecuteScalar();
        }

        public bool AbriConexion()
        {
            try
            {
                // The Conexion getter already opens the connection, so this method mainly turns a
                // failure into false instead of an exception.
                if (Conexion.State != ConnectionState.Open)
                    Conexion.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool AbrirConexion(string pUsuario, string pClave)
        {
            // The new credentials are stored before CadenaConexion is read, and a failed Open
            // throws rather than returning false.
            cUsuario = pUsuario; cClave = pClave;
            if (cConexion != null) cConexion.Close();
            cConexion = CrearConexion(CadenaConexion);
            cConexion.Open(); return true;
        }

        public void CerrarConexion()
        {
            // The connection object is kept, so a later Conexion access reopens it.
            if (cConexion != null && cConexion.State != ConnectionState.Closed)
            { cConexion.Close(); }
        }

        public int Ejecutar_SQL(string pComandoSql)
        {
            return ComandoSql(pComandoSql).ExecuteNonQuery();
        }

        public void IniciarTransaccion()
        {
            try { ITransaccion = Conexion.BeginTransaction(); EnTransaccion = true; }
            catch { EnTransaccion = false; throw; }
        }

        public void ConfirmarTransaccion()
        {
            // Requires a prior IniciarTransaccion; the finally clears the state even when Commit
            // throws.
            try { ITransaccion.Commit(); }
            finally { ITransaccion = null; EnTransaccion = false; }
        }

        public void CancelarTransaccion()
        {
            try { ITransaccion.Rollback(); }
            finally { ITransaccion = null; EnTransaccion = false; }
        }




    }
}
