// Pruebas del sustituto de SQL Server (stubs/SqlServer) a través de System.Data.SqlClient, como las
// hace el programa. Necesitan el sustituto escuchando: stubs/SqlServer/iniciar.sh.
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Reloj.Tests
{
    public class SqlServerTests
    {
        /// <summary>
        /// Every helper and test opens its own connection with this string, so the server must
        /// already be listening on local port 14330 before any test runs.
        /// </summary>
        private const string Cadena = "Data Source=127.0.0.1,14330;Initial Catalog=reloj;User ID=reloj;Password=reloj;Connect Timeout=30";

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test. It
        /// stays repeatable because each statement uses "if not exists" or "or replace". The batch
        /// is PostgreSQL syntax (plpgsql bodies between $$) sent unchanged through SqlClient.
        /// sp_pruebaestado returns 1 for 'ADD', raises for 'ERR' and returns 0 otherwise.
        /// sp_pruebasalida sets valor to codigo * 10.
        /// </summary>
        public SqlServerTests()
        {
            Ejecutar(@"create schema if not exists pruebas;
                create table if not exists pruebas.empleado (codigo_empleado numeric(10,0), nombre varchar(40), fecha timestamp);
                create or replace function pruebas.sp_pruebaestado(modo varchar default null, codigo_empleado numeric default null)
                returns integer language plpgsql as $$
                begin
                    if modo = 'ERR' then raise exception 'El empleado % no puede ser procesado', codigo_empleado; end if;
                    return case when modo = 'ADD' then 1 else 0 end;
                end $$;
                create or replace function pruebas.sp_pruebasalida(codigo integer default null, out valor integer)
                language plpgsql as $$ begin valor := codigo * 10; end $$;");
        }

        /// <summary>
        /// Opens a connection, runs a batch that returns no rows, and disposes the connection when
        /// the block ends.
        /// </summary>
        private static void Ejecutar(string sql)
        {
            using (var conexion = new SqlConnection(Cadena))
            {
                conexion.Open();
                new SqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Never opens the connection itself, because SqlDataAdapter.Fill opens a closed connection
        /// and closes it again afterwards. The given parameters are attached to this one command.
        /// </summary>
        private static DataTable Consultar(string sql, params SqlParameter[] parametros)
        {
            using (var conexion = new SqlConnection(Cadena))
            {
                var comando = new SqlCommand(sql, conexion);
                comando.Parameters.AddRange(parametros);
                var tabla = new DataTable();
                new SqlDataAdapter(comando).Fill(tabla);
                return tabla;
            }
        }

        [Fact]
        public void Comando_con_parametros_compara_numero_con_texto()
        {
            // Clearing code 901 first keeps the insert count at 1 and the later query at a single
            // row, even after earlier runs.
            Ejecutar("delete from pruebas.empleado where codigo_empleado = 901");
            using (var conexion = new SqlConnection(Cadena))
            {
                conexion.Open();
                var insertar = new SqlCommand("insert into pruebas.empleado values (@codigo, @nombre, @fecha)", conexion);
                insertar.Parameters.AddWithValue("@codigo", 901m);
                insertar.Parameters.AddWithValue("@nombre", "ANA");
                // The date goes as text. Reading back DateTime 2024-05-31 08:30 shows the server
                // converted it into the timestamp column.
                insertar.Parameters.AddWithValue("@fecha", "2024/05/31 08:30");
                Assert.Equal(1, insertar.ExecuteNonQuery());
            }
            // The code is bound as the string "901" against a numeric column, so the match depends
            // on the server comparing number with text.
            var tabla = Consultar("select nombre, fecha from pruebas.empleado where codigo_empleado = @codigo_empleado",
                                  new SqlParameter("@codigo_empleado", "901"));
            Assert.Equal("ANA", tabla.Rows[0]["nombre"]);
            Assert.Equal(new DateTime(2024, 5, 31, 8, 30, 0), tabla.Rows[0]["fecha"]);
        }

        [Fact]
        public void Procedimiento_devuelve_estado_y_parametro_de_salida()
        {
            using (var conexion = new SqlConnection(Cadena))
            {
                conexion.Open();
                // The name is mixed case while the function was created in lower case. Only @Modo
                // is sent, so codigo_empleado takes its default null.
                var estado = new SqlCommand("pruebas.sp_PruebaEstado", conexion) { CommandType = CommandType.StoredProcedure };
                estado.Parameters.AddWithValue("@Modo", "ADD");
                // The ReturnValue parameter receives the function's integer result. For 'ADD' that
                // is 1.
                estado.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                estado.ExecuteNonQuery();
                Assert.Equal(1, estado.Parameters["@return"].Value);

                var salida = new SqlCommand("pruebas.sp_PruebaSalida", conexion) { CommandType = CommandType.StoredProcedure };
                // The name has no @ and still binds to codigo. With 7, valor becomes 7 * 10 = 70.
                salida.Parameters.AddWithValue("codigo", 7);
                salida.Parameters.Add("@valor", SqlDbType.Int).Direction = ParameterDirection.Output;
                salida.ExecuteNonQuery();
                Assert.Equal(70, salida.Parameters["@valor"].Value);
            }
        }

        [Fact]
        public void Transaccion_revertida_no_deja_la_fila()
        {
            Ejecutar("delete from pruebas.empleado where codigo_empleado = 902");
            using (var conexion = new SqlConnection(Cadena))
            {
                conexion.Open();
                // SqlClient needs this transaction passed to every command run on the connection
                // while it is open.
                var transaccion = conexion.BeginTransaction();
                new SqlCommand("insert into pruebas.empleado (codigo_empleado, nombre) values (902, 'LUIS')", conexion, transaccion).ExecuteNonQuery();
                // The row is visible inside its own transaction, and count(*) arrives as a 64-bit
                // value, hence 1L.
                Assert.Equal(1L, new SqlCommand("select count(*) from pruebas.empleado where codigo_empleado = 902", conexion, transaccion).ExecuteScalar());
                transaccion.Rollback();
            }
            // A fresh connection after the rollback must find no row for 902.
            Assert.Equal(0, Consultar("select * from pruebas.empleado where codigo_empleado = 902").Rows.Count);
        }

        [Fact]
        public void Raise_llega_como_SqlException_con_su_mensaje()
        {
            using (var conexion = new SqlConnection(Cadena))
            {
                conexion.Open();
                var comando = new SqlCommand("pruebas.sp_PruebaEstado", conexion) { CommandType = CommandType.StoredProcedure };
                comando.Parameters.AddWithValue("@Modo", "ERR");
                // Passed as decimal 5. The raise replaces % with 5 in the message checked below.
                comando.Parameters.AddWithValue("@codigo_empleado", 5m);
                var error = Assert.Throws<SqlException>(() => comando.ExecuteNonQuery());
                // Mono arma SqlException.Message como "texto\ntexto"; el error en sí trae el texto exacto.
                Assert.Equal("El empleado 5 no puede ser procesado", error.Errors[0].Message);
                // These are the number and severity class the test expects for a raised exception.
                Assert.Equal(50000, error.Number);
                Assert.Equal(16, error.Class);
            }
        }

        [Fact]
        public void Top_y_convert_111_y_alias_con_igual()
        {
            Ejecutar(@"delete from pruebas.empleado where codigo_empleado in (903, 904);
                       insert into pruebas.empleado values (903, 'A', '2024-05-30 10:00'), (904, 'B', '2024-05-31 23:59')");
            // Rows 903 and 904 hold 2024-05-30 and 2024-05-31. Style 111 gives yyyy/mm/dd. Whether
            // the order uses the column or the alias, 904 sorts first ("2024/05/31" >
            // "2024/05/30"), and top 1 keeps only that row.
            var tabla = Consultar(@"select top 1 seleccion = 1, convert(varchar(10), fecha, 111) as fecha from pruebas.empleado
                                    where codigo_empleado in (903, 904) order by fecha desc");
            Assert.Single(tabla.Rows);
            // The "alias = expression" form must name the column seleccion and return an int 1.
            Assert.Equal(1, tabla.Rows[0]["seleccion"]);
            Assert.Equal("2024/05/31", tabla.Rows[0]["fecha"]);
        }
    }
}
