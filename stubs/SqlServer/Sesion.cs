// Sustituto de SQL Server: una conexión de System.Data.SqlClient. Pre-login sin cifrado, login7
// (abre la conexión a PostgreSQL con el usuario, la clave y la base del login), lotes SQL, llamadas
// RPC (procedimientos y sp_executesql), transacciones de SqlTransaction y atención (cancelar).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    public class ParametroRpc
    {
        public string Nombre;      // tal como lo mandó el cliente (con @)
        public string Clave;       // sin @ y en minúscula
        public bool Salida;
        public string Valor;       // texto para PostgreSQL, null = NULL
    }

    public class Sesion
    {
        private readonly TcpClient cliente;
        private readonly Paquetes paquetes;
        private readonly int spid;
        private NpgsqlConnection pg;
        private string usuario = "";
        private long descriptor;
        private bool enTransaccion;
        private volatile NpgsqlCommand comandoActual;
        private volatile bool cancelado;

        public Sesion(TcpClient cliente, int spid)
        {
            this.cliente = cliente;
            this.spid = spid;
            cliente.NoDelay = true;
            paquetes = new Paquetes(cliente.GetStream());
        }

        #region Conexión

        public void Atender()
        {
            try
            {
                if (!Iniciar()) return;
                Task<Mensaje> lectura = Task.Run(paquetes.Leer);
                while (true)
                {
                    var mensaje = lectura.Result;
                    if (mensaje == null) break;
                    lectura = Task.Run(paquetes.Leer);
                    if (mensaje.Tipo == TipoPaquete.Atencion)
                    {
                        ConfirmarAtencion();
                        continue;
                    }
                    cancelado = false;
                    var trabajo = Task.Run(() => Procesar(mensaje));
                    if (Task.WaitAny(trabajo, lectura) == 1 && lectura.Result != null && lectura.Result.Tipo == TipoPaquete.Atencion)
                    {
                        cancelado = true;
                        try { comandoActual?.Cancel(); } catch (Exception) { }
                        trabajo.Wait();
                        lectura = Task.Run(paquetes.Leer);
                        ConfirmarAtencion();
                    }
                    else trabajo.Wait();
                }
            }
            catch (Exception ex)
            {
                Programa.Registrar($"[{spid}] conexión terminada: {ex.GetBaseException().Message}");
            }
            finally
            {
                pg?.Dispose();
                cliente.Close();
            }
        }

        private void ConfirmarAtencion()
        {
            var e = new Escritor();
            e.Done(Escritor.TokenDone, Escritor.DoneAtencion, 0);
            paquetes.Enviar(e.ToArray());
        }

        /// <summary>Pre-login y login7. Devuelve false si el login falló.</summary>
        private bool Iniciar()
        {
            var prelogin = paquetes.Leer();
            if (prelogin == null || prelogin.Tipo != TipoPaquete.PreLogin) return false;
            // The pre-login reply offers no encryption, so nothing after it is wrapped in TLS; SQL
            // Server itself can encrypt the login packet or the whole session.
            paquetes.Enviar(RespuestaPreLogin());

            var login = paquetes.Leer();
            if (login == null || login.Tipo != TipoPaquete.Login7) return false;
            var d = login.Datos;
            int tamano = (int)BitConverter.ToUInt32(d, 8);
            string Campo(int posicion)
            {
                int desde = BitConverter.ToUInt16(d, posicion), largo = BitConverter.ToUInt16(d, posicion + 2);
                return Encoding.Unicode.GetString(d, desde, largo * 2);
            }
            string equipo = Campo(36);
            usuario = Campo(40);
            int desdeClave = BitConverter.ToUInt16(d, 44), largoClave = BitConverter.ToUInt16(d, 46);
            var clave = new byte[largoClave * 2];
            for (int i = 0; i < clave.Length; i++)
            {
                int b = d[desdeClave + i] ^ 0xA5;
                clave[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string aplicacion = Campo(48);
            string baseDatos = Campo(68);
            // With no database in the login, the user name is used, as PostgreSQL does by default;
            // SQL Server would open the login's default database instead.
            if (baseDatos == "") baseDatos = usuario;

            var e = new Escritor();
            try
            {
                var cadena = new NpgsqlConnectionStringBuilder
                {
                    Host = "127.0.0.1",
                    Port = 5432,
                    Username = usuario,
                    Password = Encoding.Unicode.GetString(clave),
                    Database = baseDatos,
                    ApplicationName = aplicacion.Length > 60 ? aplicacion.Substring(0, 60) : aplicacion,
                    Pooling = false,
                };
                pg = new NpgsqlConnection(cadena.ConnectionString);
                // The user and password are checked by PostgreSQL, not against SQL Server logins.
                // Every session gets its own unpooled PostgreSQL connection.
                pg.Open();
                using (var cmd = new NpgsqlCommand("select set_config('reloj.host_name', $1, false)", pg))
                {
                    cmd.Parameters.Add(new NpgsqlParameter { Value = equipo, NpgsqlDbType = NpgsqlDbType.Text });
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                var pgex = ex as PostgresException;
                // Only an unknown database (SQLSTATE 3D000) becomes error 4060. Every other
                // failure, including a refused connection, is reported as 18456 with the
                // PostgreSQL message appended, which SQL Server's own 18456 text does not carry.
                if (pgex != null && pgex.SqlState == "3D000")
                    e.Error(4060, 11, $"Cannot open database \"{baseDatos}\" requested by the login. The login failed.");
                else
                    e.Error(18456, 14, $"Login failed for user '{usuario}'. " + (pgex?.MessageText ?? ex.Message));
                e.Done(Escritor.TokenDone, Escritor.DoneError, 0);
                paquetes.Enviar(e.ToArray());
                Programa.Registrar($"[{spid}] login fallido de {usuario}@{equipo}: {ex.Message}");
                return false;
            }

            // The old database in this change is always reported as master, whatever the login
            // asked for.
            e.CambioEntorno(1, baseDatos, "master");
            e.CambioEntornoBinario(7, Escritor.Colacion, new byte[0]);
            e.CambioEntorno(2, "us_english", "");
            // The login acknowledgement always names the same program and version, none of it
            // taken from the PostgreSQL server.
            e.TokenConLargo(0xAD, t =>
            {
                t.Byte(1);
                t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.BVarChar("Microsoft SQL Server");
                t.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            });
            if (tamano >= 512 && tamano <= 32767) paquetes.Tamano = tamano;
            e.CambioEntorno(4, paquetes.Tamano.ToString(), "4096");
            e.Done(Escritor.TokenDone, 0, 0);
            var respuesta = e.ToArray();
            int negociado = paquetes.Tamano;
            paquetes.Tamano = 4096;
            paquetes.Enviar(respuesta);
            paquetes.Tamano = negociado;
            Programa.Registrar($"[{spid}] conectado {usuario}@{equipo} base {baseDatos}");
            return true;
        }

        private static byte[] RespuestaPreLogin()
        {
            // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS
            var opciones = new (byte token, byte[] valor)[]
            {
                (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            var e = new Escritor();
            int desplazamiento = opciones.Length * 5 + 1;
            foreach (var o in opciones)
            {
                e.Byte(o.token);
                e.Byte((byte)(desplazamiento >> 8)); e.Byte((byte)desplazamiento);
                e.Byte((byte)(o.valor.Length >> 8)); e.Byte((byte)o.valor.Length);
                desplazamiento += o.valor.Length;
            }
            e.Byte(0xFF);
            foreach (var o in opciones) e.Bytes(o.valor);
            return e.ToArray();
        }

        #endregion

        #region Peticiones

        private void Procesar(Mensaje mensaje)
        {
            var e = new Escritor();
            try
            {
                // The reset flags only roll back an open transaction (bit 0x08) and acknowledge.
                // Unlike a reset in SQL Server, settings and temporary objects of the PostgreSQL
                // session carry over into the next use of the pooled connection.
                if ((mensaje.Estado & 0x18) != 0)
                {
                    // Conexión reutilizada del pool de SqlClient
                    if ((mensaje.Estado & 0x08) != 0 && enTransaccion) Ejecutar("rollback");
                    if ((mensaje.Estado & 0x08) != 0) enTransaccion = false;
                    e.TokenConLargo(0xE3, t => { t.Byte(18); t.Byte(0); t.Byte(0); });
                }
                switch (mensaje.Tipo)
                {
                    case TipoPaquete.Lote:
                        {
                            var l = new Lector(mensaje.Datos);
                            l.SaltarCabeceras();
                            string texto = l.Unicode((mensaje.Datos.Length - l.Posicion) / 2);
                            Lote(e, texto, new List<ParametroRpc>(), Escritor.TokenDone);
                            break;
                        }
                    case TipoPaquete.Rpc:
                        Rpc(e, mensaje.Datos);
                        break;
                    case TipoPaquete.Transaccion:
                        Transaccion(e, mensaje.Datos);
                        break;
                    default:
                        e.Error(50000, 16, "Tipo de paquete TDS no soportado: " + mensaje.Tipo);
                        e.Done(Escritor.TokenDone, Escritor.DoneError, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                Programa.Registrar($"[{spid}] error interno: {ex}");
                e = new Escritor();
                e.Error(50000, 16, ex.Message);
                e.Done(Escritor.TokenDone, Escritor.DoneError, 0);
            }
            e.CerrarUltimoDone();
            paquetes.Enviar(e.ToArray());
        }

        /// <summary>Ejecuta las sentencias de un lote (o de sp_executesql). Devuelve false si hubo error.</summary>
        private bool Lote(Escritor e, string texto, List<ParametroRpc> parametros, byte tokenDone)
        {
            List<Sentencia> sentencias;
            try
            {
                sentencias = Traductor.Traducir(texto);
            }
            catch (Exception ex)
            {
                e.Error(102, 15, "No se pudo traducir la sentencia: " + ex.Message);
                e.Done(tokenDone, Escritor.DoneError | Escritor.DoneMas, 0);
                return false;
            }
            if (sentencias.Count == 0) e.Done(tokenDone, Escritor.DoneMas, 0);
            foreach (var s in sentencias)
            {
                if (cancelado) return false;
                var valores = s.Parametros.Select(n => parametros.FirstOrDefault(p => p.Clave == n)?.Valor).ToList();
                if (Programa.Traza) Programa.Registrar($"[{spid}] {s.Sql}");
                try
                {
                    Resultado(e, s.Sql, valores, tokenDone);
                }
                catch (PostgresException ex)
                {
                    ErrorPostgres(e, ex, s.Sql, "");
                    e.Done(tokenDone, Escritor.DoneError | Escritor.DoneMas, 0);
                    return false;
                }
            }
            return true;
        }

        private void ErrorPostgres(Escritor e, PostgresException ex, string sql, string procedimiento)
        {
            // Only these SQLSTATEs get a matching SQL Server error number; anything else becomes
            // 50000. The class is always 16, whatever SQL Server would give for that error.
            int numero = ex.SqlState switch
            {
                "P0001" => 50000,
                "23505" => 2627,
                "23503" => 547,
                "23502" => 515,
                "42P01" => 208,
                "42703" => 207,
                "42601" => 102,
                "42883" => 195,
                "57014" => 3617,
                _ => 50000,
            };
            e.Error(numero, 16, ex.MessageText, procedimiento);
            Programa.Registrar($"[{spid}] error {ex.SqlState} {ex.MessageText} en: {sql}");
        }

        /// <summary>Ejecuta una sentencia y escribe su resultado (filas o cantidad afectada).</summary>
        private void Resultado(Escritor e, string sql, List<string> valores, byte tokenDone)
        {
            using var cmd = Comando(sql, valores);
            try
            {
                comandoActual = cmd;
                using var lector = cmd.ExecuteReader();
                if (lector.FieldCount == 0)
                {
                    while (lector.NextResult()) { }
                    int afectadas = lector.RecordsAffected;
                    // CurCmd: SqlClient no suma a ExecuteNonQuery las cuentas de un SELECT
                    ushort orden = lector.Statements[0].StatementType switch
                    {
                        StatementType.Insert => 0xC3,
                        StatementType.Delete => 0xC4,
                        StatementType.Update => 0xC5,
                        _ => 0,
                    };
                    e.Done(tokenDone, (ushort)(Escritor.DoneMas | (afectadas >= 0 ? Escritor.DoneCuenta : 0)), Math.Max(afectadas, 0), orden);
                    return;
                }
                var (columnas, filas) = Leer(lector);
                EscribirFilas(e, columnas, filas);
                e.Done(tokenDone, Escritor.DoneMas | Escritor.DoneCuenta, filas.Count);
            }
            finally
            {
                comandoActual = null;
            }
        }

        private NpgsqlCommand Comando(string sql, List<string> valores)
        {
            var cmd = new NpgsqlCommand(sql, pg);
            foreach (var v in valores)
                cmd.Parameters.Add(new NpgsqlParameter { Value = (object)v ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Unknown });
            return cmd;
        }

        private void Ejecutar(string sql)
        {
            using var cmd = new NpgsqlCommand(sql, pg);
            cmd.ExecuteNonQuery();
        }

        #endregion

        #region Filas

        private static (List<Columna>, List<object[]>) Leer(NpgsqlDataReader lector)
        {
            var columnas = new List<Columna>();
            var esquema = lector.GetColumnSchema();
            for (int i = 0; i < lector.FieldCount; i++)
            {
                string tipo = lector.GetDataTypeName(i);
                var c = new Columna { Nombre = lector.GetName(i) == "?column?" ? "" : lector.GetName(i) };
                // Any PostgreSQL type not matched here, such as uuid, json or arrays, is sent as
                // nvarchar text, where SQL Server would send a type of its own.
                c.Clase = tipo == "smallint" ? ClaseTipo.Entero2
                        : tipo == "integer" ? ClaseTipo.Entero4
                        : tipo == "bigint" ? ClaseTipo.Entero8
                        : tipo.StartsWith("numeric") ? ClaseTipo.Decimal
                        : tipo == "real" ? ClaseTipo.Real
                        : tipo == "double precision" ? ClaseTipo.Doble
                        : tipo == "boolean" ? ClaseTipo.Bit
                        : tipo.StartsWith("timestamp") ? ClaseTipo.FechaHora
                        : tipo == "date" ? ClaseTipo.Fecha
                        : tipo.StartsWith("time") ? ClaseTipo.Hora
                        : tipo == "bytea" ? ClaseTipo.Binario
                        : ClaseTipo.Texto;
                c.Escala = esquema[i].NumericScale ?? 0;
                columnas.Add(c);
            }
            var filas = new List<object[]>();
            while (lector.Read())
            {
                var fila = new object[columnas.Count];
                for (int i = 0; i < columnas.Count; i++)
                {
                    object v;
                    if (lector.IsDBNull(i)) v = null;
                    else if (columnas[i].Clase == ClaseTipo.Texto)
                    {
                        try { v = Valores.ATexto(lector.GetValue(i)); }
                        catch (InvalidCastException) { v = lector.GetFieldValue<string>(i); }
                    }
                    else v = lector.GetValue(i);
                    fila[i] = v;
                    if (v is decimal d) columnas[i].Escala = Math.Max(columnas[i].Escala, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                    if (v is string s && s.Length > 4000) columnas[i].Largo = true;
                    if (v is byte[] b && b.Length > 8000) columnas[i].Largo = true;
                }
                filas.Add(fila);
            }
            return (columnas, filas);
        }

        private static void EscribirFilas(Escritor e, List<Columna> columnas, List<object[]> filas)
        {
            e.Byte(0x81);
            e.UShort(columnas.Count);
            foreach (var c in columnas)
            {
                e.UInt(0);
                e.UShort(0x0001);
                Valores.EscribirTipo(e, c);
                e.BVarChar(c.Nombre);
            }
            foreach (var fila in filas)
            {
                e.Byte(0xD1);
                for (int i = 0; i < columnas.Count; i++) Valores.EscribirValor(e, columnas[i], fila[i]);
            }
        }

        #endregion

        #region RPC

        private void Rpc(Escritor e, byte[] datos)
        {
            var l = new Lector(datos);
            l.SaltarCabeceras();
            while (!l.Fin)
            {
                int largo = l.UShort();
                string nombre = "";
                int id = 0;
                if (largo == 0xFFFF) id = l.UShort();
                else nombre = l.Unicode(largo);
                l.UShort();
                var parametros = new List<ParametroRpc>();
                while (!l.Fin && l.Datos[l.Posicion] != 0x80 && l.Datos[l.Posicion] != 0xFF && l.Datos[l.Posicion] != 0xFE)
                {
                    var p = new ParametroRpc { Nombre = l.BVarChar() };
                    p.Clave = p.Nombre.TrimStart('@').ToLowerInvariant();
                    p.Salida = (l.Byte() & 0x01) != 0;
                    p.Valor = Valores.LeerParametro(l);
                    parametros.Add(p);
                }
                if (!l.Fin) l.Byte();

                // Of the system procedures called by number, only id 10 runs, as sp_executesql.
                // SQL Server also serves the others, such as its prepare and cursor procedures;
                // here they end in an error.
                if (id == 10 || nombre.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    // The statement text is the first parameter. The second, the declaration list,
                    // is skipped, so value types come only from PostgreSQL.
                    bool bien = Lote(e, parametros.Count > 0 ? parametros[0].Valor ?? "" : "", parametros.Skip(2).ToList(), Escritor.TokenDoneEnProc);
                    if (bien) e.EstadoRetorno(0);
                    e.Done(Escritor.TokenDoneProc, (ushort)(Escritor.DoneMas | (bien ? 0 : Escritor.DoneError)), 0);
                }
                else if (id != 0)
                {
                    e.Error(50000, 16, "Procedimiento del sistema no soportado (id " + id + ")");
                    e.Done(Escritor.TokenDoneProc, Escritor.DoneError | Escritor.DoneMas, 0);
                }
                else Procedimiento(e, nombre, parametros);
            }
        }

        /// <summary>Llama a la función de PostgreSQL lower(nombre) en notación nombrada, con sólo los
        /// parámetros que mandó el cliente (ver la convención de procedimientos en las notas del equipo).</summary>
        private void Procedimiento(Escritor e, string nombre, List<ParametroRpc> parametros)
        {
            var partes = nombre.Split('.').Select(p => p.Trim().Trim('[', ']', '"').ToLowerInvariant()).ToArray();
            string funcion = partes[partes.Length - 1];
            // A dbo or empty schema falls back to PostgreSQL's search path, so dbo.x and x find
            // the same function.
            string esquema = partes.Length >= 2 && partes[partes.Length - 2] != "dbo" && partes[partes.Length - 2] != "" ? partes[partes.Length - 2] : null;
            try
            {
                string[] nombres, modos;
                bool conjunto;
                string retorno;
                using (var cmd = new NpgsqlCommand(
                    @"select p.proargnames, p.proargmodes::text[], p.proretset, p.prorettype::regtype::text, n.nspname
                        from pg_proc p join pg_namespace n on n.oid = p.pronamespace
                       where p.proname = $1 and (($2 is null and n.nspname = any(current_schemas(false))) or n.nspname = $2)
                       order by array_position(current_schemas(false), n.nspname::text) nulls last limit 1", pg))
                {
                    cmd.Parameters.Add(new NpgsqlParameter { Value = funcion, NpgsqlDbType = NpgsqlDbType.Text });
                    cmd.Parameters.Add(new NpgsqlParameter { Value = (object)esquema ?? DBNull.Value, NpgsqlDbType = NpgsqlDbType.Text });
                    using var r = cmd.ExecuteReader();
                    if (!r.Read())
                    {
                        e.Error(2812, 16, $"Could not find stored procedure '{nombre}'.", nombre);
                        e.Done(Escritor.TokenDoneProc, Escritor.DoneError | Escritor.DoneMas, 0);
                        return;
                    }
                    nombres = r.IsDBNull(0) ? new string[0] : r.GetFieldValue<string[]>(0);
                    modos = r.IsDBNull(1) ? null : r.GetFieldValue<string[]>(1);
                    conjunto = r.GetBoolean(2);
                    retorno = r.GetString(3);
                    esquema = r.GetString(4);
                }
                string Modo(string clave)
                {
                    int i = Array.IndexOf(nombres, clave);
                    return i < 0 || modos == null ? "i" : modos[i];
                }

                var enviados = parametros.Where(p => Modo(p.Clave) != "o" && Modo(p.Clave) != "t").ToList();
                string argumentos = string.Join(", ", enviados.Select((p, i) => $"\"{p.Clave}\" => ${i + 1}"));
                string llamada = $"\"{esquema}\".\"{funcion}\"({argumentos})";
                bool salidas = modos != null && modos.Any(m => m == "o" || m == "b") && !conjunto;
                bool estado = !conjunto && !salidas && (retorno == "integer" || retorno == "smallint" || retorno == "bigint" || retorno == "void");
                var valores = enviados.Select(p => p.Valor).ToList();
                if (Programa.Traza) Programa.Registrar($"[{spid}] {llamada} <- {string.Join(", ", valores.Select(v => v ?? "NULL"))}");

                int estadoRetorno = 0;
                if (estado)
                {
                    using var cmd = Comando("select " + llamada, valores);
                    comandoActual = cmd;
                    var v = cmd.ExecuteScalar();
                    if (v != null && !(v is DBNull)) estadoRetorno = Convert.ToInt32(v);
                    e.EstadoRetorno(estadoRetorno);
                }
                else if (!salidas)
                {
                    Resultado(e, "select * from " + llamada, valores, Escritor.TokenDoneEnProc);
                    e.EstadoRetorno(0);
                }
                else
                {
                    using var cmd = Comando("select * from " + llamada, valores);
                    comandoActual = cmd;
                    List<Columna> columnas;
                    List<object[]> filas;
                    using (var lector = cmd.ExecuteReader()) (columnas, filas) = Leer(lector);
                    e.EstadoRetorno(0);
                    // Output values come from the first result row, matched by column name to the
                    // lower-cased parameter name. A parameter with no such column is left out of
                    // the reply, whereas SQL Server returns every output parameter.
                    for (int i = 0; i < parametros.Count; i++)
                    {
                        var p = parametros[i];
                        int c = columnas.FindIndex(x => x.Nombre == p.Clave);
                        if (!p.Salida || c < 0) continue;
                        e.Byte(0xAC);
                        e.UShort(i);
                        e.BVarChar(p.Nombre);
                        e.Byte(0x01);
                        e.UInt(0);
                        e.UShort(0x0001);
                        Valores.EscribirTipo(e, columnas[c]);
                        Valores.EscribirValor(e, columnas[c], filas.Count > 0 ? filas[0][c] : null);
                    }
                }
                e.Done(Escritor.TokenDoneProc, Escritor.DoneMas, 0);
            }
            catch (PostgresException ex)
            {
                ErrorPostgres(e, ex, nombre, nombre);
                e.Done(Escritor.TokenDoneProc, Escritor.DoneError | Escritor.DoneMas, 0);
            }
            finally
            {
                comandoActual = null;
            }
        }

        #endregion

        #region Transacciones

        private void Transaccion(Escritor e, byte[] datos)
        {
            var l = new Lector(datos);
            l.SaltarCabeceras();
            int tipo = l.UShort();
            try
            {
                switch (tipo)
                {
                    case 5:
                        Comenzar(e, l.Byte());
                        l.BVarChar();
                        break;
                    case 7:
                    case 8:
                        {
                            string nombre = l.Fin ? "" : l.BVarChar();
                            byte marcas = l.Fin ? (byte)0 : l.Byte();
                            if (tipo == 8 && nombre != "")
                            {
                                Ejecutar($"rollback to savepoint \"{nombre.Replace("\"", "\"\"")}\"");
                            }
                            else
                            {
                                Ejecutar(tipo == 7 ? "commit" : "rollback");
                                enTransaccion = false;
                                e.CambioEntornoBinario((byte)(tipo == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(descriptor));
                            }
                            if ((marcas & 0x01) != 0) Comenzar(e, l.Byte());
                            break;
                        }
                    case 9:
                        Ejecutar($"savepoint \"{l.BVarChar().Replace("\"", "\"\"")}\"");
                        break;
                    default:
                        e.Error(50000, 16, "Petición de transacción no soportada: " + tipo);
                        e.Done(Escritor.TokenDone, Escritor.DoneError, 0);
                        return;
                }
                e.Done(Escritor.TokenDone, 0, 0);
            }
            catch (PostgresException ex)
            {
                ErrorPostgres(e, ex, "transacción " + tipo, "");
                e.Done(Escritor.TokenDone, Escritor.DoneError, 0);
            }
        }

        private void Comenzar(Escritor e, byte aislamiento)
        {
            // Levels other than 3, 4 and 5 begin with PostgreSQL's default isolation, and 5 runs
            // as repeatable read.
            string nivel = aislamiento switch
            {
                3 => " isolation level repeatable read",
                4 => " isolation level serializable",
                5 => " isolation level repeatable read",
                _ => "",
            };
            Ejecutar("begin" + nivel);
            enTransaccion = true;
            // The transaction descriptor is a counter for this session only, starting at 1, not a
            // server-wide value.
            descriptor++;
            e.CambioEntornoBinario(8, BitConverter.GetBytes(descriptor), new byte[0]);
        }

        #endregion
    }
}
