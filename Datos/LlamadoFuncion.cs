/*
 * Runs PostgreSQL scripts and stored functions through Npgsql to prepare and read the tables of
 * numbered books. Every method opens its own connection with ConexionPostGress.AbreConexion, using
 * server, user, password, port and database values passed as separate strings or carried in a
 * clsDatosDB or LibrosE object, and closes it before returning. ConsultarTablas and
 * EjecutarFuncion run raw SQL text and report the outcome as a boolean. The Listar_ methods,
 * DataLibro and Insertar_En_tablas match a book code against fixed strings, call the matching
 * stored function and load its result set into a DataTable. The class keeps no state between
 * calls, but DataLibro ends by calling Truncar_tabla whenever it has read rows.
 */
using System;
using System.Data;
using Npgsql;

using Datos.Entidad;





namespace Datos
{
    /// <summary>
    /// Has no fields, so each method depends only on its arguments and on the database it connects
    /// to.
    /// </summary>
    public class LlamadoFuncion
    {

        public LlamadoFuncion()
        {
        }

        /// <summary>
        /// Metodo que se encarga de crear las tablas al momento de Generar un Libro,
        /// no se puede usar el usuario root en produccion
        /// </summary>
        /// <returns>Regresa un booleando al terminar de Ejecutar todo el codigo</returns>

        public bool ConsultarTablas(clsDatosDB d, string funciones1, string tabla)
        {
            // Starts true and becomes false only when something outside the two script runs
            // throws, such as opening or closing the connection. A null connection or a failing
            // script both still return true.
            bool re = true;
            try
            {
                // Connection details come from the clsDatosDB fields servidor, usuario, clave,
                // puerto and db. A null connection skips both scripts.
                NpgsqlConnection conectar = new ConexionPostGress().AbreConexion(d.servidor, d.usuario, d.clave, d.puerto, d.db);

                if (conectar != null)
                {
                    NpgsqlCommand Comando = null;
                    NpgsqlDataReader Lector = null;
                    // The table script runs first, in its own try, so any error it raises is
                    // discarded and the function script below still gets its turn.
                    try
                    {
                        Comando = new NpgsqlCommand(tabla, conectar);
                        Lector = Comando.ExecuteReader();
                        // The reader is closed at once because its rows are not used, and Npgsql
                        // allows only one open reader per connection. Left open, it would make the
                        // next ExecuteReader fail.
                        Lector.Close();
                    }
                    catch (Exception ex) { }
                    // Runs only after the table script has been attempted, whatever its outcome.
                    // Its own errors are swallowed the same way, and its reader is ended when the
                    // connection closes below.
                    try
                    {
                        Comando = new NpgsqlCommand(funciones1, conectar);
                        Lector = Comando.ExecuteReader();
                    }
                    catch (Exception ex) { }
                    re = true;
                    conectar.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached only when an exception escapes the inner blocks, for example from
                // AbreConexion or from Close.
                re = false;
            }

            return re;
        }


        /// <summary>
        /// Metodo que se encarga de ejecutar una funcion, para luego ser llamada una de las tablas libros
        /// </summary>
        /// <param name="funcion">Nombre de la funcion que guarda la peticion que se quiere realizar </param>

        public bool EjecutarFuncion(clsDatosDB d, string funcion)
        {
            // Follows the same result rule as ConsultarTablas, except that a failing command also
            // yields false, because the command here runs with no inner catch.
            bool re = true;
            NpgsqlConnection conectar = null;
            try
            {

                // Assigned to the variable declared before the try, so the finally block can still
                // close it when ExecuteReader throws.
                conectar = new ConexionPostGress().AbreConexion(d.servidor, d.usuario, d.clave, d.puerto, d.db);

                if (conectar != null)
                {
                    NpgsqlCommand Comando = null;
                    NpgsqlDataReader Lector = null;

                    // The command type stays at its default of text, so funcion must be a complete
                    // SQL statement rather than the bare name of a function.
                    Comando = new NpgsqlCommand(funcion, conectar);
                    // The reader's rows are never read. Only whether execution throws decides the
                    // result.
                    Lector = Comando.ExecuteReader();

                    re = true;
                    conectar.Close();
                }
            }
            catch (Exception ex)
            {
                re = false;
            }
            finally
            {
                // Runs on both paths. On success the connection was already closed inside the try,
                // and closing it a second time has no further effect.
                if (conectar != null) conectar.Close();
            }

            return re;
        }






        /// <summary>
        /// Se encarga de Listar un libro  por medio de su identificador
        /// </summary>
        /// <param name="Server"> Dirección IP del servidor en donde se encuentra la base de datos </param>
        /// <param name="User"> Usuario de la base de datos </param>
        /// <param name="Password">Contraseña para acceder a la base de datos</param>
        /// <param name="Port">Puerto en el que esta alojada la base de datos </param>
        /// <param name="Database">Nombre de la base de datos</param>
        /// <param name="NombreLibroTabla">Codigo del libro o la tabla a la cual se necesita conectar</param>
        /// <param name="periodo">Periodo del cual se necesita generar un libro</param>
        /// <returns>Retorna un conjunto de filas que son pertenecientes al libro solicitado</returns>

        public DataTable Listar_LibroExisteValidacion(string Server,
                                                                  string User,
                                                                  string Password,
                                                                  string Port,
                                                                  string Database,
                                                                  string NombreLibroTabla,
                                                                  string periodo
                                                                  
             )
        {

            // Stays empty, with no columns, when NombreLibroTabla matches no case, because the
            // switch has no default branch.
            DataTable dt = new DataTable();
            // Opened before the try so the finally can close it. Each case issues exactly one
            // stored-function call on this connection.
            NpgsqlConnection conect = new ConexionPostGress().AbreConexion(Server, User, Password, Port, Database);

            try
            {
                NpgsqlCommand Comando;
                NpgsqlDataReader Lector;

                // Codes are matched as exact strings: "3.1" to "3.9", "3.11" to "3.15", "3.16.1",
                // "3.16.2", "LE12_1" and "LE13_1". There is no "3.10", "3.17" or "3.20" case here,
                // unlike DataLibro, so those codes return an empty table.
                switch (NombreLibroTabla)
                {

                    //-------------------------------libro 3.1---------------------------------------
                    case "3.1":

                        // Each 3.x case builds the function name by putting obtener_ax6_ in front
                        // of the code with its dots turned into underscores; for example, 3.1
                        // becomes obtener_ax6_3_1.
                        Comando = new NpgsqlCommand("obtener_ax6_3_1", conect);
                        // With StoredProcedure, Npgsql builds the function call from this name and
                        // the added parameters, so only the name is given as command text.
                        Comando.CommandType = CommandType.StoredProcedure;

                        // periodo goes through unchanged as a string, so AddWithValue sends it as
                        // text; this method passes no other argument.
                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        // Load reads the result set into dt and builds its columns from the
                        // result's schema, so the columns returned depend on the book's function.
                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.2---------------------------------------
                    case "3.2":

                        // Same pattern as 3.1, with only the function name changing; a new 3.x
                        // book needs a case shaped like this one and its own obtener_ax6_ name.
                        Comando = new NpgsqlCommand("obtener_ax6_3_2", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.3---------------------------------------
                    case "3.3":

                        Comando = new NpgsqlCommand("obtener_ax6_3_3", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.4---------------------------------------
                    case "3.4":

                        Comando = new NpgsqlCommand("obtener_ax6_3_4", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.5---------------------------------------
                    case "3.5":

                        Comando = new NpgsqlCommand("obtener_ax6_3_5", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.6---------------------------------------
                    case "3.6":

                        Comando = new NpgsqlCommand("obtener_ax6_3_6", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.7---------------------------------------
                    case "3.7":

                        Comando = new NpgsqlCommand("obtener_ax6_3_7", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.8---------------------------------------
                    case "3.8":

                        Comando = new NpgsqlCommand("obtener_ax6_3_8", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.9---------------------------------------
                    case "3.9":
                        Comando = new NpgsqlCommand("obtener_ax6_3_9", conect);
                        Comando.CommandType = CommandType.StoredProcedure;
                        Comando.Parameters.AddWithValue(":periodo", periodo);

                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;


                    //-------------------------------libro 3.11---------------------------------------
                    case "3.11":

                        Comando = new NpgsqlCommand("obtener_ax6_3_11", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.12---------------------------------------
                    case "3.12":

                        Comando = new NpgsqlCommand("obtener_ax6_3_12", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.13---------------------------------------
                    case "3.13":

                        Comando = new NpgsqlCommand("obtener_ax6_3_13", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                       
                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.14---------------------------------------
                    case "3.14":

                        Comando = new NpgsqlCommand("obtener_ax6_3_14", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.15---------------------------------------
                    case "3.15":

                        Comando = new NpgsqlCommand("obtener_ax6_3_15", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.16.1--------------------------------------

                    case "3.16.1":

                        // Two-level codes map the same way: 3.16.1 calls obtener_ax6_3_16_1, and
                        // 3.16.2 below calls obtener_ax6_3_16_2.
                        Comando = new NpgsqlCommand("obtener_ax6_3_16_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.16.2---------------------------------------

                    case "3.16.2":

                        Comando = new NpgsqlCommand("obtener_ax6_3_16_2", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                       
                        dt.Load(Lector);

                        break;


                    //-------------------------------libro LE12_1---------------------------------------
                    case "LE12_1":

                        // The LE12_1 code calls Obtener_ax6_12_1, written with a capital O and
                        // without the 3_ part of the 3.x names. DataLibro reaches the same
                        // function through the code "12.1".
                        Comando = new NpgsqlCommand("Obtener_ax6_12_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro LE13_1---------------------------------------
                    case "LE13_1":

                        // LE13_1 likewise calls Obtener_ax6_13_1, the function that DataLibro
                        // reaches through "13.1".
                        Comando = new NpgsqlCommand("Obtener_ax6_13_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;
                }


                // Returned from inside the try, but the finally still closes the connection before
                // the caller receives the table.
                return dt;
            }
            catch (Exception Ex)
            {
                // Any error from building or running the command is passed on to the caller once
                // the finally has closed the connection.
                throw Ex;
            }
            finally
            {
                conect.Close();
            }
        }


        /// <summary>
        /// Se encarga de realizar la logica del parametro que puedan trar los objetos LibrosE, para listar las columnas del libro solicitado
        /// </summary>
        /// <param name="l"> Objeto que guarda los parametros necesarios para realizar los filtros en la consulta </param>

        public LibrosE DataLibro(LibrosE l)
        {
            // Receives the rows from the book's function and then from Obtener_Libros. It is
            // stored in l.libro even when an exception stopped the reads partway.
            DataTable dt = new DataTable();
            // Connection details come from the LibrosE fields servidor, user, clave, puerto and
            // baseDatos.
            NpgsqlConnection conect = new ConexionPostGress().AbreConexion(l.servidor, l.user, l.clave, l.puerto, l.baseDatos);



            try
            {
                NpgsqlCommand Comando;
                NpgsqlDataReader Lector;

                // l.nroLibro uses dotted codes for every book, including "12.1" and "13.1" where
                // the Listar_ methods expect "LE12_1" and "LE13_1". An unmatched code loads
                // nothing in the switch, but the calls after it still run.
                switch (l.nroLibro)
                {

                    //-------------------------------libro 3.1---------------------------------------
                    case "3.1":

                        Comando = new NpgsqlCommand("obtener_ax6_3_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        // Case 3.1 sends four arguments: l.periodo as :anio, then l.mes as :mes,
                        // l.dia as :dia and l.codigo as :codigo. Most other 3.x cases send only
                        // the first three.
                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Comando.Parameters.AddWithValue(":codigo", l.codigo);
                        Lector = Comando.ExecuteReader();


                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.2---------------------------------------
                    case "3.2":

                        // From 3.2 to 3.16.2 the cases differ only in the function name, each
                        // sending :anio, :mes and :dia taken from l.periodo, l.mes and l.dia.
                        Comando = new NpgsqlCommand("obtener_ax6_3_2", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.3---------------------------------------
                    case "3.3":

                        Comando = new NpgsqlCommand("obtener_ax6_3_3", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.4---------------------------------------
                    case "3.4":

                        

                        Comando = new NpgsqlCommand("obtener_ax6_3_4", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.5---------------------------------------
                    case "3.5":

                        Comando = new NpgsqlCommand("obtener_ax6_3_5", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.6---------------------------------------
                    case "3.6":

                        Comando = new NpgsqlCommand("obtener_ax6_3_6", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.7---------------------------------------
                    case "3.7":

                        Comando = new NpgsqlCommand("obtener_ax6_3_7", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.8---------------------------------------
                    case "3.8":

                        Comando = new NpgsqlCommand("obtener_ax6_3_8", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.9---------------------------------------
                    case "3.9":

                        
                        Comando = new NpgsqlCommand("obtener_ax6_3_9", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;


                    //-------------------------------libro 3.11---------------------------------------
                    case "3.11":

                        Comando = new NpgsqlCommand("obtener_ax6_3_11", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.12---------------------------------------
                    case "3.12":

                        Comando = new NpgsqlCommand("obtener_ax6_3_12", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.13---------------------------------------
                    case "3.13":

                        Comando = new NpgsqlCommand("obtener_ax6_3_13", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;


                    //-------------------------------libro 3.16.1--------------------------------------

                    case "3.16.1":

                        // The 3.16.x codes map as in Listar_LibroExisteValidacion: 3.16.1 calls
                        // obtener_ax6_3_16_1.
                        Comando = new NpgsqlCommand("obtener_ax6_3_16_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.16.2---------------------------------------

                    case "3.16.2":

                        Comando = new NpgsqlCommand("obtener_ax6_3_16_2", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;

                    //-------------------------------libro 3.17---------------------------------------
                    case "3.17":

                        // 3.17 appears only in this method; Listar_LibroExisteValidacion has no
                        // case for it. There is also no 3.14 or 3.15 case here.
                        Comando = new NpgsqlCommand("obtener_ax6_3_17", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;

                    //-------------------------------libro 3.20---------------------------------------
                    case "3.20":

                        
                        // 3.20, also found only here, is the one case besides 3.1 that adds
                        // l.codigo as :codigo.
                        Comando = new NpgsqlCommand("obtener_ax6_3_20", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Comando.Parameters.AddWithValue(":dia", l.dia);
                        Comando.Parameters.AddWithValue(":codigo", l.codigo);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);

                        break;


                    //-------------------------------libro LE12_1---------------------------------------
                    case "12.1":

                        // The 12.1 and 13.1 books take only :anio and :mes, with no :dia. They
                        // call the capital-O functions used by the LE-prefixed codes elsewhere.
                        Comando = new NpgsqlCommand("Obtener_ax6_12_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;

                    //-------------------------------libro LE13_1---------------------------------------
                    case "13.1":

                        // 13.1 mirrors 12.1, calling Obtener_ax6_13_1 with the same two arguments.
                        Comando = new NpgsqlCommand("Obtener_ax6_13_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":anio", l.periodo);
                        Comando.Parameters.AddWithValue(":mes", l.mes);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;
                }

                //-------------------------------libros restantes-------------------------------

                Comando = new NpgsqlCommand("Obtener_Libros", conect);
                // Whatever the book code, Obtener_Libros is then called with no arguments. Its
                // rows are loaded into the same dt, on top of any rows the book's function
                // produced, so the returned table can hold both results.
                Comando.CommandType = CommandType.StoredProcedure;

                Lector = Comando.ExecuteReader();

                dt.Load(Lector);

                // Truncar_tabla runs only when dt holds rows from either call, so an empty read
                // leaves it uncalled.
                if (dt.Rows.Count > 0)
                {
                    Comando = new NpgsqlCommand("Truncar_tabla", conect);
                    Comando.CommandType = CommandType.StoredProcedure;
                    // ExecuteNonQuery is used because no result is read back from this call.
                    Comando.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                // The error is written to the log with this method's location instead of being
                // thrown, so the caller still gets l back. An error before any load leaves l.libro
                // as an empty table.
                LogDatos l1 = new LogDatos();
                l1.Error_Ex(ex, "LlamadoFuncion/DataLibro");
            }
            finally
            {
                // Closes the connection on both paths before the table is attached to l.
                conect.Close();
            }

            // The same LibrosE instance that came in is filled and returned, so the caller's
            // original reference also sees libro set.
            l.libro = dt;


            return l;
        }


        /// <summary>
        /// Se encarga de Listar un libro  por medio de su identificador
        /// </summary>
        /// <param name="Server"> Dirección IP del servidor en donde se encuentra la base de datos </param>
        /// <param name="User"> Usuario de la base de datos </param>
        /// <param name="Password">Contraseña para acceder a la base de datos</param>
        /// <param name="Port">Puerto en el que esta alojada la base de datos </param>
        /// <param name="Database">Nombre de la base de datos</param>
        /// <param name="NombreLibroTabla">Codigo del libro o la tabla a la cual se necesita conectar</param>
        /// <param name="periodo">Periodo del cual se necesita generar un libro</param>
        /// <returns>Retorna un conjunto de filas que son pertenecientes al libro solicitado</returns>
        public DataTable Listar_LibrosErroresValidacion(string Server,
                                                        string User,
                                                        string Password,
                                                        string Port,
                                                        string Database,
                                                        string NombreLibroTabla,
                                                        string periodo)
        {

            // Only LE12_1 and LE13_1 have cases here; any other code returns this empty table.
            DataTable dt = new DataTable();
            NpgsqlConnection conect = new ConexionPostGress().AbreConexion(Server, User, Password, Port, Database);

            try
            {
                NpgsqlCommand Comando;
                NpgsqlDataReader Lector;

                switch (NombreLibroTabla)
                {
                    //-------------------------------libro LE12_1---------------------------------------
                    case "LE12_1":


                        // The state function for book 12.1 receives the period and a fixed
                        // :estado.
                        Comando = new NpgsqlCommand("Obtener_Estado_Libro_12_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        // :estado is always the integer 0, so AddWithValue sends an integer value;
                        // no other state can be requested through this method.
                        Comando.Parameters.AddWithValue(":estado", 0);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;

                    //-------------------------------libro LE13_1---------------------------------------
                    case "LE13_1":

                        // LE13_1 makes the same call against Obtener_Estado_Libro_13_1.
                        Comando = new NpgsqlCommand("Obtener_Estado_Libro_13_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Comando.Parameters.AddWithValue(":estado", 0);
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;
                }


                // Returned inside the try, and the finally closes the connection afterwards.
                return dt;
            }
            catch (Exception Ex)
            {
                // Errors are passed on to the caller after the connection is closed.
                throw Ex;
            }
            finally
            {
                conect.Close();
            }
        }

        /// <summary>
        /// Se encarga de Listar un libro  por medio de su identificador
        /// </summary>
        /// <param name="Server"> Dirección IP del servidor en donde se encuentra la base de datos </param>
        /// <param name="User"> Usuario de la base de datos </param>
        /// <param name="Password">Contraseña para acceder a la base de datos</param>
        /// <param name="Port">Puerto en el que esta alojada la base de datos </param>
        /// <param name="Database">Nombre de la base de datos</param>
        /// <param name="NombreLibroTabla">Codigo del libro o la tabla a la cual se necesita conectar</param>
        /// <param name="periodo">Periodo del cual se necesita generar un libro</param>
        /// <returns>Retorna un conjunto de filas que son pertenecientes al libro solicitado</returns>
        public DataTable Listar_LibroGeneradoVisor(string Server,
                                                            string User,
                                                            string Password,
                                                            string Port,
                                                            string Database,
                                                            string NombreLibroTabla,
                                                            string periodo)
        {

            // Calls the same two functions with the same period as Listar_LibrosErroresValidacion.
            // The difference is that :estado goes as the string "0" instead of the integer 0, so
            // it is sent with a text type rather than an integer one.
            DataTable dt = new DataTable();
            NpgsqlConnection conect = new ConexionPostGress().AbreConexion(Server, User, Password, Port, Database);

            try
            {
                NpgsqlCommand Comando;
                NpgsqlDataReader Lector = null;

                // Only LE12_1 and LE13_1 are handled; any other code returns this empty table.
                switch (NombreLibroTabla)
                {
                    //-------------------------------libro LE12_1---------------------------------------
                    case "LE12_1":


                        Comando = new NpgsqlCommand("Obtener_Estado_Libro_12_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        // The string "0" is the only detail that sets this call apart from the one
                        // in Listar_LibrosErroresValidacion.
                        Comando.Parameters.AddWithValue(":estado", "0");
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;

                    //-------------------------------libro LE13_1---------------------------------------
                    case "LE13_1":

                        Comando = new NpgsqlCommand("Obtener_Estado_Libro_13_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo", periodo);
                        Comando.Parameters.AddWithValue(":estado", "0");
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;
                }


                // Returned inside the try, and the finally then closes the connection.
                return dt;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                conect.Close();
            }
        }
        /// <summary>
        /// Runs the book's Insertar_Libro_ function for a six-character period and returns nothing.
        /// Failures reach the caller only as exceptions.
        /// </summary>
        public void Insertar_En_tablas(string Server,
                                                            string User,
                                                            string Password,
                                                            string Port,
                                                            string Database,
                                                            string NombreLibroTabla,
                                                            string periodo)
        {

            DataTable dt = new DataTable();
            NpgsqlConnection conect = new ConexionPostGress().AbreConexion(Server, User, Password, Port, Database);

            try
            {
                NpgsqlCommand Comando;
                NpgsqlDataReader Lector;

                // Only LE12_1 and LE13_1 are handled. Any other code opens and closes the
                // connection without running anything.
                switch (NombreLibroTabla)
                {
                    //-------------------------------libro LE12_1---------------------------------------
                    case "LE12_1":


                        Comando = new NpgsqlCommand("Insertar_Libro_12_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        // Four arguments come from one period string. For "123456", :periodo1 gets
                        // "12345600", :periodo2 gets "123456", :anio gets "1234" and :mes gets
                        // "56".
                        Comando.Parameters.AddWithValue(":periodo1", periodo+"00");
                        Comando.Parameters.AddWithValue(":periodo2", periodo);
                        // periodo needs at least six characters. A shorter value makes Substring
                        // throw ArgumentOutOfRangeException, and a null value throws at the same
                        // call; either happens before the function runs and is rethrown after the
                        // connection closes.
                        Comando.Parameters.AddWithValue(":anio", periodo.Substring(0,4));
                        Comando.Parameters.AddWithValue(":mes", periodo.Substring(4,2));

                        // The insert function is invoked through ExecuteReader, and any rows it
                        // returns are read by the Load below.
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;

                    //-------------------------------libro LE13_1---------------------------------------
                    case "LE13_1":

                        // LE13_1 sends the same four derived arguments to Insertar_Libro_13_1.
                        Comando = new NpgsqlCommand("Insertar_Libro_13_1", conect);
                        Comando.CommandType = CommandType.StoredProcedure;

                        Comando.Parameters.AddWithValue(":periodo1", periodo+"00");
                        Comando.Parameters.AddWithValue(":periodo2", periodo);
                        Comando.Parameters.AddWithValue(":anio", periodo.Substring(0, 4));
                        Comando.Parameters.AddWithValue(":mes", periodo.Substring(4, 2));
                        Lector = Comando.ExecuteReader();

                        dt.Load(Lector);
                        break;
                }

            }
            catch (Exception Ex)
            {
                // Errors go to the caller once the finally has closed the connection.
                throw Ex;
            }
            finally
            {
                conect.Close();
            }
        }



    }
}
