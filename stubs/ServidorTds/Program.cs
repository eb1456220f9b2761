// Sustituto de SQL Server: SQL Server no existe aquí. Habla lo justo de TDS 7.4 (escrito desde la
// especificación pública MS-TDS) para el SqlClient de Mono: PRELOGIN sin cifrado, LOGIN7, lotes SQL y
// las peticiones de transacción (comenzar, confirmar, cancelar). Cada lote lo ejecuta PostgreSQL por
// Npgsql, en 127.0.0.1, con la base, el usuario y la clave del login; columnas, filas, cantidades y
// errores vuelven como tokens TDS.
// Uso: mono ServidorTds.exe [puerto [puerto de PostgreSQL]]   (sin puerto toma uno libre y lo imprime)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace ServidorTds
{
    /// <summary>
    /// Accepts TDS clients on loopback and gives each connection a background thread and a Sesion.
    /// The session handles one message at a time, builds the whole reply in memory and sends it
    /// only after the batch has fully run. Unlike SQL Server, it runs the batch text in PostgreSQL
    /// as written, not as T-SQL, and PostgreSQL checks the login.
    /// </summary>
    class Program
    {
        static string puertoPostgres = "5432";

        static void Main(string[] args)
        {
            if (args.Length > 1) puertoPostgres = args[1];
            var oyente = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 0);
            oyente.Start();
            Console.WriteLine(((IPEndPoint)oyente.LocalEndpoint).Port);
            while (true)
            {
                TcpClient cliente = oyente.AcceptTcpClient();
                new Thread(() => new Sesion(cliente.GetStream(), puertoPostgres).Atender()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>Una conexión TDS y su conexión a PostgreSQL.</summary>
    class Sesion
    {
        const byte LOTE_SQL = 0x01, RESPUESTA = 0x04, LOGIN7 = 0x10, ATENCION = 0x06, TRANSACCION = 0x0E, PRELOGIN = 0x12;
        const ushort DONE_MAS = 0x01, DONE_ERROR = 0x02, DONE_CUENTA = 0x10, DONE_ATENCION = 0x20;
        const int TAMANO_PAQUETE = 4096;

        readonly Stream red;
        readonly string puertoPostgres;
        NpgsqlConnection postgres;
        NpgsqlTransaction transaccion;
        long numeroTransaccion;

        public Sesion(Stream red, string puertoPostgres) { this.red = red; this.puertoPostgres = puertoPostgres; }

        public void Atender()
        {
            try
            {
                byte tipo;
                byte[] mensaje;
                while ((mensaje = LeerMensaje(out tipo)) != null)
                {
                    var respuesta = new MemoryStream();
                    switch (tipo)
                    {
                        case PRELOGIN: Prelogin(respuesta); break;
                        case LOGIN7: Login(mensaje, respuesta); break;
                        case LOTE_SQL: Lote(mensaje, respuesta); break;
                        case TRANSACCION: Transaccion(mensaje, respuesta); break;
                        // Only acknowledges the attention, because messages run one after another
                        // and nothing is left to cancel; SQL Server would stop the running
                        // request.
                        case ATENCION: Done(respuesta, DONE_ATENCION, 0); break;
                        default: Error(respuesta, "Mensaje TDS no soportado: " + tipo); break;
                    }
                    Enviar(respuesta.ToArray());
                }
            }
            catch (IOException) { }
            finally
            {
                if (postgres != null) postgres.Dispose();
                red.Dispose();
            }
        }

        // Un mensaje son uno o más paquetes: cabecera de 8 bytes (tipo, estado, largo big-endian, ...).
        byte[] LeerMensaje(out byte tipo)
        {
            var datos = new MemoryStream();
            byte[] cabecera = new byte[8];
            tipo = 0;
            do
            {
                if (!Leer(cabecera, 8)) return null;
                tipo = cabecera[0];
                byte[] cuerpo = new byte[((cabecera[2] << 8) | cabecera[3]) - 8];
                if (!Leer(cuerpo, cuerpo.Length)) return null;
                datos.Write(cuerpo, 0, cuerpo.Length);
            } while ((cabecera[1] & 0x01) == 0);
            return datos.ToArray();
        }

        bool Leer(byte[] destino, int cantidad)
        {
            for (int leidos = 0, n; leidos < cantidad; leidos += n)
                if ((n = red.Read(destino, leidos, cantidad - leidos)) == 0) return false;
            return true;
        }

        void Enviar(byte[] datos)
        {
            int enviados = 0, paquete = 1;
            do
            {
                int parte = Math.Min(TAMANO_PAQUETE - 8, datos.Length - enviados);
                bool ultimo = enviados + parte == datos.Length;
                int largo = parte + 8;
                red.Write(new byte[] { RESPUESTA, (byte)(ultimo ? 1 : 0), (byte)(largo >> 8), (byte)largo, 0, 0, (byte)paquete++, 0 }, 0, 8);
                red.Write(datos, enviados, parte);
                enviados += parte;
            } while (enviados < datos.Length);
            red.Flush();
        }

        // PRELOGIN: versión, cifrado no soportado (0x02), instancia válida (0x00), sin hilo, sin MARS.
        static void Prelogin(MemoryStream r)
        {
            byte[][] opciones = { new byte[] { 15, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            int desplazamiento = opciones.Length * 5 + 1;
            for (int i = 0; i < opciones.Length; i++)
            {
                r.Write(new byte[] { (byte)i, (byte)(desplazamiento >> 8), (byte)desplazamiento, 0, (byte)opciones[i].Length }, 0, 5);
                desplazamiento += opciones[i].Length;
            }
            r.WriteByte(0xFF);
            foreach (byte[] opcion in opciones) r.Write(opcion, 0, opcion.Length);
        }

        // LOGIN7: usuario (40), clave (44) y base (68) como desplazamiento y largo en caracteres.
        void Login(byte[] m, MemoryStream r)
        {
            Func<int, string> texto = i => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, i), BitConverter.ToUInt16(m, i + 2) * 2);
            byte[] clave = new byte[BitConverter.ToUInt16(m, 46) * 2];
            Array.Copy(m, BitConverter.ToUInt16(m, 44), clave, 0, clave.Length);
            for (int i = 0; i < clave.Length; i++)
            {
                int b = clave[i] ^ 0xA5;
                clave[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
            }
            string usuario = texto(40), baseDatos = texto(68);
            try
            {
                postgres = new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Host = "127.0.0.1", Port = int.Parse(puertoPostgres), Username = usuario,
                    Password = Encoding.Unicode.GetString(clave), Database = baseDatos, Pooling = false }.ConnectionString);
                postgres.Open();
            }
            catch (Exception ex)
            {
                postgres = null;
                Error(r, "Login failed for user '" + usuario + "'. " + ex.Message, 18456, 14);
                return;
            }
            byte[] nueva = BVarchar(baseDatos);
            Token(r, 0xE3, new byte[] { 1 }.Concat(nueva).Concat(new byte[] { 0 }).ToArray());
            byte[] version = { m[7], m[6], m[5], m[4] };
            // Echoes the client's own TDS version and names the server ServidorTds, where SQL
            // Server reports its own version and name.
            Token(r, 0xAD, new byte[] { 1 }.Concat(version).Concat(BVarchar("ServidorTds")).Concat(new byte[] { 1, 0, 0, 0 }).ToArray());
            Done(r, 0, 0);
        }

        // SQL_BATCH: ALL_HEADERS (largo total en el primer DWORD) y el texto en UTF-16.
        void Lote(byte[] m, MemoryStream r)
        {
            int cabeceras = BitConverter.ToInt32(m, 0);
            string sql = Encoding.Unicode.GetString(m, cabeceras, m.Length - cabeceras);
            try
            {
                using (var comando = new NpgsqlCommand(sql, postgres))
                using (NpgsqlDataReader lector = comando.ExecuteReader())
                {
                    do
                    {
                        if (lector.FieldCount == 0) continue;
                        Columnas(r, lector);
                        long filas = 0;
                        while (lector.Read())
                        {
                            Fila(r, lector);
                            filas++;
                        }
                        Done(r, DONE_MAS | DONE_CUENTA, filas, 0xC1);
                    } while (lector.NextResult());
                    lector.Close();
                    // Ends the batch with one DONE carrying the reader's RecordsAffected, whereas
                    // SQL Server sends a DONE for each statement with that statement's count.
                    if (lector.RecordsAffected >= 0) Done(r, DONE_CUENTA, lector.RecordsAffected);
                    else Done(r, 0, 0);
                }
            }
            catch (Exception ex)
            {
                Error(r, ex.Message);
            }
        }

        // Petición del administrador de transacciones: 5 comenzar, 7 confirmar, 8 cancelar.
        void Transaccion(byte[] m, MemoryStream r)
        {
            // Allows one transaction per session and numbers its descriptor with a per-session
            // counter. Any request other than begin, commit or rollback comes back as an error.
            int tipo = BitConverter.ToUInt16(m, BitConverter.ToInt32(m, 0));
            try
            {
                byte[] descriptor = BitConverter.GetBytes(numeroTransaccion);
                switch (tipo)
                {
                    case 5:
                        transaccion = postgres.BeginTransaction();
                        descriptor = BitConverter.GetBytes(++numeroTransaccion);
                        Token(r, 0xE3, new byte[] { 8, 8 }.Concat(descriptor).Concat(new byte[] { 0 }).ToArray());
                        break;
                    case 7:
                    case 8:
                        if (tipo == 7) transaccion.Commit(); else transaccion.Rollback();
                        transaccion = null;
                        Token(r, 0xE3, new byte[] { (byte)(tipo == 7 ? 9 : 10), 0, 8 }.Concat(descriptor).ToArray());
                        break;
                    default:
                        throw new NotSupportedException("Petición de transacción no soportada: " + tipo);
                }
                Done(r, 0, 0);
            }
            catch (Exception ex)
            {
                Error(r, ex.Message);
            }
        }

        // COLMETADATA: enteros como INTN, lógicos como BITN, reales como FLTN y el resto como NVARCHAR(4000).
        static void Columnas(MemoryStream r, NpgsqlDataReader lector)
        {
            r.WriteByte(0x81);
            Escribir(r, BitConverter.GetBytes((ushort)lector.FieldCount));
            for (int i = 0; i < lector.FieldCount; i++)
            {
                Escribir(r, new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
                // Dates, decimals and every other type reach the client as NVARCHAR text in
                // invariant culture, cut to 4000 characters, where SQL Server would send their
                // native types.
                Type tipo = lector.GetFieldType(i);
                if (tipo == typeof(short) || tipo == typeof(int) || tipo == typeof(long))
                    Escribir(r, new byte[] { 0x26, (byte)(tipo == typeof(short) ? 2 : tipo == typeof(int) ? 4 : 8) });
                else if (tipo == typeof(bool))
                    Escribir(r, new byte[] { 0x68, 1 });
                else if (tipo == typeof(float) || tipo == typeof(double))
                    Escribir(r, new byte[] { 0x6D, 8 });
                else
                    Escribir(r, new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                Escribir(r, BVarchar(lector.GetName(i)));
            }
        }

        static void Fila(MemoryStream r, NpgsqlDataReader lector)
        {
            r.WriteByte(0xD1);
            for (int i = 0; i < lector.FieldCount; i++)
            {
                Type tipo = lector.GetFieldType(i);
                bool nulo = lector.IsDBNull(i);
                object valor = nulo ? null : lector.GetValue(i);
                if (tipo == typeof(short) || tipo == typeof(int) || tipo == typeof(long))
                {
                    byte[] bytes = nulo ? new byte[0] : tipo == typeof(short) ? BitConverter.GetBytes((short)valor)
                                 : tipo == typeof(int) ? BitConverter.GetBytes((int)valor) : BitConverter.GetBytes((long)valor);
                    r.WriteByte((byte)bytes.Length);
                    Escribir(r, bytes);
                }
                else if (tipo == typeof(bool))
                    Escribir(r, nulo ? new byte[] { 0 } : new byte[] { 1, (byte)((bool)valor ? 1 : 0) });
                else if (tipo == typeof(float) || tipo == typeof(double))
                {
                    r.WriteByte((byte)(nulo ? 0 : 8));
                    if (!nulo) Escribir(r, BitConverter.GetBytes(Convert.ToDouble(valor)));
                }
                else
                {
                    string texto = Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
                    byte[] bytes = nulo ? new byte[0] : Encoding.Unicode.GetBytes(texto.Length > 4000 ? texto.Substring(0, 4000) : texto);
                    Escribir(r, BitConverter.GetBytes(nulo ? (ushort)0xFFFF : (ushort)bytes.Length));
                    Escribir(r, bytes);
                }
            }
        }

        // ERROR (número, estado, clase, mensaje, servidor, procedimiento, línea) y DONE con error.
        static void Error(MemoryStream r, string mensaje, int numero = 50000, byte clase = 16)
        {
            byte[] texto = Encoding.Unicode.GetBytes(mensaje);
            Token(r, 0xAA, BitConverter.GetBytes(numero).Concat(new byte[] { 1, clase }).Concat(BitConverter.GetBytes((ushort)mensaje.Length))
                .Concat(texto).Concat(BVarchar("ServidorTds")).Concat(new byte[] { 0 }).Concat(BitConverter.GetBytes(1)).ToArray());
            Done(r, DONE_ERROR, 0);
        }

        // DONE: estado, comando actual (0xC1 SELECT para las filas leídas; 0 para el resto) y cantidad.
        static void Done(MemoryStream r, ushort estado, long filas, byte comando = 0)
        {
            r.WriteByte(0xFD);
            Escribir(r, BitConverter.GetBytes(estado));
            Escribir(r, new byte[] { comando, 0x00 });
            Escribir(r, BitConverter.GetBytes(filas));
        }

        static void Token(MemoryStream r, byte token, byte[] datos)
        {
            r.WriteByte(token);
            Escribir(r, BitConverter.GetBytes((ushort)datos.Length));
            Escribir(r, datos);
        }

        static byte[] BVarchar(string texto)
        {
            return new[] { (byte)texto.Length }.Concat(Encoding.Unicode.GetBytes(texto)).ToArray();
        }

        static void Escribir(MemoryStream r, byte[] datos) { r.Write(datos, 0, datos.Length); }
    }
}
