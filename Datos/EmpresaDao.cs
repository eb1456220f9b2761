/*
 * Reads company and user data from PostgreSQL. Each method opens its own connection through
 * ConexionPostGress with the settings in clsDatosDB, calls a stored procedure, loads the whole
 * result into a DataTable and then maps the rows by column position. Any exception is logged
 * through LogDatos and swallowed, so callers get an empty list or false both when nothing matched
 * and when the query failed.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Data;
using Datos.Entidad;

namespace Datos
{
    /// <summary>
    /// Acceso a la base de datos del sistema
    /// </summary>
    public class EmpresaDao
    {
        /// <summary>
        /// Returns one clsEmpresa per row of obtener_Base_Datos, with IdEmpresa taken from the
        /// first column.
        /// </summary>
        public List<clsEmpresa> ObtenerEmpresas(clsDatosDB objdatosdb1)
        {
            List<clsEmpresa> oEmpresa = new List<clsEmpresa>();
            NpgsqlConnection conn = null;

            try {
                DataTable dtEmpresa = new DataTable();
                // Arguments follow the order of AbreConexion: server, user, password, port,
                // database.
                conn = new ConexionPostGress().AbreConexion(objdatosdb1.servidor, objdatosdb1.usuario, objdatosdb1.clave, objdatosdb1.puerto, objdatosdb1.db);

                NpgsqlCommand cmd = new NpgsqlCommand("obtener_Base_Datos", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                NpgsqlDataReader rdrEmpresa = cmd.ExecuteReader();
                // Load drains the reader, so the connection can close before mapping; the finally
                // covers paths where an exception skips this close.
                dtEmpresa.Load(rdrEmpresa);
                conn.Close();

                if (dtEmpresa.Rows.Count > 0)
                {
                    clsEmpresa objEmpresa = new clsEmpresa();

                    foreach (DataRow row in dtEmpresa.Rows)
                    {
                        objEmpresa = new clsEmpresa();
                        objEmpresa.IdEmpresa = row.ItemArray[0].ToString();
                        // Nombre joins the first two columns, so a row holding 7 and Norte becomes
                        // 7-Norte.
                        objEmpresa.Nombre = row.ItemArray[0].ToString() + "-" + row.ItemArray[1].ToString();
                        oEmpresa.Add(objEmpresa);
                    }
                }
            }catch(Exception ex){
                new LogDatos().Error_Ex(ex, "EmpresaDao-ObtenerEmpresas");
            }finally{
                if (conn != null) conn.Close();
            }
        return oEmpresa;
        }

        public List<clsEmpresa> ObtenerDatoEmpresa(clsDatosDB objdatosdb1)
        {
            List<clsEmpresa> oEmpresa = new List<clsEmpresa>();
            NpgsqlConnection conn = null;

            try
            {
                DataTable dtEmpresa = new DataTable();
                conn = new ConexionPostGress().AbreConexion(objdatosdb1.servidor, objdatosdb1.usuario, objdatosdb1.clave, objdatosdb1.puerto, objdatosdb1.db);

                NpgsqlCommand cmd = new NpgsqlCommand("obtener_Datos_Empresa", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                NpgsqlDataReader rdrEmpresa = cmd.ExecuteReader();
                dtEmpresa.Load(rdrEmpresa);
                conn.Close();

                if (dtEmpresa.Rows.Count > 0)
                {
                    clsEmpresa objEmpresa = new clsEmpresa();
                    
                    foreach (DataRow row in dtEmpresa.Rows)
                    {
                        objEmpresa = new clsEmpresa();
                        // Columns 0, 1, 3 and 12 are read by position; a result with fewer than 13
                        // columns throws on the first row and leaves the list empty.
                        objEmpresa.Periodo = row.ItemArray[0].ToString(); //periodo
                        objEmpresa.Nombre = row.ItemArray[1].ToString();//empresa
                        objEmpresa.Ruc = row.ItemArray[3].ToString();//ruc
                        objEmpresa.Estado = row.ItemArray[12].ToString();
                        oEmpresa.Add(objEmpresa);
                    }
                }
            }
            catch (Exception ex)
            {
                new LogDatos().Error_Ex(ex, "EmpresaDao-ObtenerEmpresa");
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return oEmpresa;
        }

        public bool ConsultarUsuario(clsDatosDB objdatosdb1, string usuario, string clave)
        {
            bool respuesta = false;
            NpgsqlConnection conn = null;

            try
            {
                DataTable dtEmpresa = new DataTable();
                conn = new ConexionPostGress().AbreConexion(objdatosdb1.servidor, objdatosdb1.usuario, objdatosdb1.clave, objdatosdb1.puerto, objdatosdb1.db);

                NpgsqlCommand cmd = new NpgsqlCommand("obtener_Usuario", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // The credentials go in as procedure parameters, and any returned row counts as a
                // match.
                cmd.Parameters.AddWithValue(":usuario", usuario);
                cmd.Parameters.AddWithValue(":clave", clave);
                NpgsqlDataReader rdrEmpresa = cmd.ExecuteReader();
                dtEmpresa.Load(rdrEmpresa);
                conn.Close();
                if (dtEmpresa.Rows.Count > 0)
                {
                    respuesta = true;
                } 
            }
            catch (Exception ex)
            {
                // A failure is logged and returns false, the same result as a missing user.
                new LogDatos().Error_Ex(ex, "EmpresaDao-ObtenerEmpresa");
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return respuesta;
        }
    }
}
